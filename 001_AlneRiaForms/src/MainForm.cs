using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms.MiddleForms;
using GarreTix_Manager_Business.Service;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms
{
    /// <summary>
    /// 왼쪽 메뉴와 가운데 설정 화면. 각 화면이 읽는 설정 값과 서비스를 static으로 가진다.
    /// </summary>
    public class MainForm : Form
    {
        #region 변수

        public static Setting _setting;
        public static List<JinryosilInfo> _jinryosilList;
        public static List<HomeSetting> _homeList;
        public static List<Questionnaire> _questionnaireList;
        public static List<QuestionBundle> _questionBundleList;

        public static JinryosilInfo _jinryosilinfo;     // 메뉴에서 고른 진료실
        public static Panel _currentPanel;              // 메뉴에서 고른 패널
        public static MainForm _mainForm;

        public static SettingService _settingService;
        public static JinryosilInfoService _jinryosilinfoService;
        public static HomeSettingService _homeSettingService;
        public static HomeSettingInfoService _homeSettingInfoService;
        public static QuestionnaireService _questionnaireService;
        public static QuestionBundleService _questionBundleService;

        // 이벤트 중복 확인 (토글은 Click과 CheckStateChanged가 함께 온다)
        private static object _lastEventSender;
        private static DateTime _lastEventTime;
        private const int EventOverlapMilliseconds = 300;

        private readonly List<Panel> _jinryosilPanels = new List<Panel>();

        private Panel pnlMenu;
        private Panel pnlMiddle;
        private Panel pnl_device;
        private Panel pnl_payment;
        private Panel pnl_reception;
        private Panel pnl_home;
        private Label lbl_jinryosil;

        #endregion

        public MainForm(string userId, string password)
        {
            InitializeComponent();
            _mainForm = this;

            _settingService = new SettingService();
            _jinryosilinfoService = new JinryosilInfoService();
            _homeSettingService = new HomeSettingService();
            _homeSettingInfoService = new HomeSettingInfoService();
            _questionnaireService = new QuestionnaireService();
            _questionBundleService = new QuestionBundleService();

            GetSetting();
            GetHome();
            GetQuestionnaire();
            GetJinryosilInfo();
            ServiceUseSetting();

            // 첫 화면은 기기 설정
            Menu_Click(pnl_device, EventArgs.Empty);
        }

        #region 데이터 조회

        public static void GetSetting()
        {
            _setting = _settingService.GetSettingService();
        }

        public static void GetHome()
        {
            _homeList = _homeSettingService.GetHomeSettingListService();
        }

        public static void GetQuestionnaire()
        {
            _questionnaireList = _questionnaireService.GetQuestionnaireListService();
            _questionBundleList = _questionBundleService.GetQuestionBundleListService();
        }

        /// <summary>
        /// 진료실 목록을 다시 읽고 메뉴의 진료실 항목을 다시 만든다
        /// </summary>
        public void GetJinryosilInfo()
        {
            _jinryosilList = _jinryosilinfoService.GetJinryosilInfoListService();

            string currentPCID = _jinryosilPanels.Contains(_currentPanel) ? _currentPanel.Tag.ToString() : null;
            foreach (Panel panel in _jinryosilPanels)
            {
                pnlMenu.Controls.Remove(panel);
                panel.Dispose();
            }
            _jinryosilPanels.Clear();

            int y = lbl_jinryosil.Bottom + 4;
            foreach (JinryosilInfo info in _jinryosilList)
            {
                Panel pnl = MenuPanel(info.JinryosilName, y);
                pnl.Tag = info.PCID;
                _jinryosilPanels.Add(pnl);
                pnlMenu.Controls.Add(pnl);
                y += pnl.Height;

                // 고른 진료실은 새 항목으로 옮긴다 (이름 변경이 이 항목의 Label에 보이도록)
                if (info.PCID == currentPCID)
                {
                    _currentPanel = pnl;
                    pnl.BackColor = Constants.Colors.selectedColor;
                }
            }
            ServiceUseSetting();
        }

        #endregion

        #region 메뉴

        /// <summary>
        /// 서비스 사용 중에만 기기 설정 외 메뉴 사용
        /// </summary>
        public void ServiceUseSetting()
        {
            bool isServiceUse = _setting.Device.IsServiceUse;
            pnl_payment.Enabled = isServiceUse;
            pnl_reception.Enabled = isServiceUse;
            pnl_home.Enabled = isServiceUse;
            foreach (Panel panel in _jinryosilPanels)
            {
                panel.Enabled = isServiceUse;
            }
        }

        private Panel MenuPanel(string text, int y)
        {
            var pnl = new Panel
            {
                Location = new Point(0, y),
                Size = new Size(219, 34),
                BackColor = Constants.Colors.panelColor
            };
            var lbl = new Label
            {
                Text = text,
                Font = Constants.Fonts.reguler,
                AutoSize = false,
                Location = new Point(20, 1),
                Size = new Size(190, 32),
                TextAlign = ContentAlignment.MiddleLeft
            };
            pnl.Controls.Add(lbl);
            pnl.Click += Menu_Click;
            lbl.Click += Menu_Click;
            return pnl;
        }

        /// <summary>
        /// 메뉴 클릭: 고른 패널 표시 후 그 화면을 가운데에 전시
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            Panel pnl = sender as Panel ?? (sender as Control).Parent as Panel;

            foreach (Panel panel in pnlMenu.Controls.OfType<Panel>())
            {
                panel.BackColor = Constants.Colors.panelColor;
            }
            pnl.BackColor = Constants.Colors.selectedColor;
            _currentPanel = pnl;

            Form page;
            if (pnl == pnl_device)
            {
                page = new DeviceSettingForm { _mainForm = this };
            }
            else if (pnl == pnl_payment)
            {
                page = new PaymentSettingForm();
            }
            else if (pnl == pnl_reception)
            {
                page = new ReceptionSettingForm();
            }
            else if (pnl == pnl_home)
            {
                page = new HomeSettingForm();
            }
            else
            {
                _jinryosilinfo = _jinryosilList.Find(x => x.PCID == pnl.Tag.ToString());
                page = new JinryosilSettingForm();
            }

            foreach (Control old in pnlMiddle.Controls.OfType<Form>().ToList())
            {
                pnlMiddle.Controls.Remove(old);
                old.Dispose();
            }
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            pnlMiddle.Controls.Add(page);
            page.Show();
        }

        private void pnlMenu_Paint(object sender, PaintEventArgs e)
        {
            // 오른쪽 경계선
            ControlPaint.DrawBorder(e.Graphics, pnlMenu.ClientRectangle,
                Color.White, 0, ButtonBorderStyle.None,
                Color.White, 0, ButtonBorderStyle.None,
                ColorTranslator.FromHtml("#CCD1D9"), 1, ButtonBorderStyle.Solid,
                Color.White, 0, ButtonBorderStyle.None);
        }

        #endregion

        #region 공용 함수

        /// <summary>
        /// 메인 화면 위에 잠시(약 2초) 보이고 닫히는 안내 문구
        /// </summary>
        public static void ToastMessageShow(object sender, string text)
        {
            var toast = new ToastForm();
            toast.Label.Text = text;
            toast.Width = Math.Max(240, TextRenderer.MeasureText(text, Constants.Fonts.reguler).Width + 60);

            Rectangle area = _mainForm != null ? _mainForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.X + (area.Width - toast.Width) / 2, area.Bottom - toast.Height - 40);

            var timer = new Timer { Interval = 2000 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                toast.Dispose();
            };
            timer.Start();
            toast.Show(_mainForm);
        }

        /// <summary>
        /// 같은 컨트롤이 짧은 시간 안에 다시 올린 이벤트면 false
        /// </summary>
        public static bool GetEventOverlapNone(object sender)
        {
            DateTime now = DateTime.Now;
            if (sender == _lastEventSender && (now - _lastEventTime).TotalMilliseconds < EventOverlapMilliseconds)
            {
                return false;
            }
            _lastEventSender = sender;
            _lastEventTime = now;
            return true;
        }

        /// <summary>
        /// 컨트롤 테두리 (기본)
        /// </summary>
        public static void Control_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, (sender as Control).ClientRectangle, ColorTranslator.FromHtml("#CCD1D9"), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 컨트롤 테두리 (선택)
        /// </summary>
        public static void Control_MainPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, (sender as Control).ClientRectangle, ColorTranslator.FromHtml("#FF882C"), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 토스트 창 (보일 때 포커스를 가져가지 않음)
        /// </summary>
        private class ToastForm : Form
        {
            public readonly Label Label = new Label
            {
                Dock = DockStyle.Fill,
                Font = Constants.Fonts.reguler,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter
            };

            public ToastForm()
            {
                this.BackColor = Color.FromArgb(45, 45, 45);
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.Manual;
                this.Size = new Size(240, 40);
                this.TopMost = true;
                this.Controls.Add(this.Label);
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }

        #endregion

        #region 디자인
        private void InitializeComponent()
        {
            this.pnlMenu = new Panel();
            this.pnlMiddle = new Panel();
            this.pnl_device = MenuPanel("기기 설정", 12);
            this.pnl_payment = MenuPanel("수납 설정", 46);
            this.pnl_reception = MenuPanel("접수 설정", 80);
            this.pnl_home = MenuPanel("메인화면 설정", 114);
            this.lbl_jinryosil = new Label();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_jinryosil
            // 
            this.lbl_jinryosil.Font = Constants.Fonts.bold;
            this.lbl_jinryosil.ForeColor = Color.FromArgb(45, 45, 45);
            this.lbl_jinryosil.Location = new Point(20, 160);
            this.lbl_jinryosil.Name = "lbl_jinryosil";
            this.lbl_jinryosil.Size = new Size(190, 24);
            this.lbl_jinryosil.Text = "진료실 설정";
            this.lbl_jinryosil.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlMenu
            // 
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = Color.White;
            this.pnlMenu.Controls.Add(this.pnl_device);
            this.pnlMenu.Controls.Add(this.pnl_payment);
            this.pnlMenu.Controls.Add(this.pnl_reception);
            this.pnlMenu.Controls.Add(this.pnl_home);
            this.pnlMenu.Controls.Add(this.lbl_jinryosil);
            this.pnlMenu.Dock = DockStyle.Left;
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new Size(220, 546);
            this.pnlMenu.Paint += new PaintEventHandler(this.pnlMenu_Paint);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Dock = DockStyle.Fill;
            this.pnlMiddle.Name = "pnlMiddle";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(868, 546);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AlneRia";
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
