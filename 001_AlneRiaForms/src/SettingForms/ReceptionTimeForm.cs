/*
 * Edits the room's reception start and end times, which are stored as 24-hour "HH:mm" strings on
 * MainForm._jinryosilinfo. Load parses each string into an up-down time picker. Save formats both
 * pickers back with the invariant culture, merges the room info and reports the result with a
 * toast or an error box.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;

namespace AlneRia.Forms.SettingForms
{
    /// <summary>
    /// 진료실의 키오스크 접수 시작/종료 시간("HH:mm")을 설정합니다.
    /// </summary>
    public class ReceptionTimeForm : SaveForm
    {
        /// <summary>
        /// HH is the 24-hour clock, so 2 PM is written as "14:00". The pickers display this same
        /// format.
        /// </summary>
        private const string TimeFormat = "HH:mm";

        private Label lbl_start;
        private DateTimePicker dtp_start;
        private Label lbl_end;
        private DateTimePicker dtp_end;

        public ReceptionTimeForm()
        {
            InitializeComponent();
        }

        private void ReceptionTimeForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.ReceptionTime;
            lbl_content.Text = Constants.Labels.Content.ReceptionTime;
            SetTime(dtp_start, MainForm._jinryosilinfo.ReceptionStartTime);
            SetTime(dtp_end, MainForm._jinryosilinfo.ReceptionEndTime);
        }

        // A time that is not "HH:mm" leaves the picker at its default.
        private static void SetTime(DateTimePicker picker, string time)
        {
            // The parsed value takes today's date with the given time, so "09:30" becomes 09:30
            // today. Null, empty or "9:30" fail to parse and leave the picker's current value,
            // which for a new picker is the current time.
            if (DateTime.TryParseExact(time, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value))
                picker.Value = value;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Only the hour and minute are kept; the date and seconds are dropped.
            MainForm._jinryosilinfo.ReceptionStartTime = dtp_start.Value.ToString(TimeFormat, CultureInfo.InvariantCulture);
            MainForm._jinryosilinfo.ReceptionEndTime = dtp_end.Value.ToString(TimeFormat, CultureInfo.InvariantCulture);

            // Both times go out in one merge. As in the pause form, _jinryosilinfo keeps the new
            // values even if the merge fails.
            if (MainForm._jinryosilinfoService.MergeJinryosilInfoService(MainForm._jinryosilinfo) == Constants.Numbers.QuerySucess)
                MainForm.ToastMessageShow(sender, Constants.ToastMessages.ReceptionTimeSave);
            else
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
        }

        private void InitializeComponent()
        {
            lbl_start = new Label();
            dtp_start = new DateTimePicker();
            lbl_end = new Label();
            dtp_end = new DateTimePicker();
            SuspendLayout();
            // 
            // lbl_start
            // 
            lbl_start.AutoSize = true;
            lbl_start.Font = Constants.Fonts.reguler;
            lbl_start.Location = new Point(20, 95);
            lbl_start.Text = "접수 시작 시간";
            // 
            // dtp_start
            // 
            dtp_start.CustomFormat = TimeFormat;
            dtp_start.Font = Constants.Fonts.reguler;
            dtp_start.Format = DateTimePickerFormat.Custom;
            dtp_start.Location = new Point(130, 90);
            dtp_start.ShowUpDown = true;
            dtp_start.Size = new Size(100, 23);
            // 
            // lbl_end
            // 
            lbl_end.AutoSize = true;
            lbl_end.Font = Constants.Fonts.reguler;
            lbl_end.Location = new Point(20, 135);
            lbl_end.Text = "접수 종료 시간";
            // 
            // dtp_end
            // 
            dtp_end.CustomFormat = TimeFormat;
            dtp_end.Font = Constants.Fonts.reguler;
            dtp_end.Format = DateTimePickerFormat.Custom;
            dtp_end.Location = new Point(130, 130);
            dtp_end.ShowUpDown = true;
            dtp_end.Size = new Size(100, 23);
            // 
            // ReceptionTimeForm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 546);
            Controls.Add(lbl_start);
            Controls.Add(dtp_start);
            Controls.Add(lbl_end);
            Controls.Add(dtp_end);
            Name = "ReceptionTimeForm";
            Text = "ReceptionTimeForm";
            Load += ReceptionTimeForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
