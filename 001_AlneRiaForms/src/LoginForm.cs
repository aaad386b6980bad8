using System;
using System.Drawing;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Business.DI;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Service;

namespace AlneRia.Forms
{
    /// <summary>
    /// 런쳐가 빈 인자로 실행했을 때의 로그인 화면. 확인된 사용자면 OK, 그 외에 닫으면 Abort
    /// </summary>
    public class LoginForm : Form
    {
        public string _userId = "";
        public string _password = "";

        private Label lbl_title;
        private Label lbl_userId;
        private Label lbl_password;
        private TextBox txt_userId;
        private TextBox txt_password;
        private RJButton btnOk;

        public LoginForm()
        {
            InitializeComponent();
        }

        #region 이벤트

        private void btnOk_Click(object sender, EventArgs e)
        {
            string userId = txt_userId.Text;
            string password = txt_password.Text;

            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(password))
            {
                new MessageBoxPopup().Show(Constants.Messages.LoginEmpty, MessageBoxType.OK, Constants.Labels.Title.Login);
                return;
            }

            // Program과 같은 규칙으로 사용자 확인
            var userData = KernelFactory.GetInstance<IUserInfoDataService>().GetAll().Find(x => x.userid == userId && x.password == password);
            if (userData == null)
            {
                new MessageBoxPopup().Show(Constants.Messages.LoginFail, MessageBoxType.OK, Constants.Labels.Title.Login);
                txt_password.Focus();
                txt_password.SelectAll();
                return;
            }

            _userId = userId;
            _password = password;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txt_password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnOk_Click(sender, e);
            }
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 로그인 없이 닫으면 프로그램 종료
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Abort;
            }
        }

        #endregion

        #region 디자인
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_userId = new Label();
            this.lbl_password = new Label();
            this.txt_userId = new TextBox();
            this.txt_password = new TextBox();
            this.btnOk = new RJButton();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            this.lbl_title.Location = new Point(30, 20);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(260, 25);
            this.lbl_title.Text = Constants.Labels.Title.Login;
            // 
            // lbl_userId
            // 
            this.lbl_userId.Font = Constants.Fonts.reguler;
            this.lbl_userId.Location = new Point(30, 60);
            this.lbl_userId.Name = "lbl_userId";
            this.lbl_userId.Size = new Size(70, 23);
            this.lbl_userId.Text = "아이디";
            this.lbl_userId.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_userId
            // 
            this.txt_userId.Font = Constants.Fonts.reguler;
            this.txt_userId.Location = new Point(100, 60);
            this.txt_userId.Name = "txt_userId";
            this.txt_userId.Size = new Size(190, 23);
            this.txt_userId.TabIndex = 0;
            // 
            // lbl_password
            // 
            this.lbl_password.Font = Constants.Fonts.reguler;
            this.lbl_password.Location = new Point(30, 95);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new Size(70, 23);
            this.lbl_password.Text = "비밀번호";
            this.lbl_password.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_password
            // 
            this.txt_password.Font = Constants.Fonts.reguler;
            this.txt_password.Location = new Point(100, 95);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new Size(190, 23);
            this.txt_password.TabIndex = 1;
            this.txt_password.KeyDown += new KeyEventHandler(this.txt_password_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = ColorTranslator.FromHtml("#FF882C");
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 103, 18);
            this.btnOk.Font = Constants.Fonts.bold;
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(30, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(260, 34);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "로그인";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 200);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.txt_userId);
            this.Controls.Add(this.lbl_userId);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AlneRia";
            this.FormClosing += new FormClosingEventHandler(this.LoginForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
