/*
 * Shows a settings page of payment on/off options, one panel per option holding a label and
 * usually an RJToggleButton. On load, each Panel directly under pnlMain is wired to a shared click
 * handler, along with its Label children and CheckBox children. CheckBox children also get the
 * state-change handler. A toggle change writes its Boolean into the shared
 * MainForm._setting.Payment object and saves the whole setting through MainForm._settingService. A
 * click chooses which sub-form to show for that row, using base-class members such as _lblForm,
 * _currentForm, CurrentPanelSetting and SubFormChange.
 */
using System;
using System.Windows.Forms;
using AlneRia.Forms.PopupForms;
using AlneRia.Forms.SettingForms;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;
using GarreTix_Manager_Dao.Model;

namespace AlneRia.Forms.MiddleForms
{
    public partial class PaymentSettingForm : MiddleForm, IMiddleForm
    {
        public PaymentSettingForm()
        {
            InitializeComponent();
        }

        private void PaymentSettingForm_Load(object sender, EventArgs e)
        {
            // Only direct Panel children of pnlMain are wired, so a control nested any deeper gets
            // no handlers; pnl_PaymentTax is wired even though the designer hides it.
            foreach (Control panel in pnlMain.Controls)
            {
                if (panel is Panel)
                {
                    panel.Click += ClickEvent;

                    foreach (Control control in panel.Controls)
                    {
                        if (control is Label)
                        {
                            control.Click += ClickEvent;
                        }
                        else if (control is CheckBox)
                        {
                            control.Click += ClickEvent;
                            (control as CheckBox).CheckStateChanged += Toggle_CheckedChanged;
                        }
                    }
                }
            }

            // The unpaid row starts as the current panel and gets the hover color before any
            // click.
            _currentPanel = pnl_unPaid;
            _currentPanel.BackColor = Constants.Colors.hoverColor;
        }

        #region 토글버튼 이벤트
        /// <summary>
        /// 토글버튼 이벤트
        /// </summary>
        public void Toggle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When MainForm.GetEventOverlapNone returns false for this sender, the handler
                // leaves before anything is written, saved or shown.
                if (!MainForm.GetEventOverlapNone(sender))
                {
                    return;
                }

                // isOn is the state after the change. The sender's Tag must exactly match a
                // property name on PaymentSetting; otherwise GetProperty returns null and the
                // catch below handles the resulting exception.
                var isOn = ((CheckBox)sender).Checked;
                // The message stays empty when the sender is none of the six toggles, but the
                // Tag-named property is still written and saved.
                string message = "";

                if (sender == toggle_Unpaid_Able)
                {
                    message = isOn ? Constants.ToastMessages.UnPaidAbleUseOn : Constants.ToastMessages.UnPaidAbleUseOff;
                }
                else if (sender == toggle_AdditionalAction_Use)
                {
                    message = isOn ? Constants.ToastMessages.AdditionalActionUseOn : Constants.ToastMessages.AdditionalActionUseOff;
                }
                else if (sender == toggle_Voucher_Use)
                {
                    message = isOn ? Constants.ToastMessages.VoucherUseOn : Constants.ToastMessages.VoucherUseOff;
                }
                else if (sender == toggle_InsuranceDocument_Use)
                {
                    message = isOn ? Constants.ToastMessages.InsuranceDocumentUseOn : Constants.ToastMessages.InsuranceDocumentUseOff;
                }
                else if (sender == toggle_PaymentLimit_Use)
                {
                    message = isOn ? Constants.ToastMessages.PaymentLimitUseOn : Constants.ToastMessages.PaymentLimitUseOff;
                }
                else if (sender == toggle_PaymentTax_Use)
                {
                    message = isOn ? Constants.ToastMessages.PaymentTaxOn : Constants.ToastMessages.PaymentTaxOff;
                }

                //설정 구조체에 변경사항 대입 및 저장
                typeof(PaymentSetting).GetProperty(((CheckBox)sender).Tag.ToString()).SetValue(MainForm._setting.Payment, isOn);

