/*
 * Lists the home screens held in MainForm._homeList as clickable rows inside bigPanel, lets the
 * user rename, add and delete them, and shows the selected one in a HomeSettingSubForm. LoadEvent
 * builds every row from the list and selects the first one. After a successful add, delete or
 * rename, MainForm.GetHome reloads the list and LoadEvent rebuilds the rows, so the rows match the
 * refreshed list and the selection returns to the first row. _currentPanel and _currentHome hold
 * the selected row and its list entry; the click, hover, rename and delete handlers all share
 * them. The selected row has its hover handlers detached so that hovering does not replace its
 * selected colour.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms.PopupForms;
using AlneRia.Forms.SettingForms;
using CommonType = GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;
using GarreTix_Manager_Common.Util;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.MiddleForms
{
    public partial class HomeSettingForm : MiddleForm
    {
        /// <summary>
        /// The list entry itself, not a copy, behind the selected row. BtnDelete_Click acts on it,
        /// and TextBox_KeyDown falls back to it when a row's tag matches no entry.
        /// </summary>
        private HomeSetting _currentHome;


        public HomeSettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rows are built in the Load handler, so MainForm._homeList is read when the form
        /// loads rather than in the constructor.
        /// </summary>
        private void HomeSettingForm_Load(object sender, EventArgs e)
        {
            LoadEvent();
        }

        /// <summary>
        /// 화면 뿌리기
        /// </summary>
        private void LoadEvent()
        {
            // Old rows are removed first because LoadEvent runs again after each add, rename and
            // delete, and the new rows reuse the names pnl0, lbl0 and so on.
            GlobalUtil.PanelControlClear(bigPanel);

            var count = 0;
            // Rows start 12 px down and each row is 34 px tall, so the row at count 2 sits at y =
            // 12 + 2 × 34 = 80.
            var height = 12;
            var homeSettingList = MainForm._homeList.OrderBy(x => x.KioskID);
            foreach (var homeSetting in homeSettingList)
            {
                // Tag carries the KioskID. The click and Enter handlers use it to find the
                // matching entry in MainForm._homeList.
                var pnl = new EditPanel
                {
                    Name = "pnl" + count,
                    Location = new Point(0, height),
                    Size = new Size(219, 34),
                    Tag = homeSetting.KioskID
                };

                pnl.Click += PanelClickEvent;
                pnl.MouseMove += MoveEvent;
                pnl.MouseLeave += LeaveEvent;

                var lbl = new Label
                {
                    Text = homeSetting.KioskName,
                    Name = "lbl" + count,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Location = new Point(20, 1),
                    Parent = pnl,
                    Font = Constants.Fonts.reguler,
                    AutoSize = false,
                    Size = new Size(140, 32)
                };
                // The label covers most of the row, so it sends hover and click to the same
                // handlers, which resolve its parent panel.
                lbl.MouseMove += MoveEvent;
                lbl.Click += PanelClickEvent;
                lbl.BringToFront();

                // This hidden box sits in the label's place and is swapped in while the row is
                // being renamed. Names are capped at 8 characters.
                var txt = new TextBox
                {
                    Name = "txt" + count,
                    MaxLength = 8,
                    Visible = false,
                    Location = new Point(20, 6),
                    Size = new Size(140, 32),
                    Font = Constants.Fonts.reguler
                };
                txt.KeyDown += TextBox_KeyDown;

                // Its Tag repeats the panel's KioskID, and ButtonClickEvent reads it when saving.
                var btn = new RJButton
                {
                    Location = new Point(165, 6),
                    Name = "btn" + count,
                    Size = new Size(42, 23),
                    Text = "수정",
                    Tag = homeSetting.KioskID,
                    Font = Constants.Fonts.reguler,
                    UseVisualStyleBackColor = true,
                    BackColor = Color.White,
                    ForeColor = Color.Black,
                    FlatStyle = FlatStyle.Flat,
                    BorderRadius = 3
                };
                btn.FlatAppearance.BorderColor = ColorTranslator.FromHtml("#CCD1D9");
                btn.FlatAppearance.BorderSize = 1;
                btn.Click += ButtonClickEvent;
                btn.MouseMove += MoveEvent;


                // EditPanel keeps references to its three children, so the handlers can toggle
                // them without searching Controls.
                pnl.Button = btn;
                pnl.Label = lbl;
                pnl.TextBox = txt;


                pnl.Controls.Add(lbl);
                pnl.Controls.Add(txt);
                pnl.Controls.Add(btn);

                bigPanel.Controls.Add(pnl);

                //첫번째 pnl은 Hover 색상제거 후 색 넣기
                if (count == 0)
                {
                    // The first row becomes the selection. Its hover handlers are removed so its
                    // selected colour stays, and the details pane gets a deep copy of its entry.
                    pnl.MouseMove -= MoveEvent;
                    pnl.MouseLeave -= LeaveEvent;
                    pnl.BackColor = Constants.Colors.selectedColor;
                    _currentPanel = pnl;
                    _currentHome = homeSetting;
                    var subForm = new HomeSettingSubForm { HomeSettingData = homeSetting.DeepCopy() };
                    SubFormChange(subForm);
                }

                count++;
                height = height + 34;
            }

            // Delete is enabled only while more than one home exists; a list of 1 gives false.
            btnDelete.Enabled = MainForm._homeList.Count > 1;
        }
        
        /// <summary>
        /// 수정 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClickEvent(object sender, EventArgs e)
        {
            // The button switches between two modes by its text: 수정 opens the row for editing, and
            // 저장 stores the typed name.
            var btn = sender as Button;
            var pnl = btn?.Parent as EditPanel;
            var messageBoxPopup = new MessageBoxPopup();

            //버튼의 값이 저장일 시 입력한 이름 저장
            if (btn.Text == "저장")
            {
                // A blank or whitespace-only name keeps the row in edit mode and puts focus back
                // in the box.
                if (string.IsNullOrEmpty(pnl.TextBox.Text.Trim()))
                {
                    MessageBox.Show("이름을 입력해 주세요");
                    pnl.TextBox.Focus();
                    return;
                }
                btn.Text = "수정";
                pnl.TextBox.Visible = false;
                pnl.Label.Visible = true;

                var text = pnl.TextBox.Text;
                if (string.IsNullOrEmpty(text))
                {
                    text = pnl.Label.Text;
                }
                pnl.Label.Text = text;

                // Without a tag the entry cannot be looked up, so the label shows the new text but
                // nothing is stored.
                if (btn.Tag == null)
                {
                    messageBoxPopup.Show(Constants.Messages.SaveErrorMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                    return;
                }

                // Finds the live list entry by the KioskID in the button's tag.
                var home = MainForm._homeList.Find(x => x.KioskID == btn.Tag.ToString());

                if (home != null)
                {
                    // The name is written into the list entry before the merge. A failed merge
                    // shows an error but does not restore the old name, and the reload below still
                    // runs.
                    home.KioskName = pnl.TextBox.Text;
                    if (MainForm._homeSettingService.MergeHomeSettingService(home) != Constants.Numbers.QuerySucess)
                    {
                        messageBoxPopup.Show(Constants.Messages.SaveErrorMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                    }
                    pnl.Label.BringToFront();
                    // Reload and rebuild as after Enter, so the details pane's copy has the new name.
                    MainForm.GetHome();
                    LoadEvent();
                }
                else
                {
                    messageBoxPopup.Show(Constants.Messages.SaveErrorMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                }
                return;
            }

            // Edit mode: the box is filled with the current name, brought above the label and
            // focused so typing starts at once, and then the label is hidden.
            pnl.Button.Text = "저장";
            pnl.TextBox.Text = pnl.Label.Text;
            pnl.TextBox.Visible = true;
            pnl.TextBox.BringToFront();
            pnl.TextBox.Focus();

            pnl.Label.Visible = false;
        }

        /// <summary>
        /// textbox에서 엔터 치는 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter from a text box is handled; every other key types normally.
            if ((sender is TextBox textBox) == false)
                return;

            if (e.KeyCode != Keys.Enter)
                return;

            var text = textBox.Text;
            var pnl = textBox.Parent as EditPanel;

            // Enter on an empty or blank box cancels the edit and restores the label and button
            // without saving.
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                pnl.TextBox.Visible = false;
                pnl.Label.Visible = true;
                pnl.Label.BringToFront();
                pnl.Button.Text = "수정";
                return;
            }

            // Matches the entry by the row panel's KioskID tag and falls back to the selected
            // entry when nothing matches.
            var home = MainForm._homeList.Find(x => x.KioskID == pnl.Tag?.ToString()) ?? _currentHome;
            // The old name is kept so that a failed merge can restore both the entry and the
            // label.
            var storedName = home.KioskName;
            home.KioskName = text;

            pnl.TextBox.Visible = false;
            pnl.Label.Text = textBox.Text;
            pnl.Label.Visible = true;

            // On success the list is reloaded and all rows are rebuilt, which also ends the edit
            // and selects the first row again.
            if (MainForm._homeSettingService.MergeHomeSettingService(home) == Constants.Numbers.QuerySucess)
            {
                MainForm.GetHome();
                LoadEvent();
            }
            else
            {
                home.KioskName = storedName;
                pnl.Label.Text = storedName;
                var messageBoxPopup = new MessageBoxPopup();
                messageBoxPopup.Show(Constants.Messages.Errors.FailToSave, CommonType.MessageBoxType.OK, "확인");
            }
        }
        
        /// <summary>
        /// panel 클릭시 우측 정보 보여주기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelClickEvent(object sender, EventArgs e)
        {
            try
            {
                Panel pnl;
                // Clicks come from either the row panel or its label. A label is mapped to its
                // parent row, and any other sender is ignored.
                if (sender is Panel)
                {
                    pnl = (Panel)sender;
                }
                else if (sender is Label)
                {
                    pnl = ((Label)sender).Parent as Panel;
                }
                else
                {
                    return;
                }

                // A row without a KioskID tag cannot be selected.
                if (pnl.Tag == null)
                    return;

                // The hover handlers move from the new selection to the old one, as LoadEvent
                // detaches them from the first row.
                _currentPanel.MouseMove += MoveEvent;
                _currentPanel.MouseLeave += LeaveEvent;
                _currentPanel = pnl;
                // Clicking the row that is already selected adds and then removes the same
                // handlers, so that row is left unchanged.
                _currentPanel.MouseMove -= MoveEvent;
                _currentPanel.MouseLeave -= LeaveEvent;
                _currentPanel.BackColor = Constants.Colors.selectedColor;

                // Every row except the new selection turns white. Any edit in progress on any row
                // is dropped: typed text is cleared, the box is hidden, the label is shown and the
                // button goes back to 수정.
                foreach (Control control in bigPanel.Controls)
                {
                    if (control != _currentPanel)
                    {
                        control.BackColor = Color.White;
                    }

                    if ((control is Panel) == false)
                        continue;

                    foreach (Control pnlControl in control.Controls)
                    {
                        if (pnlControl is TextBox)
                        {
                            pnlControl.Text = "";
                            pnlControl.Visible = false;
                        }
                        else if (pnlControl is Label)
                        {
                            pnlControl.Visible = true;
                            pnlControl.BringToFront();
                        }
                        else if (pnlControl is Button)
                        {
                            pnlControl.Text = "수정";
                        }

                    }
                }

                // The details pane gets a deep copy, while _currentHome keeps the list entry
                // itself. If no entry has this ID, the highlight moves but the pane and
                // _currentHome stay as they were.
                var kioskID = pnl.Tag.ToString();
                HomeSetting home = MainForm._homeList.Find(x => x.KioskID == kioskID);

                if (home != null)
                {
                    var subForm = new HomeSettingSubForm { HomeSettingData = home.DeepCopy() };

                    _currentHome = home;
                    SubFormChange(subForm);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed click keeps whatever colour changes were
                // already applied.
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Hover highlight: unselected rows are reset to white, and then the row under the cursor,
        /// or the parent of the child control under it, gets the hover colour.
        /// </summary>
        protected override void MoveEvent(object sender, EventArgs e)
        {
            try
            {
                foreach (Control control in bigPanel.Controls)
                {
                    // The selected row is skipped so it keeps its selected colour.
                    if (control is Panel && control != _currentPanel)
                    {
                        control.BackColor = Color.White;
                    }
                }

                if (sender is Panel)
                {
                    (sender as Panel).BackColor = Constants.Colors.hoverColor;
                }
                else if (sender is Label)
                {
                    (sender as Label).Parent.BackColor = Constants.Colors.hoverColor;
                }
                else if (sender is Button)
                {
                    (sender as Button).Parent.BackColor = Constants.Colors.hoverColor;
                }
                else if (sender is RJToggleButton)
                {
                    (sender as RJToggleButton).Parent.BackColor = Constants.Colors.hoverColor;
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 메인 화면 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // At most 10 homes are allowed; once there are 10, adding is refused with a
                // message.
                if (MainForm._homeList.Count >= 10)
                {
                    var messageBoxPopup = new MessageBoxPopup();
                    messageBoxPopup.Show(Constants.Messages.HomeAddTenLimit, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSetting);
                    return;
                }

                var newNameFormat = "키오스크 이름{0}";
                var newKioskName = "";
                var i = 1;

                // Tries numbered names from 1 upward until one is unused. With names 1 and 2
                // already taken, the third try gives 3.
                do
                {
                    newKioskName = string.Format(newNameFormat, i++);
                }
                while (MainForm._homeList.Find(x => x.KioskName == newKioskName) != null);

                // The new entry gets only a name and no KioskID before it is passed to
                // MergeHomeSettingService.
                var newHome = new HomeSetting
                {
                    KioskName = newKioskName,
                };

                if (MainForm._homeSettingService.MergeHomeSettingService(newHome) == Constants.Numbers.QuerySucess)
                {
                    MainForm.GetHome();
                    LoadEvent();
                }
                else
                {
                    var messageBoxPopup = new MessageBoxPopup();
                    messageBoxPopup.Show(Constants.Messages.Errors.FailToSave, CommonType.MessageBoxType.OK, "확인");
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 메인 화면 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            var messageBoxPopup = new MessageBoxPopup();

            // The home whose KioskID is "1" can never be deleted.
            if (_currentHome.KioskID == "1")
            {
                messageBoxPopup.Show(Constants.Messages.HomeSettingDefaultDeleteMessageError, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSettingDelete);
                return;
            }

            // A home that still has setting info stored under its KioskID is refused; only a home
            // with none can be deleted.
            var homeInfo = MainForm._homeSettingInfoService.GetHomeSettingInfo(_currentHome.KioskID);

            if (homeInfo != null)
            {
                messageBoxPopup.Show(Constants.Messages.HomeSettingDeleteErrorMessage, CommonType.MessageBoxType.OK, Constants.Labels.Title.HomeSettingDelete);
                return;
            }

            var result = messageBoxPopup.Show(string.Format(Constants.Messages.HomeDeleteMessage, _currentHome.KioskName), CommonType.MessageBoxType.YesOrNO, Constants.Labels.Title.HomeSettingDelete);

            if (result == DialogResult.Yes)
            {
                // After the user confirms, the entry is deleted, the list is reloaded and the rows
                // are rebuilt, which selects the first row again.
                MainForm._homeSettingService.DeleteHomeSettingService(_currentHome);
                MainForm.GetHome();
                LoadEvent();
            }
        }

        /// <summary>
        /// bigPanel에서 커서가 벗어날 시 EditPanel의 배경색 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bigPanel_MouseLeave(object sender, EventArgs e)
        {
            // When the cursor leaves the list, every unselected row loses its hover colour. These
            // rows get panelColor here, whereas MoveEvent and PanelClickEvent set them to white.
            var panels = bigPanel.Controls.OfType<Panel>();

            foreach (var pnl in panels)
            {
                if (pnl != _currentPanel)
                {
                    pnl.BackColor = Constants.Colors.panelColor;
                }
            }
        }
    }
}
