/*
 * Edits a questionnaire's title and its ordered questions, each with a list of answer choices. The
 * caller must set _questionnaire, and may set _questionBundleList, before showing the form. Load
 * copies the bundles in QuestionNo order into _questions; add and delete edit only that copy, and
 * QuestionListRefresh redraws the list after every change. Save merges the questionnaire, deletes
 * its stored bundles and merges the edited ones renumbered from 1, closing with OK only if every
 * merge succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 문진의 제목과 질문(답변 선택지)을 편집합니다. 저장하면 문진을 병합하고 질문을 모두 바꿔 씁니다.
    /// </summary>
    public class QuestionnairePopup : Form
    {
        /// <summary>
        /// Load reads Title from it without a null check, and Save writes the trimmed title back
        /// into this same object.
        /// </summary>
        public Questionnaire _questionnaire;
        public List<QuestionBundle> _questionBundleList;

        // 편집 중인 질문(QuestionNo는 저장할 때 1..n으로 다시 매깁니다)
        private readonly List<QuestionBundle> _questions = new List<QuestionBundle>();

        private Panel pnlWindow;
        private Label lbl_Popup;
        private ImageBtn btnExit;
        private TextBox txt_Title, txt_Question, txt_Answers;
        private ListBox lst_Question;

        public QuestionnairePopup()
        {
            InitializeComponent();
        }

        private void QuestionnairePopup_Load(object sender, EventArgs e)
        {
            // Only Question and Answers are copied, in QuestionNo order; Save assigns the PKID and
            // number again.
            txt_Title.Text = _questionnaire.Title;
            // 호출한 쪽의 목록은 건드리지 않도록 복사합니다.
            foreach (var bundle in (_questionBundleList ?? new List<QuestionBundle>()).OrderBy(x => x.QuestionNo))
                _questions.Add(new QuestionBundle { Question = bundle.Question, Answers = new List<string>(bundle.Answers) });
            QuestionListRefresh();
        }

        private void QuestionListRefresh()
        {
            lst_Question.Items.Clear();
            // Row numbers come from list position and match the QuestionNo that Save gives. For
            // example, "Pain?" with answers 예 and 아니오 in second place shows as "2. Pain? (예,
            // 아니오)".
            for (int i = 0; i < _questions.Count; i++)
                lst_Question.Items.Add($"{i + 1}. {_questions[i].Question} ({string.Join(", ", _questions[i].Answers)})");
        }

        private void BtnAddQuestion_Click(object sender, EventArgs e)
        {
            if (txt_Question.Text.Trim() == "")
                return;
            // Answers are split on commas and empty pieces are dropped, so " a, , b " gives [a,
            // b]. An empty answer list is allowed.
            _questions.Add(new QuestionBundle
            {
                Question = txt_Question.Text.Trim(),
                Answers = txt_Answers.Text.Split(',').Select(x => x.Trim()).Where(x => x != "").ToList()
            });
            QuestionListRefresh();
            txt_Question.Text = "";
            txt_Answers.Text = "";
        }

        private void BtnDeleteQuestion_Click(object sender, EventArgs e)
        {
            // With no selection the index is -1. A removal shifts the later questions up, and the
            // refresh renumbers them.
            if (lst_Question.SelectedIndex < 0)
                return;
            _questions.RemoveAt(lst_Question.SelectedIndex);
            QuestionListRefresh();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "")
            {
                new MessageBoxPopup().Show(Constants.Messages.QuestionnaireTitleEmpty, MessageBoxType.OK, Constants.Labels.Title.Questionnaire);
                return;
            }

            _questionnaire.Title = txt_Title.Text.Trim();
            // A new questionnaire gets its PKID from the merge; its questions are then replaced as a whole.
            bool saved = MainForm._questionnaireService.MergeQuestionnaireService(_questionnaire) == Constants.Numbers.QuerySucess;
            if (saved)
            {
                // Every stored bundle for this PKID is removed before the edited ones are
                // re-added, so questions deleted in the editor do not come back.
                MainForm._questionBundleService.DeleteQuestionBundleService(new QuestionBundle { PKID = _questionnaire.PKID });
                for (int i = 0; i < _questions.Count; i++)
                {
                    var bundle = new QuestionBundle { PKID = _questionnaire.PKID, QuestionNo = i + 1, Question = _questions[i].Question, Answers = _questions[i].Answers };
                    // saved stays true only if every merge succeeds. A failed merge does not stop
                    // the loop, so later questions are still written.
                    saved &= MainForm._questionBundleService.MergeQuestionBundleService(bundle) == Constants.Numbers.QuerySucess;
                }
            }

            // On failure the popup stays open with its edits, so Save can be pressed again.
            if (saved)
                DialogResult = DialogResult.OK;
            else
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, Constants.Labels.Title.Questionnaire);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            pnlWindow = new Panel();
            lbl_Popup = new Label();
            btnExit = new ImageBtn();
            txt_Title = new TextBox();
            lst_Question = new ListBox();
            txt_Question = new TextBox();
            txt_Answers = new TextBox();
            SuspendLayout();
            // 
            // pnlWindow
            // 
            pnlWindow.BackColor = Color.FromArgb(39, 45, 82);
            pnlWindow.Controls.Add(lbl_Popup);
            pnlWindow.Controls.Add(btnExit);
            pnlWindow.Size = new Size(460, 28);
            lbl_Popup.AutoSize = true;
            lbl_Popup.ForeColor = Color.White;
            lbl_Popup.Location = new Point(12, 6);
            lbl_Popup.Text = Constants.Labels.Title.Questionnaire;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.Location = new Point(437, 4);
            btnExit.Size = new Size(20, 19);
            btnExit.Click += BtnCancel_Click;
            // 
            // txt_Title, lst_Question, txt_Question, txt_Answers
            // 
            txt_Title.Location = new Point(20, 62);
            txt_Title.Size = new Size(420, 23);
            lst_Question.IntegralHeight = false;
            lst_Question.Location = new Point(20, 120);
            lst_Question.Size = new Size(420, 160);
            txt_Question.Location = new Point(20, 312);
            txt_Question.Size = new Size(420, 23);
            txt_Answers.Location = new Point(20, 364);
            txt_Answers.Size = new Size(420, 23);
            // 
            // QuestionnairePopup
            // 
            BackColor = Color.FromArgb(250, 251, 253);
            ClientSize = new Size(460, 500);
            Font = Constants.Fonts.reguler;
            Controls.AddRange(new Control[]
            {
                pnlWindow, txt_Title, lst_Question, txt_Question, txt_Answers,
                NewLabel("문진 제목", 20, 42), NewLabel("질문 목록", 20, 100), NewLabel("질문", 20, 292), NewLabel("답변 (쉼표로 구분)", 20, 344),
                NewButton("질문 추가", 20, 400, false, BtnAddQuestion_Click),
                NewButton("질문 삭제", 108, 400, false, BtnDeleteQuestion_Click),
                NewButton("취소", 148, 452, false, BtnCancel_Click),
                NewButton("저장", 236, 452, true, BtnSave_Click)
            });
            FormBorderStyle = FormBorderStyle.None;
            Name = "QuestionnairePopup";
            StartPosition = FormStartPosition.CenterParent;
            Load += QuestionnairePopup_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private static Label NewLabel(string text, int x, int y)
        {
            return new Label { AutoSize = true, Location = new Point(x, y), Text = text };
        }

        // 흰색 버튼, primary(저장)는 주황색
        private static RJButton NewButton(string text, int x, int y, bool primary, EventHandler click)
        {
            var button = new RJButton
            {
                BackgroundColor = primary ? Color.FromArgb(255, 136, 44) : Color.White,
                BorderColor = Color.FromArgb(204, 209, 217),
                BorderSize = 1,
                Font = Constants.Fonts.reguler,
                TextColor = primary ? Color.White : Color.Black,
                Location = new Point(x, y),
                Size = new Size(80, 28),
                Text = text
            };
            button.Click += click;
            return button;
        }
    }
}
