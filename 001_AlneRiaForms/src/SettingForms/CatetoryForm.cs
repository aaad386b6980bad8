/*
 * Edits the room's category settings. Each category appears in the scroll panel as one block: a
 * use checkbox, an editable name box and a 3×4 grid holding up to 12 item names. Saving writes the
 * blocks into MainForm._jinryosilinfo and passes it to MergeJinryosilInfoService. The form works
 * on a deep copy in _jinryosilInfo, and LoadEvent rebuilds all panel controls from that copy or,
 * in custom order mode, from _UserSortCategorys; it runs again after loading another room's
 * settings, after a sort mode switch and after each successful save. A block's controls are tied
 * together only by the index suffix in their Name and by a Tag holding the category name at build
 * time, which is how swap, capture and save code find them. Duplicate names across blocks are
 * marked in red and stop the save, and a repeated item inside one grid is rejected as it is typed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using AlneRia.Forms.PopupForms;
using AlneRia.Properties;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao;
using GarreTix_Manager_Dao.Model;
using static GarreTix_Manager_Common.Constant.Constants.Numbers;

namespace AlneRia.Forms.SettingForms
{
    public partial class CatetoryForm : SaveForm
    {
        /// <summary>
        /// Working deep copy of MainForm._jinryosilinfo; LoadEvent shows its Categorys in name
        /// order mode, and MainForm's own data changes only during a save.
        /// </summary>
        private JinryosilInfo _jinryosilInfo;

        public static List<DataGridView> gridViewList = new List<DataGridView>();
        private Dictionary<string, string> categoryChangedDic = new Dictionary<string, string>();
        /// <summary>
        /// True in custom order mode (combo index 1) and false in number-and-name order mode (index
        /// 0); it decides the block order and layout in LoadEvent and which write path
        /// btnSave_Click takes.
        /// </summary>
        private bool bUserSort;
        /// <summary>
        /// Set after settings are loaded from another room, or after a switch from custom order,
        /// and cleared once they are copied into MainForm on save.
        /// </summary>
        private bool bJinryosilLoad;
        /// <summary>
        /// Categories in custom order. In custom mode LoadEvent shows exactly this list and save
        /// writes it into MainForm; TmpCategoryValuChange rebuilds it from the panel.
        /// </summary>
        private List<Category> _UserSortCategorys;

        /// <summary>
        /// Time of the last accepted save, used for the 3-second click guard; it starts at today's
        /// midnight, so the first click goes through.
        /// </summary>
        private DateTime dtSaveTime = DateTime.Today;

        public CatetoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a deep copy of MainForm's info, picks the mode from the first category's
        /// CategoryUserSort flag and builds the panel. The list must hold at least one category,
        /// because index 0 is read without a check.
        /// </summary>
        private void CatetoryForm_Load(object sender, EventArgs e)
        {
            this.lbl_title.Text = Constants.Labels.Title.Category;
            this.lbl_content.Text = Constants.Labels.Content.Category;

            _jinryosilInfo = MainForm._jinryosilinfo.DeepCopy();
            if (!_jinryosilInfo.Categorys[0].CategoryUserSort)
            {
                bUserSort = false;
                // LoadEvent orders the blocks again in name mode, so this order is not the one
                // shown.
                _jinryosilInfo.Categorys = _jinryosilInfo.Categorys.OrderBy(x => x.isUse).ThenBy(x => x.CategoryName).ToList();
            }
            else
            {
                bUserSort = true;

                // Shares one list object with _jinryosilInfo.Categorys, so both hold the same
                // custom order.
                _UserSortCategorys = _jinryosilInfo.Categorys;
            }

            LoadEvent();
        }

        /// <summary>
        /// Rebuilds the whole panel: a header row (label, sort combo, hint), then one block per
        /// category spaced 110 px apart. Edits still sitting in the old controls are gone after the
        /// Clear unless they were captured first, as comboUserSort_SelectedIndexChanged does
        /// through TmpCategoryValuChange.
        /// </summary>
        private void LoadEvent()
        {
            this.pnl_Main.Controls.Clear();

            this.pnl_Main.VerticalScroll.Visible = true;

            Label lbl = new Label();
            lbl.Name = "Label_Sort";
            lbl.Text = "진료항목 정렬";
            lbl.Font = Constants.Fonts.reguler;
            lbl.AutoSize = true;
            lbl.Location = new Point(5, 10);
            lbl.Width = 125;
            lbl.Height = 25;

            var combo = new RJComboBox();
            combo.TabStop = false;
            combo.BackColor = Color.White;
            combo.BorderColor = Color.FromArgb(204, 209, 217);
            combo.BorderSize = 1;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Font = new Font("맑은 고딕", 9F);
            combo.ForeColor = Color.Black;
            combo.IconColor = Color.FromArgb(45, 45, 45);
            combo.ListBackColor = Color.White;
            combo.ListTextColor = Color.Black;
            combo.Location = new Point(95, 5);
            combo.MinimumSize = new Size(180, 25);
            combo.Name = "Combo_Jinryosil";
            combo.Padding = new Padding(1);
            combo.Size = new Size(180, 25);
            combo.TabIndex = 2;
            combo.Texts = "";
            combo.Items.Add("숫자+가나다순");
            combo.Items.Add("사용자설정순");
            // The handler is attached only after the index is set, so building the panel does not
            // itself trigger a mode switch.
            combo.SelectedIndex = !bUserSort ? 0 : 1;
            combo.OnSelectedIndexChanged += comboUserSort_SelectedIndexChanged;

            Label lbl2 = new Label();
            lbl2.Name = "Label_SortInfo";
            lbl2.Text = "선택한 정렬 순서로 키오스크 플레이어 화면에 표시됩니다.";
            lbl2.Font = Constants.Fonts.reguler;
            lbl2.AutoSize = true;
            lbl2.Location = new Point(5, 35);
            lbl2.Width = 125;
            lbl2.Height = 25;

            this.pnl_Main.Controls.Add(lbl);
            this.pnl_Main.Controls.Add(combo);
            this.pnl_Main.Controls.Add(lbl2);

            List<Category> controlCategorys = new List<Category>();
            // The second half of the condition falls back to name ordering when custom mode has no
            // captured list yet.
            if (!bUserSort || (bUserSort && (_UserSortCategorys == null || _UserSortCategorys.Count == 0)))
            {
                // If any category is in use, used ones come first and each group is sorted by
                // name. Otherwise "일반 질환", if there is one, is placed first and the rest follow
                // by name.
                if (_jinryosilInfo.Categorys.FindAll(x => x.isUse == true).Count > 0)
                {
                    foreach (var item in _jinryosilInfo.Categorys.OrderByDescending(x => x.isUse).ThenBy(x => x.CategoryName))
                    {
                        controlCategorys.Add(item);
                    }
                }
                else
                {
                    controlCategorys.AddRange(_jinryosilInfo.Categorys.FindAll(x => x.CategoryName == "일반 질환"));
                    foreach (var item in _jinryosilInfo.Categorys.FindAll(x => x.CategoryName != "일반 질환").OrderBy(x => x.CategoryName))
                    {
                        controlCategorys.Add(item);
                    }
                }
            }
            else
            {
                // The blocks use the same Category objects as _UserSortCategorys, in the same
                // order.
                controlCategorys = _UserSortCategorys;
            }

            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Window,
                Font = new System.Drawing.Font("맑은 고딕", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129))),
                ForeColor = System.Drawing.SystemColors.ControlText,
                SelectionBackColor = System.Drawing.SystemColors.Control,
                SelectionForeColor = System.Drawing.SystemColors.ControlText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };

            // Block i has its header row at y = 65 + 110·i and its grid at y = 90 + 110·i; for
            // example the third block (i = 2) has its header at 285 and its grid at 310.
            int gridViewY = 90;
            int headerY = 65;
            int gridViewIdx = 0;
            int rIdx = 0;
            int cIdx = 0;
            int cntIdx = 0;
            // Four 88 px columns make 352 px, just inside the 353 px grid width, and three 23 px
            // rows fit the 70 px height, so the grid needs no scroll bars.
            int columnWidth = 88;
            int headerX = 10;
            // In custom mode the label moves to headerX+220, clearing the up/down buttons at
            // headerX+175 to headerX+215 (20 px each).
            int lbDupliX = 175;

            foreach (Category category in controlCategorys)
            {
                // Row, column and count positions restart for each category's grid.
                rIdx = 0;
                cIdx = 0;
                cntIdx = 0;
                // The index suffix in this Name is shared with the chk, txt, lb, bt_up and bt_down
                // controls of the same block, and save, swap and capture code use it to find the
                // block's controls again.
                DataGridView gridView = new DataGridView()
                {
                    BorderStyle = System.Windows.Forms.BorderStyle.None,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AllowUserToResizeColumns = false,
                    AllowUserToResizeRows = false,
                    ColumnHeadersVisible = false,
                    ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                    DefaultCellStyle = gridViewCellStyle,
                    Location = new Point(headerX, gridViewY),
                    Name = "gridView" + gridViewIdx.ToString(),
                    RowHeadersVisible = false,

                };
                gridView.RowTemplate.Height = 23;
                gridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
                gridView.Size = new System.Drawing.Size(353, 70);
                gridView.Paint += new System.Windows.Forms.PaintEventHandler(MainForm.Control_Paint);
                gridView.EditMode = DataGridViewEditMode.EditOnEnter;
                gridView.DefaultCellStyle.SelectionBackColor = Color.White;
                gridView.CellValueChanged += gridView_CellValueChanged;
                // Every control in the block carries the name the category had when the block was
                // built. It does not follow later edits or swaps, and it is the key for the save
                // lookup and for duplicate marking.
                gridView.Tag = category.CategoryName;

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.Width = columnWidth;
                column1.Name = "column1";
                column1.MaxInputLength = 10;
                gridView.Columns.Add(column1);

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.Width = columnWidth;
                column2.Name = "column2";
                column2.MaxInputLength = 10;
                gridView.Columns.Add(column2);

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.Width = columnWidth;
                column3.Name = "column3";
                column3.MaxInputLength = 10;
                gridView.Columns.Add(column3);

                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.Width = columnWidth;
                column4.Name = "column4";
                column4.MaxInputLength = 10;
                gridView.Columns.Add(column4);

                gridView.Rows.Add();
                gridView.Rows.Add();
                gridView.Rows.Add();

                // Items fill the grid row by row, four per row. After the 12th item cIdx wraps to
                // 0 with rIdx = 3, and cntIdx = 12 > 11 ends the loop before a fourth row, which
                // does not exist, would be indexed. Items past the twelfth are not shown, and
                // because save rebuilds CategoryList from the grid, they are not kept either.
                foreach (var item in category.CategoryList)
                {
                    gridView.Rows[rIdx].Cells[cIdx].Value = item;
                    cIdx++;
                    cntIdx++;

                    if (cIdx == 4)
                    {
                        rIdx++;
                        cIdx = 0;
                    }
                    if (cntIdx > 11) break;
                }

                CheckBox checkBox = new CheckBox
                {
                    Name = "chk" + gridViewIdx.ToString(),
                    Checked = category.isUse,
                    Tag = category.CategoryName,
                    Font = Constants.Fonts.reguler,
                    AutoSize = true,
                    Location = new Point(headerX, headerY),
                };

                TextBox textBox = new TextBox
                {
                    Name = "txt" + gridViewIdx.ToString(),
                    Text = category.CategoryName,
                    Tag = category.CategoryName,
                    Location = new Point(headerX + 20, headerY - 3),
                    Width = 150,
                    MaxLength = 9
                };

                Button btnUp = new Button
                {
                    Name = "bt_up" + gridViewIdx.ToString(),
                    Image = Resources.MoveUp,
                    Text = "▲",
                    FlatStyle = FlatStyle.Flat,
                    Tag = category.CategoryName,
                    Location = new Point(headerX + 175, headerY - 3),
                    Width = 20,
                    Height = 20
                };

                btnUp.FlatAppearance.BorderSize = 0;
                btnUp.MouseClick += buttonUp_Click;
                // The first block's up button and the last block's down button get the _x images;
                // their click handlers also refuse these moves.
                if (gridViewIdx == 0)
                {
                    btnUp.Image = Resources.MoveUp_x;
                }

                Button btnDown = new Button
                {
                    Name = "bt_down" + gridViewIdx.ToString(),
                    Image = Resources.MoveDown,
                    Text = "▼",
                    FlatStyle = FlatStyle.Flat,
                    Tag = category.CategoryName,
                    Location = new Point(headerX + 195, headerY - 3),
                    Width = 20,
                    Height = 20
                };

                btnDown.FlatAppearance.BorderSize = 0;
                btnDown.MouseClick += buttonDown_Click;
                if (gridViewIdx == controlCategorys.Count - 1)
                {
                    btnDown.Image = Resources.MoveDown_x;
                }
                if (bUserSort)
                    lbDupliX = 220;
                // The red "lb" label stays empty until a duplicate name check fills it.
                Label lblDuplicatedCategory = new Label()
                {
                    Name = "lb" + gridViewIdx.ToString(),
                    Text = "",
                    ForeColor = Color.Red,
                    Tag = category.CategoryName,
                    Location = new Point(headerX + lbDupliX, headerY + 3),
                    Width = 150,
                    Height = 30
                };

                textBox.TextChanged += new EventHandler((object obj, EventArgs e) =>
                {
                    if (categoryChangedDic.ContainsKey(((TextBox)obj).Tag.ToString()))
                    {
                        categoryChangedDic[category.CategoryName] = ((TextBox)obj).Text;
                    }
                    else
                    {
                        categoryChangedDic.Add(category.CategoryName, ((TextBox)obj).Text);
                    }
                });

                // Leaving a name box redoes the duplicate marks for every block, with the same
                // steps as ChkDuplicatedCategory.
                textBox.LostFocus += new EventHandler((object obj, EventArgs e) =>
                {
                    TextBox tb = (TextBox)obj;

                    List<TextBox> textBoxes = pnl_Main.Controls.OfType<TextBox>().ToList();
                    // Only the per-block labels have names starting with lowercase "lb"; the
                    // header labels "Label_Sort" and "Label_SortInfo" do not match, so they keep
                    // their text.
                    pnl_Main.Controls.OfType<Label>().ToList().Where(x => x.Name.StartsWith("lb")).ToList().ForEach(x =>
                    {
                        x.Text = "";
                    });
                    textBoxes.ForEach(x =>
                    {
                        x.ForeColor = Color.Black;
                    });

                    List<string> duplicateList = GetDuplicatedCategoryName();
                    if (duplicateList.Count > 0)
                    {
                        foreach (string duplicatedCategory in duplicateList)
                        {
                            List<TextBox> targetTxts = pnl_Main.Controls.OfType<TextBox>().Where(x => x.Text == duplicatedCategory).ToList();
                            // Header labels have no Tag, so only block labels match, each through
                            // the Tag its block's text box shares. Example: if txt1 and txt4 both
                            // read "X", both boxes turn red and lb1 and lb4 show the warning.
                            List<Label> lbls = pnl_Main.Controls.OfType<Label>().Where(x => x.Tag != null && targetTxts.Any(y => y.Tag.ToString() == x.Tag.ToString())).ToList();

                            targetTxts.ForEach(x => { x.ForeColor = Color.Red; });
                            lbls.ForEach(x => { x.Text = "진료항목명 중복"; });
                        }
                    }
                });

                gridViewY += 110;
                headerY += 110;
                gridViewIdx++;

                this.pnl_Main.Controls.Add(gridView);
                this.pnl_Main.Controls.Add(checkBox);
                this.pnl_Main.Controls.Add(textBox);
                this.pnl_Main.Controls.Add(lblDuplicatedCategory);
                // Up/down buttons are added only in custom mode; in name mode they are built but
                // never placed in the panel.
                if (bUserSort)
                {
                    this.pnl_Main.Controls.Add(btnUp);
                    this.pnl_Main.Controls.Add(btnDown);
                }
                gridViewList.Add(gridView);
            }
        }

        /// <summary>
        /// Returns each text that two or more panel text boxes share, compared exactly as typed. An
        /// empty target checks all boxes; a given target limits the check to boxes holding that
        /// text, so the result is then either empty or that text alone. Example: boxes "A", "B",
        /// "A" give ["A"].
        /// </summary>
        private List<string> GetDuplicatedCategoryName(string target = "")
        {
            List<string> duplicateList = (from n in pnl_Main.Controls.OfType<TextBox>().Where(x => target == "" || x.Text == target)
                                          group n by n.Text into g
                                          where g.Count() > 1
                                          select g.Key).ToList();

            return duplicateList;
        }

        /// <summary>
        /// The steps run in this order: click guard, duplicate check, apply a loaded or switched
        /// category list, write the blocks by mode, merge, then reload and rebuild.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            DateTime dt = System.DateTime.Now;
            // Clicks within 3 seconds of the last accepted save are ignored silently. dtSaveTime
            // is set only once the duplicate check passes, so a rejected click does not start the
            // wait; a save at 10:00:00 blocks clicks until 10:00:03.
            if ((dt - dtSaveTime).TotalSeconds < 3) return;

            string duplicatedCategory = GetDuplicatedCategoryName().FirstOrDefault();
            if (!string.IsNullOrEmpty(duplicatedCategory))
            {
                MessageBox.Show($"[{duplicatedCategory}] 중복된 진료항목이 있습니다\n진료항목 명칭을 변경해주시거나 기존 등록된 진료항목 명칭을 사용해 주세요");
                // Focus goes to the box whose Tag, its name at build time, equals the duplicated
                // text; if every box holding that text was renamed into it, no box matches and
                // focus stays where it is.
                TextBox txtBoxTarget = pnl_Main.Controls.OfType<TextBox>().Where(x => x.Tag.ToString() == duplicatedCategory).FirstOrDefault();
                if (txtBoxTarget != null)
                    if (!txtBoxTarget.Focused)
                        txtBoxTarget.Focus();

                return;
            }
            dtSaveTime = dt;

            // Loaded settings from another room, or the panel's names after a switch from custom
            // order, replace MainForm's categories only at save time, before the per-block lookup
            // by Tag.
            if (bJinryosilLoad)
            {
                MainForm._jinryosilinfo.Categorys = _jinryosilInfo.Categorys;
                bJinryosilLoad = false;
            }

            if (!bUserSort)
            {
                // Names are captured before the loop renames anything. Example: block 0 (Tag "A")
                // is renamed "B" and block 1 (Tag "B") is renamed "A". Block 0 updates index 0,
                // and block 1 still finds index 1 through "B" in this list. In the live list,
                // after block 0's rename, "B" would point to index 0 again.
                List<string> savedNames = MainForm._jinryosilinfo.Categorys.Select(x => x.CategoryName).ToList();
                // The panel has one checkbox per block, so this counts the blocks, and each
                // block's controls are found by their index suffix.
                for (int idx = 0; idx < this.pnl_Main.Controls.OfType<CheckBox>().Count(); idx++)
                {
                    List<string> innerCategoryList = new List<string>();

                    DataGridView gridView = (DataGridView)pnl_Main.Controls.Find("gridView" + idx.ToString(), true).FirstOrDefault();
                    CheckBox checkBox = (CheckBox)pnl_Main.Controls.Find("chk" + idx.ToString(), true).FirstOrDefault();
                    TextBox txt = (TextBox)pnl_Main.Controls.Find("txt" + idx.ToString(), true).FirstOrDefault();

                    if (gridView != null && checkBox != null)
                    {
                        // The lookup uses the Tag, which holds the name the category had when the
                        // panel was built, among the names from before this save's renames.
                        Category category = MainForm._jinryosilinfo.Categorys[savedNames.IndexOf(txt.Tag.ToString())];
                        category.isUse = checkBox.Checked;
                        // bUserSort is false on this path, so each category is stored as name
                        // order.
                        category.CategoryUserSort = bUserSort;
                        foreach (DataGridViewRow row in gridView.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                // Cells that are blank after trimming are dropped, but the kept
                                // values are stored untrimmed.
                                if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                                    innerCategoryList.Add(cell.Value.ToString());
                            }
                        }
                        // Items are stored sorted, so their grid positions are not kept.
                        category.CategoryList = innerCategoryList.OrderBy(x => x).ToList();
                        category.CategoryName = txt.Text;
                    }
                }
                // Refreshes the working copy from the written data, which the LoadEvent call after
                // a successful merge shows.
                _jinryosilInfo = MainForm._jinryosilinfo.DeepCopy();
            }
            else
            {
                // Custom mode captures the panel in its shown order, with used categories moved
                // first, and replaces MainForm's list with the captured one.
                TmpCategoryValuChange();
                MainForm._jinryosilinfo.Categorys = _UserSortCategorys;
            }

            string message = Constants.ToastMessages.CategoryUseSave;

            // On failure MainForm._jinryosilinfo keeps the changes made above, the panel is not
            // rebuilt, and dtSaveTime is already set, so another click within 3 seconds is
            // ignored.
            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, message);
                MainForm._mainForm.GetJinryosilInfo();
                // Re-points MainForm._jinryosilinfo at the reloaded entry with the room's own PCID.
                var pcid = MainForm._jinryosilinfo.PCID.ToString();
                if (!string.IsNullOrEmpty(pcid) && MainForm._jinryosilList.Count > 0)
                {
                    MainForm._jinryosilinfo = MainForm._jinryosilList.Find(x => x.PCID == pcid);
                }

                // Rebuilds the blocks so their Tags match the just-saved names.
                LoadEvent();
                categoryChangedDic.Clear();
            }
            else
            {
                MessageBoxPopup messageBoxPopup = new MessageBoxPopup();
                messageBoxPopup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }

        /// <summary>
        /// Replaces the working categories with another room's from JinryosilLoadPopup and rebuilds
        /// the panel. Nothing reaches MainForm until save, where bJinryosilLoad makes the loaded
        /// list replace MainForm's. The mode follows the loaded first category's flag; in name mode
        /// _UserSortCategorys keeps its old content and is not shown.
        /// </summary>
        private void JinryosilLoadButton_Click(object sender, EventArgs e)
        {
            var jinryosilLoadPopup = new JinryosilLoadPopup();
            if (jinryosilLoadPopup.ShowDialog() == DialogResult.OK)
            {
                _jinryosilInfo = jinryosilLoadPopup._updateJinryosilInfo;
                bUserSort = _jinryosilInfo.Categorys[0].CategoryUserSort;
                if (bUserSort)
                    _UserSortCategorys = _jinryosilInfo.Categorys;
                bJinryosilLoad = true;
                LoadEvent();
            }
        }

        /// <summary>
        /// Rejects an item that repeats another in the same grid: equal non-blank values are
        /// grouped, and on any repeat the cell just edited is blanked while the earlier copy stays.
        /// Each grid is checked alone, so the same item may appear under different categories.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var gv = sender as DataGridView;
            var cnt = GetGridViewValue(gv, false)
                        .GroupBy(i => i)
                        .Count(g => g.Count() > 1);

            if (cnt >= 1)
            {
                MessageBoxPopup messageBoxPopup = new MessageBoxPopup();
                messageBoxPopup.Show(Constants.Messages.OverLabErrorMessage, MessageBoxType.OK, Constants.Labels.Title.QuestionnaireEdit);
                // The handler is detached while the cell is blanked, so that change does not
                // re-enter this method.
                gv.CellValueChanged -= gridView_CellValueChanged;
                gv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                gv.CellValueChanged += gridView_CellValueChanged;
                return;
            }
        }

        /// <summary>
        /// Collects a grid's non-blank cell texts, sorted, with repeats removed unless isDistinct
        /// is false; values are not trimmed, so "a" and " a" count as different.
        /// </summary>
        private List<string> GetGridViewValue(DataGridView gridView, bool isDistinct = true)
        {
            List<string> return_list = new List<string>();
            foreach (DataGridViewRow row in gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null && !string.IsNullOrWhiteSpace(cell.Value.ToString()))
                        return_list.Add(cell.Value.ToString());
                }
            }

            if (isDistinct)
                return return_list.Distinct().OrderBy(x => x).ToList();

            return return_list.OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Switches the sort mode from the combo. Either way the panel is first captured into
        /// _UserSortCategorys so edits survive the rebuild; choosing the mode that is already
        /// active does nothing.
        /// </summary>
        private void comboUserSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 0)
            {
                if (!bUserSort) return;
                TmpCategoryValuChange();
                // Going back to name order hands the captured list to _jinryosilInfo.
                // bJinryosilLoad then makes save copy it into MainForm before the Tag lookup, so
                // the rebuilt blocks, tagged with the captured names, find their entries.
                _jinryosilInfo.Categorys = _UserSortCategorys;
                bJinryosilLoad = true;
                bUserSort = false;
            }
            else
            {
                // Switching to custom order captures the panel too, in the order shown.
                if (bUserSort) return;
                TmpCategoryValuChange();
                bUserSort = true;
            }

            LoadEvent();
            // Rebuilt boxes start black with empty labels, so the duplicate marks are applied
            // again.
            ChkDuplicatedCategory();
        }

        /// <summary>
        /// Moves block N up by swapping its content with block N-1; N comes from the button Name,
        /// so "bt_up3" swaps blocks 2 and 3.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            string selectIdxVal = ((Button)sender).Name.Replace("bt_up", "");
            int selectIdx = Convert.ToInt32(selectIdxVal);

            if (selectIdx == 0) return;

            ChangeCategoryValue(selectIdx - 1, selectIdx);
            ChkDuplicatedCategory();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            string selectIdxVal = ((Button)sender).Name.Replace("bt_down", "");
            int selectIdx = Convert.ToInt32(selectIdxVal);

            // The text box count is taken as the block count, so the last block's down button does
            // nothing.
            if (this.pnl_Main.Controls.OfType<TextBox>().ToList().Count == selectIdx + 1) return;

            ChangeCategoryValue(selectIdx, selectIdx + 1);
            ChkDuplicatedCategory();
        }

        /// <summary>
        /// Swaps the name, use flag and items of two blocks in place. Control names and Tags stay
        /// where they are, so after a swap a block's Tag no longer matches its shown name. Both
        /// indexes must name existing blocks, because the found controls are used without a null
        /// check.
        /// </summary>
        private void ChangeCategoryValue(int beginIdx, int endIdx)
        {
            Category beginCategory = new Category();
            Category endCategory = new Category();

            CheckBox begin_chk = (CheckBox)pnl_Main.Controls.Find("chk" + beginIdx.ToString(), true).FirstOrDefault();
            TextBox begin_txt = (TextBox)pnl_Main.Controls.Find("txt" + beginIdx.ToString(), true).FirstOrDefault();
            DataGridView begin_gridView = (DataGridView)pnl_Main.Controls.Find("gridView" + beginIdx.ToString(), true).FirstOrDefault();

            // Each side's non-blank items are read out first, in row-major order, so the
            // write-back below packs them from the first cell and closes blank gaps.
            foreach (DataGridViewRow row in begin_gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                        beginCategory.CategoryList.Add(cell.Value.ToString());
                }
            }
            beginCategory.isUse = begin_chk.Checked;
            beginCategory.CategoryName = begin_txt.Text;

            CheckBox end_chk = (CheckBox)pnl_Main.Controls.Find("chk" + endIdx.ToString(), true).FirstOrDefault();
            TextBox end_txt = (TextBox)pnl_Main.Controls.Find("txt" + endIdx.ToString(), true).FirstOrDefault();
            DataGridView end_gridView = (DataGridView)pnl_Main.Controls.Find("gridView" + endIdx.ToString(), true).FirstOrDefault();

            foreach (DataGridViewRow row in end_gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                        endCategory.CategoryList.Add(cell.Value.ToString());
                }
            }
            endCategory.isUse = end_chk.Checked;
            endCategory.CategoryName = end_txt.Text;

            // Handlers are detached because a grid briefly holds old and new items together.
            // Writing ["y","x"] over ["x","y"] makes the first cell "y" while the second still
            // reads "y", which the handler would reject as a repeat.
            begin_gridView.CellValueChanged -= gridView_CellValueChanged;
            end_gridView.CellValueChanged -= gridView_CellValueChanged;
            begin_chk.Checked = endCategory.isUse;
            begin_txt.Text = endCategory.CategoryName;

            int cnt = 0;
            foreach (DataGridViewRow row in begin_gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Each of the 12 cells is blanked first, then filled from the list while items
                    // remain.
                    cell.Value = "";
                    if (cnt < endCategory.CategoryList.Count)
                        cell.Value = endCategory.CategoryList[cnt];
                    cnt++;
                }
            }
            end_chk.Checked = beginCategory.isUse;
            end_txt.Text = beginCategory.CategoryName;

            cnt = 0;
            foreach (DataGridViewRow row in end_gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = "";
                    if (cnt < beginCategory.CategoryList.Count)
                        cell.Value = beginCategory.CategoryList[cnt];
                    cnt++;
                }
            }
            begin_gridView.CellValueChanged += gridView_CellValueChanged;
            end_gridView.CellValueChanged += gridView_CellValueChanged;
        }

        /// <summary>
        /// Rebuilds _UserSortCategorys from the panel as shown, reading blocks 0, 1, … by index
        /// suffix and marking each CategoryUserSort. It runs _jinryosilInfo.Categorys.Count rounds;
        /// an index with no block yields no name and is skipped, just like a block whose name was
        /// emptied.
        /// </summary>
        private void TmpCategoryValuChange()
        {
            Category innerCategory;
            int loopCount = _jinryosilInfo.Categorys.Count;
            int categoryIndex = 0;

            // A missing or non-empty list is replaced by a new one instead of being cleared, so a
            // list object that _jinryosilInfo.Categorys or MainForm still holds is not emptied.
            if (_UserSortCategorys == null || _UserSortCategorys.Count != 0)
                _UserSortCategorys = new List<Category>();

            while (categoryIndex < loopCount)
            {
                innerCategory = new Category();
                // Scans every panel control to find this index's text box, checkbox and grid.
                foreach (Control ctr in pnl_Main.Controls)
                {
                    if (ctr is TextBox txt && txt.Name == $"txt{categoryIndex}")
                    {
                        if (String.IsNullOrEmpty(txt.Text))
                        {
                            // An empty name ends the scan for this block; the block is left out
                            // below either way.
                            break;
                        }
                        else
                            innerCategory.CategoryName = txt.Text;
                    }
                    if (ctr is CheckBox chk && chk.Name == $"chk{categoryIndex}")
                    {
                        innerCategory.isUse = chk.Checked;
                    }
                    if (ctr is DataGridView gridView && gridView.Name == $"gridView{categoryIndex}")
                    {
                        foreach (DataGridViewRow row in gridView.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                                    innerCategory.CategoryList.Add(cell.Value.ToString());
                            }
                        }
                    }
                }
                // A block whose name was emptied is left out.
                if (String.IsNullOrEmpty(innerCategory.CategoryName))
                {
                    categoryIndex++;
                    continue;
                }

                innerCategory.CategoryUserSort = true;
                _UserSortCategorys.Add(innerCategory);
                categoryIndex++;
            }

            // OrderByDescending is stable, so used categories move ahead while each group keeps
            // its shown order; shown A(off), B(on), C(off), D(on) become B, D, A, C.
            _UserSortCategorys = _UserSortCategorys.OrderByDescending(x => x.isUse).ToList();
        }

        /// <summary>
        /// Clears all duplicate marks, then colours red every name box whose text another box
        /// shares and fills its block's "lb" label. It runs after swaps and mode switches, which
        /// change names in code.
        /// </summary>
        private void ChkDuplicatedCategory()
        {
            List<TextBox> textBoxes = pnl_Main.Controls.OfType<TextBox>().ToList();
            pnl_Main.Controls.OfType<Label>().ToList().Where(x => x.Name.StartsWith("lb")).ToList().ForEach(x =>
            {
                x.Text = "";
            });
            textBoxes.ForEach(x =>
            {
                x.ForeColor = Color.Black;
            });

            List<string> duplicateList = GetDuplicatedCategoryName();
            if (duplicateList.Count > 0)
            {
                foreach (string duplicatedCategory in duplicateList)
                {
                    List<TextBox> targetTxts = pnl_Main.Controls.OfType<TextBox>().Where(x => x.Text == duplicatedCategory).ToList();
                    List<Label> lbls = pnl_Main.Controls.OfType<Label>().Where(x => x.Tag != null && targetTxts.Any(y => y.Tag.ToString() == x.Tag.ToString())).ToList();

                    targetTxts.ForEach(x => { x.ForeColor = Color.Red; });
                    lbls.ForEach(x => { x.Text = "진료항목명 중복"; });
                }
            }
        }
    }
}
