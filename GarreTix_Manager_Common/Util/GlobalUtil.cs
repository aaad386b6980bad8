using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GarreTix_Manager_Common.Util
{
    public static class GlobalUtil
    {
        /// <summary>
        /// 문자열의 SHA-512 해시를 소문자 16진수 문자열로 돌려줍니다.
        /// </summary>
        public static string EncryptSHA512(string text)
        {
            using (var sha = SHA512.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// 패널의 자식 컨트롤을 모두 제거하고 해제합니다.
        /// </summary>
        public static void PanelControlClear(Panel panel)
        {
            foreach (Control control in panel.Controls.Cast<Control>().ToList())
            {
                panel.Controls.Remove(control);
                control.Dispose();
            }
        }
    }
}
