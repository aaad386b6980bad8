using System.Linq;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 다른 화면(기기)을 골라 그 설정을 불러옵니다. 확인하면 고른 화면의 KioskID를 KioskID에 담습니다.
    /// </summary>
    public class OtherKioskPopup : ListPopup
    {
        public string KioskID;

        // 화면 목록과 같은 KioskID 순서입니다.
        public OtherKioskPopup() : base(Constants.Labels.Title.OtherKiosk, "KioskName", MainForm._homeList.OrderBy(x => x.KioskID))
        {
        }

        protected override void Choose(object item)
        {
            KioskID = ((HomeSetting)item).KioskID;
        }
    }
}
