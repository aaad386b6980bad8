/*
 * Lets the user pick the default reception method (phone number, resident registration number or
 * QR), which is kept in MainForm._setting.Reception. On load, the radio button that matches the
 * stored type is checked. On save, the checked button is turned back into a type, written into the
 * shared setting object and saved with MainForm._settingService.MergeSetting. The three buttons
 * share one parent, so WinForms lets at most one of them be checked.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Util;

namespace AlneRia.Forms.SettingForms
{
    public partial class DefaultReceptionMethodForm : SaveForm
    {
        public DefaultReceptionMethodForm()
        {
            InitializeComponent();
        }

        private void DefaultReceptionMethodForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.DefaultReceptionMethod;
            lbl_content.Text = Constants.Labels.Content.DefaultReceptionMethod;

            // If the stored type matches none of the three cases, no button is checked here.
            if(MainForm._setting.Reception.IsReceptionMethodType == IsReceptionMethodTypes.Phone)
            {
                rdo_phone.Checked = true;
            }
            else if (MainForm._setting.Reception.IsReceptionMethodType == IsReceptionMethodTypes.SSN)
            {
                rdo_registration_number.Checked = true;
            }
            else if (MainForm._setting.Reception.IsReceptionMethodType == IsReceptionMethodTypes.QR)
            {
                rdo_qr.Checked = true;
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Phone is the fallback. It is saved when the phone button is checked, and also when
            // no button is checked, for example after a load that matched no stored type.
            IsReceptionMethodTypes type = IsReceptionMethodTypes.Phone;

            if (rdo_registration_number.Checked)
            {
                type = IsReceptionMethodTypes.SSN;
            }
            else if (rdo_qr.Checked)
            {
                type = IsReceptionMethodTypes.QR;
            }

            string toastMessage = Constants.ToastMessages.DefaultReceptionMethodSave;

            // The type goes into the shared setting before the merge because MergeSetting receives
            // the whole setting object.
            MainForm._setting.Reception.IsReceptionMethodType = type;

            int result = MainForm._settingService.MergeSetting(MainForm._setting);

            if (result == Constants.Numbers.QuerySucess)
            {
                MainForm._setting.Reception.IsReceptionMethodType = type;
                MainForm.ToastMessageShow(sender, toastMessage);
                MainForm.GetSetting();
            }
            else
            {
                MessageBoxPopup popup = new MessageBoxPopup();
                popup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
    }
}
