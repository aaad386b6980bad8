/*
 * Edits a notice's title, body text and text size on a HomeSetting object that the caller supplies
 * before showing the dialog. On load, the stored values are copied into the controls. Every text
 * change rechecks the lengths and turns Save on or off by attaching or detaching its click
 * handler. Save writes the values back and returns OK, while Cancel and Exit return Cancel. The
 * borderless window is dragged by its top panel.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonType = GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.PopupForms
{
    public partial class NoticePopup : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load and Save read and write it
        /// directly.
        /// </summary>
        public HomeSetting HomeSettingData { get; set; }
        /// <summary>
        /// Nullable so that the first call to btnSave_Enabled always applies its styling: null
        /// never equals true or false.
        /// </summary>
        public bool? btnEnabled = null;

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hwnd, int wmsg, int wparam, int lparam);

        public NoticePopup()
        {
            InitializeComponent();
        }

        private void NoticePopup_Load(object sender, EventArgs e)
        {
            txt_Title.Texts = HomeSettingData.NoticeTitle;
            txt_Content.Texts = HomeSettingData.NoticeContent;

            // If the stored size matches no case, no radio button is checked, and Save then falls
            // back to Reguler.
            switch (HomeSettingData.NoticeTextSize)
            {
                case CommonType.NoticeTextSizes.Reguler:
                    rdo_size0.Checked = true;
                    break;
                case CommonType.NoticeTextSizes.Big:
                    rdo_size1.Checked = true;
                    break;
                case CommonType.NoticeTextSizes.Bigger:
                    rdo_size2.Checked = true;
                    break;
            }

            // Sets the initial Save state from the loaded text, so an existing notice that is too
            // short opens with Save inactive.
            BtnSaveEnableSetting();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            HomeSettingData.NoticeTitle = txt_Title.Texts;
            HomeSettingData.NoticeContent = txt_Content.Texts;

            // Default for when no radio button is checked.
            CommonType.NoticeTextSizes noticeTextSize = CommonType.NoticeTextSizes.Reguler;
            if (rdo_size0.Checked)
            {
                noticeTextSize = CommonType.NoticeTextSizes.Reguler;
            }
            else if (rdo_size1.Checked)
            {
                noticeTextSize = CommonType.NoticeTextSizes.Big;
            }
            else if (rdo_size2.Checked)
            {
                noticeTextSize = CommonType.NoticeTextSizes.Bigger;
            }

            HomeSettingData.NoticeTextSize = noticeTextSize;
            // Setting DialogResult closes a form shown with ShowDialog, and the caller reads the
            // edited HomeSettingData afterwards.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        // popups Window 이동
        private void pnlWindow_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button held moves the window.
            if (e.Button != MouseButtons.Left) return;
            // Mouse capture is released before the message is sent, so the drag is not held by the
            // panel.
            ReleaseCapture();
            SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Both bounds are inclusive: 5 characters passes, while 4 or 121 characters show the
            // error.
            if (txt_Content.Texts.Length < 5 || 120 < txt_Content.Texts.Length)
            {
                lblContentError.Visible = true;
            }
            else
            {
                lblContentError.Visible = false;
            }

            if (txt_Title.Texts.Length < 5 || 20 < txt_Title.Texts.Length)
            {
                lblTitleError.Visible = true;
            }
            else
            {
                lblTitleError.Visible = false;
            }

            BtnSaveEnableSetting();
        }

        private void BtnSaveEnableSetting()
        {
            // Valid only when both fields are in range. For example, title "abc" (3) with valid
            // content gives false, so Save turns grey and its click does nothing.
            if (txt_Content.Texts.Length >= 5 && txt_Content.Texts.Length <= 120
                && txt_Title.Texts.Length >= 5 && txt_Title.Texts.Length <= 20)
            {
                btnSave_Enabled(true);
            }
            else
            {
                btnSave_Enabled(false);
            }
        }

        private void btnSave_Enabled(bool enabled)
        {
            // Skips the work when the state is unchanged, because this runs on every keystroke.
            if (enabled == btnEnabled)
            { return; }

            if (enabled)
            {
                btnSave.BackColor = ColorTranslator.FromHtml("#FF882C");
                btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 103, 18);
                btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 103, 18);
                // Removing before adding keeps the handler attached at most once, so a click
                // cannot save twice.
                btnSave.Click -= btnSave_Click;
                btnSave.Click += btnSave_Click;
            }
            else
            {
                btnSave.BackColor = ColorTranslator.FromHtml("#A0A6AB");
                btnSave.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml("#A0A6AB");
                btnSave.FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml("#A0A6AB");
                // The button stays Enabled, and only its click handler and colours change, which
                // makes it look disabled.
                btnSave.Click -= btnSave_Click;
            }

            btnEnabled = enabled;
        }

        /// <summary>
        /// Keeps the colours consistent with the Enabled property whenever that property changes.
        /// </summary>
        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.ForeColor = Color.White;
            if (btn.Enabled)
            {
                btn.BackColor = ColorTranslator.FromHtml("#FF882C");
            }
            else
            {
                btn.BackColor = ColorTranslator.FromHtml("#A0A6AB");
                btn.ForeColor = Color.White;
            }
        }
    }
}