                // Only the toggled field (named by its Tag) is set on the current setting before
                // it is merged. The toast appears only when the merge returns QuerySucess.
                if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
                {
                    // The toggle is repainted only after a successful save.
                    MainForm.ToastMessageShow(sender, message);
                    (sender as RJToggleButton).Invalidate();
                }
                else
                {
                    // The new value has already been written into MainForm._setting.Payment and is
                    // not reverted here, and the toggle keeps its changed state.
                    MessageBoxPopup msgPopup = new MessageBoxPopup();
                    msgPopup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
                }
            }
            catch(Exception ex)
            {
                // Errors are logged, and the user sees the same popup as for a failed merge.
                LogService.Instance.Error(ex);
                new MessageBoxPopup().Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }
        #endregion

        /// <summary>
        /// Each row matches its label, its panel or its toggle, so clicking anywhere in a row picks
        /// the same sub-form. A sender matching no row leaves _currentForm unchanged, and that form
        /// is shown again.
        /// </summary>
        public void ClickEvent(object sender, EventArgs e)
        {
            if(sender == lbl_unPaid || sender == pnl_unPaid || sender == toggle_Unpaid_Able)
            {
                _lblForm = new LabelForm
                {
                    Title = Constants.Labels.Title.UnPaidAble,
                    Content = Constants.Labels.Content.UnPaidAble,
                };
                _currentForm = _lblForm;
            }
            else if (sender == lbl_additionalAction || sender == pnl_additionalAction || sender == toggle_AdditionalAction_Use)
            {
                _lblForm = new LabelForm
                {
                    Title = Constants.Labels.Title.AdditionalActionUse,
                    Content = Constants.Labels.Content.AdditionalActionUse,
                };
                _currentForm = _lblForm;
            }
            else if (sender == lbl_voucher || sender == pnl_voucher || sender == toggle_Voucher_Use)
            {
                _lblForm = new LabelForm
                {
                    Title = Constants.Labels.Title.VoucherUse,
                    Content = Constants.Labels.Content.VoucherUse,
                };
                _currentForm = _lblForm;
            }
            else if (sender == lbl_InsuranceDocument || sender == pnl_InsuranceDocument ||
                sender == toggle_InsuranceDocument_Use)
            {
                // This branch reuses the existing _lblForm instead of creating one, so _lblForm
                // must already hold a LabelForm. The form actually shown is a new
                // InsuranceDocumentForm, not that label form.
                _lblForm.Title = Constants.Labels.Title.InsuranceDocumentUse;
                _lblForm.Content = Constants.Labels.Content.InsuranceDocumentUse;
                _currentForm = new InsuranceDocumentForm();
            }
            else if(sender == lbl_PaymentLimit || sender == pnl_PaymentLimit ||
                sender == toggle_PaymentLimit_Use)
            {
                _lblForm = new LabelForm
                {
                    Title = Constants.Labels.Title.PaymentLimit,
                    Content = Constants.Labels.Content.PaymentLimit,
                };
                _currentForm = _lblForm;
            }
            else if (sender == lbl_PaymentTax || sender == pnl_PaymentTax ||
                sender == toggle_PaymentTax_Use)
            {
                _lblForm = new LabelForm
                {
                    Title = Constants.Labels.Title.PaymentTax,
                    Content = Constants.Labels.Content.PaymentTax,
                };
                _currentForm = _lblForm;
            }
            else if (sender == lbl_DefaultPaymentMethod || sender == pnl_DefaultPaymentMethod)
            {
                // This row has no toggle, so only its label or panel lead here, and each click
                // creates a new DefaultPaymentMethodForm.
                _currentForm = new DefaultPaymentMethodForm();
            }

            // The clicked row is made current first, and then the chosen form is swapped in.
            CurrentPanelSetting(sender);
            SubFormChange(_currentForm);
        }
    }
}
