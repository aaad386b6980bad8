namespace AlneRia.Forms.MiddleForms
{
    public partial class ReceptionSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private RJToggleButton toggle_TempReception_Use;
        private RJToggleButton toggle_PatientMemo_Use;
        private RJToggleButton toggle_NewReception_Use;
        private RJToggleButton toggle_Subject_Use;
        private RJToggleButton toggle_Questionnaire_Use;
        private System.Windows.Forms.Panel pnl_NewReceptionUse;
        private System.Windows.Forms.Label lbl_NewReceptionUse;
        private System.Windows.Forms.Panel pnl_PatientMemo_Use;
        private System.Windows.Forms.Label lbl_PatientMemo_Use;
        private System.Windows.Forms.Panel pnl_TempReception_Use;
        private System.Windows.Forms.Label lbl_TempReception_Use;
        private System.Windows.Forms.Panel pnl_Questionnaire_Use;
        private System.Windows.Forms.Label lbl_Questionnaire_Use;
        private System.Windows.Forms.Panel pnl_Subject_Use;
        private System.Windows.Forms.Label lbl_Subject_Use;
        private System.Windows.Forms.Panel pnl_Default_Reception_Method;
        private System.Windows.Forms.Label lbl_Default_Reception_Method;
        private System.Windows.Forms.Panel pnl_SkipDirectSymptomInput_Use;
        private System.Windows.Forms.Label lbl_SkipDirectSymptomInput_Use;
        private RJToggleButton toggle_SkipDirectSymptomInput_Use;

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
            this.toggle_TempReception_Use = new AlneRia.RJToggleButton();
            this.toggle_PatientMemo_Use = new AlneRia.RJToggleButton();
            this.toggle_NewReception_Use = new AlneRia.RJToggleButton();
            this.toggle_Subject_Use = new AlneRia.RJToggleButton();
            this.toggle_Questionnaire_Use = new AlneRia.RJToggleButton();
            this.pnl_NewReceptionUse = new System.Windows.Forms.Panel();
            this.lbl_NewReceptionUse = new System.Windows.Forms.Label();
            this.pnl_PatientMemo_Use = new System.Windows.Forms.Panel();
            this.lbl_PatientMemo_Use = new System.Windows.Forms.Label();
            this.pnl_TempReception_Use = new System.Windows.Forms.Panel();
            this.lbl_TempReception_Use = new System.Windows.Forms.Label();
            this.pnl_Questionnaire_Use = new System.Windows.Forms.Panel();
            this.lbl_Questionnaire_Use = new System.Windows.Forms.Label();
            this.pnl_Subject_Use = new System.Windows.Forms.Panel();
            this.lbl_Subject_Use = new System.Windows.Forms.Label();
            this.pnl_Default_Reception_Method = new System.Windows.Forms.Panel();
            this.lbl_Default_Reception_Method = new System.Windows.Forms.Label();
            this.pnl_SkipDirectSymptomInput_Use = new System.Windows.Forms.Panel();
            this.lbl_SkipDirectSymptomInput_Use = new System.Windows.Forms.Label();
            this.toggle_SkipDirectSymptomInput_Use = new AlneRia.RJToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnl_NewReceptionUse.SuspendLayout();
            this.pnl_PatientMemo_Use.SuspendLayout();
            this.pnl_TempReception_Use.SuspendLayout();
            this.pnl_Questionnaire_Use.SuspendLayout();
            this.pnl_Subject_Use.SuspendLayout();
            this.pnl_Default_Reception_Method.SuspendLayout();
            this.pnl_SkipDirectSymptomInput_Use.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnl_Default_Reception_Method);
            this.pnlMain.Controls.Add(this.pnl_SkipDirectSymptomInput_Use);
            this.pnlMain.Controls.Add(this.pnl_PatientMemo_Use);
            this.pnlMain.Controls.Add(this.pnl_TempReception_Use);
            this.pnlMain.Controls.Add(this.pnl_Questionnaire_Use);
            this.pnlMain.Controls.Add(this.pnl_Subject_Use);
            this.pnlMain.Controls.Add(this.pnl_NewReceptionUse);
            this.pnlMain.Size = new System.Drawing.Size(220, 580);
            // 
            // toggle_TempReception_Use
            // 
            this.toggle_TempReception_Use.AutoSize = true;
            this.toggle_TempReception_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_TempReception_Use.IsClearColorUse = false;
            this.toggle_TempReception_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_TempReception_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_TempReception_Use.Name = "toggle_TempReception_Use";
            this.toggle_TempReception_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_TempReception_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_TempReception_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_TempReception_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_TempReception_Use.ReadOnly = false;
            this.toggle_TempReception_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_TempReception_Use.TabIndex = 2;
            this.toggle_TempReception_Use.Tag = "IsTempReceptionUse";
            this.toggle_TempReception_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_PatientMemo_Use
            // 
            this.toggle_PatientMemo_Use.AutoSize = true;
            this.toggle_PatientMemo_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_PatientMemo_Use.IsClearColorUse = false;
            this.toggle_PatientMemo_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_PatientMemo_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_PatientMemo_Use.Name = "toggle_PatientMemo_Use";
            this.toggle_PatientMemo_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_PatientMemo_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_PatientMemo_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_PatientMemo_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_PatientMemo_Use.ReadOnly = false;
            this.toggle_PatientMemo_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_PatientMemo_Use.TabIndex = 1;
            this.toggle_PatientMemo_Use.Tag = "IsPatientMemoUse";
            this.toggle_PatientMemo_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_NewReception_Use
            // 
            this.toggle_NewReception_Use.AutoSize = true;
            this.toggle_NewReception_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_NewReception_Use.IsClearColorUse = false;
            this.toggle_NewReception_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_NewReception_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_NewReception_Use.Name = "toggle_NewReception_Use";
            this.toggle_NewReception_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_NewReception_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_NewReception_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_NewReception_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_NewReception_Use.ReadOnly = false;
            this.toggle_NewReception_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_NewReception_Use.TabIndex = 0;
            this.toggle_NewReception_Use.Tag = "IsNewReceptionUse";
            this.toggle_NewReception_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_Subject_Use
            // 
            this.toggle_Subject_Use.AutoSize = true;
            this.toggle_Subject_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_Subject_Use.IsClearColorUse = false;
            this.toggle_Subject_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_Subject_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Subject_Use.Name = "toggle_Subject_Use";
            this.toggle_Subject_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Subject_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Subject_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Subject_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Subject_Use.ReadOnly = false;
            this.toggle_Subject_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_Subject_Use.TabIndex = 6;
            this.toggle_Subject_Use.Tag = "IsSubjectUse";
            this.toggle_Subject_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_Questionnaire_Use
            // 
            this.toggle_Questionnaire_Use.AutoSize = true;
            this.toggle_Questionnaire_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_Questionnaire_Use.IsClearColorUse = false;
            this.toggle_Questionnaire_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_Questionnaire_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Questionnaire_Use.Name = "toggle_Questionnaire_Use";
            this.toggle_Questionnaire_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Questionnaire_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Questionnaire_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Questionnaire_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Questionnaire_Use.ReadOnly = false;
            this.toggle_Questionnaire_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_Questionnaire_Use.TabIndex = 8;
            this.toggle_Questionnaire_Use.Tag = "IsQuestionnaireUse";
            this.toggle_Questionnaire_Use.UseVisualStyleBackColor = true;
            // 
            // pnl_NewReceptionUse
            // 
            this.pnl_NewReceptionUse.Controls.Add(this.lbl_NewReceptionUse);
            this.pnl_NewReceptionUse.Controls.Add(this.toggle_NewReception_Use);
            this.pnl_NewReceptionUse.Location = new System.Drawing.Point(0, 12);
            this.pnl_NewReceptionUse.Name = "pnl_NewReceptionUse";
            this.pnl_NewReceptionUse.Size = new System.Drawing.Size(219, 34);
            this.pnl_NewReceptionUse.TabIndex = 12;
            // 
            // lbl_NewReceptionUse
            // 
            this.lbl_NewReceptionUse.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_NewReceptionUse.Location = new System.Drawing.Point(20, 1);
            this.lbl_NewReceptionUse.Name = "lbl_NewReceptionUse";
            this.lbl_NewReceptionUse.Size = new System.Drawing.Size(146, 32);
            this.lbl_NewReceptionUse.TabIndex = 12;
            this.lbl_NewReceptionUse.Text = "신규환자 접수";
            this.lbl_NewReceptionUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_PatientMemo_Use
            // 
            this.pnl_PatientMemo_Use.Controls.Add(this.lbl_PatientMemo_Use);
            this.pnl_PatientMemo_Use.Controls.Add(this.toggle_PatientMemo_Use);
            this.pnl_PatientMemo_Use.Location = new System.Drawing.Point(0, 148);
            this.pnl_PatientMemo_Use.Name = "pnl_PatientMemo_Use";
            this.pnl_PatientMemo_Use.Size = new System.Drawing.Size(219, 34);
            this.pnl_PatientMemo_Use.TabIndex = 16;
            // 
            // lbl_PatientMemo_Use
            // 
            this.lbl_PatientMemo_Use.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_PatientMemo_Use.Location = new System.Drawing.Point(20, 1);
            this.lbl_PatientMemo_Use.Name = "lbl_PatientMemo_Use";
            this.lbl_PatientMemo_Use.Size = new System.Drawing.Size(146, 32);
            this.lbl_PatientMemo_Use.TabIndex = 12;
            this.lbl_PatientMemo_Use.Text = "환자 메모 EMR 표기";
            this.lbl_PatientMemo_Use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TempReception_Use
            // 
            this.pnl_TempReception_Use.Controls.Add(this.lbl_TempReception_Use);
            this.pnl_TempReception_Use.Controls.Add(this.toggle_TempReception_Use);
            this.pnl_TempReception_Use.Location = new System.Drawing.Point(0, 114);
            this.pnl_TempReception_Use.Name = "pnl_TempReception_Use";
            this.pnl_TempReception_Use.Size = new System.Drawing.Size(219, 34);
            this.pnl_TempReception_Use.TabIndex = 15;
            // 
            // lbl_TempReception_Use
            // 
            this.lbl_TempReception_Use.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_TempReception_Use.Location = new System.Drawing.Point(20, 1);
            this.lbl_TempReception_Use.Name = "lbl_TempReception_Use";
            this.lbl_TempReception_Use.Size = new System.Drawing.Size(146, 32);
            this.lbl_TempReception_Use.TabIndex = 12;
            this.lbl_TempReception_Use.Text = "임시접수";
            this.lbl_TempReception_Use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Questionnaire_Use
            // 
            this.pnl_Questionnaire_Use.Controls.Add(this.lbl_Questionnaire_Use);
            this.pnl_Questionnaire_Use.Controls.Add(this.toggle_Questionnaire_Use);
            this.pnl_Questionnaire_Use.Location = new System.Drawing.Point(0, 80);
            this.pnl_Questionnaire_Use.Name = "pnl_Questionnaire_Use";
            this.pnl_Questionnaire_Use.Size = new System.Drawing.Size(219, 34);
            this.pnl_Questionnaire_Use.TabIndex = 14;
            // 
            // lbl_Questionnaire_Use
            // 
            this.lbl_Questionnaire_Use.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_Questionnaire_Use.Location = new System.Drawing.Point(20, 1);
            this.lbl_Questionnaire_Use.Name = "lbl_Questionnaire_Use";
            this.lbl_Questionnaire_Use.Size = new System.Drawing.Size(146, 32);
            this.lbl_Questionnaire_Use.TabIndex = 12;
            this.lbl_Questionnaire_Use.Text = "사전문진";
            this.lbl_Questionnaire_Use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Subject_Use
            // 
            this.pnl_Subject_Use.Controls.Add(this.lbl_Subject_Use);
            this.pnl_Subject_Use.Controls.Add(this.toggle_Subject_Use);
            this.pnl_Subject_Use.Location = new System.Drawing.Point(0, 46);
            this.pnl_Subject_Use.Name = "pnl_Subject_Use";
            this.pnl_Subject_Use.Size = new System.Drawing.Size(219, 34);
            this.pnl_Subject_Use.TabIndex = 13;
            // 
            // lbl_Subject_Use
            // 
            this.lbl_Subject_Use.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_Subject_Use.Location = new System.Drawing.Point(20, 1);
            this.lbl_Subject_Use.Name = "lbl_Subject_Use";
            this.lbl_Subject_Use.Size = new System.Drawing.Size(146, 32);
            this.lbl_Subject_Use.TabIndex = 4;
            this.lbl_Subject_Use.Text = "진료과 설정";
            this.lbl_Subject_Use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Default_Reception_Method
            // 
            this.pnl_Default_Reception_Method.Controls.Add(this.lbl_Default_Reception_Method);
            this.pnl_Default_Reception_Method.Location = new System.Drawing.Point(1, 182);
            this.pnl_Default_Reception_Method.Name = "pnl_Default_Reception_Method";
            this.pnl_Default_Reception_Method.Size = new System.Drawing.Size(219, 34);
            this.pnl_Default_Reception_Method.TabIndex = 16;
            // 
            // lbl_Default_Reception_Method
            // 
            this.lbl_Default_Reception_Method.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_Default_Reception_Method.Location = new System.Drawing.Point(20, 1);
            this.lbl_Default_Reception_Method.Name = "lbl_Default_Reception_Method";
            this.lbl_Default_Reception_Method.Size = new System.Drawing.Size(146, 32);
            this.lbl_Default_Reception_Method.TabIndex = 12;
            this.lbl_Default_Reception_Method.Text = "접수 방법 기본 설정";
            this.lbl_Default_Reception_Method.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SkipDirectSymptomInput_Use
            // 
            this.pnl_SkipDirectSymptomInput_Use.Controls.Add(this.lbl_SkipDirectSymptomInput_Use);
            this.pnl_SkipDirectSymptomInput_Use.Controls.Add(this.toggle_SkipDirectSymptomInput_Use);
            this.pnl_SkipDirectSymptomInput_Use.Location = new System.Drawing.Point(1, 216);
            this.pnl_SkipDirectSymptomInput_Use.Name = "pnl_SkipDirectSymptomInput_Use";
            this.pnl_SkipDirectSymptomInput_Use.Size = new System.Drawing.Size(219, 34);
            this.pnl_SkipDirectSymptomInput_Use.TabIndex = 16;
            // 
            // lbl_SkipDirectSymptomInput_Use
            // 
            this.lbl_SkipDirectSymptomInput_Use.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lbl_SkipDirectSymptomInput_Use.Location = new System.Drawing.Point(20, 1);
            this.lbl_SkipDirectSymptomInput_Use.Name = "lbl_SkipDirectSymptomInput_Use";
            this.lbl_SkipDirectSymptomInput_Use.Size = new System.Drawing.Size(146, 32);
            this.lbl_SkipDirectSymptomInput_Use.TabIndex = 12;
            this.lbl_SkipDirectSymptomInput_Use.Text = "증상 직접입력 제외";
            this.lbl_SkipDirectSymptomInput_Use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toggle_SkipDirectSymptomInput_Use
            // 
            this.toggle_SkipDirectSymptomInput_Use.AutoSize = true;
            this.toggle_SkipDirectSymptomInput_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_SkipDirectSymptomInput_Use.IsClearColorUse = false;
            this.toggle_SkipDirectSymptomInput_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_SkipDirectSymptomInput_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_SkipDirectSymptomInput_Use.Name = "toggle_SkipDirectSymptomInput_Use";
            this.toggle_SkipDirectSymptomInput_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_SkipDirectSymptomInput_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_SkipDirectSymptomInput_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_SkipDirectSymptomInput_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_SkipDirectSymptomInput_Use.ReadOnly = false;
            this.toggle_SkipDirectSymptomInput_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_SkipDirectSymptomInput_Use.TabIndex = 1;
            this.toggle_SkipDirectSymptomInput_Use.Tag = "IsSkipDirectSymptomInputUse";
            this.toggle_SkipDirectSymptomInput_Use.UseVisualStyleBackColor = true;
            // 
            // ReceptionSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 580);
            this.Name = "ReceptionSettingForm";
            this.Tag = "수납 설정";
            this.Text = "접수 설정";
            this.Load += new System.EventHandler(this.ReceptionSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnl_NewReceptionUse.ResumeLayout(false);
            this.pnl_NewReceptionUse.PerformLayout();
            this.pnl_PatientMemo_Use.ResumeLayout(false);
            this.pnl_PatientMemo_Use.PerformLayout();
            this.pnl_TempReception_Use.ResumeLayout(false);
            this.pnl_TempReception_Use.PerformLayout();
            this.pnl_Questionnaire_Use.ResumeLayout(false);
            this.pnl_Questionnaire_Use.PerformLayout();
            this.pnl_Subject_Use.ResumeLayout(false);
            this.pnl_Subject_Use.PerformLayout();
            this.pnl_Default_Reception_Method.ResumeLayout(false);
            this.pnl_SkipDirectSymptomInput_Use.ResumeLayout(false);
            this.pnl_SkipDirectSymptomInput_Use.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
