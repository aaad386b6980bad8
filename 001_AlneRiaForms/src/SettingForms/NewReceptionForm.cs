/*
 * Chooses how much of the address a new reception collects: the representative address, the
 * representative plus detailed address, or none. Load checks the radio button that matches
 * MainForm._setting.Reception.IsNewReceptionAddressType. Save maps the checked button back to a
 * type and merges the whole setting through MainForm._settingService.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Util;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.SettingForms
{
    public partial class NewReceptionForm : SaveForm
    {
        public NewReceptionForm()
        {
            InitializeComponent();
        }

        private void NewReceptionForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.NewReceptionUse;
            lbl_content.Text = Constants.Labels.Content.NewReceptionUse;

            // When new reception is not in use, only the no-address button stays enabled and
            // checked, so a save from that state stores None.
            if (MainForm._setting.Reception.IsNewReceptionUse)
            {
                if (MainForm._setting.Reception.IsNewReceptionAddressType == IsNewReceptionAddressTypes.Represent)
                {
                    rdo_address0.Checked = true;
                }
                else if (MainForm._setting.Reception.IsNewReceptionAddressType == IsNewReceptionAddressTypes.RepresentAndDetails)
                {
                    rdo_address1.Checked = true;
                }
                else if (MainForm._setting.Reception.IsNewReceptionAddressType == IsNewReceptionAddressTypes.None)
                {
                    rdo_address2.Checked = true;
                }
            } else
            {
                rdo_address0.Enabled = false;
                rdo_address1.Enabled = false;

                rdo_address2.Checked = true;
            }

        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Represent is the fallback. It is used when rdo_address0 is checked, and also when no
            // button is, which happens if new reception is in use but the stored type matches none
            // of the three cases.
            IsNewReceptionAddressTypes type = IsNewReceptionAddressTypes.Represent;

            if(rdo_address1.Checked)
            {
                type = IsNewReceptionAddressTypes.RepresentAndDetails;
            } else if(rdo_address2.Checked)
            {
                type = IsNewReceptionAddressTypes.None;
            }
            
            string toastMessage = Constants.ToastMessages.NewReceptionUseSave;
            
            // The type goes into the shared setting before the merge because MergeSetting is
            // passed the whole setting object.
            MainForm._setting.Reception.IsNewReceptionAddressType = type;

            int result = MainForm._settingService.MergeSetting(MainForm._setting);

            if (result == Constants.Numbers.QuerySucess)
            {
                MainForm._setting.Reception.IsNewReceptionAddressType = type;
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
