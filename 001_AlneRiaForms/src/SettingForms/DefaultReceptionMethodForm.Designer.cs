namespace AlneRia.Forms.SettingForms
{
    partial class DefaultReceptionMethodForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultReceptionMethodForm));
            this.rdo_qr = new System.Windows.Forms.RadioButton();
            this.rdo_registration_number = new System.Windows.Forms.RadioButton();
            this.rdo_phone = new System.Windows.Forms.RadioButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // rdo_qr
            // 
            this.rdo_qr.AutoSize = true;
            this.rdo_qr.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.rdo_qr.Location = new System.Drawing.Point(257, 116);
            this.rdo_qr.Name = "rdo_qr";
            this.rdo_qr.Size = new System.Drawing.Size(41, 19);
            this.rdo_qr.TabIndex = 2;
            this.rdo_qr.TabStop = true;
            this.rdo_qr.Text = "QR";
            this.rdo_qr.UseVisualStyleBackColor = true;
            // 
            // rdo_registration_number
            // 
            this.rdo_registration_number.AutoSize = true;
            this.rdo_registration_number.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.rdo_registration_number.Location = new System.Drawing.Point(133, 116);
            this.rdo_registration_number.Name = "rdo_registration_number";
            this.rdo_registration_number.Size = new System.Drawing.Size(97, 19);
            this.rdo_registration_number.TabIndex = 1;
            this.rdo_registration_number.TabStop = true;
            this.rdo_registration_number.Text = "주민등록번호";
            this.rdo_registration_number.UseVisualStyleBackColor = true;
            // 
            // rdo_phone
            // 
            this.rdo_phone.AutoSize = true;
            this.rdo_phone.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.rdo_phone.Location = new System.Drawing.Point(20, 116);
            this.rdo_phone.Name = "rdo_phone";
            this.rdo_phone.Size = new System.Drawing.Size(85, 19);
            this.rdo_phone.TabIndex = 0;
            this.rdo_phone.TabStop = true;
            this.rdo_phone.Text = "휴대폰번호";
            this.rdo_phone.UseVisualStyleBackColor = true;
            // 
            // DefaultReceptionMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.rdo_qr);
            this.Controls.Add(this.rdo_registration_number);
            this.Controls.Add(this.rdo_phone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DefaultReceptionMethodForm";
            this.Text = "DefaultReceptionMethodForm";
            this.Load += new System.EventHandler(this.DefaultReceptionMethodForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.rdo_phone, 0);
            this.Controls.SetChildIndex(this.rdo_registration_number, 0);
            this.Controls.SetChildIndex(this.rdo_qr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_registration_number;
        private System.Windows.Forms.RadioButton rdo_phone;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.RadioButton rdo_qr;
    }
}
