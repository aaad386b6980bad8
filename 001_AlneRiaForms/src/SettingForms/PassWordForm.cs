/*
 * Sets a new numeric kiosk password, which must be typed the same way, 4 to 10 digits, into two
 * masked boxes. Saving is gated by attaching or detaching btnSave_Click on the button's Click
 * event, with gray or orange as the visible cue. The value stored is GlobalUtil.EncryptSHA512 of
 * the entry, merged through MainForm._settingService.
 */
using GarreTix_Manager_Common.Constant;
using System;
using System.Windows.Forms;
using GarreTix_Manager_Common.Util;
using GarreTix_Manager_Common.CommonType;

namespace AlneRia.Forms.SettingForms
{
    public partial class PassWordForm : SaveForm
    {
        #region 폼 설정
        public PassWordForm() {
            InitializeComponent();
        }

        private void PassWordForm_Load(object sender, EventArgs e) {
            lbl_title.Text = Constants.Labels.Title.KioskPassWord;
            lbl_content.Text = Constants.Labels.Content.KioskPassWord;
            lblPassWordCheck.Visible = false;

            // A new delegate to the same method on the same instance compares equal, so this
            // detaches the existing subscription.
            btnSave.Click -= new EventHandler(btnSave_Click);
            btnSave.BackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
        }
        #endregion

        #region 이벤트
        private void passWordText_TextChanged(object sender, EventArgs e) {
            // Equal strings have equal length, so checking one box suffices: "1234"/"1234" passes,
            // while "123"/"123" and "1234"/"12345" fail.
            if(passWordCheckText.Texts != passWordText.Texts || passWordCheckText.Texts.Length < 4)
            {
                lblPassWordCheck.Visible = true;
                btnSave.Click -= new EventHandler(btnSave_Click);
                btnSave.BackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
            }
            else
            {
                lblPassWordCheck.Visible = false;
                btnSave.Click += new EventHandler(btnSave_Click);
                btnSave.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF882C");
            }
            
        }

        protected override void btnSave_Click(object sender, EventArgs e) {
            string msg = Constants.ToastMessages.PassWordSave;
            // Kept so a failed merge can restore it, leaving the in-memory setting matching what
            // was stored.
            string storedPassWord = MainForm._setting.Device.PassWord;
            MainForm._setting.Device.PassWord = GlobalUtil.EncryptSHA512(passWordText.Texts);
            if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, msg);
                MainForm.GetSetting();
            }
            else
            {
                MainForm._setting.Device.PassWord = storedPassWord;
                new Forms.PopupForms.MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
        #endregion
    }
}
