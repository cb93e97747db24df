using System;
using System.Data;
using System.Windows.Forms;
using Regent.Generic;
using PosCheck = Regent.PosOne.PosCheck;

namespace Torvoza.Pos
{
    /// <summary>
    /// The till's own helpers that the other pieces of PosForm call
    /// </summary>
    public partial class PosForm
    {
        /// <summary>
        /// Opening the till: the sale extension plug-in, the buttons, the classic or goods-button layout,
        /// the sale data and settings (Init), sale types, remarks, column rules, the message box and the
        /// warehouse selector; then the sale is made ready as after each sale (Reset: the empty bill, its
        /// promotion list and the promotion engine's source, which saving a sale reads)
        /// </summary>
        private void PosForm_Load(object sender, EventArgs e)
        {
            GetPosSaleExtendInteface();
            AddControl();
            EnableNewDesignForm();
            Init();
            SetUseSaleType();
            InitRemark();
            SetColumnsByColumnRules();
            InitMessage();
            InitSelectWarehouse();
            Reset();
        }

        /// <summary>
        /// Ctrl+Q: the salesman cell of the current line is edited
        /// </summary>
        private void SetSaleManFocus()
        {
            gvSales.FocusedColumn = gvSales.Columns[ColumnName.BuisnessMan];
            gvSales.ShowEditor();
        }

        /// <summary>
        /// The option that lets the discount price after settlement go below the user's discount ("1")
        /// </summary>
        private string GetAfterSettlementDiscountPriceNoControl()
        {
            return _WsRegentGeneric.GetOptions("AfterSettlementDiscountPriceNoControl").Trim();
        }

        /// <summary>
        /// The number of decimal places that the value needs: 2 for 1.25, 0 for 3 and for 3.00
        /// </summary>
        private int GetDecimalPlaces(decimal value)
        {
            decimal normalized = value / 1.000000000000000000000000000000000m;
            return (decimal.GetBits(normalized)[3] >> 16) & 0xFF;
        }

        /// <summary>
        /// The line of the table with the same goods, colour, length, size, sale status and price as eRow, or null
        /// </summary>
        private DataRow GetSameRow(DataTable dt, DataRow eRow)
        {
            if (dt == null) return null;
            foreach (DataRow row in dt.Rows)
            {
                if (row == eRow || row.RowState == DataRowState.Deleted) continue;
                bool same = true;
                foreach (string column in new[] { ColumnName.GoodsId, ColumnName.ColorId, ColumnName.GoodsLong, ColumnName.GoodsSize, ColumnName.lSale })
                    same = same && GenericObject.ConvertToString(row[column]).Trim() == GenericObject.ConvertToString(eRow[column]).Trim();
                if (same && GenericObject.ConvertToDecimal(row[ColumnName.RetailPriceUP]) == GenericObject.ConvertToDecimal(eRow[ColumnName.RetailPriceUP]))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The promotions ticked on the promotion list
        /// </summary>
        private DataTable GetSpromoEx()
        {
            string promoIdList = "";
            DataTable dtSpromo = dgSpromo.DataSource as DataTable;
            if (dtSpromo == null)
            {
                dtSpromo = new DataTable("SpromoEx");
                dtSpromo.Columns.Add("IsSelect", typeof(bool));
                dtSpromo.Columns.Add("SPromoID", typeof(string));
                dtSpromo.Columns.Add("SPromoType", typeof(string));
            }
            return promoManager.GetSelectedList(dtSpromo, ref promoIdList);
        }

        /// <summary>
        /// A bill that holds only gifts ("赠送" lines) is settled only when the cashier confirms it
        /// </summary>
        private bool CheckAloneGifts(DataTable dt)
        {
            bool onlyGifts = dt.Rows.Count > 0;
            foreach (DataRow row in dt.Rows)
                onlyGifts = onlyGifts && GenericObject.ConvertToString(row[ColumnName.lSale]).Trim() == "赠送";
            return !onlyGifts || MessageBox.Show(GetCaption("OnlyGifts", "本单只有赠品，是否结算？"), GetCaption("NoticeMessage"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// After a failed save, the online coupons that the payment verified are to be reversed. The payment
        /// window of this till takes no online coupon (IsNeedReturnOnlineToken stays false), so this leaves a
        /// log line when one was taken.
        /// </summary>
        private void CheckErrorReverseVerifyRefundRestToken(PosCheck posCheck)
        {
            if (posCheck.IsNeedReturnOnlineToken)
                GenericObject.WriteTextLog("线上券冲正: " + _Manual_ID);
        }

        /// <summary>
        /// The online coupons of a bill returned by bill are given back. As above, the payment window of this
        /// till takes no online coupon, so this leaves a log line when one was taken.
        /// </summary>
        private void TokenCoil_ByReturnTokenCoilId(PosCheck posCheck, Regent.PosOne.SaleInfo saleInfo)
        {
            if (posCheck.IsNeedReturnOnlineToken && saleInfo != null && saleInfo.IsReturnByBill)
                GenericObject.WriteTextLog("退线上券: " + _Manual_ID);
        }

        /// <summary>
        /// The token coil API class that DictTokenCoilApiClassName names for the API type, or ""
        /// </summary>
        private string GetApiClassName(int apiType)
        {
            if (_DictTokenCoilApiClassName == null)
                _DictTokenCoilApiClassName = Torvoza.Fgs.Agent.Generic.GetTableData("DictTokenCoilApiClassName", "ApiType, ApiClassName", "").Tables[0];
            foreach (DataRow row in _DictTokenCoilApiClassName.Rows)
                if (GenericObject.ConvertToInt(row["ApiType"]) == apiType) return GenericObject.ConvertToString(row["ApiClassName"]).Trim();
            return "";
        }
    }
}
