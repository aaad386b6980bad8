/*
 * A borderless base form whose left panel, pnlMain, holds row panels of settings controls, and
 * whose right panel, pnlSub, hosts one embedded detail form. On Load it chooses a detail form and
 * a settings object by the form's Name. It embeds the form with SubFormChange, binds each tagged
 * CheckBox or TextBox in the rows to that object through DataBinding, and then wires the hover
 * handlers in EventAdd. MoveEvent, LeaveEvent and pnlMain_MouseEvent shade a row on hover and
 * reset the others. _currentPanel, set by CurrentPanelSetting, keeps the chosen row shaded
 * throughout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;

namespace AlneRia.Forms.MiddleForms
{
    public class MiddleForm : Form
    {

        #region 변수

        private IContainer components;

        /// <summary>
        /// Detail form shown in pnlSub. It stays null when Name matches none of the Load branches,
        /// and SubFormChange then returns without touching pnlSub.
        /// </summary>
        public Form _currentForm = null; // 가운데 화면 전시 폼

        /// <summary>
        /// Row panel the user selected. The hover and reset handlers skip it, so its shading
        /// survives mouse movement.
        /// </summary>
        protected Panel? _currentPanel = null; // 현재 panel

        protected LabelForm? _lblForm = null;// 라벨 폼 전시

        protected string _formTitle = null!;   //화면 타이틀 

        /// <summary>
        /// DataBinding reads only List[0], so the settings object added in Load must be the first
        /// item.
        /// </summary>
        protected BindingSource bindingSource;

        private Panel pnlSub;

        protected Panel pnlMain;

        #endregion



        public MiddleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 각 폼 첫 로딩 시 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiddleForm_Load(object sender, EventArgs e)
        {
          
            // The branch depends on Name, which each derived form sets. Any other name, such as
            // HomeSettingForm, adds nothing to bindingSource.
            if (this.Name == "DeviceSettingForm")
            {
                this._lblForm = new();
                _lblForm.Content = Constants.Labels.Content.ServiceUse;
                _lblForm.Title = Constants.Labels.Title.ServiceUse;
                this._currentForm = _lblForm;

                this.bindingSource.Add(MainForm._setting.Device);
            }
            else if (this.Name == "PaymentSettingForm")
            {
                this._lblForm = new();
                _lblForm.Title = Constants.Labels.Title.UnPaidAble;
                _lblForm.Content = Constants.Labels.Content.UnPaidAble;
                this._currentForm = _lblForm;

                this.bindingSource.Add(MainForm._setting.Payment);

            }
            else if (this.Name == "ReceptionSettingForm")
            {
                this._currentForm = new NewReceptionForm(); //접수인식폼
                this.bindingSource.Add(MainForm._setting.Reception);

                
            }
            else if (this.Name == "JinryosilSettingForm")
            {
                this._currentForm = new JinryosilNameChageForm();
                this.bindingSource.Add(MainForm._jinryosilinfo);     //진료실 셋팅폼
            }

            // Order matters: DataBinding reads the item added to bindingSource above. If nothing
            // was added, indexing the list fails at the first tagged control, and the catch in
            // DataBinding logs it.
            this.SubFormChange(this._currentForm); //폼 셋필수
            this.DataBinding();
            this.EventAdd();
        }

        /// <summary>
        /// MoveEvent 이벤트 핸들러 추가
        /// </summary>
        private void EventAdd()
        {
            // HomeSettingForm gets no per-row handlers. Its rows are reset only by
            // pnlMain_MouseEvent, which looks one level deeper.
            if(this.Name == "HomeSettingForm")
            {
                return;
            }

            // Only direct Panel children of pnlMain get handlers. Their Labels and CheckBoxes get
            // MouseMove only, so leaving a child control raises no reset of its own.
            foreach (Control panel in this.pnlMain.Controls)
            {
                if (panel is Panel)
                {
                    //핸들러 추가
                    panel.MouseMove += MoveEvent;
                    panel.MouseLeave += LeaveEvent;
                    foreach (Control panelObj in panel.Controls)
                    {
                        if (panelObj is Label || panelObj is CheckBox)
                        {
                            panelObj.MouseMove += MoveEvent;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 각 수정폼 음영 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MoveEvent(object? sender, EventArgs e)
        {
            try
            {
                // Clears stale shading: every row other than the sender and the selected row turns
                // white. For example, fast movement from row A to row C resets row B even if B's
                // MouseLeave was missed.
                foreach (Control panel in this.pnlMain.Controls) //setting index에서 찾은 패널
                {
                    if (panel is Panel)//각 수정폼의 index패널 
                    {
                        if (panel == sender) // 내 마우스가 있는 곳 패널 색상 변경
                        {
                            panel.BackColor = Constants.Colors.hoverColor;
                        }
                        else if (panel != this._currentPanel) //그외의 패널은 흰색으로 초기화 -> 마우스 포인트가 1ex 패널을 그대로 지났다면 색을 돌리는 역할
                        {
                            panel.BackColor = System.Drawing.Color.White;
                        }
                    }
                }

                // When the sender is a child control, the loop above matched no panel, so its
                // parent row is shaded here instead.
                if (sender is Label)
                {
                    ((sender as Label)!).Parent!.BackColor = Constants.Colors.hoverColor;
                }
                else if (sender is Button)
                {
                    ((sender as Button)!).Parent!.BackColor = Constants.Colors.hoverColor;
                }
                else if (sender is CheckBox)
                {
                    ((sender as CheckBox)!).Parent!.BackColor = Constants.Colors.hoverColor;
                }
            }

            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 각 수정폼 음영제거 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LeaveEvent(object? sender, EventArgs e)
        {
            try
            {
                // The cast assumes a Panel sender, which holds because EventAdd attaches this
                // handler only to panels.
                if (sender != this._currentPanel) //내가 고른 패널이 아닐경우 -> 마우스 포인트가 1ex 패널을 그대로 지났다면 색을 돌리는 역할
                {
                    (sender as Panel)!.BackColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 선택된 패널 Area 표기 함수
        /// </summary>
        /// <param name="sender">Panel , Label, CheckBox</param> 
        public void CurrentPanelSetting(object? sender)
        {
            // A Label or CheckBox selects its parent row, so clicking a row's caption selects the
            // same panel as clicking the row itself.
            if (sender is Panel)
            {
                this._currentPanel = sender as Panel;
            }
            else if (sender is Label)
            {
                this._currentPanel = (sender as Label)!.Parent as Panel;
            }
            else if (sender is CheckBox)
            {
                this._currentPanel = (sender as CheckBox)!.Parent as Panel;
            }
            this._currentPanel!.BackColor = Constants.Colors.hoverColor;
        }

        /// <summary>
        /// 우측 세부 설정 폼 생성
        /// </summary>
        /// <param name="subForm"></param>
        public void SubFormChange(Form? subForm)
        {
            // 인자가 들어오지 않을 시 return
            if (subForm == null) return;

            // form 생성 시, 기존 form 값 초기화
            if (this.pnlSub.Controls.Count > 0)
            {
                // Only index 0 is removed, because pnlSub holds one embedded form at a time.
                this.pnlSub.Controls.RemoveAt(0);
            }

            // TopLevel must be false before a Form can be added as a child control. Dock Fill then
            // sizes it to pnlSub.
            subForm.TopLevel = false;
            subForm.Dock = DockStyle.Fill;
            this.pnlSub.Controls.Add(subForm);
            subForm.Show();
        }



        protected void DataBinding()
        {
            try
            {
                foreach (Control pnl in this.pnlMain.Controls)
                {
                    if (pnl is Panel)
                    {
                        foreach (Control obj in pnl.Controls)
                        {

                            // Tag holds the name of the property on the bound object. Untagged
                            // controls are left unbound.
                            if (obj.Tag == null)
                            {
                                continue;
                            }
                            else
                            {
                                if (obj is CheckBox)
                                {
                                    // OnPropertyChanged pushes each change to the bound object as
                                    // soon as the control's property changes, rather than on
                                    // validation. The TextBox binding below works the same way.
                                    obj.DataBindings.Add("Checked", bindingSource.List[0], obj.Tag.ToString(), false, DataSourceUpdateMode.OnPropertyChanged);
                                }
                                else if (obj is TextBox)
                                {
                                    obj.DataBindings.Add("Text", bindingSource.List[0], obj.Tag.ToString(), false, DataSourceUpdateMode.OnPropertyChanged);
                                }

                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
         private void pnlMain_Paint(object sender, PaintEventArgs e)
         {
             // Of the four edges, only the right one is drawn, as a dotted line, which separates
             // the list from the detail area.
             ControlPaint.DrawBorder(e.Graphics, pnlMain.ClientRectangle,
                 Color.White, 1, ButtonBorderStyle.None,
                 Color.White, 1, ButtonBorderStyle.None,
                 ColorTranslator.FromHtml("#CCD1D9"), 1, ButtonBorderStyle.Dotted,
                 Color.Black, 1, ButtonBorderStyle.None);
         }

        /// <summary>
        /// Raised when the mouse leaves pnlMain or moves over the bare background of pnlMain or
        /// pnlSub. It resets every row except the selected one to panelColor.
        /// </summary>
        private void pnlMain_MouseEvent(object? sender, EventArgs e)
        {
            if (this.Name == "HomeSettingForm")
            {
                // In HomeSettingForm the rows sit one level deeper, inside larger panels, so those
                // inner panels are the ones reset.
                foreach (var panel in pnlMain.Controls.OfType<Panel>()
                    .SelectMany(bigPanel => bigPanel.Controls.OfType<Panel>())
                    .Where(pnl => pnl != this._currentPanel))
                {
                    panel.BackColor = Constants.Colors.panelColor;
                }
                return;
            }
            foreach (var panel in pnlMain.Controls.OfType<Panel>().Where(pnl => pnl != this._currentPanel))
            {
                panel.BackColor = Constants.Colors.panelColor;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns bindingSource, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlMain is added after pnlSub, so it docks first at the left edge, 220 wide, with pnlSub
        /// docked beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.bindingSource = new BindingSource(this.components);
            this.pnlSub = new Panel();
            this.pnlMain = new Panel();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSub
            // 
            this.pnlSub.Dock = DockStyle.Left;
            this.pnlSub.Location = new Point(220, 0);
            this.pnlSub.Name = "pnlSub";
            this.pnlSub.Size = new Size(428, 546);
            this.pnlSub.TabIndex = 4;
            this.pnlSub.MouseMove += new MouseEventHandler(this.pnlMain_MouseEvent);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.White;
            this.pnlMain.Dock = DockStyle.Left;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(220, 546);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            this.pnlMain.MouseLeave += new EventHandler(this.pnlMain_MouseEvent);
            this.pnlMain.MouseMove += new MouseEventHandler(this.pnlMain_MouseEvent);
            // 
            // MiddleForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Menu;
            this.ClientSize = new Size(648, 546);
            this.Controls.Add(this.pnlSub);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MiddleForm";
            this.Text = "MiddleForm";
            this.Load += new EventHandler(this.MiddleForm_Load);
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.ResumeLayout(false);
        }
    }

}
