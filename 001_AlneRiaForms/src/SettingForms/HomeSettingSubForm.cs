/*
 * Edits one kiosk's home-screen settings, held in a HomeSetting that the caller passes in through
 * HomeSettingData before the form loads. Load wires the shared painting and calls LoadEvent, which
 * rebinds four toggles to _home's use flags and rebuilds a grid of checkboxes, one per entry in
 * MainForm._jinryosilList. The toggles write into _home as they change. The notice button and the
 * copy-from-other-kiosk button also modify _home directly. Save rejects a setup with both
 * reception and payment off, stores only the unchecked Jinryosil entries, merges through
 * MainForm._homeSettingService, then reloads via MainForm.GetHome and LoadEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using CommonType = GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Util;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.SettingForms
{
    public partial class HomeSettingSubForm : SaveForm
    {
        //병원 정보 데이터
        private HomeSetting _home;

        //병원 정보 Setter, Getter
        public HomeSetting HomeSettingData
        {
            // Must be set before Load runs, because LoadEvent and DataBindingSetting dereference
            // _home without a null check.
            get { return _home; }
            set { _home = value; }
        }

        public HomeSettingSubForm()
        {
            InitializeComponent();
            // Attached after InitializeComponent, so the designer's initial property values do not
            // raise the confirmation.
            this.accessabilityUseToggle.CheckedChanged += AccessabilityUseToggle_CheckedChanged;
        }

        //장애인 메뉴 끄기 확인 메시지
        private void AccessabilityUseToggle_CheckedChanged(object sender, EventArgs e)
        {
            // Only switching off asks for confirmation; switching on passes silently.
            if (this.accessabilityUseToggle.Checked == false)
            {
                MessageBoxPopup pop = new MessageBoxPopup();
                if (pop.Show("장애인 메뉴 사용은 법적 필수 의무입니다.\n정말로 메뉴를 끄시겠어요?", CommonType.MessageBoxType.YesOrNO, "확인") == DialogResult.Cancel)
                {
                    // Reverting to true raises CheckedChanged again, but with Checked true the
                    // handler does nothing, so the popup does not loop.
                    this.accessabilityUseToggle.Checked = true;
                }
            }
        }

        #region Load & LoadEvent & btnSave_Click

        //폼로드시 실행 (폼로드는 Shown이랑 헷갈리지 말기!)
        private void HomeSettingSubForm_Load(object sender, EventArgs e)
        {
            //타이틀 텍스트 설정(Constant 기반)
            this.lbl_title.Text = Constants.Labels.Title.Home;
            this.lbl_content.Text = Constants.Labels.Content.Home;

            //가로스크롤 바 삭제
            pnlMain.HorizontalScroll.Visible = false;

            //컨트롤 페인트 이벤트
            panel1.Paint += MainForm.Control_Paint;
            // Each panel and button gets the same MainForm paint routine as the rest of the
            // settings UI.
            panel2.Paint += MainForm.Control_Paint;
            panel3.Paint += MainForm.Control_Paint;
            panel4.Paint += MainForm.Control_Paint;
            btnOtherDevice.Paint += MainForm.Control_Paint;
            btn_Notice.Paint += MainForm.Control_Paint;

            //폼로드 이벤트
            LoadEvent();
        }

        //폼로드 이벤트
        private void LoadEvent()
        {
            //바인딩 설정
            DataBindingSetting();

            // Holds the checkbox state for the current entry; it is reassigned on every iteration,
            // so no value carries over.
            bool isUseInBind = false;

            int xPos = 0;
            int yPos = 0;

            int count = 0;
            // Column width in pixels; three columns fit across the 402-pixel-wide pnlMain.
            int size = 128;

            // Clears the previous grid first, because LoadEvent runs again after Save and after
            // copying another kiosk's settings.
            GlobalUtil.PanelControlClear(pnlMain);

            //진료실
            foreach (JinryosilInfo info in MainForm._jinryosilList)
            {
                //Panel
                Panel subPanel = new Panel();
                subPanel.Size = new Size(size, 40);
                subPanel.Location = new Point(xPos, yPos);

                var useColor = ColorTranslator.FromHtml("#CCD1D9");
                // The disabled, always-checked radio acts only as a status dot: green when the
                // entry's IsUse is true, grey otherwise.
                if (info.IsUse == true)
                {
                    useColor = Color.FromArgb(58, 206, 82);
                }

                //RadioButton
                RJRadioButton rb = new RJRadioButton();
                rb.LabelMode = true;
                rb.Checked = true;
                rb.CheckedColor = useColor;
                rb.UnCheckedColor = ColorTranslator.FromHtml("#CCD1D9");
                rb.RadioSize = 8;
                rb.Enabled = false;
                rb.Location = new Point(105, 8);

                // _home.Jinryosils only ever receives unchecked entries from Save, so an entry
                // missing from it counts as linked (true).
                Jinryosil jinryosilInDB = _home.Jinryosils.Find(x => x.PCID == info.PCID);
                if (jinryosilInDB != null)
                {
                    isUseInBind = jinryosilInDB.isKioskUse;
                }
                else
                {
                    isUseInBind = true;
                }

                //jinryosilName
                string shownName = info.JinryosilName;

                // Names longer than six characters are cut, so an 8-character name shows its first
                // 6 characters plus "..."; the tooltip keeps the full name.
                if(shownName.Length > 6)
                {
                    shownName = shownName.Substring(0,6)+"...";
                }

                //CheckBox
                CheckBox cb = new CheckBox();
                cb.Font = Constants.Fonts.reguler;
                cb.Text = shownName;
                // The PCID in Tag is what Save reads back to identify the entry.
                cb.Tag = info.PCID;
                cb.Checked = isUseInBind;
                cb.Location = new Point(4, 12);
                cb.AutoSize = false;
                cb.Size = new Size(101, 24);
                toolTip.SetToolTip(cb, info.JinryosilName);


                cb.BringToFront();

                //컨트롤 추가
                subPanel.Controls.Add(cb);
                subPanel.Controls.Add(rb);
                pnlMain.Controls.Add(subPanel);

                //레이아웃 변경 작업
                count++;
                // Every third panel starts a new row: panels 1–3 sit at x = 0, 128, 256 with y =
                // 0, and the fourth goes to (0, 30).
                if (count % 3 == 0)
                {
                    count = 0;
                    yPos += 30;
                    xPos = 0;
                }
                else
                {
                    xPos += size;
                }
            }
        }
        #endregion

        #region 버튼 클릭 이벤트

        //각각의 버튼 클릭 이벤트
        #region 공지관리 버튼
        //공지관리 버튼 클릭 이벤트
        private void Btn_Notice_Click(object sender, EventArgs e)
        {
            NoticePopup popup = new NoticePopup();
            // The popup receives the same _home object; on OK, only the title, content and text
            // size are copied back.
            popup.HomeSettingData = _home;
            if (popup.ShowDialog() == DialogResult.OK)
            {
                _home.NoticeTitle = popup.HomeSettingData.NoticeTitle;
                _home.NoticeContent = popup.HomeSettingData.NoticeContent;
                _home.NoticeTextSize = popup.HomeSettingData.NoticeTextSize;
                // Notice edits are written at once on OK and do not wait for the Save button; the list is
                // reloaded so that a rename or a copy afterwards keeps them.
                MainForm._homeSettingService.MergeHomeSettingService(_home);
                MainForm.GetHome();
            }
        }
        #endregion

        #region 저장 버튼

        //저장 버튼 클릭 이벤트
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            //접수, 수납 사용 유무 체크
            if (this.receptionUseToggle.Checked == false && this.paymentUseToggle.Checked == false)
            {
                // Nothing is saved when both toggles are off; the form stays as it is.
                MessageBoxPopup pop = new MessageBoxPopup();
                pop.Show(Constants.Messages.HomeSubSaveCheckMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                return;
            }

            //진료실 배열 초기화
            List<Jinryosil> lstJinryosil = new List<Jinryosil>();

            //Pnl_JinryosilInfo
            foreach (Panel pnl in pnlMain.Controls.OfType<Panel>())
            {
                // Each grid panel holds a single CheckBox beside the radio, so the first one found
                // is that panel's checkbox.
                CheckBox cb = pnl.Controls.OfType<CheckBox>().First();

                if (cb != null && cb.Tag != null)
                {
                    // Only unchecked entries are stored, marked false. Checked entries are left
                    // out and read as true on the next LoadEvent.
                    if (cb.Checked == false)
                    {
                        //진료실 객체 선언
                        Jinryosil data = new Jinryosil();
                        data.PCID = cb.Tag.ToString();
                        data.isKioskUse = cb.Checked;
                        lstJinryosil.Add(data);
                    }
                }
            }

            //병원 정보에 진료실 정보 추가
            _home.Jinryosils = lstJinryosil;

            //토스트 메시지
            string message = Constants.ToastMessages.HomeSettingSave;
            // The merge result is compared with the success constant; any other value shows the
            // save-failure message and leaves the grid as it is.
            if (MainForm._homeSettingService.MergeHomeSettingService(_home) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, message);
                MainForm.GetHome();
                // Rebuilds the toggles and the grid from the just-saved state.
                LoadEvent();
            }
            else
            {
                MessageBoxPopup pop = new MessageBoxPopup();
                pop.Show(Constants.Messages.Errors.FailToSave, CommonType.MessageBoxType.OK, "확인");
            }
        }
        #endregion

        #region 다른 기기 설정 불러오기
        //다른 기기 설정 불러오기 버튼 클릭
        private void btnOtherDevice_Click(object sender, EventArgs e)
        {
            OtherKioskPopup popup = new OtherKioskPopup();
            if (popup.ShowDialog() == DialogResult.OK)
            {
                //키오스크 아이디 찾아오기
                string kioskID = popup.KioskID;

                //해당 키오스크 ID를 가지른 병원 설정 찾기
                HomeSetting home = MainForm._homeList.Find(x => x.KioskID == kioskID);

                //예외 처리 하기(찾는 병원 설정이 없을 수도 있음)
                if (home != null)
                {

                    // Copies the use flags, the Jinryosil list and the notice fields from the
                    // other kiosk's setting into _home. The values are only in memory until Save
                    // is pressed.
                    _home.IsNoticeUse = home.IsNoticeUse;
                    _home.IsPaymentUse = home.IsPaymentUse;
                    _home.IsReceptionUse = home.IsReceptionUse;
                    _home.IsAccessabilityUse = home.IsAccessabilityUse;
                    _home.Jinryosils = home.Jinryosils;
                    _home.NoticeContent = home.NoticeContent;
                    _home.NoticeTextSize = home.NoticeTextSize;
                    _home.NoticeTitle = home.NoticeTitle;
                    // Rebinding refreshes the toggles and grid to show the copied values.
                    LoadEvent();
                }
                else
                {
                    MessageBoxPopup pop = new MessageBoxPopup();
                    pop.Show(Constants.Messages.SelectErrorMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                }
            }
        }
        #endregion

        #endregion

        #region 바인딩
        //바인딩 설정
        private void DataBindingSetting()
        {
            //기존 바인딩 삭제
            receptionUseToggle.DataBindings.Clear();
            // Clearing first is required, because WinForms throws when a second binding is added
            // to the same property of a control.
            paymentUseToggle.DataBindings.Clear();
            noticeUseToggle.DataBindings.Clear();
            accessabilityUseToggle.DataBindings.Clear();

            //바인딩 소스와 데이터 세팅
            bindingSource.DataSource = this._home;

            // With a single object as DataSource, BindingSource wraps it in a one-item list, so
            // List[0] is _home. OnPropertyChanged writes each toggle change into _home
            // immediately.
            receptionUseToggle.DataBindings.Add("Checked", this.bindingSource.List[0], "IsReceptionUse", true, DataSourceUpdateMode.OnPropertyChanged);
            paymentUseToggle.DataBindings.Add("Checked", this.bindingSource.List[0], "IsPaymentUse", true, DataSourceUpdateMode.OnPropertyChanged);
            noticeUseToggle.DataBindings.Add("Checked", this.bindingSource.List[0], "IsNoticeUse", true, DataSourceUpdateMode.OnPropertyChanged);
            accessabilityUseToggle.DataBindings.Add("Checked", this.bindingSource.List[0], "IsAccessabilityUse", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
    }
}
