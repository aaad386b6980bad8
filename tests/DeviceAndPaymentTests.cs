/*
 * Drives the 기기 설정 and 수납 설정 pages of the main form by clicking their toggles and detail forms
 * through the Ui helpers. It then checks what a fresh SettingService reads from the database and
 * which toasts were shown. Each test gets its own MainForm, because xUnit builds a new instance
 * per test and this field opens one.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms;
using AlneRia.Forms.MiddleForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Business.Service;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 기기 설정 and 수납 설정 pages: what their rows and detail forms store, read back as after a restart.
    /// </summary>
    public class DeviceAndPaymentTests
    {
        private readonly MainForm _main = Ui.Open();

        /// <summary>
        /// A new service is created on every call, so values come from the database and not from a
        /// form's copy.
        /// </summary>
        private static Setting Stored()
        {
            return new SettingService().GetSettingService();
        }

        /// <summary>
        /// Clicking the password label opens PassWordForm. The form is returned so the caller can
        /// inspect its validation label after the save click.
        /// </summary>
        private static PassWordForm EnterPassWord(DeviceSettingForm page, string text, string check)
        {
            Ui.Click(Ui.Find<Label>(page, "lbl_password"));
            var form = Ui.Sub<PassWordForm>(page);
            Ui.Find<RJTextBox>(form, "passWordText").Texts = text;
            Ui.Find<RJTextBox>(form, "passWordCheckText").Texts = check;
            Ui.Click(Ui.Find<Control>(form, "btnSave"));
            return form;
        }

        [Fact]
        public void Device_toggle_click_is_saved_and_toasted()
        {
            var page = Ui.Menu<DeviceSettingForm>(_main, "기기 설정");
            // One click flips the stored voice flag, which must have been on, and raises the
            // VoiceUseOff toast.
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Voice_Use"));
            Assert.False(Stored().Device.IsVoiceUse);
            Assert.Contains(Constants.ToastMessages.VoiceUseOff, Ui.Toasts());
        }

        [Fact]
        public void Password_is_stored_as_its_digest_only_when_both_boxes_match_with_four_digits()
        {
            var page = Ui.Menu<DeviceSettingForm>(_main, "기기 설정");
            // Three digits make lblPassWordCheck visible, and two four-digit entries that differ
            // store nothing, so the password is still null.
            Assert.True(Ui.Find<Label>(EnterPassWord(page, "123", "123"), "lblPassWordCheck").Visible);
            EnterPassWord(page, "1234", "1235");
            Assert.Null(Stored().Device.PassWord);

            EnterPassWord(page, "1234", "1234");
            // The stored value is the SHA-512 of the UTF-8 text written as lowercase hex, 128
            // characters long.
            string digest = string.Concat(SHA512.Create().ComputeHash(Encoding.UTF8.GetBytes("1234")).Select(b => b.ToString("x2")));
            Assert.Equal(digest, Stored().Device.PassWord);
            Assert.Contains(Constants.ToastMessages.PassWordSave, Ui.Toasts());
        }

        [Fact]
        public void Service_off_greys_the_dependent_rows_and_menus_after_password_changes_and_keeps_the_last_password()
        {
            var page = Ui.Menu<DeviceSettingForm>(_main, "기기 설정");
            EnterPassWord(page, "1234", "1234");
            EnterPassWord(page, "5678", "5678");
            // After two successful saves in a row, the digest read here is that of 5678, the later
            // password.
            string digest = Stored().Device.PassWord;

            // Turning the service off disables the password and voice rows, the voice toggle, and
            // the panel holding the 수납 설정 menu label. The stored digest stays as it was.
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Service_Use"));
            Assert.False(Ui.Find<Panel>(page, "pnl_password").Enabled);
            Assert.False(Ui.Find<Panel>(page, "pnl_voice").Enabled);
            Assert.False(Ui.Find<CheckBox>(page, "toggle_Voice_Use").Enabled);
            Assert.False(Ui.All(_main).OfType<Label>().First(x => x.Text == "수납 설정").Parent.Enabled);
            Assert.False(Stored().Device.IsServiceUse);
            Assert.Equal(digest, Stored().Device.PassWord);
            Assert.Contains(Constants.ToastMessages.KioskAdminUseOff, Ui.Toasts());
        }

        [Fact]
        public void Payment_toggle_click_is_saved_and_toasted()
        {
            var page = Ui.Menu<PaymentSettingForm>(_main, "수납 설정");
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Voucher_Use"));
            Assert.True(Stored().Payment.IsVoucherUse);
            Assert.Contains(Constants.ToastMessages.VoucherUseOn, Ui.Toasts());
        }

        [Fact]
        public void Insurance_documents_are_rebuilt_on_save_and_kept_by_a_later_toggle()
        {
            var page = Ui.Menu<PaymentSettingForm>(_main, "수납 설정");
            Ui.Click(Ui.Find<Label>(page, "lbl_InsuranceDocument"));
            var form = Ui.Sub<InsuranceDocumentForm>(page);
            Assert.True(Ui.Find<CheckBox>(form, "ReceiptUseChk").Checked);
            Ui.Find<CheckBox>(form, "ReceiptUseChk").Checked = false;
            Ui.Find<CheckBox>(form, "PrescriptionUseChk").Checked = true;
            Ui.Click(Ui.Find<Control>(form, "btnSave"));
            Assert.Contains(Constants.ToastMessages.InsuranceDocumentUseSave, Ui.Toasts());

            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Voucher_Use"));
            // The voucher toggle saves the setting again. The document list rebuilt by the
            // insurance form must survive that save, in this order.
            Assert.Equal(new[] { DocumentType.ReceiptDetail, DocumentType.PatientPrescription }, Stored().Payment.DocumentTypes.ToArray());
            Assert.True(Stored().Payment.IsVoucherUse);
        }

        [Fact]
        public void Default_payment_method_choice_is_stored_and_shown_again()
        {
            var page = Ui.Menu<PaymentSettingForm>(_main, "수납 설정");
            Ui.Click(Ui.Find<Label>(page, "lbl_DefaultPaymentMethod"));
            var form = Ui.Sub<DefaultPaymentMethodForm>(page);
            Assert.True(Ui.Find<RadioButton>(form, "rdo_phone").Checked);
            // rdo_registration_number is stored as IsPaymentMethodTypes.SSN, whereas the seeded
            // choice shows as rdo_phone.
            Ui.Find<RadioButton>(form, "rdo_registration_number").Checked = true;
            Ui.Click(Ui.Find<Control>(form, "btnSave"));
            Assert.Equal(IsPaymentMethodTypes.SSN, Stored().Payment.IsPaymentMethodType);
            Assert.Contains(Constants.ToastMessages.DefaultPaymentMethodSave, Ui.Toasts());

            // Reopening the form shows the stored choice rather than the default.
            Ui.Click(Ui.Find<Label>(page, "lbl_DefaultPaymentMethod"));
            Assert.True(Ui.Find<RadioButton>(Ui.Sub<DefaultPaymentMethodForm>(page), "rdo_registration_number").Checked);
        }
    }
}
