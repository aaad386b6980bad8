/*
 * Holds fixed UI values shared across the program as static readonly fields in nested classes: row
 * colors, two shared fonts, a row-count constant, a manual file date, and Korean text. The text
 * covers detail-pane titles and descriptions, toast notices after a setting changes, and
 * message-box prompts and errors. Titles, descriptions and toasts are grouped under the same
 * settings headings (device, payment, reception, treatment room, main screen), so the entries for
 * one setting sit under matching headings in each group.
 */
using System.Drawing;

namespace GarreTix_Manager_Common.Constant
{
    /// <summary>
    /// 화면 색상, 글꼴, 문구 등 프로그램 전체에서 쓰는 상수
    /// </summary>
    public static class Constants
    {
        #region Colors & Fonts

        /// <summary>
        /// Background colors for list rows. Color.FromArgb here takes red, green and blue values
        /// and gives full opacity.
        /// </summary>
        public static class Colors
        {
            // 행 기본 배경색
            public static readonly Color panelColor = Color.White;
            // 마우스가 올라가 있거나 선택 중인 행
            public static readonly Color hoverColor = Color.FromArgb(242, 245, 250);
            // 메인화면 목록에서 선택한 화면
            public static readonly Color selectedColor = Color.FromArgb(255, 243, 233);
            // 사용하지 않는(선택 해제된) 행
            public static readonly Color blockColor = Color.FromArgb(230, 230, 230);
        }

        public static class Fonts
        {
            /// <summary>
            /// Malgun Gothic at 9 points. Each Font is created once, when Fonts is first used, and
            /// the same instance is handed to every caller.
            /// </summary>
            public static readonly Font reguler = new Font("맑은 고딕", 9F, FontStyle.Regular);
            /// <summary>
            /// Same face and size as reguler, in bold weight.
            /// </summary>
            public static readonly Font bold = new Font("맑은 고딕", 9F, FontStyle.Bold);
        }

        #endregion

        #region Numbers & Uris

        /// <summary>
        /// Integer constants kept apart from the text below. The only one is the expected
        /// affected-row count.
        /// </summary>
        public static class Numbers
        {
            // Merge 결과로 영향받은 행 수
            public const int QuerySucess = 1;
        }

        /// <summary>
        /// Held as text so it drops into the file-name pattern unchanged.
        /// </summary>
        public static class Uris
        {
            // 매뉴얼 파일 이름(Manual_{ManualDate}.pdf)
            public static readonly string ManualDate = "20230101";
        }

        #endregion

        #region Labels

        /// <summary>
        /// Text for the right-hand detail pane, split into titles and descriptions under matching
        /// field names, so ServiceUse in Title pairs with ServiceUse in Content. Titles such as
        /// Login, QuestionnaireEdit, JinryosilLoad and OtherKiosk have no description.
        /// </summary>
        public static class Labels
        {
            /// <summary>
            /// 오른쪽 상세 화면과 메시지 창의 제목
            /// </summary>
            public static class Title
            {
                // 로그인
                public static readonly string Login = "로그인";

                // 기기 설정
                public static readonly string ServiceUse = "서비스 사용";
                /// <summary>
                /// Title for setting the kiosk administrator password. The matching setting is
                /// DeviceSetting.PassWord, which is documented there as a SHA-512 value.
                /// </summary>
                public static readonly string KioskPassWord = "관리자 비밀번호 설정";
                public static readonly string VoiceUse = "음성 안내 사용";

                // 수납 설정
                public static readonly string UnPaidAble = "미수금 결제 사용";
                public static readonly string AdditionalActionUse = "추가 처치 안내";
                /// <summary>
                /// Voucher payment with the National Happiness Card, matching
                /// PaymentSetting.IsVoucherUse.
                /// </summary>
                public static readonly string VoucherUse = "국민행복카드 사용";
                /// <summary>
                /// Insurance submission documents. The choices are the DocumentType members kept in
                /// PaymentSetting.DocumentTypes.
                /// </summary>
                public static readonly string InsuranceDocumentUse = "제출용(보험)문서 사용";
                public static readonly string PaymentLimit = "진료 완료 전 수납 제한";
                public static readonly string PaymentTax = "과세 수납 사용";
                /// <summary>
                /// Default identification method offered first at payment, chosen from
                /// IsPaymentMethodTypes (Phone or SSN).
                /// </summary>
                public static readonly string DefaultPaymentMethod = "수납 방법 기본 설정";

