using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlneRia.Controls
{
    /// <summary>
    /// 테두리를 그리는 TextBox (UserControl 로 감쌈)
    /// </summary>
    public class RJTextBox : UserControl
    {
        #region 변수

        private readonly TextBox textBox;

        private readonly Label lblLength;

        private bool isFocused = false;

        public event EventHandler _TextChanged;

        #endregion

        #region 속성

        public Color BorderColor { get; set; } = Color.FromArgb(204, 209, 217);

        public Color BorderFocusColor { get; set; } = Color.FromArgb(21, 126, 251);

        public int BorderSize { get; set; } = 1;

        // true 이면 아래쪽 선만 그린다
        public bool UnderlinedStyle { get; set; }

        // 숫자만 입력
        public bool onlyNumber { get; set; }

        // 안내 문구 (사용하는 화면 없음: 모두 HintUse = false)
        public string HintText { get; set; } = "";

        public bool HintUse { get; set; }

        // 글자 수 / 최대 글자 수 표시
        public bool LengthVisible
        {
            get { return lblLength.Visible; }
            set { lblLength.Visible = value; }
        }

        public string Texts
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; ShowLength(); }
        }

        public bool Multiline
        {
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; }
        }

        public bool PasswordChar
        {
            get { return textBox.PasswordChar == '*'; }
            set { textBox.PasswordChar = value ? '*' : '\0'; }
        }

        #endregion

        public RJTextBox()
        {
            textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            lblLength = new Label { AutoSize = true, Dock = DockStyle.Right, ForeColor = Color.Gray, Visible = false };
            textBox.TextChanged += (s, e) =>
            {
                ShowLength();
                _TextChanged?.Invoke(this, e);
            };
            textBox.KeyPress += (s, e) =>
            {
                if (onlyNumber && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            };
            textBox.Enter += (s, e) => { isFocused = true; Invalidate(); };
            textBox.Leave += (s, e) => { isFocused = false; Invalidate(); };
            Controls.Add(textBox);
            Controls.Add(lblLength);
        }

        private void ShowLength()
        {
            lblLength.Text = textBox.Text.Length + "/" + textBox.MaxLength;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            using (Pen pen = new Pen(isFocused ? BorderFocusColor : BorderColor, BorderSize))
            {
                if (UnderlinedStyle)
                {
                    g.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
                else
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
