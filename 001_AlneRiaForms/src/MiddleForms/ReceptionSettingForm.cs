/*
 * Builds the reception settings page. On load, each row panel, its label and its toggle are wired
 * to one click handler, and each toggle's state change to a second handler. A click replaces the
 * right-hand sub-form with the one for that row. A toggle change writes the matching
 * ReceptionSetting flag into MainForm._setting, merges the whole setting, and then shows either a
 * toast or an error box.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.MiddleForms
{
    public partial class ReceptionSettingForm : MiddleForm, IMiddleForm
    {
        public ReceptionSettingForm()
        {
            InitializeComponent();
        }

        private void ReceptionSettingForm_Load(object sender, EventArgs e)
        {
            // Only direct Panel children of pnlMain, and their direct Label or CheckBox children,
            // get handlers; a control of another type, or one nested deeper, stays unwired.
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
                            // A CheckBox gets both handlers, so clicking a toggle both switches
                            // the sub-form and saves the flag.
                            control.Click += new EventHandler(ClickEvent);
                            (control as CheckBox).CheckStateChanged += new EventHandler(Toggle_CheckedChanged);
                        }
                    }
                }
            }

            // The new-patient row, which sits at the top (y 12), starts as the highlighted current
            // row.
            _currentPanel = pnl_NewReceptionUse;
            _currentPanel.BackColor = Constants.Colors.hoverColor;
        }

        public void Toggle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When MainForm.GetEventOverlapNone returns false for this sender, nothing is
                // written or saved.
                if (!MainForm.GetEventOverlapNone(sender))
                    return;

                bool isOn = (sender as CheckBox).Checked;
                string toastMessageText = "";

                // For example, turning on toggle_Subject_Use picks SubjectUseOn as the toast, and
                // the Tag "IsSubjectUse" then sets that property to true.
                if (sender == this.toggle_NewReception_Use)
                {
                    if (isOn)
                    {
                        toastMessageText = Constants.ToastMessages.NewReceptionUseOn;
                        // Only the new-patient toggle also changes the address type: on gives
                        // RepresentAndDetails, off gives None.
                        MainForm._setting.Reception.IsNewReceptionAddressType = GarreTix_Manager_Common.CommonType.IsNewReceptionAddressTypes.RepresentAndDetails;
                    }
                    else
                    {
                        toastMessageText = Constants.ToastMessages.NewReceptionUseOff;
                        MainForm._setting.Reception.IsNewReceptionAddressType = GarreTix_Manager_Common.CommonType.IsNewReceptionAddressTypes.None;
                    }
                }
                else if (sender == this.toggle_Subject_Use)
                    toastMessageText = isOn ? Constants.ToastMessages.SubjectUseOn : Constants.ToastMessages.SubjectUseOff;
                else if (sender == this.toggle_Questionnaire_Use)
                    toastMessageText = isOn ? Constants.ToastMessages.QuestionnaireUseOn : Constants.ToastMessages.QuestionnaireUseOff;
                else if (sender == this.toggle_TempReception_Use)
                    toastMessageText = isOn ? Constants.ToastMessages.TempReceptionUseOn : Constants.ToastMessages.TempReceptionUseOff;
                else if (sender == this.toggle_PatientMemo_Use)
                    toastMessageText = isOn ? Constants.ToastMessages.PatientMemoUseOn : Constants.ToastMessages.PatientMemoUseOff;
                else if (sender == this.toggle_SkipDirectSymptomInput_Use)
                    toastMessageText = isOn ? Constants.ToastMessages.SkipDirectSymptomInputUseOn : Constants.ToastMessages.SkipDirectSymptomInputUseOff;

                // Only the toggled flag (named by its Tag) is set on the current setting, beside the
                // address type that the new-patient toggle sets above.
                typeof(ReceptionSetting).GetProperty(((CheckBox)sender).Tag.ToString()).SetValue(MainForm._setting.Reception, isOn);

                // The flag is already written to MainForm._setting at this point, so the merge
                // sends the whole setting with it. A Tag that names no ReceptionSetting property
                // makes GetProperty return null, and the SetValue call above then throws into the
                // catch.
                if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
                {
                    MainForm.ToastMessageShow(sender, toastMessageText);
                }
                else
                {
                    var msgbox = new PopupForms.MessageBoxPopup();
                    msgbox.Show(Constants.Messages.Errors.FailToSave, GarreTix_Manager_Common.CommonType.MessageBoxType.OK, "확인");
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the user sees the same error box as for a failed merge.
                LogService.Instance.Error(ex);
                new PopupForms.MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, GarreTix_Manager_Common.CommonType.MessageBoxType.OK, "확인");
            }

        }

        /// <summary>
        /// Every toggle, label and panel wired at load matches one branch below, checked row by
        /// row.
        /// </summary>
        public void ClickEvent(object sender, EventArgs e)
        {
            // A fresh LabelForm is made on every call, though only three rows use it.
            _lblForm = new LabelForm();
            // The previous sub-form is disposed before the next is chosen, so _currentForm must
            // already hold a form when a click arrives.
            _currentForm.Dispose();

            if (sender == lbl_NewReceptionUse || sender == pnl_NewReceptionUse || sender == toggle_NewReception_Use)
                _currentForm = new NewReceptionForm();
            else if (sender == lbl_Subject_Use || sender == pnl_Subject_Use || sender == toggle_Subject_Use)
                _currentForm = new SubjectForm();
            else if (sender == lbl_Questionnaire_Use || sender == pnl_Questionnaire_Use || sender == toggle_Questionnaire_Use)
                _currentForm = new QuestionnaireSettingForm();
            else if (sender == lbl_TempReception_Use || sender == pnl_TempReception_Use || sender == toggle_TempReception_Use)
            {
                // The temp-reception, patient-memo and skip-symptom rows share the LabelForm, each
                // filling in its own title and content instead of opening a dedicated form.
                _lblForm.Content = Constants.Labels.Content.TempReceptionUse;
                _lblForm.Title = Constants.Labels.Title.TempReceptionUse;
                _currentForm = _lblForm;
            }
            else if (sender == lbl_PatientMemo_Use || sender == pnl_PatientMemo_Use || sender == toggle_PatientMemo_Use)
            {
                _lblForm.Content = Constants.Labels.Content.PatientMemoUse;
                _lblForm.Title = Constants.Labels.Title.PatientMemoUse;
                _currentForm = _lblForm;
            }
            else if (sender == lbl_Default_Reception_Method || sender == pnl_Default_Reception_Method)
            {
                _currentForm = new DefaultReceptionMethodForm();
            }
            else if (sender == lbl_SkipDirectSymptomInput_Use || sender == pnl_SkipDirectSymptomInput_Use || sender == toggle_SkipDirectSymptomInput_Use)
            {
                _lblForm.Content = Constants.Labels.Content.SkipDirectSymptomInputUse;
                _lblForm.Title = Constants.Labels.Title.SkipDirectSymptomInputUse;
                _currentForm = _lblForm;
            }

            // The clicked row is marked current before the chosen sub-form is passed to
            // SubFormChange.
            CurrentPanelSetting(sender);
            SubFormChange(_currentForm);
        }
    }
}
