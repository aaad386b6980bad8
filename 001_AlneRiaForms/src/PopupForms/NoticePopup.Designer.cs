namespace AlneRia.Forms.PopupForms
{
    partial class NoticePopup
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticePopup));
            lblTitle = new System.Windows.Forms.Label();
            txt_Title = new Controls.RJTextBox();
            lblContent = new System.Windows.Forms.Label();
            txt_Content = new Controls.RJTextBox();
            rdo_size0 = new System.Windows.Forms.RadioButton();
            rdo_size1 = new System.Windows.Forms.RadioButton();
            rdo_size2 = new System.Windows.Forms.RadioButton();
            btnSave = new Controls.RJButton();
            btnCancel = new Controls.RJButton();
            pnlWindow = new System.Windows.Forms.Panel();
            lbl_Popup = new System.Windows.Forms.Label();
            btnExit = new Controls.ImageBtn();
            label4 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            lblTitleError = new System.Windows.Forms.Label();
            lblContentError = new System.Windows.Forms.Label();
            pnlWindow.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            lblTitle.Location = new System.Drawing.Point(20, 20);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(83, 15);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "공지사항 제목";
            // 
            // txt_Title
            // 
            txt_Title.BackColor = System.Drawing.SystemColors.Window;
            txt_Title.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            txt_Title.BorderFocusColor = System.Drawing.Color.FromArgb(21, 126, 251);
            txt_Title.BorderSize = 1;
            txt_Title.Font = new System.Drawing.Font("맑은 고딕", 9F);
            txt_Title.HintText = "텍스트를 입력해주세요";
            txt_Title.HintUse = false;
            txt_Title.LengthVisible = true;
            txt_Title.Location = new System.Drawing.Point(20, 40);
            txt_Title.Margin = new System.Windows.Forms.Padding(4);
            txt_Title.MaxLength = 20;
            txt_Title.Multiline = false;
            txt_Title.Name = "txt_Title";
            txt_Title.onlyNumber = false;
            txt_Title.Padding = new System.Windows.Forms.Padding(7);
            txt_Title.PasswordChar = false;
            txt_Title.Size = new System.Drawing.Size(320, 30);
            txt_Title.TabIndex = 1;
            txt_Title.Texts = "";
            txt_Title.UnderlinedStyle = false;
            txt_Title._TextChanged += txt_TextChanged;
            // 
            // lblContent
            // 
            lblContent.AutoSize = true;
            lblContent.Font = new System.Drawing.Font("맑은 고딕", 9F);
            lblContent.Location = new System.Drawing.Point(20, 96);
            lblContent.Name = "lblContent";
            lblContent.Size = new System.Drawing.Size(83, 15);
            lblContent.TabIndex = 2;
            lblContent.Text = "공지사항 내용";
            // 
            // txt_Content
            // 
            txt_Content.BackColor = System.Drawing.SystemColors.Window;
            txt_Content.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            txt_Content.BorderFocusColor = System.Drawing.Color.FromArgb(21, 126, 251);
            txt_Content.BorderSize = 1;
            txt_Content.Font = new System.Drawing.Font("맑은 고딕", 9F);
            txt_Content.HintText = "텍스트를 입력해주세요";
            txt_Content.HintUse = false;
            txt_Content.LengthVisible = true;
            txt_Content.Location = new System.Drawing.Point(20, 116);
            txt_Content.Margin = new System.Windows.Forms.Padding(4);
            txt_Content.MaxLength = 120;
            txt_Content.Multiline = true;
            txt_Content.Name = "txt_Content";
            txt_Content.onlyNumber = false;
            txt_Content.Padding = new System.Windows.Forms.Padding(7);
            txt_Content.PasswordChar = false;
            txt_Content.Size = new System.Drawing.Size(320, 100);
            txt_Content.TabIndex = 3;
            txt_Content.Texts = "";
            txt_Content.UnderlinedStyle = false;
            txt_Content._TextChanged += txt_TextChanged;
            // 
            // rdo_size0
            // 
            rdo_size0.AutoSize = true;
            rdo_size0.Font = new System.Drawing.Font("맑은 고딕", 9F);
            rdo_size0.Location = new System.Drawing.Point(22, 276);
            rdo_size0.Name = "rdo_size0";
            rdo_size0.Size = new System.Drawing.Size(49, 19);
            rdo_size0.TabIndex = 5;
            rdo_size0.TabStop = true;
            rdo_size0.Text = "보통";
            rdo_size0.UseVisualStyleBackColor = true;
            // 
            // rdo_size1
            // 
            rdo_size1.AutoSize = true;
            rdo_size1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            rdo_size1.Location = new System.Drawing.Point(104, 275);
            rdo_size1.Name = "rdo_size1";
            rdo_size1.Size = new System.Drawing.Size(57, 24);
            rdo_size1.TabIndex = 6;
            rdo_size1.TabStop = true;
            rdo_size1.Text = "크게";
            rdo_size1.UseVisualStyleBackColor = true;
            // 
            // rdo_size2
            // 
            rdo_size2.AutoSize = true;
            rdo_size2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            rdo_size2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            rdo_size2.Location = new System.Drawing.Point(191, 274);
            rdo_size2.Name = "rdo_size2";
            rdo_size2.Size = new System.Drawing.Size(76, 25);
            rdo_size2.TabIndex = 7;
            rdo_size2.TabStop = true;
            rdo_size2.Text = "더크게";
            rdo_size2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rdo_size2.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.Color.FromArgb(255, 136, 44);
            btnSave.BackgroundColor = System.Drawing.Color.FromArgb(255, 136, 44);
            btnSave.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnSave.BorderRadius = 3;
            btnSave.BorderSize = 1;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 103, 18);
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 103, 18);
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnSave.ForeColor = System.Drawing.Color.White;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(184, 338);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(72, 32);
            btnSave.TabIndex = 9;
            btnSave.Text = "저장";
            btnSave.TextColor = System.Drawing.Color.White;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.EnabledChanged += btnSave_EnabledChanged;
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.White;
            btnCancel.BackgroundColor = System.Drawing.Color.White;
            btnCancel.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnCancel.BorderRadius = 3;
            btnCancel.BorderSize = 1;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 209, 217);
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Font = new System.Drawing.Font("맑은 고딕", 9F);
            btnCancel.ForeColor = System.Drawing.Color.Black;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Location = new System.Drawing.Point(104, 338);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 32);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "취소";
            btnCancel.TextColor = System.Drawing.Color.Black;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // pnlWindow
            // 
            pnlWindow.BackColor = System.Drawing.Color.FromArgb(39, 45, 82);
            pnlWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWindow.Controls.Add(lbl_Popup);
            pnlWindow.Controls.Add(btnExit);
            pnlWindow.Location = new System.Drawing.Point(0, 0);
            pnlWindow.Name = "pnlWindow";
            pnlWindow.Size = new System.Drawing.Size(360, 28);
            pnlWindow.TabIndex = 10;
            pnlWindow.MouseMove += pnlWindow_MouseMove;
            // 
            // lbl_Popup
            // 
            lbl_Popup.AutoSize = true;
            lbl_Popup.Font = new System.Drawing.Font("맑은 고딕", 9F);
            lbl_Popup.ForeColor = System.Drawing.Color.White;
            lbl_Popup.Location = new System.Drawing.Point(12, 6);
            lbl_Popup.Name = "lbl_Popup";
            lbl_Popup.Size = new System.Drawing.Size(55, 15);
            lbl_Popup.TabIndex = 1;
            lbl_Popup.Text = "공지관리";
            lbl_Popup.MouseMove += pnlWindow_MouseMove;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.Color.Transparent;
            btnExit.ConnectButton = null;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExit.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(337, 3);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(20, 19);
            btnExit.TabIndex = 0;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("맑은 고딕", 9F);
            label4.Location = new System.Drawing.Point(20, 248);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(139, 15);
            label4.TabIndex = 11;
            label4.Text = "공지사항 글자 크기 설정";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(250, 251, 253);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(lblTitleError);
            panel1.Controls.Add(lblContentError);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(lblTitle);
            panel1.Controls.Add(txt_Title);
            panel1.Controls.Add(lblContent);
            panel1.Controls.Add(txt_Content);
            panel1.Controls.Add(btnSave);
            panel1.Controls.Add(rdo_size0);
            panel1.Controls.Add(rdo_size2);
            panel1.Controls.Add(rdo_size1);
            panel1.Location = new System.Drawing.Point(0, 28);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(360, 390);
            panel1.TabIndex = 12;
            // 
            // lblTitleError
            // 
            lblTitleError.AutoSize = true;
            lblTitleError.Font = new System.Drawing.Font("맑은 고딕", 9F);
            lblTitleError.ForeColor = System.Drawing.Color.FromArgb(232, 17, 35);
            lblTitleError.Location = new System.Drawing.Point(20, 72);
            lblTitleError.Name = "lblTitleError";
            lblTitleError.Size = new System.Drawing.Size(164, 15);
            lblTitleError.TabIndex = 13;
            lblTitleError.Text = "5~20자 이내로 입력해주세요";
            // 
            // lblContentError
            // 
            lblContentError.AutoSize = true;
            lblContentError.Font = new System.Drawing.Font("맑은 고딕", 9F);
            lblContentError.ForeColor = System.Drawing.Color.FromArgb(232, 17, 35);
            lblContentError.Location = new System.Drawing.Point(20, 220);
            lblContentError.Name = "lblContentError";
            lblContentError.Size = new System.Drawing.Size(164, 15);
            lblContentError.TabIndex = 12;
            lblContentError.Text = "5~120자 이내로 입력해주세요";
            // 
            // NoticePopup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 418);
            Controls.Add(panel1);
            Controls.Add(pnlWindow);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "NoticePopup";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += NoticePopup_Load;
            pnlWindow.ResumeLayout(false);
            pnlWindow.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Controls.RJTextBox txt_Title;
        private System.Windows.Forms.Label lblContent;
        private Controls.RJTextBox txt_Content;
        private System.Windows.Forms.RadioButton rdo_size0;
        private System.Windows.Forms.RadioButton rdo_size1;
        private System.Windows.Forms.RadioButton rdo_size2;
        private Controls.RJButton btnSave;
        private Controls.RJButton btnCancel;
        private System.Windows.Forms.Panel pnlWindow;
        private System.Windows.Forms.Label lbl_Popup;
        private Controls.ImageBtn btnExit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitleError;
        private System.Windows.Forms.Label lblContentError;
    }
}
