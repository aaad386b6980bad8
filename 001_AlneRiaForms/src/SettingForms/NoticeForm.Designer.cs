namespace AlneRia.Forms.SettingForms
{
    partial class NoticeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm));
            this.lbl_Description = new System.Windows.Forms.Label();
            this.txt_NoticeContent = new AlneRia.Controls.RJTextBox();
            this.lbl_warning = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 103, 18);
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_Description.Location = new System.Drawing.Point(20, 70);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(59, 15);
            this.lbl_Description.TabIndex = 3;
            this.lbl_Description.Text = "내용 입력";
            // 
            // txt_NoticeContent
            // 
            this.txt_NoticeContent.BackColor = System.Drawing.SystemColors.Window;
            this.txt_NoticeContent.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            this.txt_NoticeContent.BorderFocusColor = System.Drawing.Color.FromArgb(21, 126, 251);
            this.txt_NoticeContent.BorderSize = 1;
            this.txt_NoticeContent.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txt_NoticeContent.HintText = "";
            this.txt_NoticeContent.HintUse = false;
            this.txt_NoticeContent.LengthVisible = true;
            this.txt_NoticeContent.Location = new System.Drawing.Point(20, 90);
            this.txt_NoticeContent.Margin = new System.Windows.Forms.Padding(4);
            this.txt_NoticeContent.MaxLength = 40;
            this.txt_NoticeContent.Multiline = true;
            this.txt_NoticeContent.Name = "txt_NoticeContent";
            this.txt_NoticeContent.onlyNumber = false;
            this.txt_NoticeContent.Padding = new System.Windows.Forms.Padding(7);
            this.txt_NoticeContent.PasswordChar = false;
            this.txt_NoticeContent.Size = new System.Drawing.Size(375, 199);
            this.txt_NoticeContent.TabIndex = 4;
            this.txt_NoticeContent.Tag = "NoticeContent";
            this.txt_NoticeContent.Texts = "";
            this.txt_NoticeContent.UnderlinedStyle = false;
            this.txt_NoticeContent._TextChanged += new System.EventHandler(this.Txt_NoticeContent_TextChanged);
            // 
            // lbl_warning
            // 
            this.lbl_warning.AutoSize = true;
            this.lbl_warning.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_warning.ForeColor = System.Drawing.Color.Red;
            this.lbl_warning.Location = new System.Drawing.Point(21, 293);
            this.lbl_warning.Name = "lbl_warning";
            this.lbl_warning.Size = new System.Drawing.Size(133, 15);
            this.lbl_warning.TabIndex = 5;
            this.lbl_warning.Text = "5자 이상 입력해주세요.";
            // 
            // NoticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.lbl_warning);
            this.Controls.Add(this.txt_NoticeContent);
            this.Controls.Add(this.lbl_Description);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NoticeForm";
            this.Load += new System.EventHandler(this.NoticeForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.lbl_Description, 0);
            this.Controls.SetChildIndex(this.txt_NoticeContent, 0);
            this.Controls.SetChildIndex(this.lbl_warning, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Description;
        private AlneRia.Controls.RJTextBox txt_NoticeContent;
        private System.Windows.Forms.Label lbl_warning;
        private System.Windows.Forms.BindingSource bindingSource;
    }
}
