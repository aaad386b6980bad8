namespace AlneRia.Forms.MiddleForms
{
    partial class PaymentSettingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toggle_Unpaid_Able = new RJToggleButton();
            this.toggle_Voucher_Use = new RJToggleButton();
            this.toggle_AdditionalAction_Use = new RJToggleButton();
            this.toggle_InsuranceDocument_Use = new RJToggleButton();
            this.lbl_unPaid = new System.Windows.Forms.Label();
            this.pnl_unPaid = new System.Windows.Forms.Panel();
            this.pnl_additionalAction = new System.Windows.Forms.Panel();
            this.lbl_additionalAction = new System.Windows.Forms.Label();
            this.pnl_voucher = new System.Windows.Forms.Panel();
            this.lbl_voucher = new System.Windows.Forms.Label();
            this.pnl_InsuranceDocument = new System.Windows.Forms.Panel();
            this.lbl_InsuranceDocument = new System.Windows.Forms.Label();
            this.pnl_PaymentLimit = new System.Windows.Forms.Panel();
            this.lbl_PaymentLimit = new System.Windows.Forms.Label();
            this.toggle_PaymentLimit_Use = new RJToggleButton();
            this.pnl_PaymentTax = new System.Windows.Forms.Panel();
            this.toggle_PaymentTax_Use = new RJToggleButton();
            this.lbl_PaymentTax = new System.Windows.Forms.Label();
            this.pnl_DefaultPaymentMethod = new System.Windows.Forms.Panel();
            this.lbl_DefaultPaymentMethod = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnl_unPaid.SuspendLayout();
            this.pnl_additionalAction.SuspendLayout();
            this.pnl_voucher.SuspendLayout();
            this.pnl_InsuranceDocument.SuspendLayout();
            this.pnl_PaymentLimit.SuspendLayout();
            this.pnl_PaymentTax.SuspendLayout();
            this.pnl_DefaultPaymentMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnl_PaymentTax);
            this.pnlMain.Controls.Add(this.pnl_DefaultPaymentMethod);
            this.pnlMain.Controls.Add(this.pnl_PaymentLimit);
            this.pnlMain.Controls.Add(this.pnl_InsuranceDocument);
            this.pnlMain.Controls.Add(this.pnl_voucher);
            this.pnlMain.Controls.Add(this.pnl_additionalAction);
            this.pnlMain.Controls.Add(this.pnl_unPaid);
            // 
            // toggle_Unpaid_Able
            // 
            this.toggle_Unpaid_Able.AutoSize = true;
            this.toggle_Unpaid_Able.ClearColor = System.Drawing.Color.White;
            this.toggle_Unpaid_Able.IsClearColorUse = false;
            this.toggle_Unpaid_Able.Location = new System.Drawing.Point(172, 9);
            this.toggle_Unpaid_Able.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Unpaid_Able.Name = "toggle_Unpaid_Able";
            this.toggle_Unpaid_Able.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_Unpaid_Able.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Unpaid_Able.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_Unpaid_Able.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Unpaid_Able.ReadOnly = false;
            this.toggle_Unpaid_Able.Size = new System.Drawing.Size(36, 20);
            this.toggle_Unpaid_Able.TabIndex = 0;
            this.toggle_Unpaid_Able.Tag = "IsUnPaidAble";
            this.toggle_Unpaid_Able.UseVisualStyleBackColor = true;
            // 
            // toggle_Voucher_Use
            // 
            this.toggle_Voucher_Use.AutoSize = true;
            this.toggle_Voucher_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_Voucher_Use.IsClearColorUse = false;
            this.toggle_Voucher_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_Voucher_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Voucher_Use.Name = "toggle_Voucher_Use";
            this.toggle_Voucher_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_Voucher_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Voucher_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_Voucher_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Voucher_Use.ReadOnly = false;
            this.toggle_Voucher_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_Voucher_Use.TabIndex = 1;
            this.toggle_Voucher_Use.Tag = "IsVoucherUse";
            this.toggle_Voucher_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_AdditionalAction_Use
            // 
            this.toggle_AdditionalAction_Use.AutoSize = true;
            this.toggle_AdditionalAction_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_AdditionalAction_Use.IsClearColorUse = false;
            this.toggle_AdditionalAction_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_AdditionalAction_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_AdditionalAction_Use.Name = "toggle_AdditionalAction_Use";
            this.toggle_AdditionalAction_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_AdditionalAction_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_AdditionalAction_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_AdditionalAction_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_AdditionalAction_Use.ReadOnly = false;
            this.toggle_AdditionalAction_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_AdditionalAction_Use.TabIndex = 2;
            this.toggle_AdditionalAction_Use.Tag = "IsAdditionalActionUse";
            this.toggle_AdditionalAction_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_InsuranceDocument_Use
            // 
            this.toggle_InsuranceDocument_Use.AutoSize = true;
            this.toggle_InsuranceDocument_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_InsuranceDocument_Use.IsClearColorUse = false;
            this.toggle_InsuranceDocument_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_InsuranceDocument_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_InsuranceDocument_Use.Name = "toggle_InsuranceDocument_Use";
            this.toggle_InsuranceDocument_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_InsuranceDocument_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_InsuranceDocument_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_InsuranceDocument_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_InsuranceDocument_Use.ReadOnly = false;
            this.toggle_InsuranceDocument_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_InsuranceDocument_Use.TabIndex = 3;
            this.toggle_InsuranceDocument_Use.Tag = "IsInsuranceDocumentUse";
            this.toggle_InsuranceDocument_Use.UseVisualStyleBackColor = true;
            // 
            // lbl_unPaid
            // 
            this.lbl_unPaid.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_unPaid.Location = new System.Drawing.Point(20, 1);
            this.lbl_unPaid.Name = "lbl_unPaid";
            this.lbl_unPaid.Size = new System.Drawing.Size(146, 32);
            this.lbl_unPaid.TabIndex = 4;
            this.lbl_unPaid.Text = "미수금 결제 사용";
            this.lbl_unPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_unPaid
            // 
            this.pnl_unPaid.Controls.Add(this.lbl_unPaid);
            this.pnl_unPaid.Controls.Add(this.toggle_Unpaid_Able);
            this.pnl_unPaid.Location = new System.Drawing.Point(0, 12);
            this.pnl_unPaid.Name = "pnl_unPaid";
            this.pnl_unPaid.Size = new System.Drawing.Size(219, 34);
            this.pnl_unPaid.TabIndex = 8;
            // 
            // pnl_additionalAction
            // 
            this.pnl_additionalAction.Controls.Add(this.lbl_additionalAction);
            this.pnl_additionalAction.Controls.Add(this.toggle_AdditionalAction_Use);
            this.pnl_additionalAction.Location = new System.Drawing.Point(0, 46);
            this.pnl_additionalAction.Name = "pnl_additionalAction";
            this.pnl_additionalAction.Size = new System.Drawing.Size(219, 34);
            this.pnl_additionalAction.TabIndex = 9;
            // 
            // lbl_additionalAction
            // 
            this.lbl_additionalAction.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_additionalAction.Location = new System.Drawing.Point(20, 1);
            this.lbl_additionalAction.Name = "lbl_additionalAction";
            this.lbl_additionalAction.Size = new System.Drawing.Size(146, 32);
            this.lbl_additionalAction.TabIndex = 12;
            this.lbl_additionalAction.Text = "추가 처치 안내";
            this.lbl_additionalAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_voucher
            // 
            this.pnl_voucher.Controls.Add(this.lbl_voucher);
            this.pnl_voucher.Controls.Add(this.toggle_Voucher_Use);
            this.pnl_voucher.Location = new System.Drawing.Point(0, 80);
            this.pnl_voucher.Name = "pnl_voucher";
            this.pnl_voucher.Size = new System.Drawing.Size(219, 34);
            this.pnl_voucher.TabIndex = 10;
            // 
            // lbl_voucher
            // 
            this.lbl_voucher.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_voucher.Location = new System.Drawing.Point(20, 1);
            this.lbl_voucher.Name = "lbl_voucher";
            this.lbl_voucher.Size = new System.Drawing.Size(146, 32);
            this.lbl_voucher.TabIndex = 12;
            this.lbl_voucher.Text = "국민행복카드 사용";
            this.lbl_voucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_InsuranceDocument
            // 
            this.pnl_InsuranceDocument.Controls.Add(this.lbl_InsuranceDocument);
            this.pnl_InsuranceDocument.Controls.Add(this.toggle_InsuranceDocument_Use);
            this.pnl_InsuranceDocument.Location = new System.Drawing.Point(0, 114);
            this.pnl_InsuranceDocument.Name = "pnl_InsuranceDocument";
            this.pnl_InsuranceDocument.Size = new System.Drawing.Size(219, 34);
            this.pnl_InsuranceDocument.TabIndex = 11;
            // 
            // lbl_InsuranceDocument
            // 
            this.lbl_InsuranceDocument.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_InsuranceDocument.Location = new System.Drawing.Point(20, 1);
            this.lbl_InsuranceDocument.Name = "lbl_InsuranceDocument";
            this.lbl_InsuranceDocument.Size = new System.Drawing.Size(146, 32);
            this.lbl_InsuranceDocument.TabIndex = 12;
            this.lbl_InsuranceDocument.Text = "제출용(보험)문서 사용 ";
            this.lbl_InsuranceDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_PaymentLimit
            // 
            this.pnl_PaymentLimit.Controls.Add(this.lbl_PaymentLimit);
            this.pnl_PaymentLimit.Controls.Add(this.toggle_PaymentLimit_Use);
            this.pnl_PaymentLimit.Location = new System.Drawing.Point(0, 148);
            this.pnl_PaymentLimit.Name = "pnl_PaymentLimit";
            this.pnl_PaymentLimit.Size = new System.Drawing.Size(219, 34);
            this.pnl_PaymentLimit.TabIndex = 11;
            // 
            // lbl_PaymentLimit
            // 
            this.lbl_PaymentLimit.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_PaymentLimit.Location = new System.Drawing.Point(20, 1);
            this.lbl_PaymentLimit.Name = "lbl_PaymentLimit";
            this.lbl_PaymentLimit.Size = new System.Drawing.Size(146, 32);
            this.lbl_PaymentLimit.TabIndex = 12;
            this.lbl_PaymentLimit.Text = "진료 완료 전 수납 제한 ";
            this.lbl_PaymentLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toggle_PaymentLimit_Use
            // 
            this.toggle_PaymentLimit_Use.AutoSize = true;
            this.toggle_PaymentLimit_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_PaymentLimit_Use.IsClearColorUse = false;
            this.toggle_PaymentLimit_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_PaymentLimit_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_PaymentLimit_Use.Name = "toggle_PaymentLimit_Use";
            this.toggle_PaymentLimit_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_PaymentLimit_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_PaymentLimit_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_PaymentLimit_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_PaymentLimit_Use.ReadOnly = false;
            this.toggle_PaymentLimit_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_PaymentLimit_Use.TabIndex = 3;
            this.toggle_PaymentLimit_Use.Tag = "IsPaymentLimitUse";
            this.toggle_PaymentLimit_Use.UseVisualStyleBackColor = true;
            // 
            // pnl_PaymentTax
            // 
            this.pnl_PaymentTax.Controls.Add(this.toggle_PaymentTax_Use);
            this.pnl_PaymentTax.Controls.Add(this.lbl_PaymentTax);
            this.pnl_PaymentTax.Location = new System.Drawing.Point(0, 510);
            this.pnl_PaymentTax.Name = "pnl_PaymentTax";
            this.pnl_PaymentTax.Size = new System.Drawing.Size(219, 34);
            this.pnl_PaymentTax.TabIndex = 12;
            this.pnl_PaymentTax.Visible = false;
            // 
            // toggle_PaymentTax_Use
            // 
            this.toggle_PaymentTax_Use.AutoSize = true;
            this.toggle_PaymentTax_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_PaymentTax_Use.IsClearColorUse = false;
            this.toggle_PaymentTax_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_PaymentTax_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_PaymentTax_Use.Name = "toggle_PaymentTax_Use";
            this.toggle_PaymentTax_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.toggle_PaymentTax_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_PaymentTax_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
            this.toggle_PaymentTax_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_PaymentTax_Use.ReadOnly = false;
            this.toggle_PaymentTax_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_PaymentTax_Use.TabIndex = 14;
            this.toggle_PaymentTax_Use.Tag = "IsPaymentTax";
            this.toggle_PaymentTax_Use.UseVisualStyleBackColor = true;
            this.toggle_PaymentTax_Use.Visible = false;
            // 
            // lbl_PaymentTax
            // 
            this.lbl_PaymentTax.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_PaymentTax.Location = new System.Drawing.Point(20, 1);
            this.lbl_PaymentTax.Name = "lbl_PaymentTax";
            this.lbl_PaymentTax.Size = new System.Drawing.Size(146, 32);
            this.lbl_PaymentTax.TabIndex = 13;
            this.lbl_PaymentTax.Text = "과세 수납 사용";
            this.lbl_PaymentTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_PaymentTax.Visible = false;
            // 
            // pnl_DefaultPaymentMethod
            // 
            this.pnl_DefaultPaymentMethod.Controls.Add(this.lbl_DefaultPaymentMethod);
            this.pnl_DefaultPaymentMethod.Location = new System.Drawing.Point(0, 182);
            this.pnl_DefaultPaymentMethod.Name = "pnl_DefaultPaymentMethod";
            this.pnl_DefaultPaymentMethod.Size = new System.Drawing.Size(219, 34);
            this.pnl_DefaultPaymentMethod.TabIndex = 11;
            // 
            // lbl_DefaultPaymentMethod
            // 
            this.lbl_DefaultPaymentMethod.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_DefaultPaymentMethod.Location = new System.Drawing.Point(20, 1);
            this.lbl_DefaultPaymentMethod.Name = "lbl_DefaultPaymentMethod";
            this.lbl_DefaultPaymentMethod.Size = new System.Drawing.Size(146, 32);
            this.lbl_DefaultPaymentMethod.TabIndex = 12;
            this.lbl_DefaultPaymentMethod.Text = "수납 방법 기본 설정";
            this.lbl_DefaultPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PaymentSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 546);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PaymentSettingForm";
            this.Text = "수납 설정";
            this.Load += new System.EventHandler(this.PaymentSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnl_unPaid.ResumeLayout(false);
            this.pnl_unPaid.PerformLayout();
            this.pnl_additionalAction.ResumeLayout(false);
            this.pnl_additionalAction.PerformLayout();
            this.pnl_voucher.ResumeLayout(false);
            this.pnl_voucher.PerformLayout();
            this.pnl_InsuranceDocument.ResumeLayout(false);
            this.pnl_InsuranceDocument.PerformLayout();
            this.pnl_PaymentLimit.ResumeLayout(false);
            this.pnl_PaymentLimit.PerformLayout();
            this.pnl_PaymentTax.ResumeLayout(false);
            this.pnl_PaymentTax.PerformLayout();
            this.pnl_DefaultPaymentMethod.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_unPaid;
        private RJToggleButton toggle_InsuranceDocument_Use;
        private RJToggleButton toggle_AdditionalAction_Use;
        private RJToggleButton toggle_Voucher_Use;
        private RJToggleButton toggle_Unpaid_Able;
        private System.Windows.Forms.Panel pnl_unPaid;
        private System.Windows.Forms.Panel pnl_additionalAction;
        private System.Windows.Forms.Panel pnl_InsuranceDocument;
        private System.Windows.Forms.Panel pnl_voucher;
        private System.Windows.Forms.Label lbl_InsuranceDocument;
        private System.Windows.Forms.Label lbl_voucher;
        private System.Windows.Forms.Label lbl_additionalAction;
        private System.Windows.Forms.Panel pnl_PaymentLimit;
        private System.Windows.Forms.Label lbl_PaymentLimit;
        private RJToggleButton toggle_PaymentLimit_Use;
        private System.Windows.Forms.Panel pnl_PaymentTax;
        private RJToggleButton toggle_PaymentTax_Use;
        private System.Windows.Forms.Label lbl_PaymentTax;
        private System.Windows.Forms.Panel pnl_DefaultPaymentMethod;
        private System.Windows.Forms.Label lbl_DefaultPaymentMethod;
    }
}
