using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlneRia
{
    /// <summary>
    /// 스위치 모양으로 그리는 CheckBox
    /// </summary>
    public class RJToggleButton : CheckBox
    {
        #region 속성

        public Color OnBackColor { get; set; } = Color.FromArgb(58, 206, 82);

        public Color OnToggleColor { get; set; } = Color.White;

        public Color OffBackColor { get; set; } = Color.FromArgb(206, 206, 206);

        public Color OffToggleBackColor { get; set; } = Color.White;

        // true 이면 배경을 ClearColor 로 채운다
        public bool IsClearColorUse { get; set; }

        public Color ClearColor { get; set; } = Color.White;

        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // 투명 배경이면 불투명한 부모 색을 찾아 채운다
            Color back = IsClearColorUse ? ClearColor : BackColor;
            for (Control p = Parent; back.A < 255 && p != null; p = p.Parent)
            {
                back = p.BackColor;
            }
            g.Clear(back);

            int knob = Height - 5;
            using (GraphicsPath track = new GraphicsPath())
            {
                int d = Height - 1;
                track.AddArc(0, 0, d, d, 90, 180);
                track.AddArc(Width - d - 1, 0, d, d, 270, 180);
                track.CloseFigure();
                using (SolidBrush brush = new SolidBrush(Shade(Checked ? OnBackColor : OffBackColor)))
                {
                    g.FillPath(brush, track);
                }
            }
            using (SolidBrush brush = new SolidBrush(Shade(Checked ? OnToggleColor : OffToggleBackColor)))
            {
                int x = Checked ? Width - knob - 3 : 2;
                g.FillEllipse(brush, x, 2, knob, knob);
            }
        }

        // 비활성 상태는 흐리게 그린다
        private Color Shade(Color color)
        {
            return Enabled ? color : Color.FromArgb(120, color);
        }
    }
}
