/*
 * Edits the notice text on the shared MainForm._jinryosilinfo object and saves it through
 * MainForm._jinryosilinfoService. On load, the stored text fills the box and a length check runs.
 * That check runs again on every edit: it shows or hides the warning, recolors the save button and
 * records the outcome in btnEnabled. The save click reads that flag, so a gray button still takes
 * clicks but does nothing.
 */
using System;
using System.Windows.Forms;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Util;
using GarreTix_Manager_Common.CommonType;

namespace AlneRia.Forms.SettingForms
{
    public partial class NoticeForm : SaveForm
    {
        #region 폼 설정

        /// <summary>
        /// Null until the first length check has run; Load runs one, so by the time the form shows
        /// it holds true or false.
        /// </summary>
        bool? btnEnabled;

        public NoticeForm() {
            InitializeComponent();
        }

        private void NoticeForm_Load(object sender, EventArgs e) {
            lbl_title.Text = Constants.Labels.Title.Notice;
            lbl_content.Text = Constants.Labels.Content.Notice;
            txt_NoticeContent.Texts = MainForm._jinryosilinfo.NoticeContent;
            TxtLengthCheck();
        }
        #endregion

        #region 이벤트

        private void Txt_NoticeContent_TextChanged(object sender, EventArgs e) {
            TxtLengthCheck();
        }

        private void TxtLengthCheck()
        {
            // An empty notice or "abcd" blocks saving, while "abcde" passes; the box itself stops
            // input at 40 characters.
            if (txt_NoticeContent.Texts.Length < 5)
            {
                lbl_warning.Visible = true;
                btnSave_Enabled(false);
            }
            else
            {
                lbl_warning.Visible = false;
                btnSave_Enabled(true);
            }
        }

        /// <summary>
        /// Only colors change here and Enabled is never set, so hover and press colors also turn
        /// gray so the blocked state does not light up.
        /// </summary>
        private void btnSave_Enabled(bool enabled)
        {
            if (enabled)
            {
                btnSave.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF882C");
                btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 103, 18);
                btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 103, 18);
            }
            else
            {
                btnSave.BackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
                btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
                btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
            }
            btnEnabled = enabled;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A null flag also returns, so nothing is saved before a length check has run.
            if (btnEnabled != true)
                return;

            string msg = Constants.ToastMessages.NoticeUseSave;
            MainForm._jinryosilinfo.NoticeContent = txt_NoticeContent.Texts;
            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, msg);
            }
            else
                new Forms.PopupForms.MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
        }
        #endregion
    }
}
