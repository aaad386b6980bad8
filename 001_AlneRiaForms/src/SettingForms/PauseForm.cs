/*
 * Edits the message the room shows while paused. Load fills the inherited title and description,
 * and fills the text box from the shared MainForm._jinryosilinfo. Save copies the text back into
 * that shared object and merges it. It shows a toast on success and an error box otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    /// <summary>
    /// 일시정지 중에 진료실의 키오스크가 보여줄 안내 문구(PauseContent)를 설정합니다.
    /// </summary>
    public class PauseForm : SaveForm
    {
        private TextBox txt_PauseContent;

        public PauseForm()
        {
            InitializeComponent();
        }

        private void PauseForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.Pause;
            lbl_content.Text = Constants.Labels.Content.Pause;
            txt_PauseContent.Text = MainForm._jinryosilinfo.PauseContent;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The typed text goes into the room before the merge, so the stored message is this one.
            MainForm._jinryosilinfo.PauseContent = txt_PauseContent.Text;
            // The shared object keeps the new text even when the merge fails, so anything that
            // reads it later sees the unsaved value.
            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
                MainForm.ToastMessageShow(sender, Constants.ToastMessages.PauseSave);
            else
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
        }

        private void InitializeComponent()
        {
            txt_PauseContent = new TextBox();
            SuspendLayout();
            // 
            // txt_PauseContent
            // 
            txt_PauseContent.Font = Constants.Fonts.reguler;
            txt_PauseContent.Location = new Point(20, 90);
            txt_PauseContent.Multiline = true;
            txt_PauseContent.Size = new Size(388, 200);
            // 
            // PauseForm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 546);
            Controls.Add(txt_PauseContent);
            Name = "PauseForm";
            Text = "PauseForm";
            Load += PauseForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
