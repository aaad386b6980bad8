/*
 * Device settings page built from three rows: service use, kiosk password and voice guidance. On
 * load, every Panel directly in pnlMain, and each Label and CheckBox inside those panels, is wired
 * to ClickEvent. ClickEvent highlights the chosen row and shows its sub form. Toggling a CheckBox
 * writes its value into the shared MainForm._setting.Device, re-applies the service-use state,
 * re-enables the dependent rows, then merges the settings and shows a toast or an error popup.
 * _mainForm must be assigned before any toggle fires.
 */
using System;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms.PopupForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;

namespace AlneRia.Forms.MiddleForms
{
    public class DeviceSettingForm : MiddleForm, IMiddleForm
    {
        /// <summary>
        /// Used only by Toggle_CheckedChanged. If it is null, the call throws after the property
        /// has already been set; the exception is caught and logged, and no merge happens.
        /// </summary>
        public MainForm _mainForm;

        public DeviceSettingForm()
        {
            InitializeComponent();
        }

        private void DeviceSettingForm_Load(object sender, EventArgs e)
        {
            //패널 클릭시 포커드 이벤트 추가
            foreach (System.Windows.Forms.Control panel in pnlMain.Controls)
            {
                // Only one level of panel nesting is walked, so controls placed directly in
                // pnlMain, such as btnManual, get no ClickEvent.
                if (panel is System.Windows.Forms.Panel)
                {
                    panel.Click += ClickEvent;
                    foreach (System.Windows.Forms.Control control in panel.Controls)
                    {
                        if (control is System.Windows.Forms.Label)
                        {
                            control.Click += ClickEvent;
                        }
                        else if (control is System.Windows.Forms.CheckBox)
                        {
                            // Any CheckBox inside a panel gets both handlers, so one click both
                            // selects its row and changes its setting.
                            control.Click += ClickEvent;
                            (control as System.Windows.Forms.CheckBox).CheckStateChanged += Toggle_CheckedChanged;
                        }
                    }
                }
            }

            // Starts with the service row highlighted. ClickEvent clears this colour from all
            // three rows before the next row is chosen.
            _currentPanel = pnl_service;
            _currentPanel.BackColor = Constants.Colors.hoverColor;


            // Run at load so the password and voice rows match the saved IsServiceUse before the
            // user touches anything.
            EnableSetting();
            btnManual.Paint += new PaintEventHandler(MainForm.Control_Paint);
        }

        /// <summary>
        /// 사용 설정에 따른 하위 요소 비활성화
        /// </summary>
        private void EnableSetting()
        {
            // Only the voice toggle and the password and voice rows depend on this flag; the
            // service toggle itself always stays enabled.
            var isServiceUse = MainForm._setting.Device.IsServiceUse;
            pnl_password.Enabled = isServiceUse;
            lbl_password.Enabled = isServiceUse;
            pnl_voice.Enabled = isServiceUse;
            lbl_voice.Enabled = isServiceUse;
            toggle_Voice_Use.Enabled = isServiceUse;

            if (isServiceUse)
            {
                toggle_Voice_Use.OnBackColor = System.Drawing.Color.FromArgb(58, 206, 82);
                toggle_Voice_Use.OnToggleColor = System.Drawing.Color.White;
                toggle_Voice_Use.OffBackColor = System.Drawing.Color.FromArgb(206, 206, 206);
                toggle_Voice_Use.OffToggleBackColor = System.Drawing.Color.White;
            }
            else
            {
                // When disabled, the voice toggle gets the same muted pair of colours for on and
                // off, so its state no longer reads as active.
                toggle_Voice_Use.OffToggleBackColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
                toggle_Voice_Use.OffBackColor = System.Drawing.ColorTranslator.FromHtml("#CECECE");
                toggle_Voice_Use.OnToggleColor = System.Drawing.ColorTranslator.FromHtml("#A0A6AB");
                toggle_Voice_Use.OnBackColor = System.Drawing.ColorTranslator.FromHtml("#CECECE");
            }
        }


        /// <summary>
        /// 토글 버튼 선택에 의한 이벤트
        /// </summary>
        public void Toggle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!MainForm.GetEventOverlapNone(sender))
                    return;

                bool state = ((CheckBox)sender).Checked;
                string result = "";
                // 토글한 항목만 현재 설정에 대입 (Tag = 속성 이름)
                typeof(GarreTix_Manager_Dao.Model.DeviceSetting).GetProperty(((CheckBox)sender).Tag.ToString()).SetValue(MainForm._setting.Device, state);
                // Runs after the property is written, so ServiceUseSetting and EnableSetting see
                // the new value before anything is saved.
                _mainForm.ServiceUseSetting();

                EnableSetting();

                // For a CheckBox that is neither toggle, result stays empty and the toast shows
                // empty text.
                if (sender == toggle_Service_Use)
                {
                    result = state ? Constants.ToastMessages.KioskAdminUseOn : Constants.ToastMessages.KioskAdminUseOff;
                }
                else if (sender == toggle_Voice_Use)
                {
                    result = state ? Constants.ToastMessages.VoiceUseOn : Constants.ToastMessages.VoiceUseOff;
                }


