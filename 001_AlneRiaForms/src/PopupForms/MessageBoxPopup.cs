/*
 * Shows a modal, borderless, topmost message box whose buttons depend on the type. OK shows a
 * single 확인 button; YesOrNO shows 아니오 and 예. Each button carries its own DialogResult, so clicking
 * it closes the dialog with that value; 아니오 returns Cancel, not No. The Paint handler draws a
 * one-pixel border because the form has none of its own.
 */
using System.Drawing;
using System.Windows.Forms;
using AlneRia.Controls;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 안내/확인 메시지 창 (OK: 확인, YesOrNO: 예 / 아니오)
    /// </summary>
    public class MessageBoxPopup : Form
    {
        private Label lbl_title;
        private Label lbl_message;
        private RJButton btnOk;
        private RJButton btnYes;
        private RJButton btnNo;

        public MessageBoxPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 메시지 창을 모달로 띄운다. OK -> OK, 예 -> Yes, 아니오 또는 닫기 -> Cancel
        /// </summary>
        public DialogResult Show(string message, MessageBoxType type, string title)
        {
            lbl_title.Text = title;
            lbl_message.Text = message;

            // OK: 확인 하나, YesOrNO: 아니오 / 예
            bool isYesOrNo = type == MessageBoxType.YesOrNO;
            btnOk.Visible = !isYesOrNo;
            btnYes.Visible = isYesOrNo;
            btnNo.Visible = isYesOrNo;
            // AcceptButton follows the visible primary button, so Enter presses 확인 or 예.
            this.AcceptButton = isYesOrNo ? btnYes : btnOk;

            return this.ShowDialog();
        }

        private void MessageBoxPopup_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#CCD1D9"), ButtonBorderStyle.Solid);
        }

        #region 디자인
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_message = new Label();
            this.btnOk = new RJButton();
            this.btnYes = new RJButton();
            this.btnNo = new RJButton();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = Constants.Fonts.bold;
            this.lbl_title.Location = new Point(15, 12);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(290, 22);
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_message
            // 
            this.lbl_message.Font = Constants.Fonts.reguler;
            this.lbl_message.Location = new Point(15, 40);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new Size(290, 90);
            this.lbl_message.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = ColorTranslator.FromHtml("#FF882C");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 103, 18);
            this.btnOk.Font = Constants.Fonts.bold;
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(110, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "확인";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnYes
            // 
            this.btnYes.BackColor = ColorTranslator.FromHtml("#FF882C");
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 103, 18);
            this.btnYes.Font = Constants.Fonts.bold;
            this.btnYes.ForeColor = Color.White;
            this.btnYes.Location = new Point(165, 140);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(100, 32);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "예";
            this.btnYes.UseVisualStyleBackColor = false;
            // 
            // btnNo
            // 
            this.btnNo.BackColor = Color.White;
            this.btnNo.BorderRadius = 3;
            this.btnNo.BorderSize = 1;
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.Font = Constants.Fonts.reguler;
            this.btnNo.ForeColor = Color.Black;
            this.btnNo.Location = new Point(55, 140);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(100, 32);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "아니오";
            this.btnNo.UseVisualStyleBackColor = false;
            // 
            // MessageBoxPopup
            // 
            this.CancelButton = this.btnNo;
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 186);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MessageBoxPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MessageBoxPopup";
            this.TopMost = true;
            this.Paint += new PaintEventHandler(this.MessageBoxPopup_Paint);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
