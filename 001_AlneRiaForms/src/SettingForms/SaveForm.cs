/*
 * Base for the right-hand settings panels, which each have a title, a description and a full-width
 * save button. The constructor wires the button to btnSave_Click, which subclasses override.
 * OnLayout stretches the labels and the button to the current client width and keeps the button 20
 * pixels above the bottom edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlneRia.Controls;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    /// <summary>
    /// 우측 세부 설정 폼의 기본 (제목, 설명, 저장 버튼)
    /// </summary>
    public class SaveForm : Form
    {
        protected Label lbl_title;
        protected Label lbl_content;
        protected RJButton btnSave;

        public SaveForm()
        {
            InitializeComponent();
            // 파생 폼의 btnSave_Click이 불린다
            this.btnSave.Click += btnSave_Click;
        }

        /// <summary>
        /// 저장 버튼 클릭 (각 폼에서 재정의)
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 제목, 설명은 폼 너비로, 저장 버튼은 폼 아래에 맞춘다 (파생 폼마다 크기와 글꼴 비율이 달라 Anchor 대신 직접 배치)
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            lbl_title.Width = this.ClientSize.Width - lbl_title.Left * 2;
            lbl_content.Width = this.ClientSize.Width - lbl_content.Left * 2;
            // With the 428x546 client and Left 20, the width is 428-40=388 and the top is
            // 546-36-20=490, which matches the designer values.
            btnSave.SetBounds(btnSave.Left, this.ClientSize.Height - btnSave.Height - 20, this.ClientSize.Width - btnSave.Left * 2, btnSave.Height);
        }

        #region 디자인
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_content = new Label();
            this.btnSave = new RJButton();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            this.lbl_title.Location = new Point(20, 15);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(388, 25);
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_content
            // 
            this.lbl_content.Font = Constants.Fonts.reguler;
            this.lbl_content.ForeColor = Color.FromArgb(45, 45, 45);
            this.lbl_content.Location = new Point(20, 42);
            this.lbl_content.Name = "lbl_content";
            this.lbl_content.Size = new Size(388, 40);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = ColorTranslator.FromHtml("#FF882C");
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 103, 18);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 103, 18);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = Constants.Fonts.bold;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(20, 490);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(388, 36);
            this.btnSave.TabIndex = 100;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // SaveForm
            // 
            // 글꼴 비율 조정은 파생 폼의 디자이너가 한 번만 한다 (여기서도 하면 Mono에서 두 번 커진다)
            this.BackColor = Color.White;
            this.ClientSize = new Size(428, 546);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbl_content);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SaveForm";
            this.Text = "SaveForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
