/*
 * Models of the kiosk main-screen settings and of what each kiosk device records about its own
 * screen. DeepCopy gives an editable copy by serializing and reading back, so the copy shares no
 * objects with the original.
 */
using System.Collections.Generic;
using GarreTix_Manager_Common.CommonType;
using Newtonsoft.Json;

namespace GarreTix_Manager_Dao.Model
{
    /// <summary>
    /// 키오스크 메인화면 설정
    /// </summary>
    public class HomeSetting
    {
        public string KioskID { get; set; }

        public string KioskName { get; set; }

        /// <summary>
        /// Reception, payment and accessibility start on. The notice starts off, with empty text.
        /// </summary>
        public bool IsReceptionUse { get; set; } = true;

        public bool IsPaymentUse { get; set; } = true;

        public bool IsNoticeUse { get; set; }

        public bool IsAccessabilityUse { get; set; } = true;

        public string NoticeTitle { get; set; } = "";

        public string NoticeContent { get; set; } = "";

        public NoticeTextSizes NoticeTextSize { get; set; }

        private List<Jinryosil> _jinryosils = new List<Jinryosil>();

        /// <summary>
        /// 키오스크에 연결하지 않은 진료실
        /// </summary>
        public List<Jinryosil> Jinryosils
        {
            get { return _jinryosils; }
            // A null assigned here becomes an empty list, so readers need no null check.
            set { _jinryosils = value ?? new List<Jinryosil>(); }
        }

        public HomeSetting DeepCopy()
        {
            return JsonConvert.DeserializeObject<HomeSetting>(JsonConvert.SerializeObject(this));
        }
    }

    public class Jinryosil
    {
        public string PCID { get; set; }

        public bool isKioskUse { get; set; }
    }

    /// <summary>
    /// 키오스크 기기가 기록하는 자신의 메인화면 정보
    /// </summary>
    public class HomeSettingInfo
    {
        public string DeviceID { get; set; }

        /// <summary>
        /// Points at a HomeSetting row by its KioskID. HomeSettingInfoService looks rows up by this
        /// field.
        /// </summary>
        public string KioskID { get; set; }
    }
}
