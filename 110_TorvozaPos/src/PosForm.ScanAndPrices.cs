/*
 * Turns a completed barcode scan into sale rows in the sales grid, then reprices the whole sale
 * through promotions, VIP discounts and discount tickets. The scan handler builds each row from
 * the scanned goods record and prices it by its sale status. It then adds the row both to the
 * grid's table and to promoManager.DtTemp, and the two must keep the same row order because
 * RefreshPrice copies grid-only columns back by row index. SetPromoList fills the promotion list
 * from a copy of DtTemp. RefreshPrice rebuilds the grid table from DtTemp, applying promotions and
 * VIP pricing in the order set by SpromoBeforeVip, and SetSalePriceByVip rewrites discount,
 * balance and purchase prices from a given start row onward. SetTotal runs after each repricing so
 * the totals follow the final rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.LocalBusiness;
using Torvoza.Eip;
using PluginManager;
using Torvoza.Com.Agent;
using Torvoza.Core;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Regent.Common;
using Regent.Generic;
using static Regent.Generic.GlobalRegent;

namespace  Torvoza.Pos
{
	public partial class PosForm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Handles the scanner's completion event by adding one row per unit of
        /// barcodeScan1.Quantity, or merging into an existing row. After the loop it reapplies
        /// promotions, VIP prices, totals and any discount ticket to the whole sale.
        /// </summary>
        private void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {
            //当没有此条码时 如果打开档期外的品牌权限则条码带不出来,PosForm层也无法得到相关数据提示用户
            if (barcodeScan1.Row == null)
            {

                // The message is shown and the handler returns before the sales table is touched,
                // so an unknown barcode or a brand without permission leaves the sale unchanged.
                XtraMessageBox.Show("条形码不存或没有品牌权限,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // These goods fields are read once and reused for every copy the loop below adds.
            string goodsno = GenericObject.ConvertToString(barcodeScan1.Row["Goods_No"]);
            string goodsname = GenericObject.ConvertToString(barcodeScan1.Row["Goods_Name"]);
            string goodscolorID = GenericObject.ConvertToString(barcodeScan1.Row["ColorId"]);
            string goodscolorname = GenericObject.ConvertToString(barcodeScan1.Row["Color"]);
            string goodslong = GenericObject.ConvertToString(barcodeScan1.Row["Long"]);
            string goodssize = GenericObject.ConvertToString(barcodeScan1.Row["Size"]);
            string goodsitem = GenericObject.ConvertToString(barcodeScan1.Row["Item"]);

            var dtConsign = (DataTable)dgSales.DataSource;
            DataRow eRow = null;
            string Warehouse_No = "";
            // The warehouse is looked up only for sale types. The customer ID comes from the
            // plugin when one is installed, otherwise from the "KS2_AllChannelO2oKsCustomerID"
            // option. GetWarehouse is called only when that ID is empty; in all other cases every
            // row gets an empty Warehouse_No.
            if (IsSaleType())
            {
                string KSCustomerID = string.Empty;
                // The plugin is requested only while the field is null, so later scans reuse the
                // same instance.
                if (iKingShopCustomerID == null)
                {
                    iKingShopCustomerID = KingShopCustomerIDPluginFactory.GetIKingShopCustomerIDPlugin();
                }
                if (KingShopCustomerIDPluginFactory.HasPlugin)
                {
                    KSCustomerID = iKingShopCustomerID.GetSaleKSCustomer_ID(gvSales, this, _WsRegentGeneric);
                }
                else
                {
                    KSCustomerID = this._WsRegentGeneric.GetOptions("KS2_AllChannelO2oKsCustomerID").Trim();
                }
                if (string.IsNullOrEmpty(KSCustomerID))
                {
                    Warehouse_No = GetWarehouse("", goodsno, goodscolorID, goodslong, goodssize);
                }
            }
            
            // A fractional quantity gives a last partial row; for Quantity 2.5 the loop runs for i
            // = 0, 1 and 2, giving q = 1, 1 and then 0.5, so three rows are added.
            for (decimal i = 0; i < barcodeScan1.Quantity; i++)  //当数量大于1时，重复添加商品
            {
                decimal q = 1;
                if (barcodeScan1.Quantity - i < 1) q = barcodeScan1.Quantity - i;
                eRow = dtConsign.NewRow();
                // The check-order plugin is fetched again on every pass. Sale status precedence:
                // the plugin's status in check-order mode when it is non-empty, else the exchange
                // status when the loaded return bill has ReturnType 1, else the status selector.
                // With a return bill of any other ReturnType, lSale is left unset on the row.
                iCheckOrder = new PluginManager.PluginManager().GetPluginFunction("ICheckOrder") as ICheckOrder;
                //如果为补单模式且可以获取到补单模式的值，那么补单模式取ICheckOrder接口中
                if (iCheckOrder != null && _CheckOrderMode && iCheckOrder.GetSaveStatus() != "")
                {
                    eRow["lSale"] = iCheckOrder.GetSaveStatus();
                    eRow["StatusDesc"] = lueSaleStatus.Text.Trim();
                }
                else if (this._DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
                {
                    if (GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 1)
                    {
                        //退货换新货
                        eRow["lSale"] = "换货";
                        eRow["StatusDesc"] = GetCaption("ExchangeGoods");
                    }
                }
                else
                {
                    eRow["lSale"] = this.lueSaleStatus.EditValue;
                    eRow["StatusDesc"] = lueSaleStatus.Text.Trim();
                }

                // Every pricing branch below is chosen from this status string.
                string strSaleStatus = GenericObject.ConvertToString(eRow["lSale"]);

                // Barcode is stored only when the scan input was a barcode. GoodsCode joins goods,
                // color, length and size with "/", for example "A1", "01", "" and "M" give
                // "A1/01//M", and this string is what the same-spec checks compare.
                if (barcodeScan1.IsBarcode ())
                    eRow["Barcode"] = barcodeScan1.Barcode;
                eRow["GoodsId"] = goodsno;
                eRow["GoodsName"] = goodsname;
                eRow["Item"] = goodsitem;
                eRow["ColorId"] = goodscolorID;
                eRow["ColorName"] = goodscolorname;
                eRow["GoodsLong"] = goodslong;
                eRow["GoodsSize"] = goodssize;
                eRow["UnitPrice"] = barcodeScan1.Row["DpPrice"];
                eRow["Brand"] = barcodeScan1.Row["Brand"];
                eRow["GoodsCode"] = string.Format("{0}/{1}/{2}/{3}", goodsno, goodscolorID, goodslong, goodssize);
                eRow["GoodsDesc"] = string.Format("{0}/{1}/{2}/{3}", goodsname, goodscolorname, goodslong, goodssize);

                if (iCheckOrder != null)
                {
                    string Explain = "";
                    string barocd = "";
                    // The plugin splits the scanned barcode and only its explanation text is kept
                    // on the row.
                    iCheckOrder.SplitBarcode(barcodeScan1.Barcode, ref barocd, ref Explain);
                    eRow["Explain"] = Explain;
                }
                //零售价
                decimal OriaginalRetailPrice = GenericObject.ConvertToDecimal(barcodeScan1.Row["RetailPrice"]);
                //规格是否相同
                bool bSpecMode = false;
                // From the second copy of the same scan on, the row is compared with the last row
                // of the table. A matching GoodsCode marks it as the same spec.
                if (i > 0 && dtConsign.Rows.Count > 0)
                    bSpecMode = GenericObject.ConvertToString(dtConsign.Rows[dtConsign.Rows.Count - 1]["GoodsCode"])
                        == GenericObject.ConvertToString(eRow["GoodsCode"]);
                //规格是否相同 结束
                bool b = false;
                // A group purchase of the same spec copies SpecPrice and RetailPrice from the last
                // row instead of recomputing them.
                if (strSaleStatus == "团购" & bSpecMode)
                {
                    eRow["SpecPrice"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["SpecPrice"];
                    eRow["RetailPrice"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["RetailPrice"];
                }
                else
                {
                    // The same ref flag goes through three lookups of growing detail: goods, then
                    // color, then length/color/size. SpecPrice takes the flag after the first
                    // lookup and is set to true again if the flag is true after the last one.
                    SetPromotionRetailPrice(goodsno, ref   b);

                    eRow["SpecPrice"] = b;

                    SetPromotionRetailPrice(goodsno, goodscolorID, ref   b);
                    SetPromotionRetailPrice(goodsno, goodslong, goodscolorID, goodssize, ref   b);
                    if (b)
                    {
                        eRow["SpecPrice"] = b;
                    }

                    // Each lookup receives the previous result as its fallback, so the most
                    // specific promotion price found wins. decimal.MinValue after all three is
                    // treated as no promotion price, and the tag retail price rounded to DIGITS is
                    // used instead.
                    decimal promoPrice = GetPromoRetailPrice(goodsno);
                    promoPrice = GetPromoRetailPriceByColorID(goodsno, goodscolorID, promoPrice);
                    promoPrice = GetPromoRetailPriceBySize(goodsno, goodslong, goodscolorID, goodssize, promoPrice);

                    if (promoPrice == decimal.MinValue)
                    {
                        promoPrice = Math.Round(OriaginalRetailPrice, DIGITS);
                    }
                    eRow["RetailPrice"] = promoPrice;
                }

                // When the POS option allows it, the plugin may change the row's retail price
                // before the discount price is derived from it.
                if (Utility.IsPosAllowModifyRetailPrice())
                {
                    IAllowModifyRetailPrice carPlugFun = AllowModifyRetailPriceFactory.GetIAllowModifyRetailPrice();
                    carPlugFun.AllowModifyRetailPrice(eRow, gvSales, null);
                }

                   
                //特殊价标记
                eRow["SpecPrice"] = GenericObject.ConvertToBoolean(eRow["SpecPrice"]) || GenericObject.ConvertToBoolean(barcodeScan1.Row["SpecPrice"]);
                // discount stays 1 unless a whole-order group-purchase discount exists; -1 in
                // _NewDiscountOfWhole means none is available.
                decimal discount = 1;
                //团购已折扣过且能取到折扣
                if (strSaleStatus == "团购" && _NewDiscountOfWhole != -1)
                {
                    discount = _NewDiscountOfWhole;
                }
                if (strSaleStatus == "团购" & bSpecMode)
                {
                    eRow["RetailPriceUP"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["RetailPriceUP"];
                } 
                else
                    eRow["RetailPriceUP"] = this.GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(eRow["RetailPrice"]) * discount);

                // Gift and exchange-purchase rows keep their quantity but carry zero discount,
                // price and amount.
                if (strSaleStatus == "赠送" || strSaleStatus == "换购")
                {
                    eRow["Quantity"] = q;
                    eRow["Discount"] = 0;
                    eRow["RetailPriceUP"] = 0;
                    eRow["Amount"] = 0;
                }
                else if (IsReturnGood(strSaleStatus))
                {
                    // Returns store a negative quantity, so amounts come out negative;
                    // RetailPriceUP 160 with q 1 gives Quantity -1 and Amount -160.
                    eRow["Quantity"] = -q;
                    //金额算法
                    decimal Quantity = GenericObject.ConvertToDecimal(eRow["Quantity"]);
                    if (strSaleStatus == "赠送退货")
                    {
                        eRow["Discount"] = 0;
                        eRow["RetailPriceUP"] = 0;
                        eRow["Amount"] = 0;
                    }
                    else if (strSaleStatus == "内购退货")
                    {
                        // Inner-shop return pricing uses the first InnerShopDiscount row for the
                        // goods, with a default rate of 1 when none exists. PriceType "0" applies
                        // the rate to UnitPrice and derives Discount against RetailPrice:
                        // UnitPrice 300, rate 0.5 and retail 200 give RetailPriceUP 150 and
                        // Discount 0.75. Any other PriceType applies the rate to RetailPrice.
                        decimal InnerShopDiscount = 1;
                        DataTable dtInnerShop = Regent.LocalBusiness.InnerShopDiscount.SelectByGoodsNo(goodsno);
                        if (dtInnerShop.Rows.Count > 0)
                        {
                            InnerShopDiscount = GenericObject.ConvertToDecimal(dtInnerShop.Rows[0]["Discount"]);//折扣
                        }
                        if (dtInnerShop.Rows.Count > 0 && GenericObject.ConvertToString(dtInnerShop.Rows[0]["PriceType"]) == "0")//折让
                        {
                            eRow["RetailPriceUP"] = GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(eRow["UnitPrice"]) * InnerShopDiscount);
                            eRow["Discount"] = GetDiscountDigitByOptions(GenericObject.ConvertToDecimal(eRow["UnitPrice"]) * InnerShopDiscount / ConvertService.ConvertToDecimal(eRow["RetailPrice"]));

                        }
                        else
                        {
                            eRow["Discount"] = GetDiscountDigitByOptions(InnerShopDiscount);
                            OriaginalRetailPrice = ConvertService.ConvertToDecimal(eRow["RetailPrice"]);
                            eRow["RetailPriceUP"] = GetDiscountPriceByOptions(OriaginalRetailPrice * InnerShopDiscount);
                        }
                        // Quantity is already negative here, so the inner-shop return amount is
                        // negative too.
                        eRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(eRow["RetailPriceUP"]) * Quantity
                             , DIGITS);
                    }
                    else
                    {
                        //折扣
                        eRow["Discount"] = discount;
                        //金额
                        eRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(eRow["RetailPriceUP"]) * Quantity, DIGITS);
                    }
                }
                else if (strSaleStatus == "内购")
                {
                    // Inner-shop sale pricing follows the same two PriceType rules as the
                    // inner-shop return branch, but with a positive quantity.
                    decimal InnerShopDiscount = 1;
                    DataTable dtInnerShop = Regent.LocalBusiness.InnerShopDiscount.SelectByGoodsNo(goodsno);
                    if (dtInnerShop.Rows.Count > 0)
                    {
                        InnerShopDiscount = GenericObject.ConvertToDecimal(dtInnerShop.Rows[0]["Discount"]);//折扣
                    }

                    if (dtInnerShop.Rows.Count > 0 && GenericObject.ConvertToString(dtInnerShop.Rows[0]["PriceType"]) == "0")//折让
                    {
                        eRow["RetailPriceUP"] = GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(eRow["UnitPrice"]) * InnerShopDiscount);
                        eRow["Discount"] = GetDiscountDigitByOptions(GenericObject.ConvertToDecimal(eRow["UnitPrice"]) * InnerShopDiscount / ConvertService.ConvertToDecimal(eRow["RetailPrice"]));

                    }
                    else
                    {
                        eRow["Discount"] = GetDiscountDigitByOptions(InnerShopDiscount);
                        OriaginalRetailPrice = ConvertService.ConvertToDecimal(eRow["RetailPrice"]);
                        eRow["RetailPriceUP"] = GetDiscountPriceByOptions(OriaginalRetailPrice * InnerShopDiscount);
                    }

                    eRow["Quantity"] = q;
                    //金额
                    eRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(eRow["RetailPriceUP"]) * GenericObject.ConvertToDecimal(eRow["Quantity"]), DIGITS);
                }
                else
                {
                    //折扣
                    eRow["Discount"] = discount;
                    // Ordinary sale: the discount from above, quantity q, and Amount is
                    // RetailPriceUP times q rounded to DIGITS; 160 for 0.5 units gives 80.
                    eRow["Quantity"] = q;
                    //金额
                    eRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(eRow["RetailPriceUP"])
                         * GenericObject.ConvertToDecimal(eRow["Quantity"]), DIGITS);
                }

                // Salesperson is the last one used. The sale type is stored only when its layout
                // item is shown, and the warehouse is the value found before the loop.
                eRow["BuisnessMan"] = _LastSaleMan;
                if (lciSaleType.Visibility==LayoutVisibility.Always)
                {
                    eRow["SaleTypeID"] = lueSaleType.EditValue;
                }
                eRow["Warehouse_No"] = Warehouse_No;

                // A same-spec group purchase copies the market discount, balance, tag-discount and
                // purchase prices from the last row. Other rows compute them from the final
                // RetailPriceUP.
                if (strSaleStatus == "团购" & bSpecMode)
                {
                    eRow["MarketPlaceDiscount"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["MarketPlaceDiscount"];
                    eRow["BalancePrice"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["BalancePrice"];
                    eRow["DpDiscount"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["DpDiscount"];
                    eRow["PurchasePrice"] = dtConsign.Rows[dtConsign.Rows.Count - 1]["PurchasePrice"];
                }
                else
                {
                    SetMarketDiscount(goodsno, eRow, GenericObject.ConvertToString(barcodeScan1.Row["Brand"]), GenericObject.ConvertToString(barcodeScan1.Row["Reserve1"]));
                    eRow["BalancePrice"] = Utility.GetBalancePriceOffline(eRow, GlobalRegentObject.ShopID, strSaleStatus);

                    eRow["DpDiscount"] = GetDpDiscount(eRow["RetailPriceUP"], eRow["UnitPrice"]);//吊牌折扣                   
                    eRow["PurchasePrice"] = GetPurchasePrice(goodsno, GenericObject.ConvertToDecimal(eRow["RetailPriceUP"]),
                        GenericObject.ConvertToDecimal(eRow["UnitPrice"]));   //进货价

                }
                // DiscountPrice mirrors RetailPriceUP; the exchange branch below may overwrite
                // both.
                eRow["DiscountPrice"] = eRow["RetailPriceUP"];
                // Exchange pricing is delegated to the IChangeGoods plugin when present.
                // Otherwise, with option PosReturnGetPriceFromReturnGoods set to "1", prices are
                // taken from the returned bill's detail rows.
                if (strSaleStatus == "换货") // 退回商品和换货商品
                {
                    PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
                    object objFunction = pluginManager.GetPluginFunction(typeof(IChangeGoods).Name);
                    IChangeGoods changGoodsFun = (IChangeGoods)objFunction;
                    if (changGoodsFun != null)
                    {
                        changGoodsFun.ChangeGoods(_DsReturnByBill, goodsno, eRow, dtConsign, this);
                    }
                    else
                    {
                        if (this._WsRegentGeneric.GetOptions("PosReturnGetPriceFromReturnGoods") == "1")
                        {
                            // isExchange is added to the return detail table on first use to mark
                            // detail rows whose price has been used up.
                            if (!this._DsReturnByBill.Tables["Detail"].Columns.Contains("isExchange"))
                            {
                                _DsReturnByBill.Tables["Detail"].Columns.Add("isExchange", typeof(string));
                            }

                            DataRow[] foundRows;
                            foundRows = _DsReturnByBill.Tables["Detail"].Select(string.Format("Goods_No='{0}'", goodsno.Trim()));
                            // Prices are copied only when the returned bill has this goods number
                            // and the grid's net quantity for it is below zero. The new row is not
                            // yet in the grid at this point, so only the earlier rows count.
                            if (foundRows.Length > 0 && GenericObject.ConvertToDecimal(dtConsign.Compute("SUM(Quantity)", string.Format("GoodsId='{0}'", goodsno.Trim()))) < 0)
                            {
                                // posQty sums only the grid rows of this goods with Quantity above
                                // 1. A detail row is marked used when that sum equals the new
                                // row's quantity.
                                decimal posQty = GenericObject.ConvertToDecimal(dtConsign.Compute("SUM(Quantity)", string.Format("GoodsId='{0}' AND Quantity > 1 ", goodsno.Trim())));

                                foreach (DataRow posRow in foundRows)
                                {
                                    // The first detail row not yet marked gives all its prices to
                                    // the new row; the break means each added row takes prices
                                    // from at most one detail row.
                                    if (posRow["isExchange"].ToString() != "1")
                                    {
                                        eRow["UnitPrice"] = posRow["DpPrice"];
                                        eRow["RetailPrice"] = posRow["UnitPrice"];
                                        eRow["RetailPriceUP"] = posRow["pre_DiscountPrice"];
                                        eRow["DiscountPrice"] = posRow["DiscountPrice"];
                                        eRow["Discount"] = posRow["Discount"];
                                        eRow["BalancePrice"] = posRow["BalancePrice"];
                                        eRow["Amount"] = q * GenericObject.ConvertToDecimal(eRow["RetailPriceUP"]);
                                        eRow["DpDiscount"] = GetDpDiscount(eRow["RetailPriceUP"], eRow["UnitPrice"]);
                                        eRow["SpecPrice"] = true;
                                        if (posQty == ConvertService.ConvertToDecimal(eRow["Quantity"]))
                                        {
                                            posRow["isExchange"] = "1";
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }


                }
                // The after-scan plugin can veto the row: a result containing "Return" ends the
                // whole handler at once, so this row and any remaining copies are not added and
                // totals are not refreshed. Text besides "Return" is shown as a message with that
                // word removed.
                IBarcodeAfterScan iBarcodeAfterScan = BarcodeAfterScanFactory.GetIBarcodeAfterScan();
                string returnScanState = ConvertService.ConvertToString(iBarcodeAfterScan.BarcodeAfterScan(eRow, gvSales, this, null));
                if (returnScanState.Contains("Return"))
                {
                    if (!returnScanState.Trim().Equals("Return", StringComparison.OrdinalIgnoreCase))
                        Torvoza.Eip.BusinessCommon.ShowMessage(returnScanState.Replace("Return", ""), "");

                    return;
                }

                // With SposMergeSameGoods on, a matching row found by GetSameRow absorbs the
                // quantity. Its Amount is recomputed as RetailPriceUP times the new total and
                // stored as a string formatted with digTisStringF, for example 2 existing plus 1
                // at 160 gives 480.
                bool b_MergeSameGoods = false;
                if (ConvertService.ConvertToBool(Torvoza.Eip.CacheManager.GetOption("SposMergeSameGoods")))
                {
                    DataRow sameRow = GetSameRow(dtConsign, eRow);
                    if (sameRow != null && sameRow.Table.Rows.Count > 0)
                    {
                        decimal qty = ConvertService.ConvertToDecimal(sameRow["Quantity"]) + ConvertService.ConvertToDecimal(eRow["Quantity"]);
                        sameRow["Quantity"] = qty;
                        sameRow["Amount"] = (ConvertService.ConvertToDecimal(sameRow["RetailPriceUP"]) * qty).ToString(digTisStringF);

                        // The matching DtTemp row is updated the same way so the promotion copy
                        // keeps the grid's quantities.
                        DataRow sameRow2 = GetSameRow(promoManager.DtTemp, eRow);
                        if (sameRow2 != null)
                        {
                            qty = ConvertService.ConvertToDecimal(sameRow2["Quantity"]) + ConvertService.ConvertToDecimal(eRow["Quantity"]);
                            sameRow2["Quantity"] = qty;
                            sameRow2["Amount"] = (ConvertService.ConvertToDecimal(sameRow2["RetailPriceUP"]) * qty).ToString(digTisStringF);
                        }
                        b_MergeSameGoods = true;
                    }
                }
                // An unmerged row goes into both the grid table and DtTemp, which keeps their row
                // order aligned for RefreshPrice.
                if (!b_MergeSameGoods)
                {
                    dtConsign.Rows.Add(eRow);
                    promoManager.DtTemp.ImportRow(eRow);
                }
                // Each label number is recorded at most once, with the sale status and the ID of
                // the row it came with.
                if (barcodeScan1.IsLabel)
                {
                    if (!_dtgoodslabelbill.AsEnumerable().Any(row => row.Field<string>("LabelNo") == barcodeScan1.Label))
                    {
                        DataRow newrow = _dtgoodslabelbill.NewRow();
                        newrow["LabelNo"] = barcodeScan1.Label;
                        newrow["CartonMark"] = strSaleStatus.Trim();
                        newrow["AutoID"] = ConvertService.ConvertToInt(eRow["ID"]);
                        _dtgoodslabelbill.Rows.Add(newrow);
                        _tempLabel.Rows.Add(eRow["ID"], barcodeScan1.Label);
                    }
                }
                
                // Focus moves to the last row only on the final pass; for Quantity 2.5 that is i =
                // 2, since 2 >= 1.5.
                if (i >= barcodeScan1.Quantity - 1)
                    gvSales.FocusedRowHandle = dtConsign.Rows.Count - 1;
                this._isFromOrder = false;
            }
            #region 获取促销方案
            // Unless _promotionEfficientTime is "1", the promotion list is rebuilt, except when
            // the last row is a group purchase, which leaves the current list in place.
            if (this._promotionEfficientTime != "1")
            {
                bool bExistSpromo = gvSpromo.RowCount > 0;
                if (ConvertService.ConvertToString(dtConsign.Rows[dtConsign.Rows.Count - 1]["lSale"]) != "团购")
                    SetPromoList();

                if (gvSpromo.RowCount > 0)
                {
                    RefreshPrice(dgSpromo.DataSource as System.Data.DataTable);
                }
                else
                {
                    // If promotions existed before but none remain, RefreshPrice still rebuilds
                    // the grid from DtTemp against the empty list before VIP pricing.
                    if (bExistSpromo)
                        RefreshPrice(dgSpromo.DataSource as System.Data.DataTable);

                    // VIP pricing starts at the first row of this scan: 5 rows after adding 2
                    // gives start 3. For 2.5 units, 8 rows give 5.5, which SetSalePriceByVip
                    // floors to 5, the first new row.
                    SetSalePriceByVip(dtConsign, dtConsign.Rows.Count - barcodeScan1.Quantity, false);
                }
            }
            else
            {
                // With _promotionEfficientTime "1", promotions are not recomputed here and only
                // the new rows get VIP pricing.
                SetSalePriceByVip(dtConsign, dtConsign.Rows.Count - barcodeScan1.Quantity, false);
            }
            #endregion
            SetTotal();

            if (!string.IsNullOrEmpty(_DiscountTicketNo))
            {
                // A discount ticket in use is reapplied after every scan, since the new rows
                // change its base.
                RefreshPriceByDiscountTicketNo();
            }

        }

        /// <summary>
        /// Rebuilds the promotion list from a copy of DtTemp. When VIP pricing comes before
        /// promotions (SpromoBeforeVip false here), the copy is VIP-priced first so promotions see
        /// VIP prices. The copy keeps DtTemp itself unchanged.
        /// </summary>
        private void SetPromoList()
        {
            var dtTemp = promoManager.DtTemp.Copy();
            if (!promoManager.SpromoBeforeVip) SetSalePriceByVip(dtTemp, 0, false);
            dgSpromo.DataSource = this.promoManager.GetSalesPromotionList(DateTime.Parse(GlobalRegentObject.ShopDate),
              GlobalRegentObject.ShopID, dtTemp, this.txtVip.Text.Trim());

            // When a return bill of ReturnType "0" is loaded, promotions of type "21" stay in the
            // list only if they were recorded for the original check in CheckSPromoEx; all other
            // types are kept.
            if (_DsReturnByBill != null)
            {
                if (_DsReturnByBill.Tables[0].Rows[0]["ReturnType"].ToString() == "0")//退货不退促销
                {
                    // Single quotes in the CheckID are doubled before it is put into the filter
                    // text.
                    DataTable dtSaleSpromoExID = Fgs.Agent.Generic.GetTableData("CheckSPromoEx",
                    "SpromoID", "AND CheckID = '" + _DsReturnByBill.Tables[0].Rows[0]["CheckID"].ToString().Replace("'", "''") + "'")
                    .Tables[0];

                    DataTable dtList =(DataTable)(object) dgSpromo.DataSource;
                    DataTable dtAfter = dtList.Clone();
                    foreach (DataRow dr in dtList.Rows)
                    {
                        if (dr["SPromoTypeID"].ToString() == "21")
                        {
                            if (dtSaleSpromoExID.Select("SpromoID = '" + dr["SpromoID"].ToString() + "'").Length == 0)
                            {
                                continue;
                            }
                        }
                        dtAfter.ImportRow(dr);
                    }
                    dgSpromo.DataSource = dtAfter;

                }
            }
        }

        /// <summary>
        /// Reconciles the selected promotions with the discount ticket, then applies the ticket to
        /// the sales table and refreshes totals.
        /// </summary>
        private void RefreshPriceByDiscountTicketNo()
        {
            byte[] dtBuffer = null; string errorDes = string.Empty;

            var selPromoList = promoManager.GetSelectedList(this.dgSpromo.DataSource as System.Data.DataTable, ref errorDes);
            // Selected promotions of type 7 block the compression below, so no option check is
            // made for them.
            bool isContainsScoreExcPromo = selPromoList.Select(string.Format("SpromoTypeID = '{0}'",
                7)).Length > 0;

            if (selPromoList != null && selPromoList.Rows.Count > 0 && !isContainsScoreExcPromo)
            {
                // CompressDS takes a DataSet, so a selected list that belongs to none is first
                // added to a new one.
                if (selPromoList.DataSet == null)
                {
                    System.Data.DataSet ds1 = new DataSet();
                    ds1.Tables.Add(selPromoList);
                }
                dtBuffer = RegentZip.ZIP.CompressDS(selPromoList.DataSet);
            }

            // Selections are cleared when promotions were compressed and the
            // "SuperposeDiscountTicket" option returns false for them, or when promotions are
            // selected and _DiscountTicketPriceType is 1. Otherwise the current selections stay.
            if (!(dtBuffer == null || this.GetPromoOptions("SuperposeDiscountTicket", dtBuffer)) ||
              (selPromoList.Rows.Count > 0 && this._DiscountTicketPriceType == 1))//强制叠加
            {
                // Every selected promotion is deselected, the grid is repriced without them, and
                // the ticket-discount control state is set to false.
                System.Data.DataRow[] drArr = (this.dgSpromo.DataSource as System.Data.DataTable).Select
                  (string.Format("IsSelect = {0}", true));
                foreach (System.Data.DataRow dr in drArr)
                {
                    dr["IsSelect"] = false;
                }

                RefreshPrice(this.dgSpromo.DataSource as System.Data.DataTable);
                SetControlStatusByTicketDiscount(false);
            }

            // The ticket discount is applied in every case, after any promotion change above.
            SetTicketDiscount((DataTable)dgSales.DataSource, this._DiscountTicketPriceType, this._DiscountTicketGoods);
            SetTotal();
        }

        /// <summary>
        /// Rebuilds the grid table from DtTemp: promotions and VIP pricing run in the order given
        /// by SpromoBeforeVip, and the result replaces dgSales.DataSource.
        /// </summary>
        private void RefreshPrice(DataTable dtPromoList)
        {
            DataTable table = null;

            DataTable dtNewSource = promoManager.DtTemp.Copy();

            // Amount is reset to Quantity times RetailPriceUP, unrounded, and the grid-only
            // columns are read from gvSales at the same index. DtTemp's row order must therefore
            // match the grid's row handles.
            for (int i = 0; i < dtNewSource.Rows.Count; i++)
            {
                dtNewSource.Rows[i]["Amount"] = ConvertService.ConvertToDecimal(dtNewSource.Rows[i]["Quantity"])
                    * ConvertService.ConvertToDecimal(dtNewSource.Rows[i]["RetailPriceUP"]);

                dtNewSource.Rows[i]["BuisnessMan"] =
                    gvSales.GetRowCellValue(i, "BuisnessMan");
                dtNewSource.Rows[i]["Explain"] =
                    gvSales.GetRowCellValue(i, "Explain");
                dtNewSource.Rows[i]["shouquanren"] =
                    gvSales.GetRowCellValue(i, "shouquanren");
                dtNewSource.Rows[i]["ExtData"] =
                    gvSales.GetRowCellValue(i, "ExtData");
                dtNewSource.Rows[i]["ID"] =
                    ConvertService.ConvertToInt(gvSales.GetRowCellValue(i, "ID"));
            }

            // With promotions first, VIP pricing runs per goods when ControlVipDiscountByGoods is
            // on. Otherwise it runs for all rows unless PromoVipNotDiscount rejects the promotion
            // result table.
            if (promoManager.SpromoBeforeVip)
            {
                SetSalePriceByPromo(ref dtNewSource, dtPromoList, ref table);

                if (this.ControlVipDiscountByGoods())
                {
                    SetSalePriceByVip(dtNewSource, 0, true);
                }
                else if (!this.PromoVipNotDiscount(table))
                {
                    SetSalePriceByVip(dtNewSource, 0, false);
                }
            }
            else
            {
                SetSalePriceByVip(dtNewSource, 0, false);
                SetSalePriceByPromo(ref dtNewSource, dtPromoList, ref table);
            }

            // The helper columns set during pricing are dropped before the table is bound to the
            // grid.
            if (dtNewSource.Columns.Contains("__NotOverlayCalculate"))
            {
                dtNewSource.Columns.Remove("__NotOverlayCalculate");
            }

            if (dtNewSource.Columns.Contains("__VipNotDiscount"))
            {
                dtNewSource.Columns.Remove("__VipNotDiscount");
            }

            // ID becomes auto-incrementing from one past the current maximum, so rows added later
            // get new IDs; a highest ID of 7 gives a seed of 8.
            if (dtNewSource.Columns.Contains("ID"))
            {
                if (!dtNewSource.Columns["ID"].AutoIncrement)
                {
                    dtNewSource.Columns["ID"].AutoIncrement = true;
                    dtNewSource.Columns["ID"].AutoIncrementSeed = GetMaxID(dtNewSource, "ID") + 1;
                    dtNewSource.Columns["ID"].AutoIncrementStep = 1;
                }
            }

            dgSales.DataSource = dtNewSource;
            // The focus-changed handler is called directly with null sender and arguments, so it
            // must accept nulls.
            gvSales_FocusedRowChanged(null, null);
            SetTotal();
        }



        /// <summary>
        /// 设置VIP折扣价格
        /// </summary>
        /// <param name="dtNewSource"></param>
        /// <param name="startUpdate">数据刷新起始行</param>
        private void SetSalePriceByVip(DataTable dtNewSource, decimal startUpdate, bool byGoods)
        {

            // Does nothing without a VIP number. Rows from startUpdate onward get VIP discount
            // prices, while balance, purchase and discount prices are refreshed for every eligible
            // row.
            if (this.txtVip.Text != "")
            {
                string lSale = "";

                decimal dcBalancePrice;

                // Here bSpecMode compares each row with the row just before it in the same table.
                bool bSpecMode = false;
                for (int i = 0; i < dtNewSource.Rows.Count; i++)
                {
                    // Gift, exchange-purchase, gift-return, inner-shop and inner-shop-return rows
                    // are skipped, as are return rows while a return bill is loaded.
                    lSale = GenericObject.ConvertToString(dtNewSource.Rows[i]["lSale"]);

                    //规格是否相同
                    if (i > 0 && dtNewSource.Rows.Count > 0)
                        bSpecMode = GenericObject.ConvertToString(dtNewSource.Rows[i - 1]["GoodsCode"])
                            == GenericObject.ConvertToString(dtNewSource.Rows[i]["GoodsCode"]);
                    //规格是否相同 结束

                    if (lSale != "赠送" && lSale != "换购"
                        && lSale != "赠送退货" &&
                        lSale != "内购" && lSale != "内购退货" &&
                        !(lSale == "退货" && this._DsReturnByBill != null))
                    {
                        // Commits any pending edit in the grid's focused row before prices are
                        // rewritten.
                        gvSales.UpdateCurrentRow();

                            // Rows flagged __NotOverlayCalculate keep their discount price but
                            // still get balance and purchase prices below.
                            if (!dtNewSource.Columns.Contains("__NotOverlayCalculate") || !GenericObject.ConvertToBoolean(dtNewSource.Rows[i]["__NotOverlayCalculate"]))
                            {
                                // The start row is floored, so a fractional start such as 5.5
                                // begins at row 5.
                                if (i >= Math.Floor(startUpdate))
                                {
                                    if (byGoods)
                                    {
                                        // In per-goods mode, rows flagged __VipNotDiscount keep
                                        // their price.
                                        if (!dtNewSource.Columns.Contains("__VipNotDiscount") || !GenericObject.ConvertToBoolean(dtNewSource.Rows[i]["__VipNotDiscount"]))
                                        {
                                            // A same-spec group purchase copies discount, price,
                                            // amount and tag discount from the previous row rather
                                            // than recomputing them.
                                            if (lSale == "团购" & bSpecMode)
                                            {
                                                dtNewSource.Rows[i]["Discount"] = dtNewSource.Rows[i - 1]["Discount"];
                                                dtNewSource.Rows[i]["RetailPriceUP"] = dtNewSource.Rows[i - 1]["RetailPriceUP"];
                                                dtNewSource.Rows[i]["Amount"] = dtNewSource.Rows[i - 1]["Amount"];
                                                dtNewSource.Rows[i]["DpDiscount"] = dtNewSource.Rows[i - 1]["DpDiscount"];
                                            }
                                            else
                                                SetDiscountPrice(dtNewSource.Rows[i]);
                                        }
                                    }
                                    else
                                    {
                                        if (lSale == "团购" & bSpecMode)
                                        {
                                            dtNewSource.Rows[i]["Discount"] = dtNewSource.Rows[i - 1]["Discount"];
                                            dtNewSource.Rows[i]["RetailPriceUP"] = dtNewSource.Rows[i - 1]["RetailPriceUP"];
                                            dtNewSource.Rows[i]["Amount"] = dtNewSource.Rows[i - 1]["Amount"];
                                            dtNewSource.Rows[i]["DpDiscount"] = dtNewSource.Rows[i - 1]["DpDiscount"];
                                        }
                                        else
                                            SetDiscountPrice(dtNewSource.Rows[i]);
                                    }
                                }

                            }

                        // The balance price is rounded to 4 decimals, for example 12.34567 becomes
                        // 12.3457.
                        dcBalancePrice = Utility.GetBalancePriceOffline(dtNewSource.Rows[i], GlobalRegentObject.ShopID, lSale);

                        dcBalancePrice = Math.Round(dcBalancePrice, 4);

                        dtNewSource.Rows[i]["BalancePrice"] = dcBalancePrice;
                        // The purchase price is copied for same-spec group purchases; other rows
                        // compute it from RetailPriceUP and UnitPrice.
                        if (lSale == "团购" & bSpecMode)
                            dtNewSource.Rows[i]["PurchasePrice"] = dtNewSource.Rows[i - 1]["PurchasePrice"];
                        else
                            dtNewSource.Rows[i]["PurchasePrice"] = GetPurchasePrice(GenericObject.ConvertToString(dtNewSource.Rows[i]["GoodsId"]),
                           GenericObject.ConvertToDecimal(dtNewSource.Rows[i]["RetailPriceUP"]),
                            GenericObject.ConvertToDecimal(dtNewSource.Rows[i]["UnitPrice"]));   //进货价

                        dtNewSource.Rows[i]["DiscountPrice"] = dtNewSource.Rows[i]["RetailPriceUP"];
                    }
                }

            }
        }

        /// <summary>
        /// 取表上的最大ID
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private int GetMaxID(DataTable dt, string FieldName)
        {
            // Starts at 0, so an empty table or one with no positive IDs returns 0; IDs 3, 7 and 5
            // return 7.
            int max = 0;
            foreach (DataRow row in dt.Rows)
            {
                int v = ConvertService.ConvertToInt(row[FieldName]);
                if (max < v)
                    max = v;
            }
            return max;
        }

        /// <summary>
        /// 判断vip卡可享受的优惠类型
        /// 控制参数Cust_ControlVipDiscountByGoods=1时按商品控制VIP优惠
        /// </summary>
        /// <returns></returns>
        private bool ControlVipDiscountByGoods()
        {
            // Any value other than "1" for the shop turns per-goods VIP control off.
            string strControlVipDiscountByGoods = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegentObject.ShopID, "Cust_ControlVipDiscountByGoods");
            return strControlVipDiscountByGoods == "1";
        }
	}
}
