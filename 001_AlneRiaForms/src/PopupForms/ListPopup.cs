/*
 * Shows a borderless dialog with a list and lets a subclass act on the item the user picks. The
 * constructor sets the title, the display member and the items. Choose is called only when 확인 is
 * pressed with an item selected, and DialogResult then becomes OK. 취소 and the title-bar exit
 * button both set Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneRia.Controls;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 목록에서 하나를 고르는 팝업. 확인하면 고른 항목을 Choose에 넘기고 OK로 닫습니다.
    /// </summary>
    public abstract class ListPopup : Form
    {
        private Panel pnlWindow;
        private Label lbl_Popup;
        private ImageBtn btnExit;
        private ListBox lst_Item;
        private RJButton btnCancel;
        private RJButton btnOk;

        protected ListPopup(string title, string displayMember, IEnumerable<object> items)
        {
            InitializeComponent();
            lbl_Popup.Text = title;
            lst_Item.DisplayMember = displayMember;
            lst_Item.Items.AddRange(items.ToArray());
        }

        protected abstract void Choose(object item);

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // 고른 항목이 없으면 창을 닫지 않습니다.
            if (lst_Item.SelectedItem != null)
            {
                // Choose runs before DialogResult is set, so whatever the subclass stores is
                // already in place when ShowDialog returns OK.
                Choose(lst_Item.SelectedItem);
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
            lst_Item = new ListBox();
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
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.Location = new Point(277, 4);
            btnExit.Size = new Size(20, 19);
            btnExit.Click += BtnCancel_Click;
            // 
            // lst_Item
            // 
            lst_Item.IntegralHeight = false;
            lst_Item.Location = new Point(20, 44);
            lst_Item.Size = new Size(260, 220);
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
            // ListPopup
            // 
            BackColor = Color.FromArgb(250, 251, 253);
            ClientSize = new Size(300, 326);
            Controls.Add(pnlWindow);
            Controls.Add(lst_Item);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Font = Constants.Fonts.reguler;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
