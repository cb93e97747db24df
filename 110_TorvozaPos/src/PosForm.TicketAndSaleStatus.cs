/*
 * Applies an electronic discount ticket to the sale-detail rows of the POS grid, locks editing
 * controls while such a ticket is in force, and builds the list of sale types the cashier can pick
 * from. Both ticket methods sort the detail table's default view by price, walk the rows in that
 * order, skip rows that cannot take the ticket, rewrite each qualifying row's discount, price,
 * balance price, amount and DpDiscount, then restore the sort by ID and refresh the grid. The sale
 * type list is filled into _SaleStatusList from online state, warehouse availability, module
 * rights and shop options, then bound to the lookup editor that ChangeSaleStatus reads back. Grid
 * focus events re-evaluate row editability and the warehouse selector, and RFID tag events collect
 * unique tag IDs into _DtTagListFromRFID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using AlienLibrary;
using Regent.Generic;
using Regent.Common;
using Torvoza.Core;

namespace Torvoza.Pos
{
    public partial class PosForm : XtraForm
    {
        #region InitControler

        /// <summary>
        /// Applies the ticket rate to eligible rows; priceType 0 discounts from the grid price
        /// RetailPrice, priceType 1 from the factory cost UnitPrice. A null dtGoodsCondition lets
        /// every goods item qualify.
        /// </summary>
        private void SetTicketDiscount(DataTable dtDetail, int priceType, DataTable dtGoodsCondition)
        {
            decimal saleDiscount = 0;
            decimal balancePrice;
            decimal retailPriceUP;
            decimal discount = 0;
            decimal discountTicket = -1;
            int presentCount = 0;
            string sortString = string.Empty;

            // The sort column matches the price the ticket is taken from, so rows are visited in
            // the order of the price being discounted.
            if (priceType == 0)
                sortString = "RetailPrice ";
            else
                sortString = "RetailPriceUP ";

            // With _DiscountTicketPriceOrder 0 the dearest rows come first, so when the goods
            // quantity cap applies the ticket lands on the highest prices; any other value favours
            // the cheapest.
            if (_DiscountTicketPriceOrder == 0)
                sortString += "DESC";
            else
                sortString += "ASC";

            // The loop below iterates this sorted view, so the sort must be set before it.
            dtDetail.DefaultView.Sort = sortString;

            foreach (DataRowView dr in dtDetail.DefaultView)
            {
                DataRow row = dr.Row;
                // 排除特价商品
                if (GenericObject.ConvertToBoolean(row["SpecPrice"]))
                    continue;

                string lsale = GenericObject.ConvertToString(row["lSale"]);
                //不处理退货
                if (lsale == "赠送" || lsale == "换购" || lsale == "赠送退货" || lsale == "内购" || lsale == "内购退货"
                    || (lsale == "退货" && _DsReturnByBill != null))
                    continue;

                // The tiered rate is chosen from the row's current discount; -1 means no tier
                // matched.
                discountTicket = GetDiscountTicketDiscount(GenericObject.ConvertToDecimal(row["Discount"]));
                if (discountTicket == -1)
                    discountTicket = _DiscountTicket;   // 如果没有优惠梯度，则采用原优惠设置
                
                if (dtGoodsCondition != null)
                {
                    // Only rows whose GoodsID appears as Goods_No in the condition table may take
                    // the ticket.
                    DataRow goodsConditionRow = GenericObject.GetDataRowByDataTableSelect(dtGoodsCondition, String.Format("Goods_No = '{0}'", row["GoodsID"]));
                    if (goodsConditionRow == null)
                        continue;                    
                }

                discount = GenericObject.ConvertToDecimal(row["Discount"]);
                retailPriceUP = GenericObject.ConvertToDecimal(row["RetailPriceUP"]);
                // A nonzero _DiscountTicketGoodsQuantity caps how many rows get the ticket; zero
                // means no cap. With a cap of 3, the first three eligible rows in sort order are
                // discounted and presentCount reaching 3 skips the rest.
                if (_DiscountTicketGoodsQuantity != 0 && _DiscountTicketGoodsQuantity <= presentCount)
                    continue;
                presentCount++;

                if (priceType == 0)
                {
                    // 格子价格扣券
                    discount = GenericObject.ConvertToDecimal(row["Discount"]) * discountTicket;
                    retailPriceUP = discount * GenericObject.ConvertToDecimal(row["RetailPrice"]);
                }
                else  if (priceType == 1)
                {
                    // 出厂成本扣券
                    if (GenericObject.ConvertToDecimal(row["UnitPrice"]) != 0)
                        saleDiscount = GenericObject.ConvertToDecimal(row["RetailPriceUP"]) / GenericObject.ConvertToDecimal(row["UnitPrice"]);
                    // saleDiscount is the current price as a share of factory cost. Example:
                    // RetailPriceUP 90, UnitPrice 100 give 0.9; a ticket rate of 0.8 is lower, so
                    // the price becomes 80 and, with RetailPrice 200, the discount becomes 0.4.
                    // Without a VIP entered the ticket rate is applied regardless of the current
                    // ratio.
                    if (discountTicket < saleDiscount || txtVip.Text.Trim() == "")
                    {
                        retailPriceUP = GenericObject.ConvertToDecimal(row["UnitPrice"]) * discountTicket;
                        // 单件售价 = 出厂成本 * 优惠比例
                        if (GenericObject.ConvertToDecimal(row["RetailPrice"]) != 0)
                            discount = retailPriceUP / GenericObject.ConvertToDecimal(row["RetailPrice"]);   // 在授权折扣模式下，电会员子扣券按出厂成本优惠
                    }
                }

                // The price is rounded by the shop options and copied back into RetailPriceUP, so
                // Amount and DpDiscount below are computed from the rounded price.
                row["DiscountPrice"] = GetDiscountPriceByOptions(retailPriceUP);
                row["RetailPriceUP"] = row["DiscountPrice"];
                row["Discount"] = GetDiscountDigitByOptions(discount);

                // Runs after the row's price and discount are written, because the balance price
                // is derived from the updated row.
                balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(row, GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(row["lSale"]));
                row["BalancePrice"] = Math.Round(balancePrice, 4);
                // Amount = rounded unit price × Quantity, rounded to DIGITS places.
                row["Amount"] = Math.Round(GenericObject.ConvertToDecimal(row["RetailPriceUP"]) * GenericObject.ConvertToDecimal(row["Quantity"]), DIGITS);
                row["DpDiscount"] = GetDpDiscount(row["RetailPriceUP"], row["UnitPrice"]);
            }

            // Restores entry order for display once all rows are updated.
            dtDetail.DefaultView.Sort = "ID ASC";
            dgSales.RefreshDataSource();
        }

        /// <summary>
        /// Same as SetTicketDiscount, but a condition row is required for every goods item, and
        /// each condition row can also limit how many detail rows use the ticket through UseQty and
        /// CurQty.
        /// </summary>
        private void SetTicketDiscount2(DataTable dtDetail, int priceType, DataTable dtGoodsCondition)
        {
            decimal saleDiscount = 0;
            decimal balancePrice;
            decimal retailPriceUP;
            decimal discount = 0;
            decimal discountTicket = -1;
            int presentCount = 0;
            string sortString = string.Empty;

            if (priceType == 0)
                sortString = "RetailPrice ";
            else
                sortString = "RetailPriceUP ";

            if (_DiscountTicketPriceOrder == 0)
                sortString += "DESC";
            else
                sortString += "ASC";

            dtDetail.DefaultView.Sort = sortString;

            foreach (DataRowView dr in dtDetail.DefaultView)
            {
                DataRow row = dr.Row;
                // 排除特价商品
                if (GenericObject.ConvertToBoolean(row["SpecPrice"]))
                    continue;

                string lsale = GenericObject.ConvertToString(row["lSale"]);
                //不处理退货
                if (lsale == "赠送" || lsale == "换购" || lsale == "赠送退货" || lsale == "内购" || lsale == "内购退货"
                    || (lsale == "退货" && _DsReturnByBill != null))
                    continue;

                discountTicket = GetDiscountTicketDiscount(GenericObject.ConvertToDecimal(row["Discount"]));
                if (discountTicket == -1)
                    discountTicket = _DiscountTicket;   // 如果没有优惠梯度，则采用原优惠设置

                // Unlike SetTicketDiscount there is no null check here, so dtGoodsCondition is
                // expected to be supplied.
                DataRow goodsConditionRow = GenericObject.GetDataRowByDataTableSelect(dtGoodsCondition, String.Format("Goods_No = '{0}'", row["GoodsID"]));
                if (goodsConditionRow == null)
                    continue;

                // A positive UseQty limits uses per goods item; CurQty is incremented in the
                // condition table itself, so the count is shared by all rows of the same goods and
                // stays in dtGoodsCondition after the call. Example: UseQty 2, CurQty 1: the first
                // row raises CurQty to 2 and the next row of that goods is skipped.
                decimal maxRecord = ConvertService.ConvertToDecimal(goodsConditionRow["UseQty"]);
                if (maxRecord > 0)
                {
                    decimal curRecord = ConvertService.ConvertToDecimal(goodsConditionRow["CurQty"]);
                    if ((curRecord + 1) > maxRecord)
                        continue;
                    else
                    {
                        // The overall cap is checked before CurQty is raised, so a row refused by
                        // the cap does not use up the goods' allowance.
                        if (_DiscountTicketGoodsQuantity != 0 && _DiscountTicketGoodsQuantity <= presentCount)
                            continue;
                        goodsConditionRow["CurQty"] = curRecord + 1;
                    }
                }

                // Applies the overall cap to goods without a UseQty limit as well; for limited
                // goods it repeats the earlier check.
                if (_DiscountTicketGoodsQuantity != 0 && _DiscountTicketGoodsQuantity <= presentCount)
                    continue;
                presentCount++;

                discount = GenericObject.ConvertToDecimal(row["Discount"]);
                retailPriceUP = GenericObject.ConvertToDecimal(row["RetailPriceUP"]);

                if (priceType == 0)
                {
                    // 格子价格扣券
                    discount = GenericObject.ConvertToDecimal(row["Discount"]) * discountTicket;
                    retailPriceUP = discount * GenericObject.ConvertToDecimal(row["RetailPrice"]);
                }
                else if (priceType == 1)
                {
                    // 出厂成本扣券
                    if (GenericObject.ConvertToDecimal(row["UnitPrice"]) != 0)
                        saleDiscount = GenericObject.ConvertToDecimal(row["RetailPriceUP"]) / GenericObject.ConvertToDecimal(row["UnitPrice"]);
                    if (discountTicket < saleDiscount || txtVip.Text.Trim() == "")
                    {
                        retailPriceUP = GenericObject.ConvertToDecimal(row["UnitPrice"]) * discountTicket;
                        // 单件售价 = 出厂成本 * 优惠比例
                        if (GenericObject.ConvertToDecimal(row["RetailPrice"]) != 0)
                            discount = retailPriceUP / GenericObject.ConvertToDecimal(row["RetailPrice"]);   // 在授权折扣模式下，电会员子扣券按出厂成本优惠
                    }
                }

                row["DiscountPrice"] = GetDiscountPriceByOptions(retailPriceUP);
                row["RetailPriceUP"] = row["DiscountPrice"];
                row["Discount"] = GetDiscountDigitByOptions(discount);

                balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(row, GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(row["lSale"]));
                row["BalancePrice"] = Math.Round(balancePrice, 4);
                row["Amount"] = Math.Round(GenericObject.ConvertToDecimal(row["RetailPriceUP"]) * GenericObject.ConvertToDecimal(row["Quantity"]), DIGITS);
                row["DpDiscount"] = GetDpDiscount(row["RetailPriceUP"], row["UnitPrice"]);
            }

            dtDetail.DefaultView.Sort = "ID ASC";
            dgSales.RefreshDataSource();
        }
        /// <summary>
        /// Passing false locks discount, price and balance-price editing, barcode scanning, VIP and
        /// mobile entry, the promotion grid and the discount and bulk-price buttons while a ticket
        /// is applied; true reopens them.
        /// </summary>
        private void SetControlStatusByTicketDiscount(bool value)
        {
            gvSales.Columns["Discount"].OptionsColumn.AllowEdit = value;
            gvSales.Columns["RetailPriceUP"].OptionsColumn.AllowEdit = value;
            gvSales.Columns["BalancePrice"].OptionsColumn.AllowEdit = value;

            // The warning appears only while _ShowDiscountTicket is set and then clears it, so
            // repeated locking shows it once until the flag is set again.
            if (value == false && _ShowDiscountTicket == true)
            {
                XtraMessageBox.Show("录入电子扣券不允许再录入会员、改价、增删货品、修改促销方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _ShowDiscountTicket = false;
            }

            Torvoza.Common.GenericCommon.SetControlStatus(barcodeScan1.GetLayoutCrl.Controls, value, null);
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(txtVip, !value);

            txtMobile.Properties.ReadOnly = !(value);

            if (value == false)
            {
                gvSpromo.OptionsBehavior.Editable = value;
                if (btnDiscount != null) btnDiscount.Enabled = value;
                if (btnBulkModifyPrices != null) btnBulkModifyPrices.Enabled = value;
            }
            else
            {
                gvSpromo.OptionsBehavior.Editable = value;
                if (btnDiscount != null) btnDiscount.Enabled = value;
                if (btnBulkModifyPrices != null) btnBulkModifyPrices.Enabled = value;
            }
        }

        #endregion

        #region button
        private void btnLock_Click(object sender, EventArgs e)
        {
            // Returns early when the lock button is disabled, so the handler does nothing unless
            // locking is currently allowed.
            if (!btnLock.Enabled) return;
            // Opens the lock dialog modally with the current language and user, and disposes it
            // once it closes.
            FormLock form = new FormLock(GlobalRegent.GlobalRegentObject.LanguageID, GlobalRegent.GlobalRegentObject.UserID);
            form.ShowDialog();
            form.Dispose();
        }
        #endregion

        #region 设置按钮状态
        /// <summary>
        /// Offline mode disables upload and download while keeping inquiry available; each button
        /// is null-checked because it may not exist on the form.
        /// </summary>
        public void SetButtonStatus(bool isOffline)
        {
            if (isOffline)
            {

                if (btnInquire != null) btnInquire.Enabled = true;
                if (btnUpload != null) btnUpload.Enabled = false;
                if (btnDownload != null) btnDownload.Enabled = false;
            }
            else
            {
                if (btnInquire != null) btnInquire.Enabled = true;
                if (btnUpload != null) btnUpload.Enabled = true;
                if (btnDownload != null) btnDownload.Enabled = true;
                // Runs after the buttons are enabled, so access rules can hide or disable them
                // again; reversing the order would let the enable override those rules.
                SetButtonAccessRight();
            }

        }
        private void SetButtonAccessRight()
        {
            // Option IsSaveToTempTable set to "1" hides the upload button.
            if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
            {
                if (btnUpload != null) btnUpload.Visible = false;
            }
            // Without a timestamp column both upload and download are disabled.
            if (!GenericObject.IsHasTimestampColumn)
            {
                if (btnUpload != null) btnUpload.Enabled = false;
                if (btnDownload != null) btnDownload.Enabled = false;
            }

        }
        #endregion

        #region 销售类型
        /// <summary>
        /// 初始化过账类型
        /// </summary>
        private void InitSaleStatusList()
        {
            SaleObject so;
            int seqence = 0;

            // Cleared first so calling this again rebuilds the list instead of appending
            // duplicates.
            _SaleStatusList.Clear();

            so = new SaleObject();
            // seqence rises only when an entry is added, so the shown numbers stay contiguous; for
            // example, with no warehouse and only the present right, 销售 is 1 and 赠送 is 2.
            seqence = seqence + 1;
            so.SaleType = "销售";
            so.SaleTypeName = GetCaption("Sale1");
            so.GridStyle = "Caramel";
            so.Seqence = seqence.ToString();

            _SaleStatusList.Add(so);

            // Self-pickup and drop-ship entries need an online connection and a warehouse.
            if (!GenericObject.IsOffline && hasWarehouse)
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "销售-自提";
                so.SaleTypeName = GetCaption("Sale7");
                so.GridStyle = "Caramel";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);

                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "销售-代发";
                so.SaleTypeName = GetCaption("Sale8");
                so.GridStyle = "Caramel";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchPresent"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "赠送";
                so.SaleTypeName = GetCaption("Sale2");
                so.GridStyle = "Blue";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchGroupBuy"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "团购";
                so.SaleTypeName = GetCaption("Sale3");
                so.GridStyle = "The Asphalt World";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchBack")
                || GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShopReturnByCheck")
                || GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchExchange"))
            {
                // With the shop option Cust_PosReturnGoodsByBill at "1", the return right offers
                // only the by-bill return type; otherwise it offers the plain return type.
                if(Regent.LocalBusiness.ChannelOptions.GetCustomerValue( GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill")=="1")
                {
                    so = new SaleObject();
                    seqence = seqence + 1;
                    so.SaleType = "退货(按单)";
                    so.SaleTypeName = "退货(按单)";
                    so.GridStyle = "Money Twins";
                    so.Seqence = seqence.ToString();

                    _SaleStatusList.Add(so);
                }
                else
                {
                    so = new SaleObject();
                    seqence = seqence + 1;
                    so.SaleType = "退货";
                    so.SaleTypeName = GetCaption("Sale5");
                    so.GridStyle = "Money Twins";
                    so.Seqence = seqence.ToString();

                    _SaleStatusList.Add(so);
                }

            }

            // When the by-bill option is not "1", users with a return right get the by-bill entry
            // as well, placed after the plain return entry.
            if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") != "1")
            {
                if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchBack")
                || GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShopReturnByCheck")
                || GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchExchange"))
                {
                    so = new SaleObject();
                    seqence = seqence + 1;
                    so.SaleType = "退货(按单)";
                    so.SaleTypeName = "退货(按单)";
                    so.GridStyle = "Money Twins";
                    so.Seqence = seqence.ToString();

                    _SaleStatusList.Add(so);

                }
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchGroupReturn"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "团退";
                so.SaleTypeName = GetCaption("Sale4");
                so.GridStyle = "Lilian";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchPresentReturn"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "赠送退货";
                so.SaleTypeName = GetCaption("SalePresentReturn");
                so.GridStyle = "Lilian";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchInnerBuyReturn"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "内购退货";
                so.SaleTypeName = GetCaption("SaleInternalReturn");
                so.GridStyle = "Lilian";
                so.Seqence = seqence.ToString(); 

                _SaleStatusList.Add(so);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchInnerBuy"))
            {
                so = new SaleObject();
                seqence = seqence + 1; 
                so.SaleType = "内购";
                so.SaleTypeName = GetCaption("Sale6");
                so.GridStyle = "iMaginary";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            // The exchange sale type needs both the IntegralExhcangeGoods option and the
            // SwitchChangeBuy right.
            if (_WsRegentGeneric.GetOptions("IntegralExhcangeGoods").Trim() == "1")
            {
                if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchChangeBuy"))
                {
                    so = new SaleObject();
                    seqence = seqence + 1;
                    so.SaleType = "换购";
                    so.SaleTypeName = GetCaption("Exchange");
                    so.GridStyle = "Caramel";
                    so.Seqence = seqence.ToString();

                    _SaleStatusList.Add(so);
                }
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchBatchSales"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "批发";
                so.SaleTypeName = GetCaption("BatchSales");
                so.GridStyle = "Caramel";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchSpecialSale"))
            {
                so = new SaleObject();
                seqence = seqence + 1;
                so.SaleType = "特卖";
                so.SaleTypeName = GetCaption("SpecialSale");
                so.GridStyle = "Caramel";
                so.Seqence = seqence.ToString();

                _SaleStatusList.Add(so);
            }

            // SaleType is the stored value and SaleTypeName the displayed text of each entry.
            lueSaleStatus.Properties.DataSource = _SaleStatusList;
            lueSaleStatus.Properties.ValueMember = "SaleType";
            lueSaleStatus.Properties.DisplayMember = "SaleTypeName";
            lueSaleStatus.Properties.SearchMode = SearchMode.AutoComplete;
            // Columns must be generated from the data source before the Columns indexer below can
            // find them.
            lueSaleStatus.Properties.PopulateColumns();
            lueSaleStatus.Properties.BestFit();
            lueSaleStatus.Properties.Columns["SaleType"].Visible = false;
            lueSaleStatus.Properties.Columns["GridStyle"].Visible = false;
            lueSaleStatus.Properties.Columns["SaleTypeName"].Caption = GetCaption("SalesStatus");
            lueSaleStatus.Properties.Columns["Seqence"].Caption = GetCaption("Sequence");

            // 销售 is added unconditionally first, so this default value is always in the list.
            lueSaleStatus.EditValue = "销售";
        }

        /// <summary>
        /// 当前行或表格内是否允许有自提或者代发状态
        /// </summary>
        /// <param name="currentRow">是否只检查当前行</param>
        /// <returns></returns>
        private bool hasSelfSale(bool currentRow)
        {
            // With currentRow true only the focused row's lSale is checked; otherwise the whole
            // grid table is searched for any self-pickup or drop-ship line, sale or promotion.
            if (currentRow)
            {
                string lsale = GenericObject.ConvertToString(gvSales.GetFocusedRowCellValue("lSale"));

                return lsale == "销售-自提" || lsale == "销售-代发" || lsale == "促销-自提" || lsale == "促销-代发";

            }
            else
            {
                DataTable dt = dgSales.DataSource as DataTable;

                string strFilter = "lSale='销售-自提' OR lSale='销售-代发' OR lSale='促销-自提' OR lSale='促销-代发'";

                // Returns true when at least one row matches the filter.
                return GenericObject.GetDataRowByDataTableSelect(dt,strFilter)!=null;
            }
        }


        private void ChangeSaleStatus()
        {
            // Looks up the selected list entry by its SaleType key.
            SaleObject so = (SaleObject)lueSaleStatus.Properties.GetDataSourceRowByKeyValue(lueSaleStatus.EditValue);
            string saleType = so.SaleType;

            barcodeScan1.Focus();
            // When a return-by-bill document is loaded, ReturnType 1 turns the sale type into 换货
            // and the bill's VIP card replaces the VIP field.
            if (_DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                if (GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 1)
                {
                    saleType = "换货";
                }

                txtVip.Text = "";
                string vipCard = GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["Vip_Card"]);
                // The loading flag is raised before VIPCustomer runs and cleared after it only
                // when a card was present.
                _IsLoadingVip = true;
                if (!string.IsNullOrEmpty(vipCard))
                {
                    txtVip.Text = vipCard;
                    VIPCustomer();
                    _IsLoadingVip = false;
                    _IsMarketVip = false;
                }
            }
            // The sale type lookup is made read-only only for 退货; every other type, 换货 included,
            // leaves it editable.
            if (saleType == "退货")
            {
                SetlueSaleTypeReadOnly(true);
            }
            else
            {
                SetlueSaleTypeReadOnly(false);
            }

        }

        #endregion

        #region DoRFIDUseController
        void _RFIDControler_onClientConnectFailed()
        {
            // The connection failure message is shown only when online.
            if (!GenericObject.IsOffline)
                MessageBox.Show("连接RFID设备失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds each newly seen tag, trimmed, to the accumulated tag table and passes the whole
        /// table on after every non-empty read.
        /// </summary>
        void _RFIDControler_onGetRFIDTags(List<Alien_RFID_Tag> Tags)
        {
            if (Tags != null)
            {
                if (Tags.Count > 0)
                {
                    foreach (Alien_RFID_Tag tag in Tags)
                    {
                        // A tag already in the table is not added again, so repeated reads of the
                        // same tag keep one row.
                        if (_DtTagListFromRFID.Select("Tag='" + tag.TagID.Trim() + "'").Length == 0)
                        {
                            DataRow dr = _DtTagListFromRFID.NewRow();
                            dr["Tag"] = tag.TagID.Trim();
                            _DtTagListFromRFID.Rows.Add(dr);
                        }
                    }

                    GetBacodeFromTags(_DtTagListFromRFID);
                }
            }
        }

        private void GetBacodeFromTags(DataTable tags)
        {
        }
        #endregion

        private void SetReturnEditAbled()
        {
            // With by-bill returns on and Cust_BackAllowChangeBM not "1", the grid is editable
            // only when the focused row is not a 退货 line; with by-bill returns on and that option
            // "1", the editable state is left as it was.
            if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") == "1")
            {
                if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_BackAllowChangeBM") != "1")
                {
                    gvSales.OptionsBehavior.Editable = GenericObject.ConvertToString(gvSales.GetFocusedRowCellValue("lSale")) != "退货";
                }
            }
            else
            {
                // Without by-bill returns the grid is always editable.
                gvSales.OptionsBehavior.Editable = true;
            }
            // The extension hook below runs only when a return-by-bill document is loaded and an
            // extension object exists.
            if (_DsReturnByBill == null)
            {
                return;
            }

            if (_PosExtendObject != null)
                _PosExtendObject.SetReturnEditAbled(null);
        }

        private void gvSales_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus move re-evaluates editability for the newly focused row.
            SetReturnEditAbled();

            // The warehouse selector is shown and bound to the row only for self-pickup or
            // drop-ship lines; otherwise it is hidden and cleared.
            if (hasSelfSale(true))
            {
                lciSelectwarehouse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                selectWarehouse.SetData(gvSales.GetFocusedDataRow());
            }
            else
            {
                lciSelectwarehouse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                selectWarehouse.SetData(null);
            }

            // Refreshes the goods picture for the newly focused row.
            ShowGoodsPicture(true);
        }

        private void gvSales_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Column focus changes re-evaluate editability the same way as row focus changes.
            SetReturnEditAbled();
        }
    }
}
