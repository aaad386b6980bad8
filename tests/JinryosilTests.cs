/*
 * Exercises the room pages reached from the main menu by room name. These are the toggles on
 * MiddleForm and the forms its labels open for name, reception time, pause text, notice,
 * categories and questionnaires. Each form is saved as a mouse would save it. Results are checked
 * by reading JinryosilInfo rows fresh by PCID, along with the main form's static state and the
 * messages and toasts shown. The category tests cover overlapping entries, duplicate names,
 * switching sort order and loading another room's categories.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms;
using AlneRia.Forms.MiddleForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Business.Service;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;
using Xunit;

namespace Tests
{
    public class JinryosilTests
    {
        private static JinryosilInfo Stored(string pcid)
        {
            // Single makes the read throw when the PCID is missing or stored twice.
            return new JinryosilInfoService().GetJinryosilInfoListService().Single(x => x.PCID == pcid);
        }

        private static MiddleForm Page(string room)
        {
            return Ui.Menu<MiddleForm>(Ui.Open(), room);
        }

        /// <summary>
        /// Clicking a row label opens its detail form beside the page, which is returned with its
        /// type.
        /// </summary>
        private static T Open<T>(MiddleForm page, string label) where T : Form
        {
            Ui.Click(Ui.Find<Label>(page, label));
            return Ui.Sub<T>(page);
        }

        /// <summary>
        /// A mouse click on 저장: the button takes the focus, then its Click.
        /// </summary>
        private static void Save(Form form)
        {
            Control save = Ui.Find<Control>(form, "btnSave");
            // Focus moves first so that handlers running when the previous control loses focus
            // finish before Click.
            save.Focus();
            Ui.Click(save);
        }

        private static void Type(Control box, string text)
        {
            // These controls wrap an inner TextBox, and the text goes into the first one.
            box.Controls.OfType<TextBox>().First().Text = text;
        }

        [Fact]
        public void The_rooms_page_stores_what_each_row_is_given()
        {
            MiddleForm page = Page("내과 1진료실");
            // The category toggle goes off and notice and pause go on; turning notice on also
            // opens NoticeForm beside the page.
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Catetory"));
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Notice"));
            Assert.IsType<NoticeForm>(Ui.Sub<Form>(page));
            Ui.Click(Ui.Find<CheckBox>(page, "toggle_Pause"));
            Assert.Contains(Constants.ToastMessages.CategoryUseOff, Ui.Toasts());
            Assert.Contains(Constants.ToastMessages.PauseUseOn, Ui.Toasts());

            var name = Open<JinryosilNameChageForm>(page, "lbl_jinryosil_name");
            // Saving an unchanged name only shows NotChangeMessage.
            Save(name);
            Assert.Contains(Constants.Messages.NotChangeMessage, Ui.Messages.Last());
            Type(Ui.Find<Control>(name, "JinryosilNameText"), "내과 2진료실");
            Save(name);
            // After the rename, the first label on the current panel shows the new name.
            Assert.Equal("내과 2진료실", MainForm._currentPanel.Controls.OfType<Label>().First().Text);

            var time = Open<ReceptionTimeForm>(page, "lbl_reception_time");
            var pickers = Ui.All(time).OfType<DateTimePicker>().ToList();
            // 8.5 hours after midnight is 08:30 and 17.75 hours is 17:45, which is how both times
            // are expected in storage.
            pickers[0].Value = DateTime.Today.AddHours(8.5);
            pickers[1].Value = DateTime.Today.AddHours(17.75);
            Save(time);
            var pause = Open<PauseForm>(page, "lbl_pause");
            Ui.All(pause).OfType<TextBox>().First().Text = "잠시 자리를 비웠습니다";
            Save(pause);

            var category = Open<CatetoryForm>(page, "lbl_catetory");
            var grid = Ui.Find<DataGridView>(category, "gridView0");
            // Putting 감기 in the next cell is expected to raise OverLabErrorMessage and empty that
            // cell, while 복통 stays.
            grid.Rows[0].Cells[2].Value = "복통";
            grid.Rows[0].Cells[3].Value = "감기";
            Assert.Contains(Constants.Messages.OverLabErrorMessage, Ui.Messages.Last());
            Assert.Equal("", grid.Rows[0].Cells[3].Value);
            // The second category row gets a name and is ticked for use.
            Ui.Find<TextBox>(category, "txt1").Text = "정기 검진";
            Ui.Find<CheckBox>(category, "chk1").Checked = true;
            Save(category);
            // 사용자설정순 with 일반 질환 moved below, saved at once: ignored, then after 3 seconds: stored
            Ui.Find<RJComboBox>(category, "Combo_Jinryosil").SelectedIndex = 1;
            Button down = Ui.Find<Button>(category, "bt_down0");
            down.Focus();
            // The down arrow is clicked through the protected OnMouseClick so its MouseClick
            // handlers run, with a left click at 5,5.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                           .Invoke(down, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Save(category);
            // The immediate save stored nothing, so custom sorting is still off for the first
            // category.
            Assert.False(Stored("PC01").Categorys[0].CategoryUserSort);
            // Waiting just over 3 seconds lets the next save through.
            Thread.Sleep(3100);
            Save(category);

            JinryosilInfo room = Stored("PC01");
            Assert.Equal(new[] { false, true, true }, new[] { room.IsCategoryUse, room.IsNoticeUse, room.IsPauseUse });
            Assert.Equal("내과 2진료실", room.JinryosilName);
            Assert.Equal("08:30-17:45", room.ReceptionStartTime + "-" + room.ReceptionEndTime);
            Assert.Equal("잠시 자리를 비웠습니다", room.PauseContent);
            // The order set with the arrow is kept, and the second category's entries are expected
            // as 감기, 두통, 복통.
            Assert.Equal(new[] { "정기 검진", "일반 질환" }, room.Categorys.Select(x => x.CategoryName));
            Assert.All(room.Categorys, x => Assert.True(x.isUse && x.CategoryUserSort));
            Assert.Equal(new[] { "감기", "두통", "복통" }, room.Categorys[1].CategoryList);
        }

        [Fact]
        public void A_notice_of_five_or_more_characters_is_stored_as_typed()
        {
            var notice = Open<NoticeForm>(Page("소아과 진료실"), "lbl_notice");
            Control box = Ui.Find<Control>(notice, "txt_NoticeContent");
            // Three characters are refused, so the stored notice stays empty; the longer sentence
            // is then stored as typed.
            Type(box, "짧은글");
            Save(notice);
            Assert.Equal("", Stored("PC02").NoticeContent);
            Type(box, "오늘은 오후 2시까지 진료합니다");
            Save(notice);
            Assert.Equal("오늘은 오후 2시까지 진료합니다", Stored("PC02").NoticeContent);
        }

        [Fact]
        public void After_a_category_save_the_room_stays_chosen_and_its_other_forms_save()
        {
            MiddleForm page = Page("내과 1진료실");
            var category = Open<CatetoryForm>(page, "lbl_catetory");
            // The popup picks 소아과 진료실 and confirms, which loads that room's categories into PC01's
            // form.
            Ui.OnModal(popup =>
            {
                var rooms = Ui.All(popup).OfType<ListBox>().First();
                rooms.SelectedItem = rooms.Items.Cast<JinryosilInfo>().First(x => x.JinryosilName == "소아과 진료실");
                Ui.Click(Ui.All(popup).First(x => x.Text == "확인"));
            });
            Ui.Click(Ui.Find<Control>(category, "JinryosilLoadButton"));
            Save(category);
            // The page still belongs to PC01 after the save.
            Assert.Equal("PC01", MainForm._jinryosilinfo.PCID);

            var pause = Open<PauseForm>(page, "lbl_pause");
            Ui.All(pause).OfType<TextBox>().First().Text = "점심시간입니다";
            Save(pause);
            JinryosilInfo room = Stored("PC01");
            Assert.Equal("점심시간입니다", room.PauseContent);
            // PC01 now holds the categories loaded from PC02, and the later pause save kept them.
            Assert.Equal(new[] { "일반 질환", "예방접종" }, room.Categorys.Select(x => x.CategoryName));
        }

        private static RJComboBox SortOrder(CatetoryForm category)
        {
            return Ui.Find<RJComboBox>(category, "Combo_Jinryosil");
        }

        [Fact]
        public void Category_edits_survive_a_switch_of_sort_order_both_ways()
        {
            var category = Open<CatetoryForm>(Page("내과 1진료실"), "lbl_catetory");
            Ui.Find<TextBox>(category, "txt1").Text = "정기 검진";
            SortOrder(category).SelectedIndex = 1;
            // The typed name survives the switch to custom order and the switch back.
            Assert.Equal("정기 검진", Ui.Find<TextBox>(category, "txt1").Text);
            SortOrder(category).SelectedIndex = 0;
            Save(category);
            Assert.Equal(new[] { "일반 질환", "정기 검진" }, Stored("PC01").Categorys.Select(x => x.CategoryName));
        }

        [Fact]
        public void A_category_emptied_in_custom_order_is_left_out_and_the_rest_still_lists()
        {
            var category = Open<CatetoryForm>(Page("내과 1진료실"), "lbl_catetory");
            SortOrder(category).SelectedIndex = 1;
            // Emptying the first name in custom order drops that category, leaving 검진 with the
            // single entry 건강검진.
            Ui.Find<TextBox>(category, "txt0").Text = "";
            Save(category);
            Category left = Stored("PC01").Categorys.Single();
            Assert.Equal(new[] { "검진", "건강검진" }, new[] { left.CategoryName }.Concat(left.CategoryList));

            // No category in use and none named 일반 질환: the rest are listed by name.
            SortOrder(category).SelectedIndex = 0;
            Assert.Equal("검진", Ui.Find<TextBox>(category, "txt0").Text);
        }

        [Fact]
        public void Loading_a_custom_ordered_room_shows_its_categories()
        {
            MainForm main = Ui.Open();
            foreach (string pcid in new[] { "PC01", "PC02" })
            {
                JinryosilInfo room = Stored(pcid);
                // Both rooms are marked for custom order directly in the database.
                // GetJinryosilInfo then reloads the main form's copy, which was read when the form
                // opened.
                room.Categorys.ForEach(x => x.CategoryUserSort = true);
                new JinryosilInfoService().MergeJinryosilInfoService(room);
            }
            main.GetJinryosilInfo();
            var category = Open<CatetoryForm>(Ui.Menu<MiddleForm>(main, "내과 1진료실"), "lbl_catetory");
            Ui.OnModal(popup =>
            {
                var rooms = Ui.All(popup).OfType<ListBox>().First();
                rooms.SelectedItem = rooms.Items.Cast<JinryosilInfo>().First(x => x.PCID == "PC02");
                Ui.Click(Ui.All(popup).First(x => x.Text == "확인"));
            });
            Ui.Click(Ui.Find<Control>(category, "JinryosilLoadButton"));
            // Loading PC02 fills the first two rows with its categories in stored order.
            Assert.Equal(new[] { "일반 질환", "예방접종" }, new[] { "txt0", "txt1" }.Select(x => Ui.Find<TextBox>(category, x).Text));
        }

        [Fact]
        public void Duplicate_category_names_are_marked_and_not_saved()
        {
            var category = Open<CatetoryForm>(Page("소아과 진료실"), "lbl_catetory");
            TextBox first = Ui.Find<TextBox>(category, "txt0");
            first.Text = "일반 질환";
            // OnLostFocus is invoked through reflection to run the duplicate check, and both rows
            // named 일반 질환 are marked.
            typeof(Control).GetMethod("OnLostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(first, new object[] { EventArgs.Empty });
            Assert.Equal("진료항목명 중복", Ui.Find<Label>(category, "lb0").Text);
            Assert.Equal("진료항목명 중복", Ui.Find<Label>(category, "lb1").Text);

            Save(category);
            // The save shows one message and stores nothing, so PC02 still lists 예방접종.
            Assert.Single(Ui.Messages);
            Assert.Contains("예방접종", Stored("PC02").Categorys.Select(x => x.CategoryName));
        }

        [Fact]
        public void Ticked_questionnaires_are_stored_in_the_order_set_with_the_arrows()
        {
            MiddleForm page = Page("내과 1진료실");
            var select = Open<QuestionnaireSelectForm>(page, "lbl_questionnaireConnect");
            // Questionnaire 3 is ticked and moved up once, ahead of 1, and the keys are stored in
            // that order.
            Ui.Click(Ui.All(select).OfType<CheckBox>().First(x => (string)x.Tag == "3"));
            Ui.Click(Ui.Find<Button>(select, "btnUp"));
            Save(select);
            Assert.Equal(new[] { "3", "1" }, Stored("PC01").QuestionnaireKeys);
        }
    }
}