                // 접수 설정
                public static readonly string NewReceptionUse = "신규환자 접수";
                public static readonly string Subject = "진료과 설정";
                /// <summary>
                /// There are three questionnaire titles: QuestionnaireSetting reads as the
                /// pre-visit questionnaire, Questionnaire as questionnaire settings, and
                /// QuestionnaireEdit as editing items.
                /// </summary>
                public static readonly string QuestionnaireSetting = "사전문진";
                public static readonly string Questionnaire = "문진 설정";
                public static readonly string QuestionnaireEdit = "항목 편집";
                public static readonly string TempReceptionUse = "임시접수";
                public static readonly string PatientMemoUse = "환자 메모 EMR 표기";
                /// <summary>
                /// Default identification method at reception, chosen from IsReceptionMethodTypes,
                /// which adds QR to Phone and SSN.
                /// </summary>
                public static readonly string DefaultReceptionMethod = "접수 방법 기본 설정";
                public static readonly string SkipDirectSymptomInputUse = "증상 직접입력 제외";

                // 진료실 설정
                public static readonly string JinryosilNameChange = "진료실 이름 설정";
                public static readonly string ReceptionTime = "접수시간 설정";
                /// <summary>
                /// Linking questionnaires to a treatment room. QuestionnaireSelectPopup titles the
                /// screen for changing their order.
                /// </summary>
                public static readonly string QuestionnaireSelect = "사전문진 연결";
                public static readonly string QuestionnaireSelectPopup = "사전문진 순서 변경";
                public static readonly string Category = "진료항목 설정";
                public static readonly string Pause = "일시정지 설정";
                public static readonly string Notice = "공지사항 설정";
                /// <summary>
                /// Loads settings from another treatment room. OtherKiosk below does the same for
                /// kiosk devices.
                /// </summary>
                public static readonly string JinryosilLoad = "다른 진료실 설정 불러오기";

                // 메인화면 설정
                public static readonly string HomeSetting = "메인화면 설정";
                /// <summary>
                /// Title of the screen-deletion prompt. HomeDeleteMessage supplies its text, filled
                /// with the screen name.
                /// </summary>
                public static readonly string HomeSettingDelete = "화면 삭제";
                public static readonly string Home = "키오스크 화면 설정";
                public static readonly string OtherKiosk = "다른 기기 설정 불러오기";
            }

            /// <summary>
            /// 오른쪽 상세 화면의 설명 문구
            /// </summary>
            public static class Content
            {
                // 기기 설정
                public static readonly string ServiceUse = "키오스크 서비스 사용 여부를 설정합니다. 사용하지 않으면 키오스크에서 접수와 수납을 할 수 없습니다.";
                /// <summary>
                /// Explains the password that is entered to open the kiosk admin screen.
                /// </summary>
                public static readonly string KioskPassWord = "키오스크 관리자 화면에 들어갈 때 입력하는 비밀번호를 설정합니다.";
                public static readonly string VoiceUse = "키오스크 화면 안내를 음성으로 함께 들려줍니다.";

                // 수납 설정
                public static readonly string UnPaidAble = "이전 진료에서 남은 미수금을 키오스크에서 함께 결제할 수 있습니다.";
                public static readonly string AdditionalActionUse = "수납 전에 추가 처치가 남은 환자에게 안내 화면을 보여줍니다.";
                public static readonly string VoucherUse = "수납할 때 국민행복카드(바우처)로 결제할 수 있습니다.";
                /// <summary>
                /// Besides turning the feature on, asks the user to pick which documents to print
                /// after payment.
                /// </summary>
                public static readonly string InsuranceDocumentUse = "수납 후 보험 청구에 제출할 문서를 출력할 수 있습니다. 출력할 문서를 선택해 주세요.";
                public static readonly string PaymentLimit = "진료가 완료되지 않은 환자는 키오스크에서 수납할 수 없습니다.";
                public static readonly string PaymentTax = "과세 항목이 포함된 진료비도 키오스크에서 수납합니다.";
                public static readonly string DefaultPaymentMethod = "수납할 때 환자 확인에 먼저 보여줄 입력 방법을 선택합니다.";

