/*
 * Shows a borderless white panel with a bold title and a description. Title and Content read and
 * write the two labels' text directly, so they can be set at any time after construction.
 */
using System.Drawing;
using System.Windows.Forms;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    /// <summary>
    /// 우측 설명 폼 (제목과 내용만 전시)
    /// </summary>
    public class LabelForm : Form
    {
        private Label lbl_title;
        private Label lbl_content;

        public LabelForm()
        {
            InitializeComponent();
        }

        #region 속성

        public string Title
        {
            get { return lbl_title.Text; }
            set { lbl_title.Text = value; }
        }

        public string Content
        {
            get { return lbl_content.Text; }
            set { lbl_content.Text = value; }
        }

        #endregion

        #region 디자인
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_content = new Label();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            this.lbl_title.Location = new Point(20, 20);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(388, 25);
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_content
            // 
            this.lbl_content.Font = Constants.Fonts.reguler;
            this.lbl_content.ForeColor = Color.FromArgb(45, 45, 45);
            this.lbl_content.Location = new Point(20, 50);
            this.lbl_content.Name = "lbl_content";
            this.lbl_content.Size = new Size(388, 200);
            // 
            // LabelForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(428, 546);
            this.Controls.Add(this.lbl_content);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LabelForm";
            this.Text = "LabelForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
