namespace AlneRia.Forms.SettingForms
{
    partial class HomeSettingSubForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeSettingSubForm));
            this.receptionUseToggle = new RJToggleButton();
            this.paymentUseToggle = new RJToggleButton();
            this.noticeUseToggle = new RJToggleButton();
            this.lbl_receipt = new System.Windows.Forms.Label();
            this.lbl_payment = new System.Windows.Forms.Label();
            this.lbl_notice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_Notice = new AlneRia.Controls.RJButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOtherDevice = new AlneRia.Controls.RJButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.accessabilityUseToggle = new RJToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(18)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            // 
            // receptionUseToggle
            // 
            this.receptionUseToggle.AutoSize = true;
            this.receptionUseToggle.ClearColor = System.Drawing.Color.White;
            this.receptionUseToggle.IsClearColorUse = false;
            this.receptionUseToggle.Location = new System.Drawing.Point(325, 10);
            this.receptionUseToggle.MinimumSize = new System.Drawing.Size(36, 20);
            this.receptionUseToggle.Name = "receptionUseToggle";
            this.receptionUseToggle.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.receptionUseToggle.OffToggleBackColor = System.Drawing.Color.White;
            this.receptionUseToggle.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.receptionUseToggle.OnToggleColor = System.Drawing.Color.White;
            this.receptionUseToggle.ReadOnly = false;
            this.receptionUseToggle.Size = new System.Drawing.Size(36, 20);
            this.receptionUseToggle.TabIndex = 1;
            this.receptionUseToggle.UseVisualStyleBackColor = true;
            // 
            // paymentUseToggle
            // 
            this.paymentUseToggle.AutoSize = true;
            this.paymentUseToggle.ClearColor = System.Drawing.Color.White;
            this.paymentUseToggle.IsClearColorUse = false;
            this.paymentUseToggle.Location = new System.Drawing.Point(325, 10);
            this.paymentUseToggle.MinimumSize = new System.Drawing.Size(36, 20);
            this.paymentUseToggle.Name = "paymentUseToggle";
            this.paymentUseToggle.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.paymentUseToggle.OffToggleBackColor = System.Drawing.Color.White;
            this.paymentUseToggle.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.paymentUseToggle.OnToggleColor = System.Drawing.Color.White;
            this.paymentUseToggle.ReadOnly = false;
            this.paymentUseToggle.Size = new System.Drawing.Size(36, 20);
            this.paymentUseToggle.TabIndex = 2;
            this.paymentUseToggle.UseVisualStyleBackColor = true;
            // 
            // noticeUseToggle
            // 
            this.noticeUseToggle.AutoSize = true;
            this.noticeUseToggle.ClearColor = System.Drawing.Color.White;
            this.noticeUseToggle.IsClearColorUse = false;
            this.noticeUseToggle.Location = new System.Drawing.Point(325, 10);
            this.noticeUseToggle.MinimumSize = new System.Drawing.Size(36, 20);
            this.noticeUseToggle.Name = "noticeUseToggle";
            this.noticeUseToggle.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.noticeUseToggle.OffToggleBackColor = System.Drawing.Color.White;
            this.noticeUseToggle.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.noticeUseToggle.OnToggleColor = System.Drawing.Color.White;
            this.noticeUseToggle.ReadOnly = false;
            this.noticeUseToggle.Size = new System.Drawing.Size(36, 20);
            this.noticeUseToggle.TabIndex = 3;
            this.noticeUseToggle.UseVisualStyleBackColor = true;
            // 
            // lbl_receipt
            // 
            this.lbl_receipt.AutoSize = true;
            this.lbl_receipt.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_receipt.Location = new System.Drawing.Point(18, 10);
            this.lbl_receipt.Name = "lbl_receipt";
            this.lbl_receipt.Size = new System.Drawing.Size(31, 15);
            this.lbl_receipt.TabIndex = 4;
            this.lbl_receipt.Text = "접수";
            // 
            // lbl_payment
            // 
            this.lbl_payment.AutoSize = true;
            this.lbl_payment.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_payment.Location = new System.Drawing.Point(18, 10);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.Size = new System.Drawing.Size(31, 15);
            this.lbl_payment.TabIndex = 5;
            this.lbl_payment.Text = "수납";
            // 
            // lbl_notice
            // 
            this.lbl_notice.AutoSize = true;
            this.lbl_notice.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_notice.Location = new System.Drawing.Point(18, 10);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.Size = new System.Drawing.Size(55, 15);
            this.lbl_notice.TabIndex = 6;
            this.lbl_notice.Text = "공지사항";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(21, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "진료실 연결";
            // 
            // btn_Notice
            // 
            this.btn_Notice.BackColor = System.Drawing.Color.White;
            this.btn_Notice.BackgroundColor = System.Drawing.Color.White;
            this.btn_Notice.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btn_Notice.BorderRadius = 3;
            this.btn_Notice.BorderSize = 1;
            this.btn_Notice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btn_Notice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btn_Notice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_Notice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Notice.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.btn_Notice.ForeColor = System.Drawing.Color.Black;
            this.btn_Notice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Notice.Location = new System.Drawing.Point(107, 6);
            this.btn_Notice.Name = "btn_Notice";
            this.btn_Notice.Size = new System.Drawing.Size(68, 24);
            this.btn_Notice.TabIndex = 9;
            this.btn_Notice.Text = "공지관리";
            this.btn_Notice.TextColor = System.Drawing.Color.Black;
            this.btn_Notice.UseVisualStyleBackColor = false;
            this.btn_Notice.Click += new System.EventHandler(this.Btn_Notice_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.label1.Location = new System.Drawing.Point(21, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(254, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "키오스크 기기별 연결할 진료실을 선택합니다.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.receptionUseToggle);
            this.panel1.Controls.Add(this.lbl_receipt);
            this.panel1.Location = new System.Drawing.Point(20, 102);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 37);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbl_payment);
            this.panel2.Controls.Add(this.paymentUseToggle);
            this.panel2.Location = new System.Drawing.Point(20, 147);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(384, 37);
            this.panel2.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lbl_notice);
            this.panel3.Controls.Add(this.noticeUseToggle);
            this.panel3.Controls.Add(this.btn_Notice);
            this.panel3.Location = new System.Drawing.Point(20, 191);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(384, 37);
            this.panel3.TabIndex = 13;
            // 
            // btnOtherDevice
            // 
            this.btnOtherDevice.BackColor = System.Drawing.Color.White;
            this.btnOtherDevice.BackgroundColor = System.Drawing.Color.White;
            this.btnOtherDevice.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btnOtherDevice.BorderRadius = 3;
            this.btnOtherDevice.BorderSize = 1;
            this.btnOtherDevice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btnOtherDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnOtherDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOtherDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtherDevice.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.btnOtherDevice.ForeColor = System.Drawing.Color.Black;
            this.btnOtherDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOtherDevice.Location = new System.Drawing.Point(20, 66);
            this.btnOtherDevice.Name = "btnOtherDevice";
            this.btnOtherDevice.Size = new System.Drawing.Size(162, 24);
            this.btnOtherDevice.TabIndex = 14;
            this.btnOtherDevice.Text = "+ 다른 기기 설정 불러오기";
            this.btnOtherDevice.TextColor = System.Drawing.Color.Black;
            this.btnOtherDevice.UseVisualStyleBackColor = false;
            this.btnOtherDevice.Click += new System.EventHandler(this.btnOtherDevice_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Location = new System.Drawing.Point(20, 344);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(402, 135);
            this.pnlMain.TabIndex = 15;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.accessabilityUseToggle);
            this.panel4.Location = new System.Drawing.Point(20, 234);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(384, 37);
            this.panel4.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.label2.Location = new System.Drawing.Point(18, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "장애인 메뉴";
            // 
            // accessabilityUseToggle
            // 
            this.accessabilityUseToggle.AutoSize = true;
            this.accessabilityUseToggle.ClearColor = System.Drawing.Color.White;
            this.accessabilityUseToggle.IsClearColorUse = false;
            this.accessabilityUseToggle.Location = new System.Drawing.Point(325, 10);
            this.accessabilityUseToggle.MinimumSize = new System.Drawing.Size(36, 20);
            this.accessabilityUseToggle.Name = "accessabilityUseToggle";
            this.accessabilityUseToggle.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.accessabilityUseToggle.OffToggleBackColor = System.Drawing.Color.White;
            this.accessabilityUseToggle.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.accessabilityUseToggle.OnToggleColor = System.Drawing.Color.White;
            this.accessabilityUseToggle.ReadOnly = false;
            this.accessabilityUseToggle.Size = new System.Drawing.Size(36, 20);
            this.accessabilityUseToggle.TabIndex = 2;
            this.accessabilityUseToggle.UseVisualStyleBackColor = true;
            // 
            // HomeSettingSubForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 546);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnOtherDevice);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HomeSettingSubForm";
            this.Text = "HomeSettingSubForm";
            this.Load += new System.EventHandler(this.HomeSettingSubForm_Load);
            this.Controls.SetChildIndex(this.lbl_title, 0);
            this.Controls.SetChildIndex(this.lbl_content, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.btnOtherDevice, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RJToggleButton receptionUseToggle;
        private RJToggleButton paymentUseToggle;
        private RJToggleButton noticeUseToggle;
        private System.Windows.Forms.Label lbl_receipt;
        private System.Windows.Forms.Label lbl_payment;
        private System.Windows.Forms.Label lbl_notice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource bindingSource;
        private AlneRia.Controls.RJButton btn_Notice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private AlneRia.Controls.RJButton btnOtherDevice;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private RJToggleButton accessabilityUseToggle;
    }
}
