/*
 * Validates a VIP card entered at the checkout form and rebuilds the sales grid's prices when
 * special or tag pricing is restored or rolled back. GetVipInfo runs the card through a
 * verification call, a shop group check and a local record lookup, and either binds the VIP
 * details or clears them. posCheck_RecalPrice picks its work from the string in e.ObjectRegent,
 * rewrites each grid row's discount, price, amount and balance price, refreshes totals, and then
 * copies the grid rows into _SaleInof.SaleDetail. The other helpers decide whether special pricing
 * may apply, read promotion options from a compressed DataSet, pick a VIP-making scheme and guard
 * against out-of-range prices.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Torvoza.Pos;
using Regent.Generic;
using Regent.LocalBusiness;
using Regent.Common;
using RegentZip;
using Torvoza.Com.Agent;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Report.Define;
using SPromoEx = Regent.LocalBusiness.SPromoEx;
using CustomerVip = Regent.LocalBusiness.CustomerVip;

namespace Torvoza.Pos
{
    /// <summary>
    /// 零售收银
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 通过是否获取所有VIP信息
        /// </summary>
        public void GetVipInfo()
        {
            // A blank card number returns at once and leaves any current VIP binding as it is.
            if (txtVip.Text.Trim() == "")
            {
                return;
            }
            string result;
            // Each of the three failure paths shows a message and calls ClearVip, so a card that
            // fails any gate never stays bound; here the reason from verification is appended to
            // the localized text.
            bool bResult = localCustomerVip.VerifyVip(false, txtVip.Text.Trim(),
                Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate),
                GlobalRegent.GlobalRegentObject.ShopID, out result);
            if (!bResult)
            {
                MessageBox.Show(LanguageManager.GetLanguage("PosVIP", "ThisVIP") + result, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearVip();
                return;
            }
            if (!CustomerVip.IsAccordVipUseGroup(txtVip.Text, GlobalRegent.GlobalRegentObject.ShopID))
            {
                MessageBox.Show(LanguageManager.GetLanguage("PosVIP", "ThisVIPCan"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearVip();
                return;
            } DataTable dt = null;

            DataSet dsWhere = Utility.GetFilterDataSet();
            Utility.AddFilter("customer_id", GlobalRegent.GlobalRegentObject.ShopID, dsWhere.Tables[0]);
            if (txtVip.Text.Trim() != "")
            {
                Utility.AddFilter("vip", txtVip.Text, dsWhere.Tables[0]);
            }
            // The row comes only from the local store by card number, so a card that passes
            // verification but has no local record is still rejected.
            dt = localCustomerVip.GetCustomerVip(txtVip.Text);
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show(LanguageManager.GetLanguage("PosVIP", "ThisVIP") + "本地不存在此VIP卡号", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearVip();
                return;
            }
            else
            {
                // _VipGrade is read from the label after binding, so SetVipBinding must run first
                // or the old grade would be kept.
                SetVipBinding(dt);
                _VipGrade = lblVipGrade.Text;
            }
        }

        /// <summary>
        /// Returns true only when every gate passes, checked in order: no line with negative
        /// quantity, the sale is not a return, the local option LocalNoPromoWhenPay is not "1", the
        /// option VipNoWithSpromo is not "1" while a VIP is entered, and no line has quantity above
        /// 1.
        /// </summary>
        private bool CheckSalePromotion(bool showMessage)
        {
            //存在负数数量商品时，不允许特价
            if (GenericObject.GetDataRowByDataTableSelect(promoManager.DtTemp, "Quantity<0") != null)
            {
                return false;
            }
            // 主单状态为退货，不允许操作
            if (IsReturnGood(lueSaleStatus.EditValue.ToString()))
            {
                return false;
            }

            // 销售不参与促销
            if (_LocalGeneric.GetValue("LocalNoPromoWhenPay", "0").ToString() == "1")
            {
                return false;
            }
            // 设置不参与特价
            if (_WsRegentGeneric.GetOptions("VipNoWithSpromo").Trim() == "1"
                && txtVip.Text.Trim() != "")
            {
                return false;
            }
            DataTable dt = dgSales.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                // Only this last gate can show a message, and only when showMessage is set; a line
                // with quantity 2 fails here.
                if (GenericObject.ConvertToDecimal(dr["Quantity"]) > 1)
                {
                    if (showMessage)
                    {
                        MessageBox.Show(GetCaption("QuantityMustOne"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies six columns of every grid row into a new one-table DataSet, with GoodsId renamed
        /// to Goods_No; the grid table itself is not changed.
        /// </summary>
        private DataSet GetGoodsList()
        {
            DataSet ds = new DataSet();
            DataTable dtGoodsList = new DataTable();
            DataTable dtSale = dgSales.DataSource as DataTable;

            ds.Tables.Add(dtGoodsList);
            dtGoodsList.Columns.Add("Goods_No", typeof(string));
            dtGoodsList.Columns.Add("UnitPrice", typeof(decimal));
            dtGoodsList.Columns.Add("DiscountPrice", typeof(decimal));
            dtGoodsList.Columns.Add("Quantity", typeof(decimal));
            dtGoodsList.Columns.Add("Discount", typeof(decimal));
            dtGoodsList.Columns.Add("DpDiscount", typeof(decimal));
            foreach (DataRow dr in dtSale.Rows)
            {
                DataRow newDR = dtGoodsList.NewRow();
                // The row is added before its fields are set; the values are then written into the
                // row already in the table.
                dtGoodsList.Rows.Add(newDR);

                newDR["Goods_No"] = dr["GoodsId"];
                newDR["UnitPrice"] = dr["UnitPrice"];
                newDR["DiscountPrice"] = dr["DiscountPrice"];
                newDR["Quantity"] = dr["Quantity"];
                newDR["Discount"] = dr["Discount"];
                newDR["DpDiscount"] = dr["DpDiscount"];
            }
            return ds;
        }

        #region 特价恢复
        /// <summary>
        /// Three event values are handled; for the two restore modes the new total from lblAmount
        /// is written back into e.ObjectRegent so the raiser gets it, while other values only reach
        /// the copy into SaleDetail at the end.
        /// </summary>
        private void posCheck_RecalPrice(object sender, ObjectEventArgs e)
        {
            DataTable dtDetail = dgSales.DataSource as DataTable;

            decimal discount = 1;
            decimal retailPriceUP = 0, copayment = 0, balancePrice = 0;
            if (GenericObject.ConvertToString(e.ObjectRegent) == "RestoreDpPrice")
            {

                // When an extension object is present it does the whole restore instead of the
                // loop below.
                if (_PosExtendObject != null)
                {
                    _PosExtendObject.RecalPrice(dtDetail, null);
                }
                else
                {
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        // Skipped rows: gifts ("赠送"), returns, rows where IsOverBack is false, and
                        // promotion rows ("促销") with zero Amount.
                        string lSale = GenericObject.ConvertToString(dr["lSale"]);
                        // 赠送 退货、 不恢复特价 需调差价的除外
                        if (lSale == "赠送" || IsReturnGood(lSale) || !IsOverBack(dr, dtDetail)) continue;
                        // 促销 限价
                        if (lSale == "促销" && GenericObject.ConvertToDecimal(dr["Amount"]) == 0) continue;
                        #region 特价恢复
                        // The discount is reset to 1 and the price is rebuilt from UnitPrice; if
                        // GetDiscountPriceByOptions returns 100 and Quantity is 2, Amount becomes
                        // 200 rounded to DIGITS.
                        dr["Discount"] = GetDiscountDigitByOptions(discount);
                        copayment = GenericObject.ConvertToDecimal(dr["UnitPrice"]);
                        dr["RetailPriceUP"] = GetDiscountPriceByOptions(copayment);
                        dr["DiscountPrice"] = dr["RetailPriceUP"];
                        retailPriceUP = GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) * GenericObject.ConvertToDecimal(dr["Quantity"]);
                        dr["Amount"] = Math.Round(retailPriceUP, DIGITS);
                        dr["DpDiscount"] = GetDpDiscount(dr["RetailPriceUP"], dr["UnitPrice"]);
                        // Balance price is worked out last because it reads the row after its
                        // price fields have been rewritten.
                        balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(dr, GlobalRegent.GlobalRegentObject.ShopID,
                            GenericObject.ConvertToString(dr["lSale"]));
                        dr["BalancePrice"] = balancePrice;
                        #endregion
                    }
                }
                SetTotal();
                e.ObjectRegent = lblAmount.Text;
            }
            else if (GenericObject.ConvertToString(e.ObjectRegent) == "RestoreDpPriceRollback")
            {
                // The grid is rebound to a copy of _dtBackup, and dtDetail is taken again so that
                // the final copy into SaleDetail uses the restored rows.
                dgSales.DataSource = _dtBackup.Copy();
                dtDetail = dgSales.DataSource as DataTable;
                SetTotal();
            }
            else if (GenericObject.ConvertToString(e.ObjectRegent) == "RestoreRetailPrice")
            {
                // Unlike the special-price restore, this pass takes its source from RetailPrice
                // and skips only gift and return rows, with no IsOverBack test.
                foreach (DataRow dr in dtDetail.Rows)
                {
                    string lSale = GenericObject.ConvertToString(dr["lSale"]);
                    // 赠送 退货
                    if (lSale == "赠送" || IsReturnGood(lSale)) continue;
                    #region 调整为吊牌
                    dr["Discount"] = GetDiscountDigitByOptions(discount);
                    copayment = GenericObject.ConvertToDecimal(dr["RetailPrice"]);
                    dr["RetailPriceUP"] = GetDiscountPriceByOptions(copayment);
                    dr["DiscountPrice"] = dr["RetailPriceUP"];
                    retailPriceUP = GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) * GenericObject.ConvertToDecimal(dr["Quantity"]);
                    dr["Amount"] = Math.Round(retailPriceUP, DIGITS);
                    dr["DpDiscount"] = GetDpDiscount(dr["RetailPriceUP"], dr["UnitPrice"]);
                    balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(dr, GlobalRegent.GlobalRegentObject.ShopID,
                            GenericObject.ConvertToString(dr["lSale"]));
                    dr["BalancePrice"] = balancePrice;
                    #endregion
                }
                SetTotal();
                e.ObjectRegent = lblAmount.Text;
            }

            // Clearing first and then merging makes SaleDetail hold the same rows as the grid;
            // this runs for every event value.
            _SaleInof.SaleDetail.Rows.Clear();
            _SaleInof.SaleDetail.Merge(dtDetail);
        }
        /// <summary>
        /// 调差价 时即使存在dpdiscount < 0 但是RetailPrice * Quantity != Amount 也不能恢复特价
        /// </summary>
        public bool IsOverBack(DataRow dr, DataTable dtDetail)
        {
            // 退货；并调差价单
            if (GenericObject.ConvertToString(dr["lSale"]) == "换货")
            {
                // For an exchange ("换货") row, sums the quantity of every row with the same GoodsId
                // from the top down to this row; rows -1 then +1 give -1 at the first row and 0 at
                // the second, so both return false. A row not in the table gives index -1, so the
                // loop does not run, the sum is 0 and the result is false; rows of any other type
                // always return true.
                int ind = dtDetail.Rows.IndexOf(dr);
                string goodsId = GenericObject.ConvertToString(dr["GoodsId"]);
                decimal quantity = 0;
                for (int i = 0; i <= ind; i++)
                {
                    if (GenericObject.ConvertToString(dtDetail.Rows[i]["GoodsId"]) == goodsId)
                    {
                        quantity += GenericObject.ConvertToDecimal(dtDetail.Rows[i]["Quantity"]);
                    }
                }
                // 退换货未平
                if (quantity <= 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion 特价恢复

        /// <summary>
        /// 根据参数，获取促销选项
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool GetPromoOptions(string key, byte[] bytSalesPromotionList)
        {
            // With no promotion bytes every option counts as off.
            if (bytSalesPromotionList == null) return false;

            DataSet dsSPromoEx = RegentZip.ZIP.DecompressDS(bytSalesPromotionList);
            DataTable dtTemp = null;
            dtTemp = SPromoEx.GetSPromoExProp(dsSPromoEx.Tables[0]);

            // True only when the property table has a row whose Name equals key and whose value is
            // '1'.
            DataRow drTemp = GenericObject.GetDataRowByDataTableSelect(dtTemp, string.Format("Name = '{0}' and value = '1'", key));
            if (drTemp != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 根据当前卷额，获取成为VIP方案。可能有多个方案，取额度最高的
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        private DataRow IsMakeVip(decimal amount)
        {
            // Looks up schemes of this type for the shop date and shop, passing the amount and
            // both price totals; sorting the table's DefaultView by ConditionAmount descending
            // returns the highest, so schemes at 500 and 1000 give the 1000 row, and none gives
            // null.
            DataTable dtTemp = SPromoEx17.GetSPromoExSpType17(
                DateTime.Parse(GlobalRegent.GlobalRegentObject.ShopDate),
                GlobalRegent.GlobalRegentObject.ShopID, amount, this._UnitPriceAmout, this._RetailPriceAmout).Tables[0];
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                DataView dv = dtTemp.DefaultView;
                dv.Sort = "ConditionAmount desc";
                return dv[0].Row;
            }
            else return null;
        }
        /// <summary>  
        /// 获取签单用数据集
        /// </summary>
        /// <returns></returns>
        private DataSet GetCheckData()
        {
            // Builds a DataSet with one table named "Main" holding a single row with the VIP text.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Main");
            dt.Columns.Add("VIP", typeof(string));
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["VIP"] = txtVip.Text;
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// 检查是否存在不合法价格
        /// </summary>
        /// <returns></returns>
        private bool CheckInvalidlPrice()
        {
            DataTable dtSales = dgSales.DataSource as DataTable;
            // Rejects any row whose price columns or Discount go past 1000000 in either direction;
            // the second query negates each column, so -2000000 fails while exactly 1000000 or
            // -1000000 passes.
            String selectStr = String.Format("RetailPrice > {0} OR RetailPriceUp > {0} OR BalancePrice > {0} OR DiscountPrice > {0} OR Discount > {0}", 1000000);
            DataRow[] drs = dtSales.Select(selectStr);
            if (drs.Length != 0)
                return false;
            selectStr = String.Format("-RetailPrice > {0} OR -RetailPriceUp > {0} OR -BalancePrice > {0} OR -DiscountPrice > {0} OR -Discount > {0}", 1000000);
            drs = dtSales.Select(selectStr);
            if (drs.Length != 0)
                return false;
            return true;
        }
    }
}
