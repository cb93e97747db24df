/*
 * Apportions money across the POS form's sale detail rows and calculates VIP points for them,
 * changing DataTable rows in place. CalcDiscountPriceByOnlySale shares a received amount over rows
 * by their Amount and leaves the remainder to the last row, which AvgLastGoods may split into two
 * rows. SetDiscountPriceAndBalancePrice then rewrites DiscountPrice, Discount and BalancePrice,
 * depending on two shop options read on each call. CalIntegral decides whether a VIP sale earns
 * points and, if so, runs CalDetailIntegral and then CalMultiIntegral; each row's points depend on
 * promotions, VIP grade policy, the points-exchange amount and any returned bill held in
 * _DsReturnByBill. HandlePayDiscount and SplitDetail adjust prices so that row amounts match a
 * payment or split evenly, and the remaining members are small helpers for check IDs, RFID
 * listening and log filters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using PosIO;
using Torvoza.Pos;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip.Interfaces;
using System.Linq.Expressions;

namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        #region 注释
        /// <summary>
        /// Spreads inComeAmount over the given rows in proportion to each row's Amount against
        /// totalAmount and writes per-unit prices back into the rows. Each share is subtracted from
        /// restAmount, so the final row takes exactly what is left. Example: totalAmount 300,
        /// inComeAmount 270, a row with Amount 100 gets 90. isNoControl picks plain two-decimal
        /// rounding instead of GetDiscountPriceByOptions. rows is passed by ref because it may be
        /// reordered, and price is passed by ref so the caller sees the last price computed.
        /// </summary>
        private void CalcDiscountPriceByOnlySale(DataTable dtDetailHaveIntegral, ref Decimal price, decimal totalAmount, bool isNoControl, decimal inComeAmount, ref decimal restAmount
            , ref DataRow[] rows)
        {
            // Checked once, so GoodsSortID is renumbered only in tables that have that column.
            bool isExistGoodsSortID = dtDetailHaveIntegral.Columns.Contains("GoodsSortID");
            //排序，数量为正负1、0.1、0.01的行排在最后
            if (Common.GlobalObject.SizeQtyFieldTypeDecimal)
            {
                // Sort key: rows whose quantity is ±1, ±0.1 or ±0.01 get their absolute quantity
                // as the key, and all others get 0. Ascending order therefore puts every other row
                // first and a ±1 row, when there is one, last; ties go by absolute quantity, then
                // by absolute amount. Because the last row takes the remainder, the remainder
                // lands on a small-quantity row. This sort is only done when quantities may be
                // decimal.
                rows = rows.OrderBy(a =>
                {
                    decimal qty = Torvoza.Core.ConvertService.ConvertToDecimal(a["Quantity"]);
                    if (qty == 1 || qty == 0.01M || qty == 0.1M)
                    {
                        return qty;
                    }
                    else if (qty == -1 || qty == -0.01M || qty == -0.1M)
                    {
                        return Math.Abs(qty);
                    }
                    // Any other quantity, such as 0.5 or 3, sorts before all of the fixed small
                    // quantities.
                    return 0M;
                })
                    .ThenBy(a => Math.Abs(Torvoza.Core.ConvertService.ConvertToDecimal(a["Quantity"])))
                    .ThenBy(a => Math.Abs(Torvoza.Core.ConvertService.ConvertToDecimal(a["Amount"])))
                    .ToArray();
            }

            // Rows are processed in sorted order, and the index i decides both the new GoodsSortID
            // and which row is last.
            for (int i = 0; i < rows.Length; i++)
            {
                //最后一个金额=剩余金额  
                DataRow dr = rows[i];
                //重写排序后的ID
                if (isExistGoodsSortID)
                {
                    // GoodsSortID becomes the 1-based position after sorting, so the third row
                    // gets 3.
                    dr["GoodsSortID"] = i + 1;
                }
                decimal drQuantity = Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]);

                //计算数量小数点的位数
                int drQtyDecimalPlaces = GetDecimalPlaces(drQuantity);

                // The last row gets no proportional share. Its price is whatever restAmount still
                // holds divided by its quantity, which absorbs all rounding from the earlier rows.
                if (i == rows.Length - 1)
                {
                    // Example: restAmount 100.01 on quantity 3 gives 33.3366…, which is rounded
                    // when it is written to DiscountPrice.
                    price = restAmount / drQuantity;

                    //要让 DiscountPrice BalancePrice 正确，必须在计算了price之后执行
                    SetDiscountPriceAndBalancePrice(price, true, dr);

                    //如果drQuantity 小数点位数不大于2位
                    if (drQtyDecimalPlaces <= 2)
                    {
                        price = Math.Round(price, 2 - drQtyDecimalPlaces);
                    }

                    //每次分摊都会进行四舍五入，所以要重新取单价
                    price = Torvoza.Core.ConvertService.ConvertToDecimal(dr["DiscountPrice"]);

                    // price here is the DiscountPrice just read back from the row. AvgLastGoods
                    // may split this row into two when that stored price times the quantity does
                    // not reproduce restAmount.
                    AvgLastGoods(dtDetailHaveIntegral, price, restAmount, dr, drQuantity);
                }
                else
                {
                    decimal amount;
                    amount = 0;
                    // With a zero totalAmount no share can be computed: amount stays 0, the row's
                    // price becomes 0, and restAmount is left whole for the last row.
                    if (totalAmount != 0)
                    {
                        amount = Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]) * inComeAmount / totalAmount;
                        // With isNoControl true the amount is rounded to two decimals away from
                        // zero, so 2.345 becomes 2.35; otherwise rounding follows
                        // GetDiscountPriceByOptions.
                        amount = isNoControl ? Math.Round(amount, 2, MidpointRounding.AwayFromZero) : GetDiscountPriceByOptions(amount);
                    }
                    // Per-unit price from the share; it is only rounded further when decimal
                    // quantities are enabled.
                    price = amount / drQuantity;
                    //如果drQuantity 小数点位数不大于2位
                    if (Common.GlobalObject.SizeQtyFieldTypeDecimal)
                    {
                        if (drQtyDecimalPlaces <= 2)
                        {
                            // Example: quantity 0.5 has one decimal place, so the price is rounded
                            // to one digit; a share of 10.33 gives 20.66, which rounds to 20.7.
                            price = Math.Round(price, 2 - drQtyDecimalPlaces);
                        }
                        // The amount is recomputed from the rounded price so that restAmount is
                        // reduced by what the row will actually show: 0.5 × 20.7 = 10.35, not
                        // 10.33.
                        amount = drQuantity * price;
                        amount = isNoControl ? Math.Round(amount, 2, MidpointRounding.AwayFromZero) : GetDiscountPriceByOptions(amount);
                    }
                    // Running remainder: whatever the earlier rows did not take, including
                    // rounding differences, is left for the last row.
                    restAmount = restAmount - amount;
                    // Uses the caller's isNoControl, whereas the last row always passes true.
                    SetDiscountPriceAndBalancePrice(price, isNoControl, dr);
                }
            }
        }

        /// <summary>
        /// Splits the last apportioned row into two rows when price × quantity does not hit
        /// restAmount exactly, so the amounts still add up. One row keeps most of the quantity at
        /// the stored price. A new row appended to dtDetailHaveIntegral carries a small signed cut
        /// quantity (1, 0.1 or 0.01) and takes the leftover amount. The new row is not in the
        /// caller's rows array, and price is a copy, so reassigning it below has no effect outside
        /// this method.
        /// </summary>
        private void AvgLastGoods(DataTable dtDetailHaveIntegral, decimal price, decimal restAmount, DataRow dr, decimal decRowQuantity)
        {
            //如果包含小数量，不为整数，则分2行存储.如-1不需要
            if (Common.GlobalObject.SizeQtyFieldTypeDecimal && restAmount != 0 && (decRowQuantity != Math.Floor(decRowQuantity) || decRowQuantity > 1 || decRowQuantity < -1))
            {
                // The amount the stored price alone would produce; only a mismatch leads to a
                // split. The guard above also requires decimal quantities to be enabled, a nonzero
                // remainder, and a quantity that is fractional or beyond ±1.
                decimal decTheoryRestAmount = price * decRowQuantity;
                if (decTheoryRestAmount != restAmount)//理论剩余 不等于 剩余金额
                {
                    // The cut quantity follows the sign and size of the quantity: 3 gives 1, 0.5
                    // gives 0.1, 0.1 gives 0.01 (because 0.1 is not greater than 0.1), and -2
                    // gives -1.
                    decimal decCutQty = decRowQuantity > 0 ?
                        (decRowQuantity > 1 ? 1 : (decRowQuantity > 0.1M ? 0.1M : 0.01M))
                        : (decRowQuantity < -1 ? -1 : (decRowQuantity < -0.1M ? -0.1M : -0.01M));

                    // Example: quantity 3, price 33.33 and restAmount 100 give decRestQty 2,
                    // decCutAmount round(66.66, 2) = 66.66, and decRestAmount 33.34.
                    decimal decRestQty = decRowQuantity - decCutQty;
                    decimal decCutAmount = Math.Round(price * decRestQty, 2);
                    decimal decRestAmount = restAmount - decCutAmount;

                    // The original row keeps the larger quantity, with its amount at the stored
                    // price (66.66 in the example).
                    dr["Quantity"] = decRestQty;
                    dr["Amount"] = decCutAmount;

                    // The copy takes every column of the original, including the Quantity and
                    // Amount just updated, before those two are overwritten with 1 and 33.34 in
                    // the example.
                    DataRow drNew = dtDetailHaveIntegral.NewRow();
                    drNew.ItemArray = dr.ItemArray;
                    drNew["Amount"] = decRestAmount;
                    drNew["Quantity"] = decCutQty;
                    dtDetailHaveIntegral.Rows.Add(drNew);

                    //历史数据没有Integral 
                    if (dtDetailHaveIntegral.Columns.Contains("Integral"))
                    {
                        //切换后的积分
                        decimal qtyIntegral = Torvoza.Core.ConvertService.ConvertToDecimal(dr["Integral"]);
                        // Points per unit of the original quantity, rounded to two decimals; 100
                        // points on quantity 3 gives 33.33.
                        decimal totalIntegral = Math.Round(qtyIntegral / decRowQuantity, 2, MidpointRounding.AwayFromZero);
                        // The new row gets the per-unit points times the cut quantity (33.33 × 1 =
                        // 33.33), and the original row keeps the rest (66.67), so the two still
                        // sum to the original Integral.
                        decimal IntegralRestQty = Math.Round(totalIntegral * decCutQty, 2, MidpointRounding.AwayFromZero);
                        decimal IntegralCutQty = qtyIntegral - IntegralRestQty;

                        dr["Integral"] = IntegralCutQty;
                        drNew["Integral"] = IntegralRestQty;
                    }

                    // The new row's price is its leftover amount over the cut quantity (33.34 /
                    // 1), written with plain two-decimal rounding; the original row's
                    // DiscountPrice is left as it was.
                    price = decRestAmount / decCutQty;
                    SetDiscountPriceAndBalancePrice(price, true, drNew);
                }
            }
        }

        /// <summary>
        /// Writes DiscountPrice and Discount when option RecalDiscountPriceByNotInCome is "1", and
        /// BalancePrice when RecalBalancePriceByNotInCome is "1". Each option is fetched through
        /// _WsRegentGeneric.GetOptions on every call. With neither option set, the row is not
        /// changed.
        /// </summary>
        private void SetDiscountPriceAndBalancePrice(decimal price, bool isNoControl, DataRow dr)
        {
            if (_WsRegentGeneric.GetOptions("RecalDiscountPriceByNotInCome") == "1")
            {
                decimal newDiscountPrice = isNoControl ? Math.Round(price, 2, MidpointRounding.AwayFromZero) : GetDiscountPriceByOptions(price);
                dr["DiscountPrice"] = newDiscountPrice;
                // A zero RetailPrice stores Discount "1" instead of dividing; otherwise the ratio
                // DiscountPrice / RetailPrice (0.8 for 80 over 100) is passed to
                // GetDiscountDigitByOptions.
                dr["Discount"] = Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]) == 0 ? "1" : GetDiscountDigitByOptions(Regent.Generic.GenericObject.ConvertToDecimal(dr["DiscountPrice"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]));
            }
            if (_WsRegentGeneric.GetOptions("RecalBalancePriceByNotInCome") == "1")
            {
                decimal balancePrice;
                balancePrice = 0;
                if (_WsRegentGeneric.GetOptions("RecalDiscountPriceByNotInCome") == "1")
                {
                    // DiscountPrice has already been updated on the row, so BalancePrice can be
                    // computed from the row itself.
                    balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(dr, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, Regent.Generic.GenericObject.ConvertToString(dr["lSale"]));
                }
                else
                {
                    // Without the discount option, the real row's DiscountPrice and Discount must
                    // stay untouched, so the balance price is computed on a detached copy whose
                    // row belongs to an empty clone of the table and is never added to it. This
                    // copy always uses GetDiscountPriceByOptions, whatever isNoControl is.
                    DataRow tempDataRow = dr.Table.Clone().NewRow();
                    tempDataRow.ItemArray = dr.ItemArray;
                    tempDataRow["DiscountPrice"] = GetDiscountPriceByOptions(price);
                    tempDataRow["Discount"] = Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["RetailPrice"]) == 0 ? "1" : GetDiscountDigitByOptions(Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["DiscountPrice"]) / Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["RetailPrice"]));
                    balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(tempDataRow, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, Regent.Generic.GenericObject.ConvertToString(tempDataRow["lSale"]));
                }
                // BalancePrice is stored to four decimals, so 45.123456 becomes 45.1235.
                balancePrice = Math.Round(balancePrice, 4);
                dr["BalancePrice"] = balancePrice;
            }
        }

        /// <summary>
        /// Same steps and options as SetDiscountPriceAndBalancePrice, with the row as the first
        /// parameter.
        /// </summary>
        private void CalNotInComePrice(DataRow dr, decimal price, bool isNoControl)
        {
            if (_WsRegentGeneric.GetOptions("RecalDiscountPriceByNotInCome") == "1")
            {
                dr["DiscountPrice"] = isNoControl ? Math.Round(price, 2, MidpointRounding.AwayFromZero) : GetDiscountPriceByOptions(price);
                dr["Discount"] = Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]) == 0 ? "1" : GetDiscountDigitByOptions(Regent.Generic.GenericObject.ConvertToDecimal(dr["DiscountPrice"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]));
            }
            if (_WsRegentGeneric.GetOptions("RecalBalancePriceByNotInCome") == "1")
            {
                decimal balancePrice;
                balancePrice = 0;
                if (_WsRegentGeneric.GetOptions("RecalDiscountPriceByNotInCome") == "1")
                {
                    balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(dr, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, Regent.Generic.GenericObject.ConvertToString(dr["lSale"]));
                }
                else
                {
                    // Detached copy for the same reason as in SetDiscountPriceAndBalancePrice, so
                    // the row's own DiscountPrice stays unchanged.
                    DataRow tempDataRow = dr.Table.Clone().NewRow();
                    tempDataRow.ItemArray = dr.ItemArray;
                    tempDataRow["DiscountPrice"] = GetDiscountPriceByOptions(price);
                    tempDataRow["Discount"] = Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["RetailPrice"]) == 0 ? "1" : GetDiscountDigitByOptions(Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["DiscountPrice"]) / Regent.Generic.GenericObject.ConvertToDecimal(tempDataRow["RetailPrice"]));
                    balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(tempDataRow, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, Regent.Generic.GenericObject.ConvertToString(tempDataRow["lSale"]));
                }
                balancePrice = Math.Round(balancePrice, 4);
                dr["BalancePrice"] = balancePrice;
            }
        }
        #endregion

        /// <summary>
        /// 折中金额分摊算法，更改数量 Quantity 和金额 Amount
        /// </summary>
        /// <param name="dtDetail"></param>
        private void SplitDetail(DataTable dtDetail)
        {
            // Splits each row whose Quantity is above 1 and whose Amount is not a whole multiple
            // of that Quantity. The row keeps Quantity − 1 at the rounded unit price, and an
            // appended row with Quantity 1 carries the difference. Example: Amount 100, Quantity 3
            // becomes a row of Quantity 2 at 33.33 with Amount 66.66, plus a new row of Quantity 1
            // at 33.34.
            DataRow dr = null;
            // Rows.Count is read on each pass, so appended rows are visited too; having Quantity
            // 1, they are never split again.
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                dr = dtDetail.Rows[i];
                decimal quantity = Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]);
                decimal amount = Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]);
                // Decimal remainder: 100 % 3 = 1, so that row is split, while 90 % 3 = 0 leaves
                // the row unchanged.
                decimal mod = amount % quantity;
                if (quantity > 1)
                {
                    if (mod > 0)
                    {
                        dr["Quantity"] = quantity - 1;
                        dr["RetailPriceUP"] = Math.Round(amount / quantity, 2);
                        // BalancePrice is MarketPlaceDiscount times the new unit price, for each
                        // of the two rows.
                        dr["BalancePrice"] = Regent.Generic.GenericObject.ConvertToDecimal(dr["MarketPlaceDiscount"]) * Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUP"]);
                        dr["Amount"] = Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]) * Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUP"]);

                        // ImportRow appends a copy of the already-modified row, so the copy starts
                        // with Quantity 2 and the rounded values before they are overwritten
                        // below.
                        dtDetail.ImportRow(dr);
                        DataRow drNew = dtDetail.Rows[dtDetail.Rows.Count - 1];
                        drNew["Quantity"] = 1;
                        // Uses the original amount captured before the row was changed, so both
                        // rows together still total it: 100 − 66.66 = 33.34.
                        drNew["RetailPriceUP"] = amount - Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]);
                        drNew["BalancePrice"] = Regent.Generic.GenericObject.ConvertToDecimal(drNew["MarketPlaceDiscount"]) * Regent.Generic.GenericObject.ConvertToDecimal(drNew["RetailPriceUP"]);
                        drNew["Amount"] = Regent.Generic.GenericObject.ConvertToDecimal(drNew["Quantity"]) * Regent.Generic.GenericObject.ConvertToDecimal(drNew["RetailPriceUP"]);
                    }
                }
            }
        }
        private string GetLatestCheckID(DateTime checkDate)
        {
            string checkID = "";
            // Returns the highest check ID stored locally for this shop and machine on the given
            // date, as reported by _LocalCheck.GetMaxCheckId.
            checkID = _LocalCheck.GetMaxCheckId(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, Regent.Generic.GlobalRegent.GlobalRegentObject.Machine, checkDate);
            return checkID;
        }

        //cal integral
        void posCheck_CalDetailIntegral(object sender, Regent.Generic.ObjectEventArgs e)
        {
            DataTable dtTemp = (System.Data.DataTable)dgSales.DataSource;
            // Event handler: recalculates points on the current sale detail for the PosCheck that
            // raised the event, as a new VIP calculation with no promotion list, so CalIntegral
            // loads the selected promotions itself.
            CalIntegral(this._SaleInof.SaleDetail, (Regent.PosOne.PosCheck)sender, true, null);
        }

        /// <summary>
        /// Entry point for point calculation; nothing happens unless VIP mode is on and a VIP
        /// number is entered. On a first calculation (HasRecal false), it decides whether the sale
        /// earns points at all, then runs CalDetailIntegral followed by CalMultiIntegral. On a
        /// recalculation, only sales made from a returned bill get CalMultiIntegral, with its flag
        /// false.
        /// </summary>
        private void CalIntegral(DataTable dtDetail, Regent.PosOne.PosCheck posCheck, bool newVipIntegral, DataTable dtPromoList)
        {
            //计算积分
            if (Regent.Generic.GlobalRegent.VipMode && ((Control)this.txtVip).Text.Trim() != "" && !posCheck.HasRecal)
            {
                // Resolved from the cached customer info when it belongs to this shop; otherwise
                // from the local customer table; otherwise, when online and nothing was found
                // locally, from the web service, whose result is cached in _CurrCustomerInfo.
                bool customerNotIntegral = false;
                if (this._CurrCustomerInfo != null && this._CurrCustomerInfo.CustomerId.Trim() == Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID.Trim())
                {
                    customerNotIntegral = this._CurrCustomerInfo.NotIntegral;
                }
                else
                {
                    DataTable customerInfoSQ = _LocalCustomer.GetCustomer(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID);
                    bool isGetNotIntegralLocal = false;
                    if (customerInfoSQ != null && customerInfoSQ.Rows.Count > 0)
                    {
                        customerNotIntegral = Regent.Generic.GenericObject.ConvertToBoolean(customerInfoSQ.Rows[0]["NotIntegral"]);
                        isGetNotIntegralLocal = true;
                    }

                    if (!Regent.Generic.GenericObject.IsOffline && !isGetNotIntegralLocal)
                    {
                        //从网络获取
                        this._CurrCustomerInfo = this._WsRegentGeneric.GetCustomer(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID);
                        if (this._CurrCustomerInfo != null)
                        {
                            customerNotIntegral = this._CurrCustomerInfo.NotIntegral;
                        }
                    }
                }
                // The VIP grade comes from the label text. Without a locally downloaded grade, the
                // user is asked to download the VIP policy and no points are calculated.
                DataTable dtGetNotIntegral = new Regent.LocalBusiness.VipGrade().GetVipGrade(this.lblVipGrade.Text.Trim());
                if (dtGetNotIntegral.Rows.Count == 0)
                {
                    Regent.Common.Utility.ShowMessage("请先点下载VIP会员政策", "提示");
                }
                else
                {
                    bool gradeNotIntegral = Regent.Generic.GenericObject.ConvertToBoolean(dtGetNotIntegral.Rows[0]["NotIntegral"]);
                    string localNotIntegral = this._LocalGeneric.GetValue("LocalNoIntegral", "0").ToString(); //客户端不计积分
                    // Points are skipped when the sale total does not exceed the points-exchange
                    // amount or the rate is not positive. A total of 50 against an exchange amount
                    // of 80 earns nothing, unless the sale is based on a returned bill.
                    bool noNeedIntegral = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(this.lblAmount.Text)) <= Math.Abs(posCheck.IntegralExchangeAmount) || posCheck.IntegralRate <= 0;
                    bool noCalByDiscountCoilInBill = false;
                    // With a discount ticket in use, option DiscountCoilWholeBillNoIntegral "1"
                    // suppresses points for the whole bill.
                    if (!string.IsNullOrEmpty(_DiscountTicketNo))
                    {
                        string discountCoilWholeBillNoIntegral = _WsRegentGeneric.GetOptions("DiscountCoilWholeBillNoIntegral");
                        if (discountCoilWholeBillNoIntegral == "1")
                        {
                            noCalByDiscountCoilInBill = true;
                        }
                    }

                    //是否只有积分兑换，无促销
                    bool onlyIntegralExchange = false;
                    // A points exchange combined with customer option
                    // Cust_IntegralExchangeNoWithIntegral "1" also suppresses points.
                    if (posCheck.IntegralExchange != 0)
                    {
                        if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Common.GlobalObject.ShopID, "Cust_IntegralExchangeNoWithIntegral") == "1")
                        {
                            onlyIntegralExchange = true;
                        }
                    }

                    //new vip integral
                    if (gradeNotIntegral == false && newVipIntegral == true && !customerNotIntegral && localNotIntegral != "1" && (noNeedIntegral == false || _DsReturnByBill != null) && noCalByDiscountCoilInBill == false && onlyIntegralExchange == false)
                    {
                        // The promotion list is loaded from the promotion grid only when the
                        // caller passed none.
                        if (dtPromoList == null)
                        {
                            string listErr = "";
                            dtPromoList = promoManager.GetSelectedList(dgSpromo.DataSource as DataTable, ref listErr);
                        }

                        // A nonzero result makes CalDetailIntegral give ordinary rows Amount times
                        // this value, instead of using the grade policy.
                        decimal spromo15Integral = GetSpromo15Integral(dtPromoList);

                        dtDetail = CalDetailIntegral(posCheck.IntegralExchangeAmount, posCheck.IntegralRate, spromo15Integral, dtPromoList, dtDetail);
                        CalMultiIntegral(dtPromoList, dtDetail, true);
                    }
                }
            }
            else if (Regent.Generic.GlobalRegent.VipMode && ((Control)this.txtVip).Text.Trim() != "" && posCheck.HasRecal)
            {
                //如果通过退货单销售才计算积分
                if (this._SaleInof.IsReturnByBill)
                {
                   this.CalMultiIntegral(dtPromoList, dtDetail, false);
                }
            }
        }

        /// <summary>
        /// Sets Integral on each detail row and returns the table. When an ICalIntegral plugin is
        /// registered, the whole job goes to it, with the sales grid's bound table and the label
        /// total, and its result is returned. Otherwise rows are visited by ascending ID, and
        /// integralExchange, the amount still to be covered by the points exchange, is consumed by
        /// the earliest rows, so row order affects which rows earn points.
        /// </summary>
        public DataTable CalDetailIntegral(decimal integralExchangeAmount, decimal integralRate, decimal unitIntegral, DataTable dtPromoList, DataTable dtDetail)
        {
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            object plugin_CalIntegral = pluginManager.GetPluginFunction("ICalIntegral");
            if (plugin_CalIntegral != null)
            {
                PosInterface.ICalIntegral iCalIntegral = (PosInterface.ICalIntegral)plugin_CalIntegral;
                dtDetail = iCalIntegral.CalIntegral((DataTable)dgSales.DataSource, new decimal(), false, integralExchangeAmount,
                    integralRate, Regent.Generic.GenericObject.ConvertToDecimal(this.lblAmount.Text), _DtGoodsPromoInfo, this.txtVip.Text,_IsMarketVip,_DsReturnByBill);
                return dtDetail;
            }

            dtDetail.DefaultView.Sort = "Discount DESC";
            if (!dtDetail.Columns.Contains("Integral"))
            {
                // Columns are added on demand so that tables lacking them can still be written to.
                dtDetail.Columns.Add("Integral", typeof(System.Decimal));
            }

            if (!dtDetail.Columns.Contains("IsExchangeSameGoods"))
            {
                dtDetail.Columns.Add("IsExchangeSameGoods", typeof(Boolean));
            }

            // Constant multiplier of 1 in the point formula.
            decimal i;//每一笔扣除的单位
            i = 1;
            //销售占积分的比例
            decimal integralExchange;
            // Decreases as rows use it up, and is set to 0 once a row earns points against it.
            integralExchange = integralExchangeAmount;
            //剩余的购物金额
            decimal restAmount;
            restAmount = 0;
            decimal getIntegral;
            getIntegral = 0;

            DataRow[] drPromo19 = null;
            if (dtPromoList != null)
            {
                // Independent promotion rows (SPromoTypeID 19) are checked for each row before the
                // VIP grade policy.
                drPromo19 = dtPromoList.Select("SPromoTypeID=19");
            }

            string notIntegral_DiscountPriceLessThanRetailPrice = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_NotIntegral_DiscountPriceLessThanRetailPrice");

            DataTable dtReturnByBillDetail = null;
            if (_DsReturnByBill != null)
            {
                dtReturnByBillDetail = _DsReturnByBill.Tables["Detail"];
                // SourceQty acts as a per-line counter of quantity not yet matched by exchanged
                // goods. It is seeded from the absolute Quantity and removed again at the end.
                if (!dtReturnByBillDetail.Columns.Contains("SourceQty"))
                {
                    dtReturnByBillDetail.Columns.Add("SourceQty", typeof(decimal));
                    //sourceQty
                    foreach (DataRow item in dtReturnByBillDetail.Rows)
                    {
                        item["SourceQty"] = Math.Abs(Torvoza.Core.ConvertService.ConvertToDecimal(item["Quantity"]));
                    }
                }
            }

            DataView dataView = dtDetail.DefaultView;
            dataView.Sort = "ID ASC";
            foreach (DataRowView rowView in dataView)
            {
                DataRow dr = rowView.Row;
                // Reset before the skip checks, so skipped rows end up false with their Integral
                // unchanged.
                dr["IsExchangeSameGoods"] = false;

                // Promotion settings that mark the goods, its size, its colour or the row as
                // earning no points make the row skip point calculation.
                if (GetPromoVipNotIntegralOption(Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"])))
                {
                    continue;
                }
                if (GetPromoVipNotIntegralOptionBySize(Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]), Regent.Generic.GenericObject.ConvertToString(dr["GoodsLong"]), Regent.Generic.GenericObject.ConvertToString(dr["ColorID"]), Regent.Generic.GenericObject.ConvertToString(dr["GoodsSize"])))
                {
                    continue;
                }
                //GoodsNo and ColorID
                if (GetPromoVipNotIntegralOptionByColorID(Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]), Regent.Generic.GenericObject.ConvertToString(dr["ColorID"])))
                {
                    continue;
                }
                if (GetPromoVipNotIntegralOption(dr))
                {
                    continue;
                }

                //销售价＜零售价款付，不积分
                if (notIntegral_DiscountPriceLessThanRetailPrice == "1")
                {
                    // With the customer option on, a selling price below the retail price earns no
                    // points.
                    if (Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUp"]) < Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]))
                    {
                        continue;
                    }
                }

                //款付
                DataRow[] drPayBill = null;

                if (_DsReturnByBill != null)
                {
                    //一个商品只记录一次
                    drPayBill = _DsReturnByBill.Tables["Detail"].Select(string.Format("Goods_No='{0}' AND SourceQty >0", Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]).Replace("'", "''")));
                }

                //换购积分，是以此商品的积分为准
                if (Regent.Generic.GenericObject.ConvertToString(dr["lSale"]).Trim() == "换购")
                {
                    // Redemption rows take the goods' redemption points from the web service,
                    // stored as a negative value.
                    getIntegral = _WsRegentGeneric.GetRedemptionIntegral(Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]));
                    dr["Integral"] = -getIntegral;
                }
                else if (Regent.Generic.GenericObject.ConvertToString(dr["lSale"]).Trim() == "退货" && _DsReturnByBill != null)
                {
                    // The returned bill's detail is matched by the row's position in dtDetail, so
                    // both tables must keep the same row order.
                    DataRow drBill = _DsReturnByBill.Tables["Detail"].Rows[dtDetail.Rows.IndexOf(dr)];

                    decimal decRQtyBill = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(drBill["Quantity"]));
                    decimal decRQtyNow = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]));
                    // Example: a bill line of quantity 3 with 100 points, returning 2, gives 100 ×
                    // 2 / 3 = 66.67, floored to 66.
                    dr["Integral"] = Math.Floor(Regent.Generic.GenericObject.ConvertToDecimal(drBill["Integral"]) * decRQtyNow / decRQtyBill);//扣的时候向下取值
                }
                //spin_change积分
                else if (Regent.Generic.GenericObject.ConvertToString(dr["lSale"]).Trim() != "退货" && _SaleInof.IsChangeByBill && drPayBill.Length > 0
                    && Torvoza.Core.ConvertService.ConvertToDecimal(drPayBill[0]["SourceQty"])>0)
                {
                    // Exchange of goods from the bill reverses the original points in proportion
                    // to quantity. With 50 points on quantity 2 and 1 exchanged, the row gets −25,
                    // and SourceQty drops from 2 to 1, so the line is not used beyond its
                    // quantity.
                    DataRow drBill = drPayBill[0];
                    //转单积分
                    decimal decSQtyBill = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(drBill["Quantity"]));
                    decimal decSQtyNow = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]));
                    dr["Integral"] = -Regent.Generic.GenericObject.ConvertToDecimal(drBill["Integral"]) * decSQtyNow / decSQtyBill;
                    dr["IsExchangeSameGoods"] = true;
                    drPayBill[0]["SourceQty"] = Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(drBill["SourceQty"])) - Math.Abs(Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]));                    
                }
                else
                {
                    if (unitIntegral != 0)
                    {
                        // Example: Amount 200 with unitIntegral 0.5 gives 100 points.
                        dr["Integral"] = Math.Round(Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]) * unitIntegral, 2);
                    }
                    else
                    {
                        DataTable dtIntegralPolicy = null;
                        //参加独立促销活动的商品，按独立促销方案算积分
                        if (drPromo19 != null)
                        {
                            foreach (DataRow drPromo in drPromo19)
                            {
                                // The first independent promotion whose policy has rows wins and
                                // relabels the row as a promotion.
                                decimal discount2 = Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]) == 0
                                    ? 0
                                    : Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUp"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]);
                                dtIntegralPolicy = Regent.LocalBusiness.SPromoEx19.GetIntegralPolicy(Regent.Generic.GenericObject.ConvertToString(drPromo["SPromoID"]), txtVip.Text, Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]), discount2).Tables[0];
                                if (dtIntegralPolicy.Rows.Count > 0)
                                {
                                    //有符合独立促销的活动
                                    dr["lSale"] = "促销";
                                    break;
                                }
                            }
                        } 
                        
                        if (dtIntegralPolicy == null || dtIntegralPolicy.Rows.Count == 0)
                        {
                            //折扣
                            decimal discount;
                            discount = default(decimal);
                            // Discount basis by option: "1" uses RetailPriceUP/UnitPrice, "2" uses
                            // RetailPriceUP/RetailPrice, and anything else uses
                            // RetailPrice/UnitPrice; a zero divisor gives 0.
                            switch (DiscountEndToBeginByoption)
                            {
                                case "1":
                                    discount = Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]) == 0
                                    ? 0
                                    : Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]);
                                    break;
                                case "2":
                                    discount = Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]) == 0
                                    ? 0
                                     : Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]);
                                    break;
                                default:
                                    discount = Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]) == 0
                                     ? 0
                                    : Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]) / Regent.Generic.GenericObject.ConvertToDecimal(dr["UnitPrice"]);
                                    break;
                            }
                            discount = Torvoza.Core.ConvertService.ConvertToDecimal(GetDiscountDigitByOptions(discount));

                            // The VIP grade policy is looked up only when no independent promotion
                            // policy applied.
                            dtIntegralPolicy = Torvoza.Vip.Agent.VIPGradeIntegralBase.GetIntegralPolicy(txtVip.Text, Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]), discount).Tables[0];
                        }

                        decimal newIntegral = 0;

                        if (dtIntegralPolicy != null && dtIntegralPolicy.Rows.Count > 0)
                        {
                            // newIntegral is the amount per point (DiscountAmount / Integral from
                            // the first policy row). It is 0 when there is no row or its Integral
                            // is 0, which gives the row zero points below.
                            if (Regent.Generic.GenericObject.ConvertToDecimal(dtIntegralPolicy.Rows[0]["Integral"]) != 0)
                                newIntegral = Regent.Generic.GenericObject.ConvertToDecimal(dtIntegralPolicy.Rows[0]["DiscountAmount"]) / Regent.Generic.GenericObject.ConvertToDecimal(dtIntegralPolicy.Rows[0]["Integral"]);
                        }
                        else
                        {
                            newIntegral = 0;
                        }

                        // Example: Amount 300 with 100 still to exchange leaves 200 to earn points
                        // on.
                        restAmount = Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]) - integralExchange;
                        //购可积分金额可能为负数
                        decimal integralMod;

                        if (restAmount != 0)
                        {
                            // integralMod is +1 or −1 and keeps the sign after restAmount is made
                            // absolute; it is 0 when the two amounts are equal.
                            integralMod = Math.Abs(restAmount) / restAmount;
                        }
                        else
                        {
                            integralMod = default(decimal);
                        }
                        restAmount = Math.Abs(restAmount);
                        //购可积分金额
                        if (restAmount > 0)
                        {
                            // needSet false keeps integralExchange for later rows instead of
                            // clearing it.
                            bool needSet = true;
                            // Example: 200 to earn on, a policy of 10 per point and rate 1 give
                            // 200 / 10 × 1 × 1 = 20 points.
                            if (newIntegral == 0)
                            {

                                //折扣为0,或者活动中设置折扣比例为0，实际操作中一律返回0积分
                                dr["Integral"] = 0;
                            }
                            else
                            {
                                //销售积分=(购可积分金额/单位积分金额)×单位积分数量
                                decimal tempIntegral = restAmount / newIntegral * i * integralRate * integralMod;

                                //MartketVip积分折扣，如设1则不变，如设0.8则按80积分处理。
                                if (_IsMarketVip)
                                {
                                    // MarketVipDiscount scales the points: 0.8 turns 20 into 16, a
                                    // blank value counts as 1, and 0 leaves the points unscaled.
                                    string MarketVipDiscount = _WsRegentGeneric.GetOptions("MarketVipDiscount");
                                    if (string.IsNullOrEmpty(MarketVipDiscount))
                                        MarketVipDiscount = "1";
                                    decimal MarketVipDiscountDec = Regent.Generic.GenericObject.ConvertToDecimal(MarketVipDiscount);
                                    if(MarketVipDiscountDec != 0)
                                    {
                                        tempIntegral=tempIntegral * MarketVipDiscountDec;
                                    }
                                }

                                // Stored rounded to two decimals; the two negative cases below may
                                // overwrite it.
                                dr["Integral"] = Math.Round(tempIntegral, 2);

                                decimal decMod = 0;
                                //负数单为整数时，不要四舍五入
                                if (tempIntegral < 0 && Torvoza.Core.ConvertService.ConvertToDecimal(dr["Quantity"]) < 0)
                                {
                                    // For return rows, −12.7 becomes −12, cut toward zero rather
                                    // than rounded to two decimals.
                                    decMod = -Math.Floor(Math.Abs(tempIntegral));
                                    dr["Integral"] = decMod;
                                }
                                else if (tempIntegral < 0 && Torvoza.Core.ConvertService.ConvertToDecimal(dr["Quantity"]) > 0)
                                {
                                    // A sale row worth less than the remaining exchange amount
                                    // earns nothing and uses up its amount. With 100 to exchange
                                    // and Amount 60, 40 is left for the next row.
                                    dr["Integral"] = 0;
                                    if (integralExchange > 0)
                                    {
                                        integralExchange -= Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]);
                                        needSet = false;
                                    }
                                }

                            }
                            if (needSet)
                            {
                                // Once a row earns points, the exchange amount counts as fully
                                // used, so later rows earn on their whole Amount.
                                integralExchange = 0;
                            }
                        }
                        else
                        {
                            //销售占积分的比例=销售占积分的比例－（销售金额－不积分金额）
                            integralExchange -= Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]);
                        }
                    }
                }
            }

            if (_DsReturnByBill != null)
            {
                // SourceQty is removed from the return bill detail so the counters do not carry
                // over into later calls.
                dtReturnByBillDetail = _DsReturnByBill.Tables["Detail"];
                if (dtReturnByBillDetail.Columns.Contains("SourceQty"))
                {
                    dtReturnByBillDetail.Columns.Remove("SourceQty");
                }
            }

            return dtDetail;
        }

        /// <summary>
        /// Spreads the gap between the detail total and payAmount over rows labelled sale,
        /// promotion or internal purchase, in proportion to their Amount, lowering their prices.
        /// The last such row takes whatever discount is left, and each touched row is relabelled as
        /// a promotion. Nothing changes when there is no gap, the payment is negative, any row has
        /// a negative quantity, or no eligible amount exists.
        /// </summary>
        private void HandlePayDiscount(decimal payAmount, DataTable dtDetail)
        {

            // Summed over all rows; a total of 300 paid as 270 gives a discount of 30.
            decimal discountAmount = Regent.Generic.GenericObject.ConvertToDecimal(dtDetail.Compute("SUM(amount)", "")) - payAmount;
            if (discountAmount == 0 || payAmount < 0 || dtDetail.Select("Quantity<0").Length > 0)
            {
                return;
            }

            //促销折扣
            decimal curDiscount = 0;
            DataRow dr = null;
            decimal retailPriceUp;
            retailPriceUp = 0;
            decimal balancePrice;
            balancePrice = 0;
            decimal amount;
            amount = 0;
            string lSale = "";
            decimal totalAmount = Regent.Generic.GenericObject.ConvertToDecimal(dtDetail.Compute("SUM(amount)", "lSale = '销售' OR lSale= '促销' OR lSale = '内购'"));
            // Undistributed discount, reduced by each non-last row's share.
            decimal preAmount = discountAmount;
            // 没有可分摊的销售金额时不处理
            if (totalAmount == 0)
            {
                return;
            }
            // Index of the last eligible row in table order, which receives the remainder.
            int lastIndex = -1;
            for (int j = 0; j < dtDetail.Rows.Count; j++)
            {
                lSale = Regent.Generic.GenericObject.ConvertToString(dtDetail.Rows[j]["lSale"]);
                if (lSale == "销售" || lSale == "促销" || lSale == "内购")
                {
                    lastIndex = j;
                }
            }
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                dr = dtDetail.Rows[i];
                lSale = Regent.Generic.GenericObject.ConvertToString(dr["lSale"]);
                if (lSale != "销售" && lSale != "促销" && lSale != "内购")
                {
                    continue;
                }
                // lSale still holds the original label, and that is what GetBalancePrice receives
                // below.
                dr["lSale"] = "促销";
                retailPriceUp = Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPriceUP"]);

                //最后一个，注意四舍五入的问题，剩余的折扣金额全部分摊到最后一款
                decimal quantity = Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]);
                if (i == lastIndex)
                {
                    // Example: rows with Amount 100 and 200 and a discount of 30: the first row
                    // takes 10, leaving 20 for the last; with quantity 1 the prices become 90 and
                    // 180. A zero quantity leaves the price unchanged.
                    retailPriceUp -= quantity == 0 ? 0 : preAmount / quantity;
                }
                else
                {
                    // This row's share of the discount is its fraction of the eligible total.
                    curDiscount = discountAmount * (Regent.Generic.GenericObject.ConvertToDecimal(dr["Amount"]) / totalAmount);
                    preAmount -= curDiscount;
                    retailPriceUp -= quantity == 0 ? 0 : curDiscount / quantity;
                }

                retailPriceUp = GetDiscountPriceByOptions(retailPriceUp);

                dr["RetailPriceUP"] = retailPriceUp;
                dr["DiscountPrice"] = retailPriceUp;
                dr["Discount"] = GetDiscountDigitByOptions(retailPriceUp / Regent.Generic.GenericObject.ConvertToDecimal(dr["RetailPrice"]));
                // Amount is recomputed from the adjusted price so that it matches price × quantity
                // after rounding.
                amount = Regent.Generic.GenericObject.ConvertToDecimal(retailPriceUp * Regent.Generic.GenericObject.ConvertToDecimal(dr["Quantity"]));
                dr["Amount"] = amount;
                balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(dr, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, lSale);
                dr["BalancePrice"] = balancePrice;
                // DpDiscount is derived from the new RetailPriceUP and the UnitPrice.
                dr["DpDiscount"] = GetDpDiscount(dr["RetailPriceUP"],dr["UnitPrice"]);

            }
        }

        /// <summary>
        /// Starts the RFID reader's timed listener, only when RFID is enabled. The interval comes
        /// from the timeInterval app setting and is 1000 when that setting is blank.
        /// </summary>
        private void StarListener()
        {
            if (!_IsRFID)
                return;
            string scanInterval =
                Regent.Generic.GenericObject.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["timeInterval"]);
            int time = 1000;
            if (scanInterval.Trim() != "")
            {
                time = Regent.Generic.GenericObject.ConvertToInt(scanInterval);
            }
            ((AlienLibrary.AlienInterface)_RFIDControler).startTimeListener(time);
        }

        private DataSet GetLogDt(string user, string vipNo, string vipName, string SMStype, string customer_ID)
        {
            // Builds a filter dataset holding the user, VIP number, VIP name, SMS type and
            // customer ID under the keys User, Vip, VipName, SmsType and Customer_ID.
            DataSet filterDs = Regent.Common.Utility.GetFilterDataSet();
            DataTable filterDt = filterDs.Tables[0];
            Regent.Common.Utility.AddFilter("User", user, filterDt);
            Regent.Common.Utility.AddFilter("Vip", vipNo, filterDt);
            Regent.Common.Utility.AddFilter("VipName", vipName, filterDt);
            Regent.Common.Utility.AddFilter("SmsType", SMStype, filterDt);
            Regent.Common.Utility.AddFilter("Customer_ID", customer_ID, filterDt);

            return filterDs;
        }
    }
}
