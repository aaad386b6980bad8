/*
 * Renames the current jinryosil held in MainForm._jinryosilinfo. The text box starts with the
 * saved name, and its Enter and Leave handlers treat that name as a placeholder: entering clears
 * it, and leaving an empty box puts it back in grey. On save, an unchanged name is refused.
 * Otherwise the name is merged through MainForm._jinryosilinfoService, and on success the first
 * label on MainForm._currentPanel shows the new name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    public partial class JinryosilNameChageForm : SaveForm
    {
        /// <summary>
        /// Last saved name. It is both the placeholder text and the value that input is compared
        /// against to detect no change.
        /// </summary>
        private string _jinryosilName = "";

        public JinryosilNameChageForm()
        {
            InitializeComponent();
        }

        private void JinryosilNameChageForm_Load(object sender, EventArgs e)
        {
            _jinryosilName = MainForm._jinryosilinfo.JinryosilName;

            lbl_title.Text = Constants.Labels.Title.JinryosilNameChange;

            lbl_content.Text = Constants.Labels.Content.JinryosilNameChange;
            JinryosilNameText.Texts = _jinryosilName;
        }

        //입력값 자리표시자
        private void JinryosilNameText_Enter(object sender, EventArgs e)
        {
            if (JinryosilNameText.Texts == _jinryosilName)
            {
                JinryosilNameText.Texts = "";
                JinryosilNameText.ForeColor = System.Drawing.Color.Black;
            }
        }
        //입력값 자리표시자
        private void JinryosilNameText_Leave(object sender, EventArgs e)
        {
            if (JinryosilNameText.Texts == "")
            {
                JinryosilNameText.Texts = _jinryosilName;
                JinryosilNameText.ForeColor = System.Drawing.Color.Silver;
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Once Leave has refilled an emptied box with the saved name, a save also ends here.
            // For example, with a saved name of A, a box cleared and left reads A again and counts
            // as unchanged.
            if (JinryosilNameText.Texts == _jinryosilName)
            {
                MessageBoxPopup popup = new MessageBoxPopup();
                popup.Show(Constants.Messages.NotChangeMessage, MessageBoxType.OK, Constants.Labels.Title.JinryosilNameChange);
                return;
            }

            string toastMessage = Constants.ToastMessages.JinryosilNameSave;

            MainForm._jinryosilinfo.JinryosilName = JinryosilNameText.Texts;

            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, toastMessage);
                _jinryosilName = JinryosilNameText.Texts;

                // Only the panel's direct child controls are searched. If it has no Label, nothing
                // on the panel is updated.
                Label targetLabel = MainForm._currentPanel.Controls.OfType<Label>().FirstOrDefault();

                if (targetLabel != null)
                {
                    targetLabel.Text = JinryosilNameText.Texts;
                }
            }
            else
            {
                // The shared info object gets the last saved name back, since it was changed
                // before the merge.
                MainForm._jinryosilinfo.JinryosilName = _jinryosilName;

                MessageBoxPopup popup = new MessageBoxPopup();
                popup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
    }
}
