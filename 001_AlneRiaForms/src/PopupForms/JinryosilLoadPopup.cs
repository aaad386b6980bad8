using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 다른 진료실을 골라 그 설정을 불러옵니다. 확인하면 고른 진료실 정보의 복사본을 _updateJinryosilInfo에 담습니다.
    /// </summary>
    public class JinryosilLoadPopup : Form
    {
        public JinryosilInfo _updateJinryosilInfo;

        private Panel pnlWindow;
        private Label lbl_Popup;
        private ImageBtn btnExit;
        private ListBox lst_Jinryosil;
        private RJButton btnCancel;
        private RJButton btnOk;

        public JinryosilLoadPopup()
        {
            InitializeComponent();
        }

        private void JinryosilLoadPopup_Load(object sender, EventArgs e)
        {
            // 지금 설정 중인 진료실은 빼고 보여줍니다.
            lst_Jinryosil.Items.AddRange(MainForm._jinryosilList.Where(x => x.PCID != MainForm._jinryosilinfo.PCID).ToArray());
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // 고른 진료실이 없으면 창을 닫지 않습니다.
            if (lst_Jinryosil.SelectedItem is JinryosilInfo info)
            {
                _updateJinryosilInfo = info.DeepCopy();
                DialogResult = DialogResult.OK;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            pnlWindow = new Panel();
            lbl_Popup = new Label();
            btnExit = new ImageBtn();
            lst_Jinryosil = new ListBox();
            btnCancel = new RJButton();
            btnOk = new RJButton();
            SuspendLayout();
            // 
            // pnlWindow
            // 
            pnlWindow.BackColor = Color.FromArgb(39, 45, 82);
            pnlWindow.Controls.Add(lbl_Popup);
            pnlWindow.Controls.Add(btnExit);
            pnlWindow.Size = new Size(300, 28);
            lbl_Popup.AutoSize = true;
            lbl_Popup.ForeColor = Color.White;
            lbl_Popup.Location = new Point(12, 6);
            lbl_Popup.Text = Constants.Labels.Title.JinryosilLoad;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.Location = new Point(277, 4);
            btnExit.Size = new Size(20, 19);
            btnExit.Click += BtnCancel_Click;
            // 
            // lst_Jinryosil
            // 
            lst_Jinryosil.DisplayMember = "JinryosilName";
            lst_Jinryosil.IntegralHeight = false;
            lst_Jinryosil.Location = new Point(20, 44);
            lst_Jinryosil.Size = new Size(260, 220);
            // 
            // btnCancel
            // 
            btnCancel.BackgroundColor = Color.White;
            btnCancel.BorderColor = Color.FromArgb(204, 209, 217);
            btnCancel.BorderSize = 1;
            btnCancel.Font = Constants.Fonts.reguler;
            btnCancel.TextColor = Color.Black;
            btnCancel.Location = new Point(70, 280);
            btnCancel.Size = new Size(76, 30);
            btnCancel.Text = "취소";
            btnCancel.Click += BtnCancel_Click;
            // 
            // btnOk
            // 
            btnOk.BackgroundColor = Color.FromArgb(255, 136, 44);
            btnOk.BorderColor = Color.FromArgb(204, 209, 217);
            btnOk.BorderSize = 1;
            btnOk.Font = Constants.Fonts.reguler;
            btnOk.TextColor = Color.White;
            btnOk.Location = new Point(154, 280);
            btnOk.Size = new Size(76, 30);
            btnOk.Text = "확인";
            btnOk.Click += BtnOk_Click;
            // 
            // JinryosilLoadPopup
            // 
            BackColor = Color.FromArgb(250, 251, 253);
            ClientSize = new Size(300, 326);
            Controls.Add(pnlWindow);
            Controls.Add(lst_Jinryosil);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Font = Constants.Fonts.reguler;
            FormBorderStyle = FormBorderStyle.None;
            Name = "JinryosilLoadPopup";
            StartPosition = FormStartPosition.CenterParent;
            Load += JinryosilLoadPopup_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
