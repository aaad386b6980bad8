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
            this.JinryosilNameText = new AlneRia.Controls.RJTextBox();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // JinryosilNameText
            // 
            this.JinryosilNameText.BackColor = System.Drawing.SystemColors.Window;
            this.JinryosilNameText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.JinryosilNameText.BorderSize = 1;
            this.JinryosilNameText.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.JinryosilNameText.ForeColor = System.Drawing.Color.DimGray;
            this.JinryosilNameText.HintText = "";
            this.JinryosilNameText.HintUse = false;
            this.JinryosilNameText.LengthVisible = true;
            this.JinryosilNameText.Location = new System.Drawing.Point(20, 70);
            this.JinryosilNameText.Margin = new System.Windows.Forms.Padding(4);
            this.JinryosilNameText.MaxLength = 10;
            this.JinryosilNameText.Multiline = false;
            this.JinryosilNameText.Name = "JinryosilNameText";
            this.JinryosilNameText.onlyNumber = false;
            this.JinryosilNameText.Padding = new System.Windows.Forms.Padding(7);
            this.JinryosilNameText.PasswordChar = false;
            this.JinryosilNameText.Size = new System.Drawing.Size(316, 30);
            this.JinryosilNameText.TabIndex = 3;
            this.JinryosilNameText.Texts = "";
            this.JinryosilNameText.UnderlinedStyle = false;
            this.JinryosilNameText.Enter += new System.EventHandler(this.JinryosilNameText_Enter);
            this.JinryosilNameText.Leave += new System.EventHandler(this.JinryosilNameText_Leave);
            // 
            // JinryosilNameChageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.JinryosilNameText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JinryosilNameChageForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.JinryosilNameChageForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.JinryosilNameText, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AlneRia.Controls.RJTextBox JinryosilNameText;
    }
}
