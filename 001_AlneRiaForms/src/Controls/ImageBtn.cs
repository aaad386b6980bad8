using System.Windows.Forms;

namespace AlneRia.Controls
{
    /// <summary>
    /// 이미지를 보여주는 버튼
    /// </summary>
    public class ImageBtn : Button
    {
        // 함께 쓰는 버튼 (쓰는 화면 없음: null)
        public Button ConnectButton { get; set; }
    }
}
