using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlneRia.Controls
{
    /// <summary>
    /// 테두리를 그리는 ComboBox (UserControl 로 감쌈)
    /// </summary>
    public class RJComboBox : UserControl
    {
        #region 변수

        private readonly ComboBox comboBox;

        // sender 는 안쪽 ComboBox
        public event EventHandler OnSelectedIndexChanged;

        #endregion

        #region 속성

        public Color BorderColor { get; set; } = Color.FromArgb(204, 209, 217);

        public int BorderSize { get; set; } = 1;

        // 화살표는 ComboBox 기본 모양을 쓴다
        public Color IconColor { get; set; }

        public Color ListBackColor
        {
            get { return comboBox.BackColor; }
            set { comboBox.BackColor = value; }
        }

        public Color ListTextColor
        {
            get { return comboBox.ForeColor; }
            set { comboBox.ForeColor = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return comboBox.DropDownStyle; }
            set { comboBox.DropDownStyle = value; }
        }

        public ComboBox.ObjectCollection Items
        {
            get { return comboBox.Items; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        public string Texts
        {
            get { return comboBox.Text; }
            set { comboBox.Text = value; }
        }

        #endregion

        public RJComboBox()
        {
            comboBox = new ComboBox { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };
            comboBox.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged?.Invoke(comboBox, e);
            Controls.Add(comboBox);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen pen = new Pen(BorderColor, BorderSize))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
