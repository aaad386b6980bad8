/*
 * Kiosk-wide settings in three parts (device, payment and reception), each created up front so
 * that a fresh Setting has no null section. PaymentSetting can clone itself for editing.
 */
using System.Collections.Generic;
using GarreTix_Manager_Common.CommonType;

namespace GarreTix_Manager_Dao.Model
{
    /// <summary>
    /// 키오스크 전체 설정(기기, 수납, 접수)
    /// </summary>
    public class Setting
    {
        public DeviceSetting Device { get; set; } = new DeviceSetting();

        public PaymentSetting Payment { get; set; } = new PaymentSetting();

        public ReceptionSetting Reception { get; set; } = new ReceptionSetting();
    }

    public class DeviceSetting
    {
        public bool IsServiceUse { get; set; }

        public bool IsVoiceUse { get; set; }

        /// <summary>
        /// 키오스크 비밀번호(SHA-512)
        /// </summary>
        public string PassWord { get; set; }
    }

    public class PaymentSetting
    {
        public bool IsUnPaidAble { get; set; }

        public bool IsAdditionalActionUse { get; set; }

        public bool IsVoucherUse { get; set; }

        public bool IsInsuranceDocumentUse { get; set; }

        public bool IsPaymentLimitUse { get; set; }

        public bool IsPaymentTax { get; set; }

        /// <summary>
        /// Enum properties default to their first member: Phone here, and Represent and Phone in
        /// ReceptionSetting.
        /// </summary>
        public IsPaymentMethodTypes IsPaymentMethodType { get; set; }

        public List<DocumentType> DocumentTypes { get; set; } = new List<DocumentType>();

        public PaymentSetting Clone()
        {
            // MemberwiseClone copies the flags and the enum but shares the DocumentTypes list, so
            // the next line gives the clone a list of its own, and editing it leaves the
            // original's documents unchanged. A null DocumentTypes makes the List constructor
            // throw ArgumentNullException.
            var clone = (PaymentSetting)MemberwiseClone();
            clone.DocumentTypes = new List<DocumentType>(DocumentTypes);
            return clone;
        }
    }

    public class ReceptionSetting
    {
        public bool IsNewReceptionUse { get; set; }

        public bool IsSubjectUse { get; set; }

        public bool IsQuestionnaireUse { get; set; }

        public bool IsTempReceptionUse { get; set; }

        public bool IsPatientMemoUse { get; set; }

        public bool IsSkipDirectSymptomInputUse { get; set; }

        public IsNewReceptionAddressTypes IsNewReceptionAddressType { get; set; }

        public IsReceptionMethodTypes IsReceptionMethodType { get; set; }

        /// <summary>
        /// 접수 시 선택할 수 있는 진료과
        /// </summary>
        public List<string> Subjects { get; set; } = new List<string>();
    }
}
