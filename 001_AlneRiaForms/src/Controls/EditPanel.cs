using System.Windows.Forms;

namespace AlneRia.Controls
{
    /// <summary>
    /// 이름 라벨, 수정용 TextBox, 수정/저장 버튼을 가진 Panel
    /// </summary>
    public class EditPanel : Panel
    {
        public Button Button { get; set; }

        public Label Label { get; set; }

        public TextBox TextBox { get; set; }
    }
}
