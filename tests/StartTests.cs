/*
 * Checks the login dialog's refusals and success, and that each menu entry shows its page.
 */
using System.Windows.Forms;
using AlneRia.Forms;
using AlneRia.Forms.MiddleForms;
using GarreTix_Manager_Common.Constant;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_refuses_empty_and_wrong_pairs_then_the_seeded_pair_opens_the_main_window()
        {
            MainForm main = Ui.Open();
            // Ui.Open has reset the seed and started the dialog timer; closing the main window
            // leaves only the login dialog open.
            main.Close();
            var login = new LoginForm();
            // The login form is itself the first modal, so its labels fill Messages[0]. Its empty
            // and wrong attempts put the error dialogs at Messages[1] and Messages[2].
            Ui.OnModal(form =>
            {
                var ok = Ui.Find<Control>(form, "btnOk");
                Ui.Click(ok);
                Ui.Find<TextBox>(form, "txt_userId").Text = "admin";
                Ui.Find<TextBox>(form, "txt_password").Text = "0000";
                Ui.Click(ok);
                Ui.Find<TextBox>(form, "txt_password").Text = "1234";
                Ui.Click(ok);
            });
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            Assert.Contains(Constants.Messages.LoginEmpty, Ui.Messages[1]);
            Assert.Contains(Constants.Messages.LoginFail, Ui.Messages[2]);
            Assert.Equal("admin", login._userId);

            main = new MainForm(login._userId, login._password);
            main.Show();
            Assert.IsType<DeviceSettingForm>(Ui.Sub<MiddleForm>(main));
        }

        [Fact]
        public void Each_menu_entry_shows_its_page()
        {
            MainForm main = Ui.Open();
            Assert.IsType<PaymentSettingForm>(Ui.Menu<MiddleForm>(main, "수납 설정"));
            Assert.IsType<ReceptionSettingForm>(Ui.Menu<MiddleForm>(main, "접수 설정"));
            Assert.IsType<HomeSettingForm>(Ui.Menu<MiddleForm>(main, "메인화면 설정"));
            Assert.IsType<DeviceSettingForm>(Ui.Menu<MiddleForm>(main, "기기 설정"));
            Assert.IsType<JinryosilSettingForm>(Ui.Menu<MiddleForm>(main, "소아과 진료실"));
            Assert.Equal("PC02", MainForm._jinryosilinfo.PCID);
        }
    }
}
