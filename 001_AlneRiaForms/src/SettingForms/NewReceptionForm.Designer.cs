namespace AlneRia.Forms.SettingForms
{
    partial class NewReceptionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewReceptionForm));
            this.rdo_address2 = new System.Windows.Forms.RadioButton();
            this.rdo_address1 = new System.Windows.Forms.RadioButton();
            this.rdo_address0 = new System.Windows.Forms.RadioButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // rdo_address2
            // 
            this.rdo_address2.AutoSize = true;
            this.rdo_address2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdo_address2.Location = new System.Drawing.Point(20, 135);
            this.rdo_address2.Name = "rdo_address2";
            this.rdo_address2.Size = new System.Drawing.Size(105, 19);
            this.rdo_address2.TabIndex = 2;
            this.rdo_address2.TabStop = true;
            this.rdo_address2.Text = "주소 수집 안함";
            this.rdo_address2.UseVisualStyleBackColor = true;
            // 
            // rdo_address1
            // 
            this.rdo_address1.AutoSize = true;
            this.rdo_address1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdo_address1.Location = new System.Drawing.Point(20, 110);
            this.rdo_address1.Name = "rdo_address1";
            this.rdo_address1.Size = new System.Drawing.Size(145, 19);
            this.rdo_address1.TabIndex = 1;
            this.rdo_address1.TabStop = true;
            this.rdo_address1.Text = "대표 주소 + 상세 주소";
            this.rdo_address1.UseVisualStyleBackColor = true;
            // 
            // rdo_address0
            // 
            this.rdo_address0.AutoSize = true;
            this.rdo_address0.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdo_address0.Location = new System.Drawing.Point(20, 85);
            this.rdo_address0.Name = "rdo_address0";
            this.rdo_address0.Size = new System.Drawing.Size(77, 19);
            this.rdo_address0.TabIndex = 0;
            this.rdo_address0.TabStop = true;
            this.rdo_address0.Text = "대표 주소";
            this.rdo_address0.UseVisualStyleBackColor = true;
            // 
            // NewReceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.rdo_address2);
            this.Controls.Add(this.rdo_address1);
            this.Controls.Add(this.rdo_address0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewReceptionForm";
            this.Text = "NewReceptionForm";
            this.Load += new System.EventHandler(this.NewReceptionForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.rdo_address0, 0);
            this.Controls.SetChildIndex(this.rdo_address1, 0);
            this.Controls.SetChildIndex(this.rdo_address2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_address1;
        private System.Windows.Forms.RadioButton rdo_address0;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.RadioButton rdo_address2;
    }
}
