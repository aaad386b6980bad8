/*
 * Lets the user pick the default payment method type, Phone or SSN, with two radio buttons. On
 * load it reads the type from the shared MainForm setting and checks the matching button. On save
 * it writes the chosen type into that setting, persists it through the setting service, and then
 * either shows a toast and calls GetSetting, or shows an error popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlneRia.Forms;
using AlneRia.Forms.PopupForms;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.CommonType;

namespace AlneRia.Forms.SettingForms
{
    public class DefaultPaymentMethodForm : SaveForm
    {
        private IContainer components;
        private RadioButton rdo_registration_number;
        private RadioButton rdo_phone;
        private BindingSource bindingSource;

        public DefaultPaymentMethodForm()
        {
            InitializeComponent();
        }
        private void DefaultPaymentMethodForm_Load(object sender, EventArgs e)
        {
            lbl_title.Text = Constants.Labels.Title.DefaultPaymentMethod;
            lbl_content.Text = Constants.Labels.Content.DefaultPaymentMethod;
            // If the stored type is neither Phone nor SSN, both buttons stay unchecked.
            if(MainForm._setting.Payment.IsPaymentMethodType == IsPaymentMethodTypes.Phone)
            {
                rdo_phone.Checked = true;
            }
            else if (MainForm._setting.Payment.IsPaymentMethodType == IsPaymentMethodTypes.SSN)
            {
                rdo_registration_number.Checked = true;
            }
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Phone is the fallback, so any state other than the registration-number button being
            // checked saves Phone, including neither being checked.
            IsPaymentMethodTypes type = IsPaymentMethodTypes.Phone;
            if (rdo_registration_number.Checked)
            {
                type = IsPaymentMethodTypes.SSN;
            }
            string toast = Constants.ToastMessages.DefaultPaymentMethodSave;  
            // The shared setting object is updated before MergeSetting persists it, and this
            // assignment stays in place whichever branch follows.
            MainForm._setting.Payment.IsPaymentMethodType = type;
            if (MainForm._settingService.MergeSetting(MainForm._setting) == Constants.Numbers.QuerySucess)
            {
                MainForm._setting.Payment.IsPaymentMethodType = type;
                MainForm.ToastMessageShow(sender,toast);
                MainForm.GetSetting();
            }
            else
            {
                MessageBoxPopup messageBoxPopup = new MessageBoxPopup();
                messageBoxPopup.Show(Constants.Messages.Errors.FailToSave, MessageBoxType.OK, "확인");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // bindingSource was created with components as its container, so disposing components
            // also disposes it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons are added directly to the form, which puts them in one group so
        /// checking one unchecks the other.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DefaultPaymentMethodForm));
            rdo_registration_number = new RadioButton();
            rdo_phone = new RadioButton();
            bindingSource = new BindingSource(components);
            ((ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.FlatAppearance.BorderColor = Color.FromArgb(255, 103, 18);
            btnSave.FlatAppearance.BorderSize = 0;
            // 
            // rdo_registration_number
            // 
            rdo_registration_number.AutoSize = true;
            rdo_registration_number.Font = new Font("Malgun Gothic", 9F);
            rdo_registration_number.Location = new Point(133, 116);
            rdo_registration_number.Name = "rdo_registration_number";
            rdo_registration_number.Size = new Size(97, 19);
            rdo_registration_number.TabIndex = 1;
            rdo_registration_number.TabStop = true;
            rdo_registration_number.Text = "주민등록번호";
            rdo_registration_number.UseVisualStyleBackColor = true;
            // 
            // rdo_phone
            // 
            rdo_phone.AutoSize = true;
            rdo_phone.Font = new Font("Malgun Gothic", 9F);
            rdo_phone.Location = new Point(20, 116);
            rdo_phone.Name = "rdo_phone";
            rdo_phone.Size = new Size(85, 19);
            rdo_phone.TabIndex = 0;
            rdo_phone.TabStop = true;
            rdo_phone.Text = "휴대폰번호";
            rdo_phone.UseVisualStyleBackColor = true;
            // 
            // DefaultPaymentMethodForm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 546);
            Controls.Add(rdo_registration_number);
            Controls.Add(rdo_phone);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DefaultPaymentMethodForm";
            Text = "DefaultPaymentMethodForm";
            Load += new EventHandler(DefaultPaymentMethodForm_Load);
            Controls.SetChildIndex(lbl_title, 0);
            Controls.SetChildIndex(lbl_content, 0);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(rdo_phone, 0);
            Controls.SetChildIndex(rdo_registration_number, 0);
            ((ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