                // 접수 설정
                public static readonly string NewReceptionUse = "처음 방문한 환자도 키오스크에서 접수할 수 있습니다. 주소 입력 방법을 선택해 주세요.";
                /// <summary>
                /// Describes the subject list that patients choose from at reception, kept in
                /// ReceptionSetting.Subjects.
                /// </summary>
                public static readonly string Subject = "접수할 때 환자가 선택하는 진료과를 설정합니다.";
                public static readonly string QuestionnaireSetting = "접수할 때 환자가 작성하는 사전문진을 추가하거나 삭제합니다.";
                /// <summary>
                /// Tells staff that a temporary reception must be checked at the front desk
                /// afterwards.
                /// </summary>
                public static readonly string TempReceptionUse = "환자 정보를 확인하기 어려운 환자를 임시로 접수합니다. 접수 후 원무과에서 환자 정보를 확인해 주세요.";
                public static readonly string PatientMemoUse = "환자가 키오스크에서 남긴 메모를 EMR 접수 메모에 표시합니다.";
                public static readonly string DefaultReceptionMethod = "접수할 때 환자 확인에 먼저 보여줄 입력 방법을 선택합니다.";
                public static readonly string SkipDirectSymptomInputUse = "진료항목 선택 화면에서 증상 직접입력 항목을 보여주지 않습니다.";

                // 진료실 설정
                public static readonly string JinryosilNameChange = "키오스크에 표시할 진료실 이름을 입력합니다.";
                /// <summary>
                /// By this text, receptions outside the set hours are refused. The hours are
                /// JinryosilInfo.ReceptionStartTime and ReceptionEndTime.
                /// </summary>
                public static readonly string ReceptionTime = "이 진료실의 키오스크 접수 가능 시간을 설정합니다. 설정한 시간 외에는 접수할 수 없습니다.";
                /// <summary>
                /// States a limit of ten questionnaires per treatment room, the same limit that
                /// QuestionnaireIndexChangeErrorMessage repeats.
                /// </summary>
                public static readonly string QuestionnaireSelect = "이 진료실에 접수할 때 보여줄 사전문진을 선택하고 순서를 정합니다. 최대 10개까지 선택할 수 있습니다.";
                public static readonly string Category = "이 진료실에 접수할 때 환자가 선택하는 진료항목을 설정합니다.";
                /// <summary>
                /// Text shown while the room is paused, stored in JinryosilInfo.PauseContent.
                /// </summary>
                public static readonly string Pause = "일시정지 중에 이 진료실을 선택한 환자에게 보여줄 안내 문구를 입력합니다.";
                public static readonly string Notice = "이 진료실을 선택한 환자에게 보여줄 공지사항을 입력합니다.";

                // 메인화면 설정
                public static readonly string Home = "키오스크 기기별로 메인화면에 보여줄 메뉴와 연결할 진료실을 설정합니다.";
            }
        }

        #endregion

        #region ToastMessages

        /// <summary>
        /// Short notices shown after a change. Most toggles have an On and Off pair, and settings
        /// that carry extra values also have a Save entry.
        /// </summary>
        public static class ToastMessages
        {
            // 기기 설정
            public static readonly string KioskAdminUseOn = "서비스 사용이 설정되었습니다.";
            public static readonly string KioskAdminUseOff = "서비스 사용이 해제되었습니다.";
            public static readonly string VoiceUseOn = "음성 안내 사용이 설정되었습니다.";
            public static readonly string VoiceUseOff = "음성 안내 사용이 해제되었습니다.";
            /// <summary>
            /// A password change has only a save notice, with no on/off pair.
            /// </summary>
            public static readonly string PassWordSave = "관리자 비밀번호가 저장되었습니다.";

