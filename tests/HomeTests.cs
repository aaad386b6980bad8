/*
 * Exercises the 메인화면 설정 page, which lists kiosk screens and shows the selected one in a
 * HomeSettingSubForm. Tests click the page and the sub form through the Ui helpers and queue
 * handlers for modal popups with Ui.OnModal before the click that opens them. They then check the
 * HomeSetting rows read fresh by KioskID, along with toasts and messages. The cases cover adding,
 * renaming, copying, deleting, the ten-screen limit, notice lengths and the rooms a screen lists.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia;
using AlneRia.Controls;
using AlneRia.Forms;
using AlneRia.Forms.MiddleForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Business.Service;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;
using GarreTix_Manager_Dao.Service;
using Npgsql;
using Xunit;

namespace Tests
{
    public class HomeTests
    {
        /// <summary>
        /// Returns null when no screen has that KioskID, which the delete checks rely on.
        /// </summary>
        private static HomeSetting Stored(string kioskID)
        {
            return new HomeSettingService().GetHomeSettingListService().Find(x => x.KioskID == kioskID);
        }

        /// <summary>
        /// Opens a new main form and switches to the screen page by its menu label text.
        /// </summary>
        private static HomeSettingForm Page()
        {
            return Ui.Menu<HomeSettingForm>(Ui.Open(), "메인화면 설정");
        }

        /// <summary>
        /// A screen is picked by clicking the label whose text is its name, and the sub form then
        /// shown is returned.
        /// </summary>
        private static HomeSettingSubForm Select(HomeSettingForm page, string kioskName)
        {
            Ui.Click(Ui.All(page).OfType<Label>().First(x => x.Text == kioskName));
            return Ui.Sub<HomeSettingSubForm>(page);
        }

        /// <summary>
        /// Room checkboxes carry their PCID in Tag; calling Equals on the string gives false for an
        /// untagged box.
        /// </summary>
        private static CheckBox Room(Form sub, string pcid)
        {
            return Ui.All(sub).OfType<CheckBox>().First(x => pcid.Equals(x.Tag));
        }

        /// <summary>
        /// Fills the next NoticePopup and clicks its save; if that leaves it open, it is cancelled.
        /// </summary>
        private static void Notice(string title, string content)
        {
            // This only registers the handler, so the caller must then click the button that opens
            // the popup. Setting Cancel when validation leaves the popup open lets the modal
            // close, so the test can go on.
            Ui.OnModal(form =>
            {
                Ui.Find<RJTextBox>(form, "txt_Title").Texts = title;
                Ui.Find<RJTextBox>(form, "txt_Content").Texts = content;
                // rdo_size2 is stored as NoticeTextSizes.Bigger, as the asserts below check.
                Ui.Find<RadioButton>(form, "rdo_size2").Checked = true;
                Ui.Click(Ui.Find<Control>(form, "btnSave"));
                if (form.DialogResult == DialogResult.None)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            });
        }

        [Fact]
        public void Screens_are_added_renamed_set_up_copied_saved_and_deleted()
        {
            HomeSettingForm page = Page();
            HomeSettingSubForm sub = Ui.Sub<HomeSettingSubForm>(page);
            // The page opens with the seeded screen 1 selected.
            Assert.Equal("1", sub.HomeSettingData.KioskID);

            // Screen 1: notice on, 소아과 진료실 unticked, a notice (stored at once), then saved.
            // These toggles check themselves on a click (AutoCheck).
            Ui.Click(Ui.Find<CheckBox>(sub, "noticeUseToggle"));
            Room(sub, "PC02").Checked = false;
            Notice("진료 안내입니다", "점심시간은 13시부터입니다");
            // The notice is stored as soon as its popup saves, before the sub form's own save.
            Ui.Click(Ui.Find<Control>(sub, "btn_Notice"));
            Assert.Equal("진료 안내입니다", Stored("1").NoticeTitle);
            Ui.Click(Ui.Find<Control>(sub, "btnSave"));
            Assert.Contains(Constants.ToastMessages.HomeSettingSave, Ui.Toasts());

            Ui.Click(Ui.Find<Control>(page, "btnAdd"));
            // A new screen takes the next key, 2, and the name 키오스크 이름 followed by that number.
            Assert.Equal("키오스크 이름2", Stored("2").KioskName);

            // Screen 2: renamed, then copied from screen 1 (stored only on save) and saved.
            Select(page, "키오스크 이름2");
            // btn1 is clicked once before txt1 is typed into and once after; following the second
            // click, the new name is stored.
            Ui.Click(Ui.Find<Control>(page, "btn1"));
            Ui.Find<TextBox>(page, "txt1").Text = "대기실";
            Ui.Click(Ui.Find<Control>(page, "btn1"));
            // The pane shown after a rename must not hold the old name: its save keeps the new one.
            Ui.Click(Ui.Find<Control>(Ui.Sub<HomeSettingSubForm>(page), "btnSave"));
            Assert.Equal("대기실", Stored("2").KioskName);

            sub = Select(page, "대기실");
            Assert.Equal("2", sub.HomeSettingData.KioskID);
            // The copy popup selects the first listed screen, screen 1 here, and confirms.
            Ui.OnModal(form =>
            {
                Ui.All(form).OfType<ListBox>().Single().SelectedIndex = 0;
                Ui.Click(Ui.All(form).OfType<RJButton>().Single(x => x.Text == "확인"));
            });
            Ui.Click(Ui.Find<Control>(sub, "btnOtherDevice"));
            // Copying changes only the form, so the stored screen 2 keeps the notice off until the
            // save.
            Assert.False(Stored("2").IsNoticeUse);
            Ui.Click(Ui.Find<Control>(sub, "btnSave"));

            HomeSetting home = Stored("2");
            Assert.Equal("대기실", home.KioskName);
            Assert.True(home.IsNoticeUse);
            Assert.Equal("진료 안내입니다", home.NoticeTitle);
            Assert.Equal(NoticeTextSizes.Bigger, home.NoticeTextSize);
            // Screen 1 had PC02 unticked, and the copy brings over that single entry.
            Assert.Equal("PC02", Assert.Single(home.Jinryosils).PCID);

            // The button is found once and kept; after the delete it is expected to be disabled
            // again.
            var delete = Ui.Find<Control>(page, "btnDelete");
            Assert.True(delete.Enabled);
            Select(page, "대기실");
            Ui.Click(delete);
            // The confirmation message names the screen being deleted.
            Assert.Contains(string.Format(Constants.Messages.HomeDeleteMessage, "대기실"), Ui.Messages.Last());
            Assert.Null(Stored("2"));
            Assert.False(delete.Enabled);
        }

        [Fact]
        public void A_rename_after_a_notice_keeps_the_notice()
        {
            HomeSettingForm page = Page();
            Notice("진료 안내입니다", "점심시간은 13시부터입니다");
            Ui.Click(Ui.Find<Control>(Ui.Sub<HomeSettingSubForm>(page), "btn_Notice"));

            Ui.Click(Ui.Find<Control>(page, "btn0"));
            Ui.Find<TextBox>(page, "txt0").Text = "로비";
            Ui.Click(Ui.Find<Control>(page, "btn0"));

            HomeSetting home = Stored("1");
            Assert.Equal("로비", home.KioskName);
            Assert.Equal("진료 안내입니다", home.NoticeTitle);
            Assert.Equal(NoticeTextSizes.Bigger, home.NoticeTextSize);
        }

        [Fact]
        public void Add_takes_the_lowest_free_number_and_stops_at_ten_screens()
        {
            HomeSettingForm page = Page();
            var add = Ui.Find<Control>(page, "btnAdd");
            // Nine adds give keys 2 to 10 and names 키오스크 이름2 to 이름10, making ten screens with the
            // seeded one.
            for (int i = 0; i < 9; i++)
            {
                Ui.Click(add);
            }
            Select(page, "키오스크 이름3");
            // Deleting screen 3 frees its name but not its key.
            Ui.Click(Ui.Find<Control>(page, "btnDelete"));
            Ui.Click(add);
            // The next add reuses the lowest free name, 이름3, but takes key 11 from the sequence
            // rather than 3.
            Assert.Equal("키오스크 이름3", Stored("11").KioskName);

            // Back at ten screens, one more add only shows HomeAddTenLimit and stores nothing.
            Ui.Click(add);
            Assert.Contains(Constants.Messages.HomeAddTenLimit, Ui.Messages.Last());
            Assert.Equal(10, new HomeSettingService().GetHomeSettingListService().Count);
        }

        [Fact]
        public void Screen_1_and_a_screen_a_kiosk_shows_are_not_deleted()
        {
            HomeSettingForm page = Page();
            var delete = Ui.Find<Control>(page, "btnDelete");
            // Screen 1 is selected at start and may not be deleted, so the button starts disabled.
            Assert.False(delete.Enabled);
            Ui.Click(Ui.Find<Control>(page, "btnAdd"));

            // Clicking delete after the add is expected to show
            // HomeSettingDefaultDeleteMessageError.
            Ui.Click(delete);
            Assert.Contains(Constants.Messages.HomeSettingDefaultDeleteMessageError, Ui.Messages.Last());

            // A kiosk row bound to KioskID 2 makes screen 2 refuse deletion.
            using (var connection = JsonTable<object>.Open())
            using (var command = new NpgsqlCommand("INSERT INTO home_setting_info VALUES (@key, @data::jsonb)", connection))
            {
                command.Parameters.AddWithValue("key", "KIOSK-A");
                command.Parameters.AddWithValue("data", "{\"DeviceID\": \"KIOSK-A\", \"KioskID\": \"2\"}");
                command.ExecuteNonQuery();
            }
            Select(page, "키오스크 이름2");
            Ui.Click(delete);
            Assert.Contains(Constants.Messages.HomeSettingDeleteErrorMessage, Ui.Messages.Last());
            // Exactly the two error messages were shown, with no confirmation for either delete.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.NotNull(Stored("1"));
            Assert.NotNull(Stored("2"));
        }

        [Fact]
        public void Sub_form_needs_reception_or_payment_and_stores_unticked_rooms()
        {
            HomeSettingForm page = Page();
            HomeSettingSubForm sub = Ui.Sub<HomeSettingSubForm>(page);
            // The radio buttons in the rows of PC01 and PC03 are expected to use different checked
            // colours.
            Assert.Equal(Color.FromArgb(58, 206, 82), Ui.All(Room(sub, "PC01").Parent).OfType<RJRadioButton>().Single().CheckedColor);
            Assert.Equal(ColorTranslator.FromHtml("#CCD1D9"), Ui.All(Room(sub, "PC03").Parent).OfType<RJRadioButton>().Single().CheckedColor);

            // 장애인 메뉴 off asks; 취소 turns it back on.
            Ui.Answer(DialogResult.Cancel);
            Ui.Click(Ui.Find<CheckBox>(sub, "accessabilityUseToggle"));
            Assert.True(sub.HomeSettingData.IsAccessabilityUse);

            // With both reception and payment off, the save is refused with
            // HomeSubSaveCheckMessage. The stored screen keeps reception on and its empty room
            // list.
            Ui.Click(Ui.Find<CheckBox>(sub, "receptionUseToggle"));
            Ui.Click(Ui.Find<CheckBox>(sub, "paymentUseToggle"));
            Room(sub, "PC01").Checked = false;
            Ui.Click(Ui.Find<Control>(sub, "btnSave"));
            Assert.Contains(Constants.Messages.HomeSubSaveCheckMessage, Ui.Messages.Last());
            Assert.True(Stored("1").IsReceptionUse);
            Assert.Empty(Stored("1").Jinryosils);

            // With payment back on, the save goes through and stores reception off with
            // accessibility still on.
            Ui.Click(Ui.Find<CheckBox>(sub, "paymentUseToggle"));
            Ui.Click(Ui.Find<Control>(sub, "btnSave"));
            HomeSetting home = Stored("1");
            Assert.False(home.IsReceptionUse);
            Assert.True(home.IsAccessabilityUse);
            // Only the unticked room is stored, as an entry whose isKioskUse is false.
            Jinryosil room = Assert.Single(home.Jinryosils);
            Assert.Equal("PC01", room.PCID);
            Assert.False(room.isKioskUse);

            // A fresh page opened through the static main form reloads screen 1, showing PC01
            // unticked and PC02 ticked.
            sub = Select(Ui.Menu<HomeSettingForm>(MainForm._mainForm, "메인화면 설정"), "키오스크 이름1");
            Assert.False(Room(sub, "PC01").Checked);
            Assert.True(Room(sub, "PC02").Checked);
        }

        [Fact]
        public void Notice_needs_a_title_of_5_to_20_and_a_content_of_5_to_120_characters()
        {
            HomeSettingSubForm sub = Ui.Sub<HomeSettingSubForm>(Page());
            // A 4-character title fails first, and then a 4-character content fails, so the stored
            // title stays empty.
            Notice("공지사항", "다섯글자다");
            Ui.Click(Ui.Find<Control>(sub, "btn_Notice"));
            Notice("공지사항입니다", "네글자다");
            Ui.Click(Ui.Find<Control>(sub, "btn_Notice"));
            Assert.Equal("", Stored("1").NoticeTitle);

            // A content of 120 characters, the upper limit, is still accepted.
            Notice("공지사항입니다", new string('가', 120));
            Ui.Click(Ui.Find<Control>(sub, "btn_Notice"));
            Assert.Equal(120, Stored("1").NoticeContent.Length);
        }
    }
}
