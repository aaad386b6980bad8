/*
 * Edits the list of subjects shown at reception. Load fills the list box from
 * MainForm._setting.Reception.Subjects. Add and delete change only the list box, and nothing is
 * stored until Save writes the list into the shared settings, merges them and, on success, reloads
 * them through MainForm.GetSetting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    /// <summary>
    /// 접수할 때 환자가 고르는 진료과 목록(ReceptionSetting.Subjects)을 편집합니다.
    /// </summary>
    public class SubjectForm : SaveForm
    {
        private TextBox txt_Subject;
        private RJButton btnAdd;
        private ListBox lst_Subject;
        private RJButton btnDelete;

        public SubjectForm()
        {
            InitializeComponent();
        }

        private void SubjectForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.Subject;
            lbl_content.Text = Constants.Labels.Content.Subject;
            // Reception and Subjects must be non-null by the time Load runs.
            lst_Subject.Items.AddRange(MainForm._setting.Reception.Subjects.ToArray());
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so "  Eye " and "Eye" count as the same subject. The text box
            // limits input to 20 characters.
            string subject = txt_Subject.Text.Trim();
            if (subject == "")
                return;

            // Contains compares with Equals, so the match is exact and case-sensitive. A duplicate
            // shows a message and leaves the typed text in place.
            if (lst_Subject.Items.Contains(subject))
            {
                new MessageBoxPopup().Show(Constants.Messages.OverLabErrorMessage, MessageBoxType.OK, Constants.Labels.Title.Subject);
                return;
            }

            lst_Subject.Items.Add(subject);
            txt_Subject.Text = "";
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With no selection the index is -1 and nothing is removed.
            if (lst_Subject.SelectedIndex >= 0)
                lst_Subject.Items.RemoveAt(lst_Subject.SelectedIndex);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // MergeSetting takes the whole settings object, so the list goes into it first.
            MainForm._setting.Reception.Subjects = lst_Subject.Items.Cast<string>().ToList();
            // GetSetting runs only after a successful merge. On failure _setting still holds the
            // edited list.
            if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, Constants.ToastMessages.SubjectSave);
                MainForm.GetSetting();
            }
            else
            {
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }

        private void InitializeComponent()
        {
            txt_Subject = new TextBox();
            btnAdd = new RJButton();
            lst_Subject = new ListBox();
            btnDelete = new RJButton();
            SuspendLayout();
            // 
            // txt_Subject
            // 
            txt_Subject.Font = Constants.Fonts.reguler;
            txt_Subject.Location = new Point(20, 90);
            txt_Subject.MaxLength = 20;
            txt_Subject.Size = new Size(290, 23);
            // 
            // btnAdd
            // 
            btnAdd.BackgroundColor = Color.White;
            btnAdd.BorderColor = Color.FromArgb(204, 209, 217);
            btnAdd.BorderSize = 1;
            btnAdd.Font = Constants.Fonts.reguler;
            btnAdd.TextColor = Color.Black;
            btnAdd.Location = new Point(320, 88);
            btnAdd.Size = new Size(88, 27);
            btnAdd.Text = "추가";
            btnAdd.Click += BtnAdd_Click;
            // 
            // lst_Subject
            // 
            lst_Subject.Font = Constants.Fonts.reguler;
            lst_Subject.IntegralHeight = false;
            lst_Subject.Location = new Point(20, 125);
            lst_Subject.Size = new Size(388, 290);
            // 
            // btnDelete
            // 
            btnDelete.BackgroundColor = Color.White;
            btnDelete.BorderColor = Color.FromArgb(204, 209, 217);
            btnDelete.BorderSize = 1;
            btnDelete.Font = Constants.Fonts.reguler;
            btnDelete.TextColor = Color.Black;
            btnDelete.Location = new Point(320, 425);
            btnDelete.Size = new Size(88, 27);
            btnDelete.Text = "삭제";
            btnDelete.Click += BtnDelete_Click;
            // 
            // SubjectForm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 546);
            Controls.Add(txt_Subject);
            Controls.Add(btnAdd);
            Controls.Add(lst_Subject);
            Controls.Add(btnDelete);
            Name = "SubjectForm";
            Text = "SubjectForm";
            Load += SubjectForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
