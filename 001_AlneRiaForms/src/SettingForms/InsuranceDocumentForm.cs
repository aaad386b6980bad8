/*
 * Edits which insurance documents are enabled in the payment setting, with one checkbox per
 * document type. On load, the form takes the object returned by Clone of MainForm._setting.Payment
 * and ticks a box for each type found in its DocumentTypes list. On save, it rebuilds that list
 * from the boxes and puts the edited object into the shared setting. It then saves with
 * MergeSetting and puts the previous payment object back if the merge reports anything but
 * success.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.SettingForms
{
    public partial class InsuranceDocumentForm : SaveForm
    {
        /// <summary>
        /// Payment setting being edited. Load fills it, and it only becomes
        /// MainForm._setting.Payment during a save, so btnSave_Click relies on Load having run
        /// first.
        /// </summary>
        private PaymentSetting _payment;
        public InsuranceDocumentForm()
        {
            InitializeComponent();
        }

        private void InsuranceDocumentForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.InsuranceDocumentUse;
            lbl_content.Text = Constants.Labels.Content.InsuranceDocumentUse;

            _payment = MainForm._setting.Payment.Clone();
            bindingSource.Add(_payment);

            // Types other than these three are ignored, and a type listed twice just checks its
            // box again.
            foreach(DocumentType type in _payment.DocumentTypes)
            {
                if(type == DocumentType.ReceiptPayment)
                {
                    ReceiptUseChk.Checked = true;
                } else if(type == DocumentType.ReceiptDetail)
                {
                    DetailsUseChk.Checked = true;

                }else if(type == DocumentType.PatientPrescription)
                {
                    PrescriptionUseChk.Checked = true;
                }
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is cleared and rebuilt, so it always ends in the order receipt, detail,
                // prescription, and it ends empty when no box is ticked.
                _payment.DocumentTypes.Clear();                

                if(ReceiptUseChk.Checked == true)
                {
                    _payment.DocumentTypes.Add(DocumentType.ReceiptPayment);
                }
                if (DetailsUseChk.Checked == true)
                {
                    _payment.DocumentTypes.Add(DocumentType.ReceiptDetail);
                }
                if (PrescriptionUseChk.Checked == true)
                {
                    _payment.DocumentTypes.Add(DocumentType.PatientPrescription);
                }

                string toastMessage = Constants.ToastMessages.InsuranceDocumentUseSave;

                // The previous payment object is kept so it can be restored if the merge fails.
                PaymentSetting storedPayment = MainForm._setting.Payment;
                MainForm._setting.Payment = _payment;

                if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
                {
                    MainForm.ToastMessageShow(sender, toastMessage);
                    MainForm.GetSetting();
                }
                else
                {
                    MainForm._setting.Payment = storedPayment;
                    MessageBoxPopup popup = new MessageBoxPopup();
                    popup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
                }
            }
            catch (Exception err)
            {
                // Failures are logged, and the user gets the same message as for a failed merge.
                LogService.Instance.Error(err);
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
    }
}
