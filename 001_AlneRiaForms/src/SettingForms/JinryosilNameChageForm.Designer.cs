namespace AlneRia.Forms.SettingForms
{
    partial class JinryosilNameChageForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JinryosilNameChageForm));
            this.JinryosjiNameText = new AlneRia.Controls.RJTextBox();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // JinryosjiNameText
            // 
            this.JinryosjiNameText.BackColor = System.Drawing.SystemColors.Window;
            this.JinryosjiNameText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.JinryosjiNameText.BorderSize = 1;
            this.JinryosjiNameText.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.JinryosjiNameText.ForeColor = System.Drawing.Color.DimGray;
            this.JinryosjiNameText.HintText = "";
            this.JinryosjiNameText.HintUse = false;
            this.JinryosjiNameText.LengthVisible = true;
            this.JinryosjiNameText.Location = new System.Drawing.Point(20, 70);
            this.JinryosjiNameText.Margin = new System.Windows.Forms.Padding(4);
            this.JinryosjiNameText.MaxLength = 10;
            this.JinryosjiNameText.Multiline = false;
            this.JinryosjiNameText.Name = "JinryosjiNameText";
            this.JinryosjiNameText.onlyNumber = false;
            this.JinryosjiNameText.Padding = new System.Windows.Forms.Padding(7);
            this.JinryosjiNameText.PasswordChar = false;
            this.JinryosjiNameText.Size = new System.Drawing.Size(316, 30);
            this.JinryosjiNameText.TabIndex = 3;
            this.JinryosjiNameText.Texts = "";
            this.JinryosjiNameText.UnderlinedStyle = false;
            this.JinryosjiNameText.Enter += new System.EventHandler(this.JinryosjiNameText_Enter);
            this.JinryosjiNameText.Leave += new System.EventHandler(this.JinryosjiNameText_Leave);
            // 
            // JinryosilNameChageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.JinryosjiNameText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JinryosilNameChageForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.JinryosilNameChageForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.JinryosjiNameText, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AlneRia.Controls.RJTextBox JinryosjiNameText;
    }
}
