/*
 * Choice enums for message boxes and kiosk settings. Their numeric values follow declaration order
 * from 0, so a property of one of these types that is never set holds its first member, such as
 * Reguler or Phone.
 */
namespace GarreTix_Manager_Common.CommonType
{
    public enum MessageBoxType
    {
        OK,
        YesOrNO
    }

    public enum IsNewReceptionAddressTypes
    {
        Represent,
        RepresentAndDetails,
        None
    }

    public enum IsPaymentMethodTypes
    {
        Phone,
        SSN
    }

    public enum IsReceptionMethodTypes
    {
        Phone,
        SSN,
        QR
    }

    public enum NoticeTextSizes
    {
        Reguler,
        Big,
        Bigger
    }

    public enum DocumentType
    {
        ReceiptPayment,
        ReceiptDetail,
        PatientPrescription
    }
}