            // 수납 설정
            public static readonly string UnPaidAbleUseOn = "미수금 결제 사용이 설정되었습니다.";
            public static readonly string UnPaidAbleUseOff = "미수금 결제 사용이 해제되었습니다.";
            public static readonly string AdditionalActionUseOn = "추가 처치 안내가 설정되었습니다.";
            public static readonly string AdditionalActionUseOff = "추가 처치 안내가 해제되었습니다.";
            public static readonly string VoucherUseOn = "국민행복카드 사용이 설정되었습니다.";
            public static readonly string VoucherUseOff = "국민행복카드 사용이 해제되었습니다.";
            public static readonly string InsuranceDocumentUseOn = "제출용(보험)문서 사용이 설정되었습니다.";
            public static readonly string InsuranceDocumentUseOff = "제출용(보험)문서 사용이 해제되었습니다.";
            /// <summary>
            /// Shown when the chosen documents are saved, separate from the on/off notices above.
            /// </summary>
            public static readonly string InsuranceDocumentUseSave = "제출용(보험)문서 설정이 저장되었습니다.";
            public static readonly string PaymentLimitUseOn = "진료 완료 전 수납 제한이 설정되었습니다.";
            public static readonly string PaymentLimitUseOff = "진료 완료 전 수납 제한이 해제되었습니다.";
            public static readonly string PaymentTaxOn = "과세 수납 사용이 설정되었습니다.";
            public static readonly string PaymentTaxOff = "과세 수납 사용이 해제되었습니다.";
            /// <summary>
            /// Shown when the default payment method is saved.
            /// </summary>
            public static readonly string DefaultPaymentMethodSave = "수납 방법 기본 설정이 저장되었습니다.";

            // 접수 설정
            public static readonly string NewReceptionUseOn = "신규환자 접수가 설정되었습니다.";
            public static readonly string NewReceptionUseOff = "신규환자 접수가 해제되었습니다.";
            public static readonly string NewReceptionUseSave = "신규환자 접수 설정이 저장되었습니다.";
            /// <summary>
            /// Subject uses "changed to in use / not in use" wording, unlike the "set / cleared"
            /// wording of the other toggles.
            /// </summary>
            public static readonly string SubjectUseOn = "진료과 설정이 사용으로 변경되었습니다.";
            public static readonly string SubjectUseOff = "진료과 설정이 사용 안 함으로 변경되었습니다.";
            public static readonly string SubjectSave = "진료과 설정이 저장되었습니다.";
            public static readonly string QuestionnaireUseOn = "사전문진 사용이 설정되었습니다.";
            public static readonly string QuestionnaireUseOff = "사전문진 사용이 해제되었습니다.";
            public static readonly string TempReceptionUseOn = "임시접수 사용이 설정되었습니다.";
            public static readonly string TempReceptionUseOff = "임시접수 사용이 해제되었습니다.";
            public static readonly string PatientMemoUseOn = "환자 메모 EMR 표기가 설정되었습니다.";
            public static readonly string PatientMemoUseOff = "환자 메모 EMR 표기가 해제되었습니다.";
            public static readonly string SkipDirectSymptomInputUseOn = "증상 직접입력 제외가 설정되었습니다.";
            public static readonly string SkipDirectSymptomInputUseOff = "증상 직접입력 제외가 해제되었습니다.";
            public static readonly string DefaultReceptionMethodSave = "접수 방법 기본 설정이 저장되었습니다.";

            // 진료실 설정
            public static readonly string JinryosilNameSave = "진료실 이름이 저장되었습니다.";
            /// <summary>
            /// Among treatment-room entries, name, hours and questionnaire links have only save
            /// notices, while category, pause and notice have on, off and save.
            /// </summary>
            public static readonly string ReceptionTimeSave = "접수시간이 저장되었습니다.";
            public static readonly string QuestionnaireSelectSave = "사전문진 연결이 저장되었습니다.";
            public static readonly string CategoryUseOn = "진료항목 사용이 설정되었습니다.";
            public static readonly string CategoryUseOff = "진료항목 사용이 해제되었습니다.";
            public static readonly string CategoryUseSave = "진료항목 설정이 저장되었습니다.";
            public static readonly string PauseUseOn = "일시정지가 설정되었습니다.";
            public static readonly string PauseUseOff = "일시정지가 해제되었습니다.";
            public static readonly string PauseSave = "일시정지 안내 문구가 저장되었습니다.";
            public static readonly string NoticeUseOn = "공지사항 사용이 설정되었습니다.";
            public static readonly string NoticeUseOff = "공지사항 사용이 해제되었습니다.";
            public static readonly string NoticeUseSave = "공지사항이 저장되었습니다.";

