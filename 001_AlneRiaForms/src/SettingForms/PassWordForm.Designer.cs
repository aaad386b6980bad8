namespace AlneRia.Forms.SettingForms
{
    partial class PassWordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PassWordForm));
            this.passWordText = new AlneRia.Controls.RJTextBox();
            this.passWordCheckText = new AlneRia.Controls.RJTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPassWordCheck = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 103, 18);
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // passWordText
            // 
            this.passWordText.BackColor = System.Drawing.SystemColors.Window;
            this.passWordText.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            this.passWordText.BorderFocusColor = System.Drawing.Color.FromArgb(21, 126, 251);
            this.passWordText.BorderSize = 1;
            this.passWordText.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passWordText.HintText = "4~10자 이하의 숫자 입력";
            this.passWordText.HintUse = false;
            this.passWordText.LengthVisible = true;
            this.passWordText.Location = new System.Drawing.Point(20, 111);
            this.passWordText.Margin = new System.Windows.Forms.Padding(4);
            this.passWordText.MaxLength = 10;
            this.passWordText.Multiline = false;
            this.passWordText.Name = "passWordText";
            this.passWordText.onlyNumber = true;
            this.passWordText.Padding = new System.Windows.Forms.Padding(7);
            this.passWordText.PasswordChar = true;
            this.passWordText.Size = new System.Drawing.Size(250, 30);
            this.passWordText.TabIndex = 1;
            this.passWordText.Texts = "";
            this.passWordText.UnderlinedStyle = false;
            this.passWordText._TextChanged += new System.EventHandler(this.passWordText_TextChanged);
            // 
            // passWordCheckText
            // 
            this.passWordCheckText.BackColor = System.Drawing.SystemColors.Window;
            this.passWordCheckText.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            this.passWordCheckText.BorderFocusColor = System.Drawing.Color.FromArgb(21, 126, 251);
            this.passWordCheckText.BorderSize = 1;
            this.passWordCheckText.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passWordCheckText.HintText = "";
            this.passWordCheckText.HintUse = false;
            this.passWordCheckText.LengthVisible = true;
            this.passWordCheckText.Location = new System.Drawing.Point(20, 179);
            this.passWordCheckText.Margin = new System.Windows.Forms.Padding(4);
            this.passWordCheckText.MaxLength = 10;
            this.passWordCheckText.Multiline = false;
            this.passWordCheckText.Name = "passWordCheckText";
            this.passWordCheckText.onlyNumber = true;
            this.passWordCheckText.Padding = new System.Windows.Forms.Padding(7);
            this.passWordCheckText.PasswordChar = true;
            this.passWordCheckText.Size = new System.Drawing.Size(250, 30);
            this.passWordCheckText.TabIndex = 2;
            this.passWordCheckText.Texts = "";
            this.passWordCheckText.UnderlinedStyle = false;
            this.passWordCheckText._TextChanged += new System.EventHandler(this.passWordText_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label2.Location = new System.Drawing.Point(20, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "비밀번호 확인";
            // 
            // lblPassWordCheck
            // 
            this.lblPassWordCheck.AutoSize = true;
            this.lblPassWordCheck.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblPassWordCheck.ForeColor = System.Drawing.Color.Red;
            this.lblPassWordCheck.Location = new System.Drawing.Point(20, 210);
            this.lblPassWordCheck.Name = "lblPassWordCheck";
            this.lblPassWordCheck.Size = new System.Drawing.Size(95, 15);
            this.lblPassWordCheck.TabIndex = 6;
            this.lblPassWordCheck.Text = "비밀번호 불일치";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label1.Location = new System.Drawing.Point(20, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "새로운 비밀번호 (4~10자리 이하의 숫자 입력)";
            // 
            // PassWordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.lblPassWordCheck);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.passWordCheckText);
            this.Controls.Add(this.passWordText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PassWordForm";
            this.Text = "PassWordForm";
            this.Load += new System.EventHandler(this.PassWordForm_Load);
            this.Controls.SetChildIndex(this.passWordText, 0);
            this.Controls.SetChildIndex(this.passWordCheckText, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblPassWordCheck, 0);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AlneRia.Controls.RJTextBox passWordText;
        private AlneRia.Controls.RJTextBox passWordCheckText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPassWordCheck;
        private System.Windows.Forms.Label label1;
    }
}
