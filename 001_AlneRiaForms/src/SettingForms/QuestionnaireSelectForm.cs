/*
 * Lets the user choose which questionnaires are in use, up to ten, set their order, and save the
 * in-use keys. The load handler fills _questionnaireList with the stored keys first, in saved
 * order and marked in use, then every other questionnaire marked not in use; each item's index
 * field holds its position. Up/down clicks and checkbox ticks change index or isUse, then
 * ListIndexReset renumbers the items and LoadEvent rebuilds all rows from the list, keeping the
 * affected row selected. _selectedPnl, set by LoadEvent and PanelClick, tells the up/down handler
 * which row to move, and save writes the in-use PKIDs back in index order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.SettingForms
{
    public partial class QuestionnaireSelectForm : SaveForm
    {
        #region Field And Property

        /// <summary>
        /// Running Y offset of the next row while LoadEvent lays out rows.
        /// </summary>
        private int _locationY;
        /// <summary>
        /// Running row number shown on each checkbox; it restarts at 1 on every rebuild.
        /// </summary>
        private int _questionNum;
        /// <summary>
        /// Row that up/down acts on; its Tag holds the PKID.
        /// </summary>
        private Panel _selectedPnl;
        private List<SelectQuestionnaire> _questionnaireList = new List<SelectQuestionnaire>();
        /// <summary>
        /// Checkboxes of the current rows, refilled by LoadEvent and used to count ticked rows
        /// against the limit of ten.
        /// </summary>
        private readonly List<CheckBox> _checkBoxList = new List<CheckBox>();
        /// <summary>
        /// Row pitch: a 40-pixel row plus a 4-pixel gap.
        /// </summary>
        private readonly int _height = 44;

        #endregion

        #region Constructor

        public QuestionnaireSelectForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        private void QuestionnaireForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.QuestionnaireSelect;
            lbl_content.Text = Constants.Labels.Content.QuestionnaireSelect;

            var questionnaireKeysList = MainForm._jinryosilinfo.QuestionnaireKeys;
            var i = 0;

            // Stored keys come first, keep their saved order and get indexes 0, 1, 2 and so on.
            // Each key is expected to match an entry in MainForm._questionnaireList so that Find
            // returns data.
            foreach (var que in questionnaireKeysList)
            {
                var data = MainForm._questionnaireList.Find(x => x.PKID == que);
                var item = new SelectQuestionnaire
                {
                    PKID = data.PKID,
                    Title = data.Title,
                    isUse = true, //true 사용, false 미사용
                    index = i++
                };
                _questionnaireList.Add(item);
            }
            // The rest follow, not in use, sorted by PKID as a number so "10" comes after "9".
            // Their indexes carry on from the used ones.
            foreach (var que in MainForm._questionnaireList
                         .FindAll(a => questionnaireKeysList.All(x => x != a.PKID))
                         .ToList()
                         .OrderBy(x => Convert.ToInt32(x.PKID)))
            {
                var item = new SelectQuestionnaire
                {
                    PKID = que.PKID,
                    Title = que.Title,
                    isUse = false, //true 사용, false 미사용
                    index = i++
                };
                _questionnaireList.Add(item);
            }

            LoadEvent();
        }
        private void btn_Click(object sender, EventArgs e)
        {
            var pkid = _selectedPnl.Tag.ToString();
            var item = _questionnaireList.Find(x => x.PKID == pkid);
            // Only in-use rows can be moved; unused rows always sort below them.
            if (!item.isUse)
            {
                var msgbox = new MessageBoxPopup();
                msgbox.Show(Constants.Messages.QuestionnaireIndexChangeErrorMessage, MessageBoxType.OK, Constants.Labels.Title.QuestionnaireSelectPopup);
                return;
            }
            var index = item.index;
            var isEdit = false;
            // The moved item now shares its new index with a neighbour, and isEdit tells
            // ListIndexReset which side of that neighbour to put it on. Example: moving index 3 up
            // gives 2, which collides with the item already at 2; passing false puts the moved
            // item first, so the two swap.
            if (sender == btnUp)
            {
                index--;
                isEdit = false;
            }
            else if (sender == btnDown)
            {
                index++;
                isEdit = true;
            }
            item.index = index;
            item.isEdit = true;
            ListIndexReset(pkid, isEdit);

        }
        /// <summary>
        /// Renumbers all items from 0 in display order: used before unused, then by index, and on a
        /// tie by the isEdit flag. The moved item's isEdit is true. For up, isEdit is false, so the
        /// key x.isEdit == false is false for it and sorts it before its neighbour; for down it
        /// sorts after. Moving the first item up gives -1, which still sorts first and becomes 0.
        /// The flags are then cleared, the list is reordered to match, and the rows are rebuilt
        /// with pkid selected.
        /// </summary>
        private void ListIndexReset(string pkid, bool isEdit = false)
        {
            var j = 0;
            foreach (var que in _questionnaireList.OrderBy(x => !x.isUse).ThenBy(x => x.index).ThenBy(x => x.isEdit == isEdit))
            {
                que.index = j++;
                que.isEdit = false;
            }
            _questionnaireList = _questionnaireList.OrderBy(x => !x.isUse).ThenBy(x => x.index).ToList();
            LoadEvent(pkid);
        }
        /// <summary>
        /// Discards and rebuilds every row from _questionnaireList. With selectedPKID empty the
        /// first row is selected; otherwise the row with that PKID is selected.
        /// </summary>
        private void LoadEvent(string selectedPKID = "")
        {
            pnlMain.Controls.Clear();

            _locationY = 0;
            _questionNum = 1;
            _checkBoxList.Clear();
            foreach (var que in _questionnaireList.OrderBy(x => !x.isUse).ThenBy(x => x.index))
            {
                Panel pnl = new Panel
                {
                    Size = new Size(340, 40),
                    Location = new Point(0, _locationY)
                };
                // Unselected rows paint with Control_Paint; the selected row swaps to
                // Control_MainPaint below.
                pnl.Paint += MainForm.Control_Paint;
                pnl.BackColor = que.isUse ? Constants.Colors.panelColor : Constants.Colors.blockColor;
                pnl.Click += PanelClick;
                // The Tag carries the PKID so that clicks and up/down can map a row back to its
                // item.
                pnl.Tag = que.PKID;

                var chk_number = new CheckBox
                {
                    Location = new Point(7, 11),
                    Font = Constants.Fonts.bold,
                    Checked = que.isUse,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Text = _questionNum + "번 문진",
                    AutoSize = true,
                    Tag = que.PKID
                };
                chk_number.Click += PanelClick;
                chk_number.CheckedChanged += checkBox_CheckedChanged;
                _checkBoxList.Add(chk_number);
                pnl.Controls.Add(chk_number);

                var lbl_Title = new Label
                {
                    Font = Constants.Fonts.reguler,
                    Text = que.Title,
                    AutoSize = false,
                    Size = new Size(249, 38),
                    Location = new Point(90, 1),
                    TextAlign = ContentAlignment.MiddleLeft
                };
                lbl_Title.Click += PanelClick;
                pnl.Controls.Add(lbl_Title);

                pnlMain.Controls.Add(pnl);
                if ((selectedPKID != "" && selectedPKID == que.PKID) || (selectedPKID == "" && _questionNum == 1))
                {
                    _selectedPnl = pnl;
                    pnl.Paint -= MainForm.Control_Paint;
                    pnl.Paint += MainForm.Control_MainPaint;
                    pnl.Focus();
                }
                // Rows are stacked every 44 pixels: 0, 44, 88 and so on.
                _locationY += _height;
                _questionNum++;
            }
        }
        /// <summary>
        /// Ticking or unticking moves an item between the used and unused groups and rebuilds the
        /// rows.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            var pkid = cb.Tag.ToString();
            if (cb.Checked)
            {
                // The count includes the box just ticked, so an eleventh tick is refused.
                // Unticking it here fires this handler again with Checked false, which records the
                // item as unused and rebuilds the rows.
                if (_checkBoxList.FindAll(x => x.Checked).Count > 10)
                {
                    var msgbox = new MessageBoxPopup();
                    msgbox.Show(Constants.Messages.QuestionnaireIndexChangeErrorMessage, MessageBoxType.OK, Constants.Labels.Title.QuestionnaireSelect);
                    cb.Checked = false;
                    return;
                }
            }

            _questionnaireList.Find(x => x.PKID == pkid).isUse = cb.Checked;
            ListIndexReset(pkid);
        }
        /// <summary>
        /// Marks the clicked row as selected and repaints every row.
        /// </summary>
        private void PanelClick(object sender, EventArgs e)
        {
            Panel pnl;
            if (sender is Panel) pnl = sender as Panel;
            // A tick rebuilds the rows before its Click, so the row is found again by its PKID.
            else if (sender is CheckBox) pnl = pnlMain.Controls.OfType<Panel>().FirstOrDefault(x => Equals(x.Tag, (sender as CheckBox).Tag));
            else if (sender is Label) pnl = (sender as Label).Parent as Panel;
            else return;

            // Both handlers are removed before one is added back, so each row ends with exactly
            // one paint handler however many clicks came before.
            foreach (Panel panel in pnlMain.Controls.OfType<Panel>())
            {
                panel.Paint -= MainForm.Control_Paint;
                panel.Paint -= MainForm.Control_MainPaint;
                if (panel == pnl)
                {
                    panel.Paint += MainForm.Control_MainPaint;
                    _selectedPnl = panel;
                }
                else panel.Paint += MainForm.Control_Paint;

                // Each row holds the single checkbox added by LoadEvent, so that box decides the
                // row colour: white when ticked.
                if (panel.Controls.OfType<CheckBox>().ToList()[0].Checked)
                    panel.BackColor = Color.White;
                else
                    panel.BackColor = Constants.Colors.blockColor;
                // Refresh makes the new Paint handler and colour show at once.
                panel.Refresh();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Writes the in-use PKIDs in index order into the shared key list and merges it.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A copy of the old keys, taken before Clear, restores the list if the merge does not
            // report success.
            List<string> storedKeys = MainForm._jinryosilinfo.QuestionnaireKeys.ToList();
            MainForm._jinryosilinfo.QuestionnaireKeys.Clear();
            foreach (var que in _questionnaireList
                         .FindAll(x => x.isUse)
                         .OrderBy(x => x.index))
            {
                MainForm._jinryosilinfo.QuestionnaireKeys.Add(que.PKID);
            }
            var toastMessage = Constants.ToastMessages.QuestionnaireSelectSave;
            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
            {
                MainForm.ToastMessageShow(sender, toastMessage);
                // The rebuild resets the selection to the first row.
                LoadEvent();
            }
            else
            {
                MainForm._jinryosilinfo.QuestionnaireKeys = storedKeys;
                var messageForm = new MessageBoxPopup();
                messageForm.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }

        }

        #endregion

        #region Class

        /// <summary>
        /// Holds one row's state: isUse marks a questionnaire in use and index is its position.
        /// isEdit marks only the item just moved, for the tie-break in ListIndexReset.
        /// </summary>
        private class SelectQuestionnaire
        {
            public bool isUse = false;
            public bool isEdit = false;
            public int index = 0;
            public string PKID = "";
            public string Title = "";
        }

        #endregion
    }
}