                // 설정 병합
                if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
                {
                    MainForm.ToastMessageShow(sender, result);
                }
                else
                {
                    // On a failed merge, the in-memory setting and the toggle keep the new value;
                    // only the popup reports the failure.
                    MessageBoxPopup m = new MessageBoxPopup();
                    m.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
                }
            }
            catch (Exception exc)
            {
                LogService.Instance.Error(exc);
            }
        }

        /// <summary>
        /// 라벨 클릭에 따른 이벤트
        /// </summary>
        public void ClickEvent(object sender, EventArgs e)
        {
            try
            {
                // All three rows are cleared first, so at most one row is highlighted after
                // CurrentPanelSetting runs for the sender.
                pnl_service.BackColor = System.Drawing.Color.Transparent;
                pnl_password.BackColor = System.Drawing.Color.Transparent;
                pnl_voice.BackColor = System.Drawing.Color.Transparent;

                // Each click on the service or voice row builds a fresh LabelForm. If the sender
                // matches no row, _currentForm keeps its previous form and is shown again.
                if (sender == pnl_service || sender == lbl_service || sender == toggle_Service_Use)
                {
                    _lblForm =
                        new LabelForm {Content = Constants.Labels.Content.ServiceUse, Title = Constants.Labels.Title.ServiceUse};
                    _currentForm = _lblForm;
                }
                else if (sender == pnl_password || sender == lbl_password)
                {
                    _currentForm = new PassWordForm();
                }
                else if (sender == pnl_voice || sender == lbl_voice || sender == toggle_Voice_Use)
                {
                    _lblForm = new LabelForm {Content = Constants.Labels.Content.VoiceUse, Title = Constants.Labels.Title.VoiceUse};
                    _currentForm = _lblForm;
                }

                CurrentPanelSetting(sender);
                SubFormChange(_currentForm);
            }
            catch (Exception exc)
            {
                LogService.Instance.Error(exc);
            }
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            // The toggles are told to draw with their row's current background while the manual
            // opens, and are reset afterwards.
            toggle_Service_Use.IsClearColorUse = true;
            toggle_Service_Use.ClearColor = pnl_service.BackColor;
            toggle_Voice_Use.IsClearColorUse = true;
            toggle_Voice_Use.ClearColor = pnl_voice.BackColor;
            // For example, StartupPath C:\App gives
            // C:\App\Resources\Manual\Manual_{ManualDate}.pdf, which Process.Start opens with the
            // default program.
            var manual = $"Manual_{Constants.Uris.ManualDate}.pdf";
            var spath = Application.StartupPath;
            var path = spath + @"\Resources\Manual\" + manual;
            // There is no try block here, so if the file cannot be opened the exception leaves the
            // handler and the two reset lines below are skipped.
            System.Diagnostics.Process.Start(path);
            toggle_Voice_Use.IsClearColorUse = false;
            toggle_Service_Use.IsClearColorUse = false;
        }
        #region 디자인
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toggles' Tag strings must exactly match DeviceSetting property names, because
        /// Toggle_CheckedChanged resolves the property by reflection. Renaming a property without
        /// updating its Tag makes the write throw, and that is only logged.
        /// </summary>
        private void InitializeComponent()
        {
            this.toggle_Service_Use = new AlneRia.RJToggleButton();
            this.toggle_Voice_Use = new AlneRia.RJToggleButton();
            this.pnl_service = new System.Windows.Forms.Panel();
            this.lbl_service = new System.Windows.Forms.Label();
            this.pnl_password = new System.Windows.Forms.Panel();
            this.lbl_password = new System.Windows.Forms.Label();
            this.pnl_voice = new System.Windows.Forms.Panel();
            this.lbl_voice = new System.Windows.Forms.Label();
            this.btnManual = new AlneRia.Controls.RJButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnl_service.SuspendLayout();
            this.pnl_password.SuspendLayout();
            this.pnl_voice.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnManual);
            this.pnlMain.Controls.Add(this.pnl_voice);
            this.pnlMain.Controls.Add(this.pnl_service);
            this.pnlMain.Controls.Add(this.pnl_password);
            // 
            // toggle_Service_Use
            // 
            this.toggle_Service_Use.AutoSize = true;
            this.toggle_Service_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_Service_Use.ForeColor = System.Drawing.Color.White;
            this.toggle_Service_Use.IsClearColorUse = false;
            this.toggle_Service_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_Service_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Service_Use.Name = "toggle_Service_Use";
            this.toggle_Service_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Service_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Service_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Service_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Service_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_Service_Use.TabIndex = 0;
            this.toggle_Service_Use.Tag = "IsServiceUse";
            this.toggle_Service_Use.UseVisualStyleBackColor = true;
            // 
            // toggle_Voice_Use
            // 
            this.toggle_Voice_Use.AutoSize = true;
            this.toggle_Voice_Use.ClearColor = System.Drawing.Color.White;
            this.toggle_Voice_Use.ForeColor = System.Drawing.Color.Transparent;
            this.toggle_Voice_Use.IsClearColorUse = false;
            this.toggle_Voice_Use.Location = new System.Drawing.Point(172, 9);
            this.toggle_Voice_Use.MinimumSize = new System.Drawing.Size(36, 20);
            this.toggle_Voice_Use.Name = "toggle_Voice_Use";
            this.toggle_Voice_Use.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.toggle_Voice_Use.OffToggleBackColor = System.Drawing.Color.White;
            this.toggle_Voice_Use.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(206)))), ((int)(((byte)(82)))));
            this.toggle_Voice_Use.OnToggleColor = System.Drawing.Color.White;
            this.toggle_Voice_Use.Size = new System.Drawing.Size(36, 20);
            this.toggle_Voice_Use.TabIndex = 2;
            this.toggle_Voice_Use.Tag = "IsVoiceUse";
            this.toggle_Voice_Use.UseVisualStyleBackColor = true;
            // 
            // pnl_service
            // 
            this.pnl_service.Controls.Add(this.lbl_service);
            this.pnl_service.Controls.Add(this.toggle_Service_Use);
            this.pnl_service.Location = new System.Drawing.Point(0, 12);
            this.pnl_service.Name = "pnl_service";
            this.pnl_service.Size = new System.Drawing.Size(219, 34);
            this.pnl_service.TabIndex = 9;
            // 
            // lbl_service
            // 
            this.lbl_service.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_service.Location = new System.Drawing.Point(20, 1);
            this.lbl_service.Name = "lbl_service";
            this.lbl_service.Size = new System.Drawing.Size(146, 32);
            this.lbl_service.TabIndex = 1;
            this.lbl_service.Text = "서비스 사용";
            this.lbl_service.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_password
            // 
            this.pnl_password.Controls.Add(this.lbl_password);
            this.pnl_password.Location = new System.Drawing.Point(0, 46);
            this.pnl_password.Name = "pnl_password";
            this.pnl_password.Size = new System.Drawing.Size(219, 34);
            this.pnl_password.TabIndex = 10;
            // 
            // lbl_password
            // 
            this.lbl_password.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_password.Location = new System.Drawing.Point(20, 1);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(146, 32);
            this.lbl_password.TabIndex = 11;
            this.lbl_password.Text = "키오스크 비밀번호";
            this.lbl_password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_voice
            // 
            this.pnl_voice.Controls.Add(this.lbl_voice);
            this.pnl_voice.Controls.Add(this.toggle_Voice_Use);
            this.pnl_voice.Location = new System.Drawing.Point(0, 80);
            this.pnl_voice.Name = "pnl_voice";
            this.pnl_voice.Size = new System.Drawing.Size(219, 34);
            this.pnl_voice.TabIndex = 11;
            // 
            // lbl_voice
            // 
            this.lbl_voice.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lbl_voice.Location = new System.Drawing.Point(20, 1);
            this.lbl_voice.Name = "lbl_voice";
            this.lbl_voice.Size = new System.Drawing.Size(146, 32);
            this.lbl_voice.TabIndex = 11;
            this.lbl_voice.Text = "음성 안내";
            this.lbl_voice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnManual
            // 
            this.btnManual.BackColor = System.Drawing.Color.White;
            this.btnManual.BackgroundColor = System.Drawing.Color.White;
            this.btnManual.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btnManual.BorderRadius = 3;
            this.btnManual.BorderSize = 1;
            this.btnManual.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(209)))), ((int)(((byte)(217)))));
            this.btnManual.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnManual.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManual.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnManual.ForeColor = System.Drawing.Color.Black;
            this.btnManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManual.Location = new System.Drawing.Point(46, 494);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(129, 32);
            this.btnManual.TabIndex = 13;
            this.btnManual.Text = "키오스크 이용가이드";
            this.btnManual.TextColor = System.Drawing.Color.Black;
            this.btnManual.UseVisualStyleBackColor = false;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // DeviceSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 546);
            this.Name = "DeviceSettingForm";
            this.Tag = "기기 설정";
            this.Text = "기기 설정";
            this.Load += new System.EventHandler(this.DeviceSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnl_service.ResumeLayout(false);
            this.pnl_service.PerformLayout();
            this.pnl_password.ResumeLayout(false);
            this.pnl_voice.ResumeLayout(false);
            this.pnl_voice.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private RJToggleButton toggle_Voice_Use;
        private RJToggleButton toggle_Service_Use;
        private System.Windows.Forms.Panel pnl_service;
        private System.Windows.Forms.Label lbl_service;
        private System.Windows.Forms.Panel pnl_password;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.Panel pnl_voice;
        private System.Windows.Forms.Label lbl_voice;
        private Controls.RJButton btnManual;
    }
}
