namespace AlneRia.Forms.SettingForms
{
    partial class CatetoryForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatetoryForm));
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.JinryosilLoadButton = new AlneRia.Controls.RJButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 103, 18);
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // pnl_Main
            // 
            this.pnl_Main.AutoScroll = true;
            this.pnl_Main.Location = new System.Drawing.Point(29, 142);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(554, 580);
            this.pnl_Main.TabIndex = 3;
            // 
            // JinryosilLoadButton
            // 
            this.JinryosilLoadButton.BackColor = System.Drawing.Color.White;
            this.JinryosilLoadButton.BackgroundColor = System.Drawing.Color.White;
            this.JinryosilLoadButton.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            this.JinryosilLoadButton.BorderRadius = 3;
            this.JinryosilLoadButton.BorderSize = 1;
            this.JinryosilLoadButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            this.JinryosilLoadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.JinryosilLoadButton.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.JinryosilLoadButton.Location = new System.Drawing.Point(29, 99);
            this.JinryosilLoadButton.Margin = new System.Windows.Forms.Padding(4);
            this.JinryosilLoadButton.Name = "JinryosilLoadButton";
            this.JinryosilLoadButton.Size = new System.Drawing.Size(244, 34);
            this.JinryosilLoadButton.TabIndex = 41;
            this.JinryosilLoadButton.Text = "+ 다른 진료실 설정 불러오기";
            this.JinryosilLoadButton.TextColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.JinryosilLoadButton.UseVisualStyleBackColor = false;
            this.JinryosilLoadButton.Click += new System.EventHandler(this.JinryosilLoadButton_Click);
            // 
            // CatetoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 819);
            this.Controls.Add(this.JinryosilLoadButton);
            this.Controls.Add(this.pnl_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CatetoryForm";
            this.Load += new System.EventHandler(this.CatetoryForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.pnl_Main, 0);
            this.Controls.SetChildIndex(this.JinryosilLoadButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnl_Main;
        private AlneRia.Controls.RJButton JinryosilLoadButton;
    }
}
