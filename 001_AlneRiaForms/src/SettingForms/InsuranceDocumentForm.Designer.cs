namespace AlneRia.Forms.SettingForms
{
    partial class InsuranceDocumentForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsuranceDocumentForm));
            this.ReceiptUseChk = new System.Windows.Forms.CheckBox();
            this.DetailsUseChk = new System.Windows.Forms.CheckBox();
            this.PrescriptionUseChk = new System.Windows.Forms.CheckBox();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // ReceiptUseChk
            // 
            this.ReceiptUseChk.AutoSize = true;
            this.ReceiptUseChk.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.ReceiptUseChk.Location = new System.Drawing.Point(20, 90);
            this.ReceiptUseChk.Name = "ReceiptUseChk";
            this.ReceiptUseChk.Size = new System.Drawing.Size(102, 19);
            this.ReceiptUseChk.TabIndex = 3;
            this.ReceiptUseChk.Text = "진료비 영수증";
            this.ReceiptUseChk.UseVisualStyleBackColor = true;
            // 
            // DetailsUseChk
            // 
            this.DetailsUseChk.AutoSize = true;
            this.DetailsUseChk.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.DetailsUseChk.Location = new System.Drawing.Point(222, 90);
            this.DetailsUseChk.Name = "DetailsUseChk";
            this.DetailsUseChk.Size = new System.Drawing.Size(126, 19);
            this.DetailsUseChk.TabIndex = 4;
            this.DetailsUseChk.Text = "진료비 세부내역서";
            this.DetailsUseChk.UseVisualStyleBackColor = true;
            // 
            // PrescriptionUseChk
            // 
            this.PrescriptionUseChk.AutoSize = true;
            this.PrescriptionUseChk.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.PrescriptionUseChk.Location = new System.Drawing.Point(20, 120);
            this.PrescriptionUseChk.Name = "PrescriptionUseChk";
            this.PrescriptionUseChk.Size = new System.Drawing.Size(130, 19);
            this.PrescriptionUseChk.TabIndex = 5;
            this.PrescriptionUseChk.Text = "환자 보관용 처방전";
            this.PrescriptionUseChk.UseVisualStyleBackColor = true;
            // 
            // InsuranceDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.PrescriptionUseChk);
            this.Controls.Add(this.DetailsUseChk);
            this.Controls.Add(this.ReceiptUseChk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InsuranceDocumentForm";
            this.Text = "InsuranceDocumentForm";
            this.Load += new System.EventHandler(this.InsuranceDocumentForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.ReceiptUseChk, 0);
            this.Controls.SetChildIndex(this.DetailsUseChk, 0);
            this.Controls.SetChildIndex(this.PrescriptionUseChk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ReceiptUseChk;
        private System.Windows.Forms.CheckBox DetailsUseChk;
        private System.Windows.Forms.CheckBox PrescriptionUseChk;
        private System.Windows.Forms.BindingSource bindingSource;
    }
}
