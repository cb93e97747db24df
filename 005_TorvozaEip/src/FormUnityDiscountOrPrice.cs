/*
 * Asks for a uniform discount, a uniform price or both, and validates them before closing with OK.
 * The module ID given at construction picks the price caption shown in the label, the title and
 * the messages. After OK, callers read the trimmed values back through UnityDiscount and
 * UnityBalancePrice.
 */
using System;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Common;
using System.Windows.Forms;
using Torvoza.Com.Agent;

namespace Torvoza.Eip
{
    public class FormUnityDiscountOrPrice : FormDialogRegent
    {
        private ButtonRegent btnOK;
        private TextBoxRegent txtUnityDiscount;
        private LabelRegent label1;
        private ButtonRegent btnCancel;
        private LabelRegent label2;
        private TextBoxRegent txtUnityBalancePrice;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns trimmed text, so an entry of only whitespace reads as empty. The value is not
        /// converted to a number here.
        /// </summary>
        public string UnityDiscount
        {
            get { return txtUnityDiscount.Text.Trim(); }
        }
        public string UnityBalancePrice
        {
            get { return txtUnityBalancePrice.Text.Trim(); }
        }
        private GlobalRegent _GlobalRegent;
        private string _PriceCaption;
        private string _PriceField;
        public FormUnityDiscountOrPrice(string moduleID, string priceField)
        {
            _PriceCaption = GetPriceCation(moduleID);
            _PriceField = priceField;
            InitializeComponent();
            label2.Text = _PriceCaption;
            this.Text = string.Format("统一折扣/{0}（折扣/{0}同时有值时，只取{0}）", _PriceCaption);
        }

        /// <summary>
        /// Maps a module ID to its price caption; for example, WSorting gives the settlement-price
        /// caption. An unrecognised ID gives an empty string, which leaves the label blank and
        /// drops the caption from the title and messages.
        /// </summary>
        private string GetPriceCation(string moduleID)
        {
            string result = "";

            switch (moduleID)
            {
                case "WReceipt":
                case "WPurchaseRtn":
                case "ShopReceiveBySupply":
                case "ShopReturnBySupply":
                    result = "采购价";
                    break;
                case "WReturn":
                case "WSorting":
                    result = "结算价";
                    break;
                case "OrderFutures":
                case "ReNewOrder":
                    result = "订货价";
                    break;
                default: break;
            }
            return result;
        }

        private WebServiceRegentModule _RegentModule = new WebServiceRegentModule();
        private WebServiceRegentGeneric RegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Keeps the designer's label text and leaves the caption unset, so validation messages
        /// from this form show no caption.
        /// </summary>
        public FormUnityDiscountOrPrice()
        {
            InitializeComponent();
            this.Text = "统一折扣/结算价（折扣/结算价同时有值时，只取结算价）";
        }

        /// <summary>
        /// At least one field must be filled. Each filled field is then checked in turn, and the
        /// first one that fails gets focus and keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // This tests the trimmed value, so whitespace alone counts as a blank field.
            if (string.IsNullOrEmpty(UnityDiscount) && string.IsNullOrEmpty(UnityBalancePrice))
            {
                MessageBox.Show(string.Format("请输入折扣 /{0}!", _PriceCaption), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnityDiscount.Focus();
            }
            else
            {
                if (!string.IsNullOrEmpty(UnityDiscount))
                {
                    decimal discount = ConvertService.ConvertToDecimal(txtUnityDiscount.Text);
                    // The accepted range is above 0 up to 1 inclusive: 0.85 and 1 pass, while 0,
                    // -0.1 and 1.5 are rejected.
                    if (discount > decimal.One || discount == decimal.Zero || discount < decimal.Zero)
                    {
                        BusinessCommon.ShowMessage("统一折扣应为0到1之间的数字, 请重新输入 !", this.Text, MessageBoxIcon.Asterisk);
                        if (txtUnityDiscount.CanFocus) txtUnityDiscount.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(UnityBalancePrice))
                {
                    decimal price = ConvertService.ConvertToDecimal(txtUnityBalancePrice.Text);
                    // Any price of zero or below is rejected; unlike the discount, the price has
                    // no upper bound.
                    if (price <= 0)
                    {
                        BusinessCommon.ShowMessage(string.Format("统一{0}应为大于0的数字 , 请重新输入 !", _PriceCaption), this.Text, MessageBoxIcon.Asterisk);
                        if (txtUnityBalancePrice.CanFocus) txtUnityBalancePrice.Focus();
                        return;
                    }
                }

                // Reached only when every filled field has passed its check.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtUnityDiscount = new TextBoxRegent();
            this.label1 = new LabelRegent();
            this.btnOK = new ButtonRegent();
            this.btnCancel = new ButtonRegent();
            this.label2 = new LabelRegent();
            this.txtUnityBalancePrice = new TextBoxRegent();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnityDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnityBalancePrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUnityDiscount
            // 
            this.txtUnityDiscount.EditValue = "";
            this.txtUnityDiscount.EnterMoveNextControl = true;
            this.txtUnityDiscount.Location = new System.Drawing.Point(129, 24);
            this.txtUnityDiscount.Name = "txtUnityDiscount";
            this.txtUnityDiscount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtUnityDiscount.Size = new System.Drawing.Size(168, 20);
            this.txtUnityDiscount.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(93, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "折扣";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(264, 101);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.Location = new System.Drawing.Point(354, 101);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(81, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "结算价";
            // 
            // txtUnityBalancePrice
            // 
            this.txtUnityBalancePrice.EditValue = "";
            this.txtUnityBalancePrice.EnterMoveNextControl = true;
            this.txtUnityBalancePrice.Location = new System.Drawing.Point(129, 53);
            this.txtUnityBalancePrice.Name = "txtUnityBalancePrice";
            this.txtUnityBalancePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtUnityBalancePrice.Size = new System.Drawing.Size(168, 20);
            this.txtUnityBalancePrice.TabIndex = 8;
            // 
            // FormUnityDiscountOrPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(455, 143);
            this.Controls.Add(this.txtUnityBalancePrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtUnityDiscount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUnityDiscountOrPrice";
            ((System.ComponentModel.ISupportInitialize)(this.txtUnityDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnityBalancePrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