            // 메인화면 설정
            public static readonly string HomeSettingSave = "메인화면 설정이 저장되었습니다.";
        }

        #endregion

        #region Messages

        /// <summary>
        /// Text for message boxes, arranged in common and per-screen groups, plus Errors for save
        /// and connection failures.
        /// </summary>
        public static class Messages
        {
            // 프로그램 실행
            public static readonly string AlreadyExecuted = "프로그램이 이미 실행 중입니다.";

            // 로그인
            public static readonly string LoginEmpty = "아이디와 비밀번호를 입력해 주세요.";
            /// <summary>
            /// A single message covers either a wrong ID or a wrong password.
            /// </summary>
            public static readonly string LoginFail = "아이디 또는 비밀번호가 일치하지 않습니다.";

            // 공통
            public static readonly string NotChangeMessage = "변경된 내용이 없습니다.";
            /// <summary>
            /// Rejects an entry that is already in the list.
            /// </summary>
            public static readonly string OverLabErrorMessage = "이미 입력된 항목입니다. 중복된 항목은 입력할 수 없습니다.";

            // 메인화면 설정
            public static readonly string HomeAddTenLimit = "화면은 최대 10개까지 추가할 수 있습니다.";
            // {0}: 화면 이름
            public static readonly string HomeDeleteMessage = "'{0}' 화면을 삭제하시겠습니까?";
            /// <summary>
            /// The default screen cannot be deleted.
            /// </summary>
            public static readonly string HomeSettingDefaultDeleteMessageError = "기본 화면은 삭제할 수 없습니다.";
            /// <summary>
            /// A screen that a kiosk device is using cannot be deleted. Device use is recorded in
            /// the HomeSettingInfo rows read through HomeSettingInfoService.
            /// </summary>
            public static readonly string HomeSettingDeleteErrorMessage = "키오스크 기기에서 사용 중인 화면은 삭제할 수 없습니다.";
            /// <summary>
            /// At least one of reception and payment must stay on, matching
            /// HomeSetting.IsReceptionUse and IsPaymentUse.
            /// </summary>
            public static readonly string HomeSubSaveCheckMessage = "접수와 수납 중 하나 이상은 사용으로 설정해 주세요.";
            public static readonly string SaveErrorMessage = "화면 이름을 저장하지 못했습니다.";
            /// <summary>
            /// Shown when the settings of the chosen device cannot be found.
            /// </summary>
            public static readonly string SelectErrorMessage = "선택한 기기의 설정을 찾을 수 없습니다.";

            // 문진
            public static readonly string QuestionnaireTitleEmpty = "문진 제목을 입력해 주세요.";
            public static readonly string QuestionnaireDeleteMessage = "선택한 문진을 삭제하시겠습니까?";
            /// <summary>
            /// A questionnaire cannot be deleted while it is linked to a treatment room.
            /// </summary>
            public static readonly string QuestionnaireDeleteErrorMessage = "진료실에 연결된 문진은 삭제할 수 없습니다.";
            public static readonly string DeleteErrorMessage = "삭제할 문진을 찾을 수 없습니다.";
            /// <summary>
            /// Only selected questionnaires can be reordered, up to ten.
            /// </summary>
            public static readonly string QuestionnaireIndexChangeErrorMessage = "선택한 문진만 순서를 바꿀 수 있으며, 최대 10개까지 선택할 수 있습니다.";

            /// <summary>
            /// Failure texts: a retry prompt after a save fails, and a notice that the database
            /// connection settings are invalid.
            /// </summary>
            public static class Errors
            {
                public static readonly string FailToSave = "저장에 실패했습니다. 다시 시도해 주세요.";
                public static readonly string InvalidConnectionString = "데이터베이스 연결 정보가 올바르지 않습니다.";
            }
        }

        #endregion
    }
}
