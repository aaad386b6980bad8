/*
 * Drives the reception settings page through its real forms and checks both the controls and what
 * the settings, questionnaire, question-bundle and room services report as stored. Each test
 * begins with Page, which reseeds the data and opens a fresh main window, so no test sees
 * another's changes. Dialogs are answered by Ui's timer: FillPopup queues an action for the next
 * dialog, and any other dialog is answered Yes with its label texts added to Ui.Messages. The
 * tests rely on the seed having three questionnaires and a room with PC ID "PC02".
 */
using System.Linq;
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
    public class ReceptionTests
    {
        /// <summary>
        /// Ui.Open resets the seed, so the page reflects seeded data only.
        /// </summary>
        private static ReceptionSettingForm Page()
        {
            return Ui.Menu<ReceptionSettingForm>(Ui.Open(), "접수 설정");
        }

        /// <summary>
        /// Ui.Toggle also waits out the main window's guard against repeated events, so toggles can
        /// be flipped back to back.
        /// </summary>
        private static void Toggle(Form page, string name)
        {
            Ui.Toggle(Ui.Find<CheckBox>(page, name));
        }

        private static void Save(Form sub)
        {
            Ui.Click(Ui.Find<Control>(sub, "btnSave"));
        }

        private static Control Button(Control root, string text)
        {
            return Ui.All(root).OfType<RJButton>().First(x => x.Text == text);
        }

        /// <summary>
        /// Clicking the label shows the questionnaire list on the page's right; Sub takes the last
        /// such form, the one just shown.
        /// </summary>
        private static QuestionnaireSettingForm Questionnaires(Form page)
        {
            Ui.Click(Ui.Find<Label>(page, "lbl_Questionnaire_Use"));
            return Ui.Sub<QuestionnaireSettingForm>(page);
        }

        // Fills QuestionnairePopup as a user does: title, then each question with its answers, then 저장.
        private static void FillPopup(string title, params string[] questionAndAnswers)
        {
            // Must be queued before the click that opens the popup. The text boxes are taken in
            // control order: title, question, answers.
            Ui.OnModal(form =>
            {
                TextBox[] boxes = Ui.All(form).OfType<TextBox>().ToArray();
                boxes[0].Text = title;
                // Values come in pairs: i = 0 uses items 0 and 1, and i = 2 uses items 2 and 3. An
                // odd count throws IndexOutOfRangeException at i + 1.
                for (int i = 0; i < questionAndAnswers.Length; i += 2)
                {
                    boxes[1].Text = questionAndAnswers[i];
                    boxes[2].Text = questionAndAnswers[i + 1];
                    // The same two boxes are refilled for every question before each add.
                    Ui.Click(Button(form, "질문 추가"));
                }
                Ui.Click(Button(form, "저장"));
            });
        }

        [Fact]
        public void Toggles_and_forms_store_what_was_chosen_and_a_questionnaire_is_edited_and_deleted()
        {
            ReceptionSettingForm page = Page();
            var newReception = Ui.Sub<NewReceptionForm>(page);
            // Saving rdo_address0 is what the later assertion reads back as Represent.
            Ui.Find<RadioButton>(newReception, "rdo_address0").Checked = true;
            Save(newReception);
            Assert.Contains(Constants.ToastMessages.NewReceptionUseSave, Ui.Toasts());

            Ui.Click(Ui.Find<Label>(page, "lbl_Subject_Use"));
            var subject = Ui.Sub<SubjectForm>(page);
            Ui.All(subject).OfType<TextBox>().Single().Text = "정형외과";
            Ui.Click(Button(subject, "추가"));
            // Index 0 is not the subject just added, which is still stored afterwards.
            Ui.All(subject).OfType<ListBox>().Single().SelectedIndex = 0;
            Ui.Click(Button(subject, "삭제"));
            Save(subject);

            Ui.Click(Ui.Find<Label>(page, "lbl_Default_Reception_Method"));
            var method = Ui.Sub<DefaultReceptionMethodForm>(page);
            Ui.Find<RadioButton>(method, "rdo_qr").Checked = true;
            Save(method);
            Assert.Equal(IsReceptionMethodTypes.QR, new SettingService().GetSettingService().Reception.IsReceptionMethodType);

            // Each toggle is flipped once; afterwards questionnaire use ends off while the other
            // four end on.
            foreach (string toggle in new[] { "toggle_Subject_Use", "toggle_Questionnaire_Use", "toggle_TempReception_Use", "toggle_PatientMemo_Use", "toggle_SkipDirectSymptomInput_Use" })
            {
                Toggle(page, toggle);
            }
            Assert.Contains(Constants.ToastMessages.SkipDirectSymptomInputUseOn, Ui.Toasts());

            ReceptionSetting stored = new SettingService().GetSettingService().Reception;
            Assert.True(stored.IsNewReceptionUse && stored.IsSubjectUse && stored.IsTempReceptionUse && stored.IsPatientMemoUse && stored.IsSkipDirectSymptomInputUse);
            Assert.False(stored.IsQuestionnaireUse);
            Assert.Equal(IsNewReceptionAddressTypes.Represent, stored.IsNewReceptionAddressType);
            Assert.Equal(new[] { "소아청소년과", "정형외과" }, stored.Subjects);
            Assert.Equal(IsReceptionMethodTypes.QR, stored.IsReceptionMethodType);

            QuestionnaireSettingForm questionnaires = Questionnaires(page);
            Assert.Equal(new[] { "1번 문진", "2번 문진", "3번 문진" }, Ui.All(questionnaires).OfType<Label>().Where(x => x.Name.StartsWith("lblNum")).Select(x => x.Text));
            // The first questionnaire has no delete button.
            Assert.Empty(Ui.All(questionnaires).Where(x => x.Name == "btnDel1"));
            FillPopup("초진 문진표", "알레르기가 있나요?", "예, 아니오");
            // Clicking the second title opens the popup that the queued fill answers; it replaces
            // the title and appends the question after the seeded one.
            Ui.Click(Ui.Find<Label>(questionnaires, "lblTitle2"));
            Assert.Equal("초진 문진표", new QuestionnaireService().GetQuestionnaireListService().Single(x => x.PKID == "2").Title);
            Assert.Equal(new[] { "복용 중인 약이 있나요?", "알레르기가 있나요?" },
                         new QuestionBundleService().GetQuestionBundleListService().Where(x => x.PKID == "2").OrderBy(x => x.QuestionNo).Select(x => x.Question));

            // The confirmation is answered Yes by default, so the third questionnaire is deleted
            // and the list is redrawn.
            Ui.Click(Ui.Find<Control>(questionnaires, "btnDel3"));
            Assert.Contains(Constants.Messages.QuestionnaireDeleteMessage, Ui.Messages.Last());
            Assert.DoesNotContain(new QuestionnaireService().GetQuestionnaireListService(), x => x.PKID == "3");
            Assert.Equal(new[] { "감염병 선별 문진", "초진 문진표" }, Ui.All(questionnaires).OfType<Label>().Where(x => x.Name.StartsWith("lblTitle")).Select(x => x.Text));
        }

        [Fact]
        public void New_reception_toggle_sets_the_address_type_and_off_leaves_only_no_address()
        {
            ReceptionSettingForm page = Page();
            var form = Ui.Sub<NewReceptionForm>(page);
            Ui.Find<RadioButton>(form, "rdo_address0").Checked = true;
            Save(form);

            // Turning new reception off forces the address type to None, disables the first two
            // options and checks rdo_address2.
            Toggle(page, "toggle_NewReception_Use");
            Assert.Equal(IsNewReceptionAddressTypes.None, new SettingService().GetSettingService().Reception.IsNewReceptionAddressType);
            form = Ui.Sub<NewReceptionForm>(page);
            Assert.False(Ui.Find<RadioButton>(form, "rdo_address0").Enabled || Ui.Find<RadioButton>(form, "rdo_address1").Enabled);
            Assert.True(Ui.Find<RadioButton>(form, "rdo_address2").Checked);

            // Turning it back on stores RepresentAndDetails, not the Represent saved earlier.
            Toggle(page, "toggle_NewReception_Use");
            ReceptionSetting stored = new SettingService().GetSettingService().Reception;
            Assert.True(stored.IsNewReceptionUse);
            Assert.Equal(IsNewReceptionAddressTypes.RepresentAndDetails, stored.IsNewReceptionAddressType);
        }

        [Fact]
        public void Added_questionnaire_is_stored_with_its_two_questions_and_listed_last()
        {
            QuestionnaireSettingForm questionnaires = Questionnaires(Page());
            FillPopup("수술 전 문진", "수술 경험이 있나요?", "예, 아니오", "마취 부작용이 있었나요?", "예, 아니오, 모름");
            // BtnAdd opens the popup, which FillPopup fills with two questions before saving.
            Ui.Click(Ui.Find<Control>(questionnaires, "BtnAdd"));

            Questionnaire added = new QuestionnaireService().GetQuestionnaireListService().Single(x => x.Title == "수술 전 문진");
            QuestionBundle[] questions = new QuestionBundleService().GetQuestionBundleListService().Where(x => x.PKID == added.PKID).OrderBy(x => x.QuestionNo).ToArray();
            Assert.Equal(new[] { 1, 2 }, questions.Select(x => x.QuestionNo));
            Assert.Equal("마취 부작용이 있었나요?", questions[1].Question);
            // The answer text "예, 아니오, 모름" is stored split on ", " into three answers.
            Assert.Equal(new[] { "예", "아니오", "모름" }, questions[1].Answers);
            // It joins the three seeded entries as the fourth row.
            Assert.Equal("수술 전 문진", Ui.Find<Label>(questionnaires, "lblTitle4").Text);
        }

        [Fact]
        public void Deleting_a_questionnaire_a_room_uses_is_refused()
        {
            ReceptionSettingForm page = Page();
            var rooms = new JinryosilInfoService();
            JinryosilInfo room = rooms.GetJinryosilInfoListService().Single(x => x.PCID == "PC02");
            room.QuestionnaireKeys.Add("3");
            rooms.MergeJinryosilInfoService(room);
            // Reloads the main window's room data so that the delete check sees the new key.
            MainForm._mainForm.GetJinryosilInfo();

            Ui.Click(Ui.Find<Control>(Questionnaires(page), "btnDel3"));
            // Single() shows that only the refusal dialog appeared, with no confirmation before
            // it.
            Assert.Contains(Constants.Messages.QuestionnaireDeleteErrorMessage, Ui.Messages.Single());
            Assert.Contains(new QuestionnaireService().GetQuestionnaireListService(), x => x.PKID == "3");
        }
    }
}
