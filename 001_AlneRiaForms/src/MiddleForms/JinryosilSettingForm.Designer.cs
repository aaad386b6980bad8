using System.Windows.Forms;

namespace AlneRia.Forms.MiddleForms
{
    partial class JinryosilSettingForm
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
            this.toggle_Notice = new AlneRia.RJToggleButton();
            this.toggle_Catetory = new AlneRia.RJToggleButton();
            this.toggle_Pause = new AlneRia.RJToggleButton();
            this.pnl_jinryosil_name = new System.Windows.Forms.Panel();
            this.lbl_jinryosil_name = new System.Windows.Forms.Label();
            this.pnl_reception_time = new System.Windows.Forms.Panel();
            this.lbl_reception_time = new System.Windows.Forms.Label();
            this.pnl_questionnaireConnect = new System.Windows.Forms.Panel();
            this.lbl_questionnaireConnect = new System.Windows.Forms.Label();
            this.pnl_catetory = new System.Windows.Forms.Panel();
            this.lbl_catetory = new System.Windows.Forms.Label();
            this.pnl_pause = new System.Windows.Forms.Panel();
            this.lbl_pause = new System.Windows.Forms.Label();
            this.pnl_notice = new System.Windows.Forms.Panel();
            this.lbl_notice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnl_jinryosil_name.SuspendLayout();
            this.pnl_reception_time.SuspendLayout();
            this.pnl_questionnaireConnect.SuspendLayout();
            this.pnl_catetory.SuspendLayout();
            this.pnl_pause.SuspendLayout();
            this.pnl_notice.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnl_pause);
            this.pnlMain.Controls.Add(this.pnl_notice);
            this.pnlMain.Controls.Add(this.pnl_questionnaireConnect);
            this.pnlMain.Controls.Add(this.pnl_catetory);
            this.pnlMain.Controls.Add(this.pnl_reception_time);
            this.pnlMain.Controls.Add(this.pnl_jinryosil_name);
            // 
            // toggle_Notice
            // 
            this.toggle_Notice.AutoSize = true;
            this.toggle_Notice.Location = new System.Drawing.Point(172, 9);
            this.toggle_Notice.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Notice.Name = "toggle_Notice";
            this.toggle_Notice.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Notice.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Notice.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Notice.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Notice.Size = new System.Drawing.Size(36, 20);
            this.toggle_Notice.TabIndex = 16;
            this.toggle_Notice.Tag = "IsNoticeUse";
            this.toggle_Notice.UseVisualStyleBackColor = true;
            // 
            // toggle_Catetory
            // 
            this.toggle_Catetory.AutoSize = true;
            this.toggle_Catetory.Location = new System.Drawing.Point(172, 9);
            this.toggle_Catetory.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Catetory.Name = "toggle_Catetory";
            this.toggle_Catetory.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Catetory.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Catetory.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Catetory.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Catetory.Size = new System.Drawing.Size(36, 20);
            this.toggle_Catetory.TabIndex = 15;
            this.toggle_Catetory.Tag = "IsCategoryUse";
            this.toggle_Catetory.UseVisualStyleBackColor = true;
            // 
            // toggle_Pause
            // 
            this.toggle_Pause.AutoSize = true;
            this.toggle_Pause.Location = new System.Drawing.Point(172, 9);
            this.toggle_Pause.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Pause.Name = "toggle_Pause";
            this.toggle_Pause.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Pause.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Pause.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Pause.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Pause.Size = new System.Drawing.Size(36, 20);
            this.toggle_Pause.TabIndex = 21;
            this.toggle_Pause.Tag = "IsPauseUse";
            this.toggle_Pause.UseVisualStyleBackColor = true;
            // 
            // pnl_jinryosil_name
            // 
            this.pnl_jinryosil_name.Controls.Add(this.lbl_jinryosil_name);
            this.pnl_jinryosil_name.Location = new System.Drawing.Point(0, 12);
            this.pnl_jinryosil_name.Name = "pnl_jinryosil_name";
            this.pnl_jinryosil_name.Size = new System.Drawing.Size(219, 34);
            this.pnl_jinryosil_name.TabIndex = 23;
            // 
            // lbl_jinryosil_name
            // 
            this.lbl_jinryosil_name.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_jinryosil_name.Location = new System.Drawing.Point(20, 1);
            this.lbl_jinryosil_name.Name = "lbl_jinryosil_name";
            this.lbl_jinryosil_name.Size = new System.Drawing.Size(146, 32);
            this.lbl_jinryosil_name.TabIndex = 4;
            this.lbl_jinryosil_name.Text = "진료실 이름 설정";
            this.lbl_jinryosil_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_reception_time
            // 
            this.pnl_reception_time.Controls.Add(this.lbl_reception_time);
            this.pnl_reception_time.Location = new System.Drawing.Point(0, 46);
            this.pnl_reception_time.Name = "pnl_reception_time";
            this.pnl_reception_time.Size = new System.Drawing.Size(219, 34);
            this.pnl_reception_time.TabIndex = 24;
            // 
            // lbl_reception_time
            // 
            this.lbl_reception_time.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_reception_time.Location = new System.Drawing.Point(20, 1);
            this.lbl_reception_time.Name = "lbl_reception_time";
            this.lbl_reception_time.Size = new System.Drawing.Size(146, 32);
            this.lbl_reception_time.TabIndex = 4;
            this.lbl_reception_time.Text = "접수시간 설정";
            this.lbl_reception_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_questionnaireConnect
            // 
            this.pnl_questionnaireConnect.Controls.Add(this.lbl_questionnaireConnect);
            this.pnl_questionnaireConnect.Location = new System.Drawing.Point(0, 114);
            this.pnl_questionnaireConnect.Name = "pnl_questionnaireConnect";
            this.pnl_questionnaireConnect.Size = new System.Drawing.Size(219, 34);
            this.pnl_questionnaireConnect.TabIndex = 26;
            // 
            // lbl_questionnaireConnect
            // 
            this.lbl_questionnaireConnect.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_questionnaireConnect.Location = new System.Drawing.Point(20, 1);
            this.lbl_questionnaireConnect.Name = "lbl_questionnaireConnect";
            this.lbl_questionnaireConnect.Size = new System.Drawing.Size(146, 32);
            this.lbl_questionnaireConnect.TabIndex = 4;
            this.lbl_questionnaireConnect.Text = "사전문진 연결";
            this.lbl_questionnaireConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_catetory
            // 
            this.pnl_catetory.Controls.Add(this.lbl_catetory);
            this.pnl_catetory.Controls.Add(this.toggle_Catetory);
            this.pnl_catetory.Location = new System.Drawing.Point(0, 80);
            this.pnl_catetory.Name = "pnl_catetory";
            this.pnl_catetory.Size = new System.Drawing.Size(219, 34);
            this.pnl_catetory.TabIndex = 25;
            // 
            // lbl_catetory
            // 
            this.lbl_catetory.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_catetory.Location = new System.Drawing.Point(20, 1);
            this.lbl_catetory.Name = "lbl_catetory";
            this.lbl_catetory.Size = new System.Drawing.Size(146, 32);
            this.lbl_catetory.TabIndex = 4;
            this.lbl_catetory.Text = "진료항목 설정";
            this.lbl_catetory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_pause
            // 
            this.pnl_pause.Controls.Add(this.lbl_pause);
            this.pnl_pause.Controls.Add(this.toggle_Pause);
            this.pnl_pause.Location = new System.Drawing.Point(0, 182);
            this.pnl_pause.Name = "pnl_pause";
            this.pnl_pause.Size = new System.Drawing.Size(219, 34);
            this.pnl_pause.TabIndex = 28;
            // 
            // lbl_pause
            // 
            this.lbl_pause.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_pause.Location = new System.Drawing.Point(20, 1);
            this.lbl_pause.Name = "lbl_pause";
            this.lbl_pause.Size = new System.Drawing.Size(146, 32);
            this.lbl_pause.TabIndex = 4;
            this.lbl_pause.Text = "일시정지 설정";
            this.lbl_pause.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_notice
            // 
            this.pnl_notice.Controls.Add(this.lbl_notice);
            this.pnl_notice.Controls.Add(this.toggle_Notice);
            this.pnl_notice.Location = new System.Drawing.Point(0, 148);
            this.pnl_notice.Name = "pnl_notice";
            this.pnl_notice.Size = new System.Drawing.Size(219, 34);
            this.pnl_notice.TabIndex = 27;
            // 
            // lbl_notice
            // 
            this.lbl_notice.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_notice.Location = new System.Drawing.Point(20, 1);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.Size = new System.Drawing.Size(146, 32);
            this.lbl_notice.TabIndex = 4;
            this.lbl_notice.Text = "공지사항 설정";
            this.lbl_notice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JinryosilSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 546);
            this.Name = "JinryosilSettingForm";
            this.Text = "진료실 설정";
            this.Load += new System.EventHandler(this.JinryosilSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnl_jinryosil_name.ResumeLayout(false);
            this.pnl_reception_time.ResumeLayout(false);
            this.pnl_questionnaireConnect.ResumeLayout(false);
            this.pnl_catetory.ResumeLayout(false);
            this.pnl_catetory.PerformLayout();
            this.pnl_pause.ResumeLayout(false);
            this.pnl_pause.PerformLayout();
            this.pnl_notice.ResumeLayout(false);
            this.pnl_notice.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private RJToggleButton toggle_Pause;
        private RJToggleButton toggle_Notice;
        private RJToggleButton toggle_Catetory;
        private Panel pnl_pause;
        private Label lbl_pause;
        private Panel pnl_notice;
        private Label lbl_notice;
        private Panel pnl_questionnaireConnect;
        private Label lbl_questionnaireConnect;
        private Panel pnl_catetory;
        private Label lbl_catetory;
        private Panel pnl_reception_time;
        private Label lbl_reception_time;
        private Panel pnl_jinryosil_name;
        private Label lbl_jinryosil_name;
    }
}
