using System.Linq;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.PopupForms
{
    /// <summary>
    /// 다른 진료실을 골라 그 설정을 불러옵니다. 확인하면 고른 진료실 정보의 복사본을 _updateJinryosilInfo에 담습니다.
    /// </summary>
    public class JinryosilLoadPopup : ListPopup
    {
        public JinryosilInfo _updateJinryosilInfo;

        // 지금 설정 중인 진료실은 빼고 보여줍니다.
        public JinryosilLoadPopup() : base(Constants.Labels.Title.JinryosilLoad, "JinryosilName",
                                           MainForm._jinryosilList.Where(x => x.PCID != MainForm._jinryosilinfo.PCID))
        {
        }

        protected override void Choose(object item)
        {
            _updateJinryosilInfo = ((JinryosilInfo)item).DeepCopy();
        }
    }
}
