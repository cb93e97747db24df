/*
 * Dialog for entering a new selling price for one goods item, showing a settlement price derived
 * from it when a promotion discount is set. Callers set MarketPlaceDiscount before Price so the
 * setter can fill in the settlement price, then read Price and BalancePrice after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    public partial class ModifyPriceForm : DevExpress.XtraEditors.XtraForm
    {
        private WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();

        /// <summary>
        /// 实卖价
        /// </summary>
        public decimal Price
        {
            // With a discount of 0.8, a price of 200 gives a settlement price of 160; a zero
            // discount leaves the settlement price as it was.
            set { sePrice.Value = value; if (marketPlaceDiscount != 0) seBalancePrice.Value = sePrice.Value * marketPlaceDiscount; }
            get { return sePrice.Value; }
        }

        public decimal BalancePrice
        {
            set { seBalancePrice.Value = value; }
            get { return seBalancePrice.Value; }
        }

        /// <summary>
        /// 促销折扣
        /// </summary>
        private decimal marketPlaceDiscount = decimal.Zero;
        public decimal MarketPlaceDiscount
        {
            set { marketPlaceDiscount = value; }
        }

        /// <summary>
        /// 货号
        /// </summary>
        public string GoodsNo
        {
            set { lableGoodsNo.Text = value; }
            get { return lableGoodsNo.Text; }
        }

        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the caller tell OK apart from cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public ModifyPriceForm()
        {
            InitializeComponent();
        }

        private void sePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOK_Click(null, null);
            }
        }

        private void sePrice_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the settlement price following hand edits to the price; with no discount, the
            // settlement price can be typed freely.
            if (marketPlaceDiscount != 0)
            {
                seBalancePrice.Value = sePrice.Value * marketPlaceDiscount;
            }
        }

        private void ModifyPriceForm_Load(object sender, EventArgs e)
        {
            bool ShowBalancePrice = _WsRegentGeneric.GetOptions("PosShowBalancePrice") == "1";
            // This only hides the settlement field; BalancePrice still returns whatever value the
            // field holds.
            if (!ShowBalancePrice)
            {
                labelControl3.Visible = false;
                seBalancePrice.Visible = false;
            }
        }
    }
}
