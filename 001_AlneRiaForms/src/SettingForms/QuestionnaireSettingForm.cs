/*
 * Shows the questionnaires in MainForm's shared lists as clickable rows in a scrolling panel and
 * lets the user add, edit or delete them. LoadEvent rebuilds every row from
 * MainForm._questionnaireList and stores each questionnaire's PKID in its row panel's Tag. The
 * click and delete handlers read that Tag back to find the questionnaire and its bundles by PKID.
 * Each successful add, edit or delete calls MainForm.GetQuestionnaire and then LoadEvent, so the
 * rows are redrawn after every change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.SettingForms
{
    public partial class QuestionnaireSettingForm : SaveForm
    {
        public QuestionnaireSettingForm()
        {
            InitializeComponent();
        }

        #region Events

        private void QuestionnaireSettingForm_Load(object sender, EventArgs e)
        {
            // The paint handler is attached here rather than in the designer code, alongside the
            // per-row panels that use the same MainForm.Control_Paint handler.
            this.BtnAdd.Paint += new PaintEventHandler(MainForm.Control_Paint);
            LoadEvent();
        }

        /// <summary>
        /// Rebuilds the row list from scratch. It is called on load and again after each change.
        /// </summary>
        private void LoadEvent()
        {
            // Changes are applied through the popup or the delete handler, so the inherited save
            // button is hidden.
            this.btnSave.Visible = false;
            // Clearing first keeps repeated rebuilds from stacking a second set of rows under the
            // old ones.
            this.pnlMain.Controls.Clear();
            this.lbl_title.Text = Constants.Labels.Title.QuestionnaireSetting;
            this.lbl_content.Text = Constants.Labels.Content.QuestionnaireSetting;

            // Sorts by the numeric value of PKID, so every PKID must parse as an int. The sorted
            // order is written back to the shared list and decides the row numbers.
            MainForm._questionnaireList = MainForm._questionnaireList.OrderBy(x => int.Parse(x.PKID)).ToList();
            // Rows start 3 px down and step 50 px, giving 40 px panels with 10 px gaps: row 1 at
            // y=3, row 2 at 53, row 3 at 103.
            int y = 3;
            int i = 1;

            foreach (Questionnaire questionnaire in MainForm._questionnaireList)
            {
                // The Tag carries the PKID, so handlers identify the row by its key rather than by
                // its position or name.
                Panel pnl = new Panel
                {
                    Tag = questionnaire.PKID,
                    Name = $"pnl{i}",
                    Size = new Size(388, 40),
                    Location = new Point(20, y),
                    BackColor = Color.White
                };
                pnl.Paint += new PaintEventHandler(MainForm.Control_Paint);
                pnl.Click += new EventHandler(PanelClick);

                Label lblNum = new Label
                {
                    Name = $"lblNum{i}",
                    Size = new Size(85, 38),
                    AutoSize = false,
                    Location = new Point(3, 1),
                    Font = Constants.Fonts.bold,
                    Text = $"{i}번 문진",
                    TextAlign = ContentAlignment.MiddleCenter
                };

                // Both labels cover most of the panel, so their clicks are forwarded to the panel
                // handler to make the whole row clickable.
                lblNum.Click += new EventHandler(LabelClickEvent);
                pnl.Controls.Add(lblNum);

                Label lblTitle = new Label
                {
                    Name = $"lblTitle{i}",
                    Size = new Size(230, 38),
                    AutoSize = false,
                    Location = new Point(90, 1),
                    Font = Constants.Fonts.reguler,
                    Text = questionnaire.Title,
                    TextAlign = ContentAlignment.MiddleLeft
                };

                lblTitle.Click += new EventHandler(LabelClickEvent);
                pnl.Controls.Add(lblTitle);

                // Rows flagged IsCorona get no delete button and cannot be removed from this
                // screen.
                if (!questionnaire.IsCorona)
                {
                    Controls.RJButton btnDel = new Controls.RJButton
                    {
                        Name = $"btnDel{i}",
                        BackColor = Color.FromArgb(160, 166, 171),
                        ForeColor = Color.White,
                        Size = new Size(50, 24),
                        Location = new Point(325, 8),
                        Font = Constants.Fonts.reguler,
                        Text = "삭제"
                    };

                    btnDel.Click += new EventHandler(BtnDeleteClickEvent);
                    btnDel.BringToFront();
                    pnl.Controls.Add(btnDel);
                }

                i += 1;
                y += 50;
                this.pnlMain.Controls.Add(pnl);
            }
        }

        private void BtnDeleteClickEvent(object sender, EventArgs e)
        {
            MessageBoxPopup messageBoxPopup = new MessageBoxPopup();
            // The button sits directly inside the row panel, so its Parent's Tag is the row's
            // PKID.
            object tag = (sender as Controls.RJButton).Parent.Tag;

            if (tag != null)
            {
                string pkid = tag.ToString();
                Questionnaire questionnaire = MainForm._questionnaireList.Find(x => x.PKID == pkid);
                QuestionBundle questionBundle = MainForm._questionBundleList.Find(x => x.PKID == pkid);

                // Deletion is refused while any entry in _jinryosilList lists this PKID among its
                // QuestionnaireKeys.
                if (MainForm._jinryosilList.Find(x => x.QuestionnaireKeys.Contains(pkid)) != null)
                {
                    messageBoxPopup.Show(Constants.Messages.QuestionnaireDeleteErrorMessage, MessageBoxType.OK, Constants.Labels.Title.QuestionnaireSetting);
                    return;
                }

                if (messageBoxPopup.Show(Constants.Messages.QuestionnaireDeleteMessage, MessageBoxType.YesOrNO, Constants.Labels.Title.QuestionnaireSetting) == DialogResult.Yes)
                {
                    // The bundle and the questionnaire are looked up by the same PKID. The bundle
                    // is deleted first, then the questionnaire.
                    MainForm._questionBundleService.DeleteQuestionBundleService(questionBundle);
                    MainForm._questionnaireService.DeleteQuestionnaireService(questionnaire);
                    MainForm.GetQuestionnaire();
                    LoadEvent();
                }
            }
            else
            {
                messageBoxPopup.Show(Constants.Messages.DeleteErrorMessage, MessageBoxType.OK, Constants.Labels.Title.QuestionnaireSetting);
                return;
            }
        }

        private void LabelClickEvent(object sender, EventArgs e)
        {
            if (sender is Label lbl)
            {
                PanelClick(lbl.Parent, EventArgs.Empty);
            }
        }

        private void PanelClick(object sender, EventArgs e)
        {
            if (sender is Panel pnl && pnl.Tag != null)
            {
                // Trim guards the lookup against surrounding whitespace in the stored key.
                string pkid = pnl.Tag.ToString().Trim();
                Questionnaire questionnaire = MainForm._questionnaireList.Find(x => x.PKID == pkid);
                List<QuestionBundle> questionBundleList = MainForm._questionBundleList.FindAll(x => x.PKID == pkid);
                // A missing questionnaire falls back to an empty one, so the popup opens as if for
                // a new entry.
                if (questionnaire is null) questionnaire = new Questionnaire();

                // The popup receives the DeepCopy result rather than the list entry itself, along
                // with every bundle whose PKID matches.
                QuestionnairePopup popup = new QuestionnairePopup
                {
                    _questionnaire = questionnaire.DeepCopy(),
                    _questionBundleList = questionBundleList
                };

                // Nothing is refreshed when the popup closes with anything other than OK.
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    MainForm.GetQuestionnaire();
                    LoadEvent();
                }
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // A new questionnaire is passed without a bundle list, unlike the edit path.
            QuestionnairePopup popup = new QuestionnairePopup
            {
                _questionnaire = new Questionnaire()
            };
            if (popup.ShowDialog() == DialogResult.OK)
            {
                MainForm.GetQuestionnaire();
                LoadEvent();
            }
        }
        #endregion

    }
}
