/*
 * Validates and applies cell edits in PosForm's gvSales sales grid, branching on the field name of
 * the focused column. The Discount, RetailPriceUP, Amount and DpDiscount columns each parse the
 * input and reject it for blocked sale statuses or price ceilings. They then usually run
 * discount-right checks, which can record an authorizer, and rewrite the row's linked price,
 * discount, amount and balance-price cells so the row stays consistent. Quantity edits are checked
 * for format, sign, return limits and stock, while the salesman, balance-price, explain and
 * warehouse columns get lighter checks. A rejection sets e.Valid to false and usually e.ErrorText,
 * and any exception is shown and treated as invalid.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;


namespace Torvoza.Pos
{
    public partial class PosForm : XtraForm
    {
        /// <summary>
        /// Runs before the grid commits an edited value. Setting e.Valid to false keeps the editor
        /// open, and reassigning e.Value changes what gets committed. Every branch that writes
        /// other cells does so only after all of its checks pass, so a rejected edit leaves the
        /// row's derived cells untouched.
        /// </summary>
        private void gvSales_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Every exception inside the handler, including a failed decimal conversion of the
            // typed text, reaches the catch at the end and marks the edit invalid.
            try
            {
                // An unchanged value exits early, so nothing is recalculated and no authorization
                // is asked for. For example, re-confirming a discount of 0.8 over 0.8 does
                // nothing.
                if (gvSales.GetFocusedValue().Equals(e.Value)) return;//没有修改值则通过

                int rowHandle = gvSales.FocusedRowHandle;
                // int.MinValue is the DevExpress grid's invalid row handle, meaning no row is
                // focused, so there is nothing to validate against.
                if (rowHandle == int.MinValue) return;

                // Edits to the five price-related columns first have to pass
                // CheckDiscountTicketNo. If it fails, the edit is rejected before any branch runs.
                if (gvSales.FocusedColumn.FieldName == "Discount"
                    || gvSales.FocusedColumn.FieldName == "RetailPriceUP"
                    || gvSales.FocusedColumn.FieldName == "BalancePrice"
                    || gvSales.FocusedColumn.FieldName == "DpDiscount"
                    || gvSales.FocusedColumn.FieldName == "RetailPrice"
                    )
                {
                    if (!CheckDiscountTicketNo())
                    {
                        e.Valid = false;
                        return;
                    }
                }

                // The row's sale status, read untrimmed. Later comparisons use both this value and
                // trimmed re-reads of the same cell.
                string lSale = gvSales.GetRowCellValue(rowHandle, "lSale").ToString();

                // The salesman column takes text such as "code：name" and keeps only the part
                // before the full-width colon as the lookup key. An empty entry skips the lookup
                // and is accepted as typed.
                if (gvSales.FocusedColumn.FieldName == "BuisnessMan")
                {
                    if (gvSales.EditingValue.ToString().Trim() != "")
                    {
                        string salesMan = dictionary.GetSalesManByCustomer(gvSales.EditingValue.ToString().Trim().Split('：')[0], GlobalRegent.GlobalRegentObject.ShopID);
                        // A null result means the code matched no salesman for this shop, so the
                        // edit is refused.
                        if (salesMan == null)
                        {
                            e.ErrorText = this.GetCaption("NoisBuisnessMan");
                            e.Valid = false;
                            return;
                        }
                        // On success the resolved salesman is remembered in _LastSaleMan and
                        // written both to the cell and to e.Value, so the grid commits the
                        // looked-up value and not the typed text.
                        _LastSaleMan = salesMan;
                        gvSales.SetRowCellValue(rowHandle, "BuisnessMan", salesMan);
                        e.Value = salesMan;
                        return;
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "Discount")
                {
                    // The typed text goes through ConvertSBCCaseToDBCCase before it is parsed,
                    // then GetDiscountDigitByOptions shapes the number according to the options
                    // before the format check.
                    decimal discount = GenericObject.ConvertToDecimal(GenericObject.ConvertSBCCaseToDBCCase(GenericObject.ConvertToString(e.Value)));
                    discount = GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(discount));
                    #region check format
                    // Format rule: a discount whose text is longer than two characters must have a
                    // decimal point within its first three characters. For example, "0.85" (point
                    // at 1) passes, "9" passes because it is short, and "100" (no point) or
                    // "123.5" (point at 3) are rejected.
                    string strDiscount = discount.ToString();
                    if (strDiscount.Length > 2)
                    {
                        int intIndex = strDiscount.IndexOf(".");
                        if (intIndex == -1 || intIndex > 2)
                        {
                            e.ErrorText = "折扣无效";
                            e.Valid = false;
                            return;
                        }
                    }


                    // The cleaned discount replaces the typed value, so the committed cell holds
                    // the shaped number even when a later check rejects the edit.
                    e.Value = discount;
                    #endregion

                    // Gift and gift-return rows cannot take a discount, because their price is not
                    // user-set here.
                    if (lSale == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送退货")
                    {
                        e.ErrorText = this.GetCaption("NoisDiscount");
                        e.Valid = false;
                        return;
                    }
                    // Trade-up ("换购") rows also keep a fixed discount.
                    if (gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "换购")
                    {
                        e.ErrorText = "换购不能修改折扣";
                        e.Valid = false;
                        return;
                    }

                    if (discount < 0)
                    {
                        e.ErrorText = "折扣不能小于0";
                        e.Valid = false;
                        return;
                    }

                    // Rows created from an exchange or return bill skip the UnitPrice ceiling
                    // below, since their prices come from the source bill.
                    bool IsFromBill = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill;//来自换货或者退货
                    if (!IsFromBill)
                    {
                        // Only an option value of exactly "1" lifts the ceiling. Any other value,
                        // including an empty one, enforces it. Example: RetailPrice 300 × 0.9 =
                        // 270 against a UnitPrice of 250 is rejected.
                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                        {
                            if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")) * discount
                                > GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")))
                            {
                                e.ErrorText = this.GetCaption("ShiMaiJiaDayudiao");
                                e.Valid = false;
                                return;
                            }
                        }
                    }

                    // Unlike the UnitPrice ceiling, this RetailPrice ceiling applies even to
                    // bill-derived rows. With a positive RetailPrice it comes down to rejecting a
                    // discount above 1, for example 200 × 1.05 = 210 > 200.
                    if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverRetailPrice") != "1")
                    {
                        decimal pricerate = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice"));
                        if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")) * discount
                            > pricerate)
                        {
                            e.ErrorText = "折让价不能大于零售价";
                            e.Valid = false;
                            return;
                        }
                    }

                    //检查授权
                    bool isPlugInPrice = false;
                    // marketPlugDiscout is the resulting price (RetailPrice × discount), not a
                    // ratio. CheckPluginDiscount judges that price and reports through
                    // isPlugInPrice whether a plugin price applies.
                    decimal marketPlugDiscout = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice").ToString()) * discount;
                    if (!CheckPluginDiscount(marketPlugDiscout,out isPlugInPrice)) { e.Valid = false; return; }
                    // When a plugin price applies, the validity, authorization and lowest-price
                    // checks are all skipped, and the branch goes straight to recalculation.
                    if (!isPlugInPrice)
                    {
                        string message = "";
                        if (!Regent.PosOne.Utility.IsDiscountValid(discount, ref message))
                        {
                            e.ErrorText = message;
                            e.Valid = false;
                            return;
                        }

                        string authrizor = "";
                        // GetCheckDiscount turns the new price into the discount figure used for
                        // the rights check, taking the row's UnitPrice and RetailPrice into
                        // account.
                        decimal nowDiscount = GetCheckDiscount(marketPlugDiscout, GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")), GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")));
                        // e is handed to CheckRightDiscount. When it returns false the handler
                        // simply returns and leaves the outcome in e to that check.
                        if (!CheckRightDiscount(nowDiscount, gvSales.GetFocusedRowCellValue("GoodsId").ToString(), e, false, ref authrizor))
                        {
                            return;
                        }
                        else
                        {
                            // The authorizer name returned by the rights check is stored in the
                            // row's shouquanren cell alongside the sale.
                            gvSales.SetRowCellValue(rowHandle, "shouquanren", authrizor);
                        }

                        // The shop's lowest retail price is only checked when online, so offline
                        // sales can go below it.
                        if (!GenericObject.IsOffline)
                        {
                            if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")) * discount
                                < Price.GetCustomerLowestPrice(GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(gvSales.GetRowCellValue(rowHandle, "GoodsId"))))
                            {
                                e.ErrorText = "折让价不能低于设定的最低零售价";
                                e.Valid = false;
                                return;
                            }
                        }

                    }
                    

                    // Recalculation: the new actual price is RetailPrice × discount, adjusted by
                    // GetDiscountPriceByOptions. For example, 299 × 0.85 = 254.15 before
                    // adjustment. It is written to both RetailPriceUP and DiscountPrice.
                    decimal retailPriceUP = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice").ToString()) * discount;
                    retailPriceUP = GetDiscountPriceByOptions(retailPriceUP);
                    decimal dpDiscount = retailPriceUP;
                    gvSales.SetRowCellValue(rowHandle, "RetailPriceUP", retailPriceUP);
                    gvSales.SetRowCellValue(rowHandle, "DiscountPrice", retailPriceUP);
                    // DpDiscount is rebuilt from the freshly written RetailPriceUP cell and the
                    // row's UnitPrice through GetDpDiscount.
                    decimal dpDis = GetDpDiscount(gvSales.GetRowCellValue(rowHandle, "RetailPriceUP"),gvSales.GetRowCellValue(rowHandle, "UnitPrice"));
                    gvSales.SetRowCellValue(rowHandle, "DpDiscount", dpDis);
                    decimal qty = Convert.ToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity"));
                    // Amount uses the RetailPriceUP value read back from the grid, times Quantity,
                    // formatted with digTisStringF. For example, 254.15 × 2 = 508.30.
                    retailPriceUP = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPriceUP").ToString());
                    decimal amount = retailPriceUP * qty;
                    gvSales.SetRowCellValue(rowHandle, "Amount", amount.ToString(digTisStringF));
                    
                    // The balance price is computed last so that the data row passed in already
                    // carries the new prices. It is rounded to four decimal places.
                    decimal balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(gvSales.GetDataRow(rowHandle), GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim());
                    balancePrice = Math.Round(balancePrice, 4);

                    gvSales.SetRowCellValue(rowHandle, "BalancePrice", balancePrice);
                    // Discount is set explicitly to the cleaned e.Value so that the cell agrees
                    // with the prices derived from it.
                    gvSales.SetRowCellValue(rowHandle, "Discount", e.Value);
                }
                else if (gvSales.FocusedColumn.FieldName == "RetailPriceUP")
                {
                    // Editing the actual price directly: the text is normalized and parsed, and
                    // the raw figure is kept as retailPriceUP_Orginal before any adjustment by
                    // options.
                    decimal retailPriceUP = GenericObject.ConvertToDecimal(GenericObject.ConvertSBCCaseToDBCCase(GenericObject.ConvertToString(e.Value)));

                    decimal retailPriceUP_Orginal = retailPriceUP;
                    decimal unitPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice"));

                    retailPriceUP = GetDiscountPriceByOptions(retailPriceUP);
                    decimal retailPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice"));

                    decimal discount = 0;
                    // For a return loaded from a bill, the new price may not exceed that line's
                    // DiscountPrice on the original bill. The bill's Detail rows are looked up by
                    // the grid row's data-source index, so the two tables are expected to line up
                    // row for row.
                    if (lSale == "退货" && _DsReturnByBill != null)
                    {
                        if (retailPriceUP_Orginal > GenericObject.ConvertToDecimal(_DsReturnByBill.Tables["Detail"].Rows[gvSales.GetDataSourceRowIndex(rowHandle)]["DiscountPrice"]))
                        {
                            e.ErrorText = "退货价格不能大于原价格";
                            e.Valid = false;
                            return;
                        }
                    }

                    // The discount is derived as price ÷ RetailPrice, for example 80 ÷ 100 = 0.8.
                    // A zero RetailPrice leaves the discount at 0 and avoids a division by zero.
                    if (retailPrice != 0)
                    {
                        discount = retailPriceUP / retailPrice;
                    }

                    // The adjusted price becomes the committed value before the status checks run.
                    e.Value = retailPriceUP;

                    if (lSale == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送退货"
                        )
                    {
                        e.ErrorText = GetCaption("NoisShiMaiJia");
                        e.Valid = false;
                        return;
                    }
                    if (gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "换购")
                    {
                        e.ErrorText = "换购不能修改折让价";
                        e.Valid = false;
                        return;
                    }
                    if (retailPriceUP < decimal.Zero)
                    {
                        e.ErrorText = GetCaption("ShiMaiJiaXiaoyuling");
                        e.Valid = false;
                        return;
                    }
                    // For rows that do not come from a bill, both ceilings apply directly to the
                    // price: it may not exceed UnitPrice unless the DpPrice option is "1", nor
                    // RetailPrice unless the RetailPrice option is "1". Bill-derived rows skip
                    // both.
                    bool IsFromBill = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill;//来自换货或者退货
                    if (!IsFromBill)
                    {
                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                        {
                            if (retailPriceUP > unitPrice)
                            {
                                e.ErrorText = this.GetCaption("ShiMaiJiaDayudiao");
                                e.Valid = false;
                                return;
                            }
                        }

                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverRetailPrice") != "1")
                        {
                            if (retailPriceUP > retailPrice)
                            {
                                e.ErrorText = "折让价不能大于零售价";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    //检查授权

                    bool isPlugInPrice = false;
                   
                    // The plugin check receives the adjusted price. If it fails, the edit is
                    // rejected without an error text from this handler.
                    if (!CheckPluginDiscount(retailPriceUP, out isPlugInPrice)) { e.Valid = false; return; }
                    if (!isPlugInPrice)
                    {
                            // The discount that IsDiscountValid checks defaults to price ÷
                            // RetailPrice, but a loaded IGetDiscountForCheckRight plugin may
                            // supply its own figure from the price, RetailPrice and UnitPrice.
                            decimal originalDiscount = discount;
                            {
                                PluginManager.PluginManager manager = new PluginManager.PluginManager();
                                IGetDiscountForCheckRight getDiscount = (IGetDiscountForCheckRight)manager.GetPluginFunction(typeof(IGetDiscountForCheckRight).Name);
                                if (getDiscount != null)
                                    originalDiscount = getDiscount.GetDiscountForCheckRight(retailPriceUP, retailPrice, unitPrice, null);
                            }

                            string message = "";
                            if (!Regent.PosOne.Utility.IsDiscountValid(originalDiscount, ref message))
                            {
                                e.ErrorText = message;
                                e.Valid = false;
                                return;
                            }

                            string authrizor = "";
                            // The rights check uses the options-adjusted price, read alongside the
                            // row's current UnitPrice and RetailPrice.
                            decimal nowDiscount = GetCheckDiscount(retailPriceUP, GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")), GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")));
                            if (!CheckRightDiscount(nowDiscount, gvSales.GetFocusedRowCellValue("GoodsId").ToString(), e, false, ref authrizor))
                            {
                                return;
                            }
                            else
                            {
                                gvSales.SetRowCellValue(rowHandle, "shouquanren", authrizor);
                            }

                            if (!GenericObject.IsOffline)
                            {
                                // The lowest-price floor is compared against the raw typed price,
                                // not the options-adjusted one.
                                if (retailPriceUP_Orginal
                                    < Price.GetCustomerLowestPrice(GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(gvSales.GetRowCellValue(rowHandle, "GoodsId"))))
                                {
                                    e.ErrorText = "折让价不能低于设定的最低零售价";
                                    e.Valid = false;
                                    return;
                                }
                            }
                    
                    }

                    // After all checks pass, Discount gets the derived ratio shaped by
                    // GetDiscountDigitByOptions, and DpDiscount is rebuilt from the adjusted price
                    // against UnitPrice.
                    gvSales.SetRowCellValue(rowHandle, "Discount", GetDiscountDigitByOptions(discount));

                    decimal dpDiscount = GetDpDiscount(retailPriceUP, gvSales.GetRowCellValue(rowHandle, "UnitPrice"));
                    gvSales.SetRowCellValue(rowHandle, "DpDiscount", dpDiscount);
                    decimal qty = Convert.ToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity"));
                    // Amount is the adjusted price × Quantity. For example, 80 × 3 = 240,
                    // formatted with digTisStringF.
                    decimal amount = retailPriceUP * qty;
                    gvSales.SetRowCellValue(rowHandle, "Amount", amount.ToString(digTisStringF));
                    // RetailPriceUP and DiscountPrice are written straight into the DataRow. This
                    // makes the row read by the balance-price calculation hold the new price.
                    DataRow row = gvSales.GetDataRow(rowHandle);
                    row["RetailPriceUP"] = retailPriceUP;
                    row["DiscountPrice"] = retailPriceUP;
                    // A return loaded from a bill keeps its existing BalancePrice. Every other row
                    // gets it recomputed from the updated row and rounded to four places.
                    if (lSale != "退货" || _DsReturnByBill == null)
                    {
                        //财务实销价计算
                        decimal balancePrice = Regent.Common.Utility.GetBalancePriceOffline(row, GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim());
                        balancePrice = Math.Round(balancePrice, 4);

                        gvSales.SetRowCellValue(rowHandle, "BalancePrice", balancePrice);
                    }

                    // For returns, the final grid values are mirrored into promoManager.DtTemp at
                    // the same data-source index, keeping that table in step with the grid.
                    if (lSale == "退货")
                    {
                        DataRow dr = promoManager.DtTemp.Rows[gvSales.GetDataSourceRowIndex(gvSales.FocusedRowHandle)];
                        dr["RetailPriceUP"] = gvSales.GetFocusedRowCellValue("RetailPriceUP");
                        dr["Discount"] = gvSales.GetFocusedRowCellValue("Discount");
                        dr["DpDiscount"] = gvSales.GetFocusedRowCellValue("DpDiscount");
                        dr["Amount"] = gvSales.GetFocusedRowCellValue("Amount");
                        dr["BalancePrice"] = gvSales.GetFocusedRowCellValue("BalancePrice");
                        dr["DiscountPrice"] = gvSales.GetFocusedRowCellValue("DiscountPrice");
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "Quantity")
                {
                    // The trimmed sale status drives the quantity rules. A non-numeric entry makes
                    // Convert.ToDecimal throw, and the catch below then rejects the edit.
                    string lSales = gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim();
                    decimal qty = System.Convert.ToDecimal(GenericObject.ConvertSBCCaseToDBCCase(GenericObject.ConvertToString(e.Value)));


                    #region Qty Check

                    // The allowed format depends on SizeQtyFieldTypeDecimal. In decimal mode up to
                    // two decimal places are allowed, otherwise only whole numbers. The pattern is
                    // tested against the decimal's own text, so trailing zeros count: "2.500"
                    // fails decimal mode and "3.0" fails integer mode.
                    string regexStr = string.Empty;
                    if (Torvoza.Common.GlobalObject.SizeQtyFieldTypeDecimal)
                        regexStr = @"^-?\d+(\.\d{1,2})?$";
                    else
                        regexStr = @"^-?\d+$";

                    Regex reg = new Regex(regexStr);
                    if (!reg.IsMatch(qty.ToString()))
                    {
                        string orginMsg = Torvoza.Common.GlobalObject.SizeQtyFieldTypeDecimal ? ", 数量只支持两位小数" : ", 数量只支持整数";
                        e.ErrorText = "数量内容异常" + orginMsg;

                        e.Valid = false;
                        return;
                    }

                    // Return-type statuses always store a negative quantity whatever sign was
                    // typed, so 3 and -3 both become -3.
                    if (IsReturnGood(lSales))
                    {
                        qty = -(Math.Abs(qty));
                    }

                    e.Value = qty;
                    #endregion
                    // Gift, trade-up and deposit-reservation rows cannot have a negative quantity.
                    if ((lSales == "赠送" || lSales == "换购" || lSales == "订金预定") && qty < decimal.Zero)
                    {
                        e.ErrorText = this.GetCaption("QuantityIsWrong");
                        e.Valid = false;
                        return;
                    }
                    // For a return loaded from a bill, the absolute quantity may not exceed the
                    // original line's quantity. For example, returning 3 of an original 2 is
                    // rejected.
                    if (lSales == "退货" && _DsReturnByBill != null && _DsReturnByBill.Tables["Detail"].Rows.Count > 0)
                    {
                        if (Math.Abs(GenericObject.ConvertToDecimal(_DsReturnByBill.Tables["Detail"].Rows[gvSales.GetDataSourceRowIndex(rowHandle)]["Quantity"])) < Math.Abs(qty))
                        {
                            e.ErrorText = "退货数不能超过原单的数量";
                            e.Valid = false;
                            return;
                        }
                    }
                    // Stock is checked only for statuses that IsSaleStatusCheckStock accepts and
                    // when IsSaleType is false, and then only if IsCheckStock allows it and
                    // _CheckOrderMode is off.
                    if (IsSaleStatusCheckStock(lSales) && !IsSaleType())
                    {
                        #region 库存检查

                        if (IsCheckStock())
                        {
                            if (!_CheckOrderMode)
                            {

                                string GoodsID = gvSales.GetRowCellValue(rowHandle, "GoodsId").ToString();
                                string ColorID = gvSales.GetRowCellValue(rowHandle, "ColorId").ToString();
                                string GoodsLong = gvSales.GetRowCellValue(rowHandle, "GoodsLong").ToString();
                                string GoodsSize = gvSales.GetRowCellValue(rowHandle, "GoodsSize").ToString();
                                // The size code is resolved to a size field name. A ReturnID of
                                // zero or less after that call marks the size as invalid.
                                string sizeFieldName = _WsRegentGeneric.GetSizeFieldName(GoodsID, GoodsSize);
                                if (_WsRegentGeneric.ReturnID <= 0)
                                {
                                    e.ErrorText = GetCaption("SizeIsWrong");
                                    e.Valid = false;
                                    return;
                                }
                                decimal remainStock;
                                // When the IsSaveToTempTable option is "1", the stock query is run
                                // with "2" as its last argument, otherwise with an empty string.
                                if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
                                {
                                    remainStock = _WsRegentModule.GetCustomerStockByGoodsExByDecimal(GlobalRegent.GlobalRegentObject.ShopID, GoodsID, ColorID, GoodsLong, sizeFieldName, "2");
                                }
                                else
                                {
                                    remainStock = _WsRegentModule.GetCustomerStockByGoodsExByDecimal(GlobalRegent.GlobalRegentObject.ShopID, GoodsID, ColorID, GoodsLong, sizeFieldName, "");
                                }
                                // With no stock left, any quantity is refused, and the message
                                // shows the remaining figure.
                                if (remainStock <= 0)
                                {
                                    e.ErrorText = GetCaption("NotAllowMinusStock") + remainStock.ToString();
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    // Sums the quantities on all other grid rows with the same
                                    // goods, color, length and size whose status counts against
                                    // stock and whose SaleTypeID is "0". The focused row is
                                    // excluded because its new quantity is added separately.
                                    decimal realQTy = decimal.Zero;
                                    for (int index = 0; index < gvSales.RowCount; index++)
                                    {
                                        if (index == rowHandle)
                                        {
                                        }
                                        else
                                        {
                                            if (gvSales.GetRowCellValue(index, "GoodsId").ToString() == GoodsID
                                                && gvSales.GetRowCellValue(index, "ColorId").ToString() == ColorID
                                                && gvSales.GetRowCellValue(index, "GoodsLong").ToString() == GoodsLong
                                                && gvSales.GetRowCellValue(index, "GoodsSize").ToString() == GoodsSize
                                                && IsSaleStatusCheckStock(gvSales.GetRowCellValue(index, "lSale").ToString().Trim())
                                                && gvSales.GetRowCellValue(index, "SaleTypeID").ToString().Equals("0"))
                                            {
                                                realQTy += System.Convert.ToDecimal(gvSales.GetRowCellValue(index, "Quantity"));
                                            }
                                        }
                                    }

                                    decimal localQty = decimal.Zero;

                                    // Quantity already taken locally for the same item is also
                                    // counted against the stock.
                                    localQty = _LocalCheck.GetLocalCheckQuantityByDecimal(GlobalRegent.GlobalRegentObject.ShopID, GoodsID, ColorID, GoodsLong, GoodsSize);

                                    string msg = "";
                                    // Example: with 5 in stock, 2 on other rows, 3 typed and 1
                                    // taken locally, 6 > 5, so the message shows 4 available and 5
                                    // on this bill.
                                    if (remainStock < (realQTy + qty + localQty))
                                    {
                                        msg = GetCaption("NotAllowMinusStock") + (remainStock - localQty).ToString() + " " + GetCaption("ThisBill") + (realQTy + qty).ToString();
                                    }

                                    if (msg != "")
                                    {

                                        // When online, a shortfall is a hard rejection. When
                                        // offline, the cashier may confirm and continue, and
                                        // answering No rejects the edit.
                                        if (!GenericObject.IsOffline)
                                        {
                                            e.ErrorText = msg;
                                            e.Valid = false;
                                            return;
                                        }
                                        if (MessageBox.Show(msg + "\n请确认是否继续？", GetCaption("NoticeMessage"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        {
                                            e.ErrorText = msg;
                                            e.Valid = false;
                                            return;
                                        }
                                    }
                                }
                            }
                        }


                        #endregion

                    }
                    // Unless the row is a gift, a negative quantity is refused for statuses that
                    // count against stock. The quantity is then written to the DataRow and Amount
                    // is recomputed as RetailPriceUP × quantity.
                    if (!(lSale == "赠送" && lSales =="赠送"))
                    {
                        if (IsSaleStatusCheckStock(lSales) && qty < decimal.Zero)
                        {
                            e.ErrorText = this.GetCaption("QuantityIsWrong");
                            e.Valid = false;
                            return;
                        }

                        DataRow row = gvSales.GetDataRow(rowHandle);
                        row["Quantity"] = qty;
                        decimal retailPriceUP = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPriceUP").ToString());
                        decimal amount = retailPriceUP * qty;
                        string amountValue =amount.ToString(digTisStringF);
                        gvSales.SetRowCellValue(rowHandle, "Amount", amountValue);
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "Amount")
                {
                    // Editing the line total derives a unit price from it. For example, amount 150
                    // over quantity 2 gives 75, and against a RetailPrice of 100 that is a
                    // discount of 0.75.
                    decimal amount = GenericObject.ConvertToDecimal(GenericObject.ConvertSBCCaseToDBCCase(GenericObject.ConvertToString(e.Value)));

                    #region old retailPriceUP计算子表金额时，将金额（输入值/数量）来计算retailPriceUP(Such As RAmount)

                    decimal retailPriceUP = 0;
                    // A zero quantity leaves the derived price at 0 and avoids a division by zero.
                    // The price is then adjusted by options before the discount is computed.
                    if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity")) != decimal.Zero)
                    {
                        retailPriceUP = amount / GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity"));
                    }

                    retailPriceUP = GetDiscountPriceByOptions(retailPriceUP);
                    decimal unitPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice"));
                    decimal retailPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice"));
                    decimal discount = 0;
                    if (retailPrice != decimal.Zero)
                    {
                        discount = retailPriceUP / retailPrice;
                    }

                    #endregion          

                    // The typed amount itself is what gets committed to the Amount cell.
                    e.Value = amount;


                    // Gift, trade-up, gift-return and any return-type rows cannot have their total
                    // edited.
                    if (lSale == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "换购"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送退货"
                        || IsReturnGood(lSale))
                    {
                        e.ErrorText = "该销售状态不能修改金额";
                        e.Valid = false;
                        return;
                    }
                    // With a quantity of exactly 1 the total equals the unit price, so the edit is
                    // refused.
                    if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity")) == decimal.One)
                    {
                        e.ErrorText = "数量等于1，不能修改金额！";
                        e.Valid = false;
                        return;
                    }


                    if (amount < decimal.Zero)
                    {
                        e.ErrorText = "金额不能小于零";
                        e.Valid = false;
                        return;//修改金额不允许负价
                    }
                    // Only the UnitPrice ceiling is applied here, and only for rows not taken from
                    // a bill. No RetailPrice ceiling or plugin price check runs in this branch.
                    bool IsFromBill = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill;//来自换货单
                    if (!IsFromBill)
                    {
                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                        {
                            if (retailPriceUP > unitPrice)
                            {
                                e.ErrorText = this.GetCaption("ShiMaiJiaDayudiao");
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    //检查授权
                    string message = "";
                    // The validity check, rights check, authorizer recording and online
                    // lowest-price floor run the same way as in the other price branches, using
                    // the derived unit price.
                    if (!Regent.PosOne.Utility.IsDiscountValid(discount, ref message))
                    {
                        e.ErrorText = message;
                        e.Valid = false;
                        return;
                    }
                    string authrizor = "";
                    decimal nowDiscount = GetCheckDiscount(retailPriceUP, GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")), GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")));
                    if (!CheckRightDiscount(nowDiscount, gvSales.GetFocusedRowCellValue("GoodsId").ToString(), e, false, ref authrizor))
                    {
                        return;
                    }
                    else
                    {
                        gvSales.SetRowCellValue(rowHandle, "shouquanren", authrizor);
                    }

                    if (!GenericObject.IsOffline)
                    {
                        if (retailPriceUP
                            <
                            Price.GetCustomerLowestPrice(GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(gvSales.GetRowCellValue(rowHandle, "GoodsId"))))
                        {
                            e.ErrorText = "折让价不能低于设定的最低零售价";
                            e.Valid = false;
                            return;
                        }
                    }

                    // Once the checks pass, Discount and RetailPriceUP are written first, because
                    // DpDiscount and the balance price are computed from the updated cells.
                    gvSales.SetRowCellValue(rowHandle, "Discount", GetDiscountDigitByOptions(discount));
                    gvSales.SetRowCellValue(rowHandle, "RetailPriceUP", retailPriceUP);

                    decimal dpDiscount = GetDpDiscount(gvSales.GetRowCellValue(rowHandle, "RetailPriceUP"), gvSales.GetRowCellValue(rowHandle, "UnitPrice"));
                    gvSales.SetRowCellValue(rowHandle, "DpDiscount", dpDiscount);
                    //财务实销价计算
                    decimal balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(gvSales.GetDataRow(rowHandle), GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim());
                    balancePrice = Math.Round(balancePrice, 4);

                    gvSales.SetRowCellValue(rowHandle, "BalancePrice", balancePrice);
                }
                else if (gvSales.FocusedColumn.FieldName == "BalancePrice")
                {
                    // Balance price edits are only checked against an upper bound. An over-limit
                    // value is marked invalid, but the handler goes on to its end.
                    decimal balanceVal = GenericObject.ConvertToDecimal(e.Value);
                    if (balanceVal > 9999999.99M)
                    {
                        e.Valid = false;
                        e.ErrorText = "超出长度";
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "Explain")
                {
                    // The remark is limited to 50 bytes in the system's default encoding, so
                    // multi-byte characters use up the limit faster than single-byte ones.
                    if (Encoding.Default.GetBytes(GenericObject.ConvertToString(e.Value)).Length > 50)
                    {
                        e.Valid = false;
                        e.ErrorText = "超出长度";
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "Warehouse_No")
                {
                    // An empty warehouse number is accepted. Any other number requires
                    // HasRightForWarehouse to grant the current user access.
                    string whNo = GenericObject.ConvertToString(e.Value);
                    if (whNo != "" && !Torvoza.Fgs.Agent.Right.HasRightForWarehouse(GlobalRegent.GlobalRegentObject.UserID, whNo, true))
                    {
                        e.Valid = false;
                        e.ErrorText = "仓库编号不正确或没有编辑权限";
                    }
                }
                else if (gvSales.FocusedColumn.FieldName == "DpDiscount")
                {
                    // Edits to DpDiscount express the discount against UnitPrice, not RetailPrice.
                    // The input is normalized, shaped by options and committed as the new value.
                    decimal discount = GenericObject.ConvertToDecimal(GenericObject.ConvertSBCCaseToDBCCase(GenericObject.ConvertToString(e.Value)));
                    discount = GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(discount));
                    e.Value = discount;

                    decimal RetailPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice"));

                    if (lSale == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送"
                        || gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "赠送退货")
                    {
                        e.ErrorText = this.GetCaption("NoisDiscount");
                        e.Valid = false;
                        return;
                    }
                    if (gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim() == "换购")
                    {
                        e.ErrorText = "换购不能修改折扣";
                        e.Valid = false;
                        return;
                    }

                    if (discount < 0)
                    {
                        e.ErrorText = "折扣不能小于0";
                        e.Valid = false;
                        return;
                    }

                    bool IsFromBillDp = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill;//来自换货或者退货
                  
                    if (!IsFromBillDp)
                    {
                        // With a positive UnitPrice this first ceiling rejects any discount above
                        // 1, for example 200 × 1.1 = 220 > 200. The second compares the resulting
                        // price with RetailPrice. Bill-derived rows skip both.
                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                        {
                            if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")) * discount
                                > GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")))
                            {
                                e.ErrorText = this.GetCaption("ShiMaiJiaDayudiao");
                                e.Valid = false;
                                return;
                            }
                        }
                        if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverRetailPrice") != "1")
                        {
                            if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")) * discount
                                > GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")))
                            {
                                e.ErrorText = "折让价不能大于零售价";
                                e.Valid = false;
                                return;
                            }
                        }
                    }

                    //检查授权
                    bool isPlugInPriceA = false;
                    // The price checked by the plugin, the rights check and the lowest-price floor
                    // is UnitPrice × discount.
                    decimal marketPlugDiscoutA = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")) * discount;
                    if (!CheckPluginDiscount(marketPlugDiscoutA, out isPlugInPriceA)) { e.Valid = false; return; }
                    if (!isPlugInPriceA)
                    {
                        string message = "";
                        if (!Regent.PosOne.Utility.IsDiscountValid(discount, ref message))
                        {
                            e.ErrorText = message;
                            e.Valid = false;
                            return;
                        }

                        string authrizor = "";
                        decimal nowDiscount = GetCheckDiscount(marketPlugDiscoutA, GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")), GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPrice")));
                        if (!CheckRightDiscount(nowDiscount, gvSales.GetFocusedRowCellValue("GoodsId").ToString(), e, false, ref authrizor))
                        {
                            return;
                        }
                        else
                        {
                            gvSales.SetRowCellValue(rowHandle, "shouquanren", authrizor);
                        }

                        if (!GenericObject.IsOffline)
                        {
                            if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice")) * discount
                                < Price.GetCustomerLowestPrice(GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(gvSales.GetRowCellValue(rowHandle, "GoodsId"))))
                            {
                                e.ErrorText = "折让价不能低于设定的最低零售价";
                                e.Valid = false;
                                return;
                            }
                        }
                    }

                        // After the checks, RetailPriceUP and DiscountPrice become UnitPrice ×
                        // discount adjusted by options. Discount is then re-derived against
                        // RetailPrice, for example UnitPrice 200 × 0.5 = 100 and 100 ÷ RetailPrice
                        // 250 = 0.4, and a zero RetailPrice leaves it at 0.
                        decimal retailPriceUP = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "UnitPrice").ToString()) * discount;
                        retailPriceUP = GetDiscountPriceByOptions(retailPriceUP);
                        decimal dpDiscount = retailPriceUP;
                        gvSales.SetRowCellValue(rowHandle, "RetailPriceUP", retailPriceUP);
                        gvSales.SetRowCellValue(rowHandle, "DiscountPrice", retailPriceUP);
                        decimal Discount = 0;
                        if (RetailPrice != 0) Discount = retailPriceUP / RetailPrice;
                        gvSales.SetRowCellValue(rowHandle, "Discount", Discount);
                        decimal qty = Convert.ToDecimal(gvSales.GetRowCellValue(rowHandle, "Quantity"));
                        retailPriceUP = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(rowHandle, "RetailPriceUP").ToString());
                        // Amount is rebuilt from the RetailPriceUP value read back from the grid
                        // times Quantity. The balance price follows and is rounded to four places.
                        decimal amount = retailPriceUP * qty;
                        gvSales.SetRowCellValue(rowHandle, "Amount", amount.ToString(digTisStringF));
                        //财务实销价计算
                        decimal balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(gvSales.GetDataRow(rowHandle), GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(rowHandle, "lSale").ToString().Trim());
                        balancePrice = Math.Round(balancePrice, 4);

                        gvSales.SetRowCellValue(rowHandle, "BalancePrice", balancePrice);
                        // DpDiscount is written last with the shaped input value so that the cell
                        // matches the prices derived from it.
                        gvSales.SetRowCellValue(rowHandle, "DpDiscount", e.Value);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown to the user with its full details and
                // blocks the edit.
                ExceptionHelper.ShowMessage(ex.Message, this.Text, ex.ToString());
                e.Valid = false;
            }
        }

    }
}
