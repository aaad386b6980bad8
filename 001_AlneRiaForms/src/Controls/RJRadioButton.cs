using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlneRia
{
    /// <summary>
    /// 색깔 점으로 그리는 RadioButton
    /// </summary>
    public class RJRadioButton : RadioButton
    {
        #region 속성

        public Color CheckedColor { get; set; } = Color.FromArgb(58, 206, 82);

        public Color UnCheckedColor { get; set; } = Color.FromArgb(204, 209, 217);

        // 점 지름
        public int RadioSize { get; set; } = 12;

        // true 이면 상태 표시용: 비활성이어도 흐리게 그리지 않는다
        public bool LabelMode { get; set; }

        #endregion

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color back = BackColor;
            for (Control p = Parent; back.A < 255 && p != null; p = p.Parent)
            {
                back = p.BackColor;
            }
            g.Clear(back);

            Color color = Checked ? CheckedColor : UnCheckedColor;
            if (!Enabled && !LabelMode)
            {
                color = Color.FromArgb(120, color);
            }
            int y = (Height - RadioSize) / 2;
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillEllipse(brush, 0, y, RadioSize, RadioSize);
            }
        }
    }
}
