/*
 * Shows a menu of setting rows that switch the sub-form shown beside them. Each row is a panel
 * with a label and sometimes a toggle. Clicking any part of a row builds that row's form,
 * highlights the row and swaps the form in. Flipping a toggle writes one boolean onto MainForm's
 * shared JinryosilInfo, saves it through the service, and then shows a toast or an error popup.
 * The handlers exist only after the Load event has wired them.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.MiddleForms
{
    public partial class JinryosilSettingForm : MiddleForm, IMiddleForm
    {
        public JinryosilSettingForm()
        {
            InitializeComponent();
        }

        private void JinryosilSettingForm_Load(object sender, EventArgs e)
        {
            // Only direct Panel children of pnlMain and their own Label or CheckBox children are
            // wired, so a control nested any deeper gets no click handler.
            foreach (Control panel in pnlMain.Controls)
            {
                if (panel is Panel)
                {
                    panel.Click += new EventHandler(ClickEvent);

                    foreach (Control control in panel.Controls)
                    {
                        if (control is Label)
                        {
                            control.Click += new EventHandler(ClickEvent);
                        }
                        else if (control is CheckBox)
                        {
                            // A CheckBox child gets two handlers: the click opens the row's form,
                            // and the state change saves the flag, so one toggle click does both.
                            control.Click += new EventHandler(ClickEvent);
                            (control as CheckBox).CheckStateChanged += new EventHandler(Toggle_CheckedChanged);
                        }
                    }
                }
            }

            // The name row starts highlighted as the current panel.
            _currentPanel = pnl_jinryosil_name;
            _currentPanel.BackColor = Constants.Colors.hoverColor;
        }

        public void ClickEvent(object sender, EventArgs e)
        {
            // Each click builds a new form instance. If the sender matches none of the rows,
            // _currentForm keeps its previous value and that form is switched to again.
            if (sender == lbl_jinryosil_name || sender == pnl_jinryosil_name)
            {
                _currentForm = new JinryosilNameChageForm();
            }
            else if (sender == lbl_reception_time || sender == pnl_reception_time)
            {
                _currentForm = new ReceptionTimeForm();
            }
            else if (sender == lbl_catetory || sender == pnl_catetory || sender == toggle_Catetory)
            {
                _currentForm = new CatetoryForm();
            }
            else if (sender == lbl_questionnaireConnect || sender == pnl_questionnaireConnect)
            {
                _currentForm = new QuestionnaireSelectForm();
            }
            else if (sender == lbl_notice || sender == pnl_notice || sender == toggle_Notice)
            {
                _currentForm = new NoticeForm();
            }
            else if (sender == lbl_pause || sender == pnl_pause || sender == toggle_Pause)
            {
                _currentForm = new PauseForm();
            }

            // 현재 선택된 Panel 색칠
            CurrentPanelSetting(sender);

            // 폼 전환
            SubFormChange(_currentForm);
        }

        public void Toggle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // 이벤트 중복시 return
                if (!MainForm.GetEventOverlapNone(sender))
                {
                    return;
                }

                // The property to set is not chosen here but found by reflection from the toggle's
                // Tag. For example, toggle_Notice has the Tag "IsNoticeUse", so with Checked true
                // the code sets JinryosilInfo.IsNoticeUse to true. A Tag that names no property
                // makes GetProperty return null, which throws and lands in the catch below.
                bool isOn = (sender as CheckBox).Checked;
                string message = "";

                if (sender == toggle_Catetory)
                {
                    message = isOn ? Constants.ToastMessages.CategoryUseOn : Constants.ToastMessages.CategoryUseOff;
                }
                else if (sender == toggle_Notice)
                {
                    message = isOn ? Constants.ToastMessages.NoticeUseOn : Constants.ToastMessages.NoticeUseOff;
                }
                else if (sender == toggle_Pause)
                {
                    message = isOn ? Constants.ToastMessages.PauseUseOn : Constants.ToastMessages.PauseUseOff;
                }

                // Only the flag that changed (named by its Tag) is set on MainForm._jinryosilinfo,
                // which is then merged in a single save.
                typeof(GarreTix_Manager_Dao.Model.JinryosilInfo).GetProperty(((CheckBox)sender).Tag.ToString()).SetValue(MainForm._jinryosilinfo, isOn);

                // When this save fails, the flag on MainForm._jinryosilinfo has already been
                // changed in memory, and only the popup follows.
                if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo)
                           == Constants.Numbers.QuerySucess)
                {
                    MainForm.ToastMessageShow(sender, message);
                }
                else
                {
                    MessageBoxPopup msg = new MessageBoxPopup();
                    msg.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the user sees the same error popup as for a failed
                // merge.
                GarreTix_Manager_Common.Log.LogService.Instance.Error(ex);
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
    }
}
