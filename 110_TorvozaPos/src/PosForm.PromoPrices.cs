/*
 * Prices a POS sale under store promotions and resets the form between sales. SetSalePriceByPromo
 * runs the selected promotions through promoManager and takes back its Detail table. It then fills
 * each row's balance price, discount, purchase price and status, calling GetPurchasePrice for
 * supplier rebates and PromoVipNotDiscount to decide whether lines must be rebuilt from
 * promoManager.DtTemp. The SetPromotionRetailPrice overloads fill three form-level caches of
 * promotional retail prices (by goods; by goods and color; by goods, length, color and size),
 * which the GetPromoRetailPrice lookups read and Reset empties. Reset clears sale, VIP, delivery
 * and promotion state and reloads the promotion list unless _promotionEfficientTime is "1".
 */
using System;
using Torvoza.Core;
using Regent.Generic;
using Regent.LocalBusiness;
using System.Data;
using Regent.Common;
using Regent.Generic.WsRegentGeneric;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the chosen promotions to the sale detail table. dtNewSource comes back as the
        /// promo engine's Detail table and dtSelectedPromo as the selected promotion list.
        /// promoManager.DsSource ends up holding the DataSet the detail lives in. If dtPromolist is
        /// null or selects nothing, the table is returned unchanged apart from being wrapped in a
        /// DataSet.
        /// </summary>
        private void SetSalePriceByPromo(ref DataTable dtNewSource, DataTable dtPromolist, ref DataTable dtSelectedPromo)
        {
            DataSet dataSet = new DataSet();
            // A DataTable can belong to only one DataSet, and Tables.Add throws for a table that
            // already has one, so an existing DataSet is reused when present.
            if (dtNewSource.DataSet != null)
            {
                dataSet = dtNewSource.DataSet;
            }
            else
            {
                dataSet.Tables.Add(dtNewSource);
            }

            decimal dcRulePrice = 0M;
            if (dtPromolist != null)
            {
                string tipError = "";
                // tipError receives any message from the selection step; it is not read further
                // here.
                DataTable dtSelectedlist = promoManager.GetSelectedList(dtPromolist, ref tipError);
                dtSelectedPromo = dtSelectedlist;
                if (dtSelectedlist.Rows.Count > 0)
                {
                    // When a selected promotion is flagged VipNotDiscount, the rows are rebuilt
                    // from promoManager.DtTemp, and the salesman, explanation and authoriser
                    // values are then restored from the grid.
                    if (PromoVipNotDiscount(dtSelectedlist))
                    {
                        dtNewSource = promoManager.DtTemp.Copy();
                        //备份促销营业员、折扣说明、售券人数据
                        for (int i = 0; i < dtNewSource.Rows.Count; i++)
                        {
                            // Values are copied by position: row i of the copy takes the grid's
                            // row handle i, so this relies on DtTemp and the grid listing the same
                            // lines in the same order.
                            dtNewSource.Rows[i]["BuisnessMan"] = gvSales.GetRowCellValue(i, "BuisnessMan");
                            dtNewSource.Rows[i]["Explain"] = gvSales.GetRowCellValue(i, "Explain");
                            dtNewSource.Rows[i]["shouquanren"] = gvSales.GetRowCellValue(i, "shouquanren");
                        }
                    }

                    // dcRulePrice is passed by ref to the engine but is not used afterwards in
                    // this method.
                    dataSet = promoManager.ExcuteSPromo(dtSelectedlist,
                        dtNewSource, txtVip.Text, ref dcRulePrice);

                    dtNewSource = dataSet.Tables["Detail"];
                    // Rows returned by the engine keep their IDs. Auto-increment restarts above
                    // the current maximum so lines added later get unique IDs; for example, a
                    // maximum ID of 7 gives the next new row an ID of 8.
                    dtNewSource.Columns["ID"].AutoIncrement = true;
                    dtNewSource.Columns["ID"].AutoIncrementSeed = GenericObject.ConvertToInt(dtNewSource.Compute("Max(ID)", "")) + 1;
                    dtNewSource.Columns["ID"].AutoIncrementStep = 1;

                    decimal dcPrice = 0.00M;
                    foreach (DataRow dr in dtNewSource.Rows)
                    {
                        // Rows whose trimmed sale status is 促销 get the localized promotion
                        // caption.
                        if (GenericObject.ConvertToString(dr["lSale"]).Trim() == "促销")
                        {
                            dr["StatusDesc"] = GetCaption("promotion");
                        }
                        // DpDiscount is derived from RetailPriceUP against UnitPrice by
                        // GetDpDiscount.
                        dr["DpDiscount"] = GetDpDiscount(dr["RetailPriceUP"], dr["UnitPrice"]);

                        string lSale = GenericObject.ConvertToString(dr["lSale"]).Trim();
                        if (lSale == "退货" && _DsReturnByBill != null)
                        {
                            //退货,用原单价,会造成与促销月均价差异,在页面结算时,根本不会用到促销价
                        }
                        else
                        {
                            // A BalanceDiscount of exactly 1 means the engine applied no
                            // multiplier, so the price comes from the market-discount rules and
                            // the offline balance-price calculation instead.
                            if (GenericObject.ConvertToDecimal(dr["BalanceDiscount"]) == decimal.One)
                            {
                                SetMarketDiscount(GenericObject.ConvertToString(dr["GoodsID"]), dr, "", "");
                                dcPrice = Utility.GetBalancePriceOffline(dr, GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(dr["lSale"]));
                            }
                            else
                            {
                                // For example, RetailPriceUP 200 with BalanceDiscount 0.8 gives
                                // 160, and the same factor is kept as the row's
                                // MarketPlaceDiscount.
                                dcPrice = GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) * GenericObject.ConvertToDecimal(dr["BalanceDiscount"]);
                                dr["MarketPlaceDiscount"] = dr["BalanceDiscount"];
                            }

                            // Gift, exchange-purchase and internal-purchase lines, and their
                            // return statuses, keep their existing BalancePrice; all other lines
                            // take the computed price rounded to 4 places.
                            if (lSale != "赠送" && lSale != "换购" && lSale != "赠送退货" && lSale != "内购" && lSale != "内购退货" && !(lSale == "退货" && _DsReturnByBill != null))
                            {
                                dr["BalancePrice"] = System.Math.Round(dcPrice, 4);
                            }
                            
                            //动态计算供应商返点
                            dr["PurchasePrice"] = GetPurchasePrice(GenericObject.ConvertToString(dr["GoodsId"]),
                                GenericObject.ConvertToDecimal(dr["RetailPriceUP"]), GenericObject.ConvertToDecimal(dr["UnitPrice"]));

                            // DiscountPrice is reset to the post-promotion retail price for each
                            // line that is not a bill-based return.
                            dr["DiscountPrice"] = dr["RetailPriceUP"];
                        }
                    }
                    
                    //判断是否有打折倍数金额字段
                    if (dtNewSource.Columns.Contains("BalanceDiscount"))
                    {
                        // The multiplier column exists only to carry the engine's factor into the
                        // loop above, so callers receive the table without it.
                        dtNewSource.Columns.Remove("BalanceDiscount");
                    }
                }
            }

            // This runs on every path. DsSource holds the wrapper DataSet when no promotion was
            // applied and the engine's result otherwise.
            promoManager.DsSource = dataSet;
        }
        //此会员不打促销
        private bool PromoVipNotDiscount(DataTable dtPromoList)
        {
            // Returns true at the first promotion whose SPromoExProp row has VipNotDiscount set to
            // 1, and false for a null or empty list. Each promotion row costs one lookup query.
            if (dtPromoList != null && dtPromoList.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPromoList.Rows)
                {
                    string spromoid = GenericObject.ConvertToString(dr["SPromoID"]);
                    // Single quotes in the ID are doubled before it goes into the SQL filter
                    // literal, and the stored ID is trimmed so padded values still match.
                    DataTable DT = GenericBusiness.GetTableData("SPromoExProp", "Name,Value", " AND Name='VipNotDiscount' AND Value='1' AND TRIM(SPromoID)='" + spromoid.Replace("'", "''") + "'");
                    if (DT.Rows.Count > 0)
                    {
                        return true;
                    }
                }        
            }
            return false;
        }

        private void RecomputePriceFromXml(System.Data.DataTable dtDetail)
        {
            foreach (DataRow dr in dtDetail.Rows)
            {
                // Looks up each detail row's goods record offline by shop, GoodsId, ColorId,
                // GoodsLong and GoodsSize; no row is written here.
                Goods goodsInfo = _WsRegentGeneric.GetGoods2ByDetailOffline(GenericObject.ConvertToString(dr["GoodsId"]),
                    GlobalRegent.GlobalRegentObject.ShopID,
                    GenericObject.ConvertToString(dr["ColorId"]),
                    GenericObject.ConvertToString(dr["GoodsLong"]),
                    GenericObject.ConvertToString(dr["GoodsSize"]));
            }
        }

        //动态查找供应商返点
        private decimal GetPurchasePrice(string goodsNo, decimal discountPrice, decimal dpPrice)
        {
            // The rebate starts at 1, but the result stays 0 unless a supplier of type 1 is found
            // with a calculate type of "0" or "1"; unknown goods also give 0.
            decimal purchasePrice = 1M;
            decimal calculatePrice = 0M;
            GoodsBusiness goodsBus = new GoodsBusiness();
            DataTable dtGoods = goodsBus.GetGoods(goodsNo);
            if (dtGoods.Rows.Count > 0)
            {
                string strSupplyNo = GenericObject.ConvertToString(dtGoods.Rows[0]["Supply_No"]);
                // A rebate specific to this supplier and the goods' Reserve1 rebate type takes
                // precedence over the supplier's general rate chosen below.
                DataTable dtRebate = GenericBusiness.GetTableData("SupplyRebate", "RebateType,Rebate", string.Format("AND TRIM(Supply_No)='{0}' AND TRIM(RebateType)='{1}'", strSupplyNo.Replace("'", "''"), GenericObject.ConvertToString(dtGoods.Rows[0]["Reserve1"]).Replace("'", "''")));
                // Only suppliers whose Type is '1' qualify.
                DataTable dtSupply = GenericBusiness.GetTableData("Supply", "Supply_No,Rebate,RebateCalculateType", " AND TRIM([Type])='1' AND TRIM(Supply_No)='" + strSupplyNo.Replace("'", "''") + "'");
                if (dtSupply.Rows.Count > 0)
                {
                    string rebateCalcType = GenericObject.ConvertToString(dtSupply.Rows[0]["RebateCalculateType"]);
                    if (dtRebate.Rows.Count > 0)
                    {
                        purchasePrice = GenericObject.ConvertToDecimal(dtRebate.Rows[0]["Rebate"]);
                    }
                    else
                    {
                        purchasePrice = GenericObject.ConvertToDecimal(dtSupply.Rows[0]["Rebate"]);
                    }

                    // Type "0" applies the rebate to dpPrice (UnitPrice from SetSalePriceByPromo),
                    // and type "1" applies it to discountPrice (RetailPriceUP). For example,
                    // UnitPrice 300 at a rebate of 0.45 under type "0" gives 135.
                    if (rebateCalcType == "0")
                    {
                        calculatePrice = dpPrice * purchasePrice;
                    }
                    else if (rebateCalcType == "1")
                    {
                        calculatePrice = discountPrice * purchasePrice;
                    }
                }
            }

            // Rounded to 4 decimals, the same precision as BalancePrice.
            return decimal.Round(calculatePrice, 4);
        }

        /// <summary>
        /// Returns the form to an empty sale. It clears lines, VIP, discounts, tickets, promotion
        /// caches and delivery fields, reapplies option-driven UI rules and reloads the promotion
        /// list.
        /// </summary>
        private void Reset()
        {
            _IsModifyCheckScale = false;
            _DsReturnByBill = null;
            lueSaleType.EditValue = 0;
            lueSaleStatus.EditValue = "销售";
            ((DataTable)dgSales.DataSource).Rows.Clear();
            _VipObject = null;
            lblQuantity.Text = "0";
            lblAmount.Text = "0.00";
            quickPosPanel1.ShowTotal(lblQuantity.Text, lblAmount.Text); 
            _IsMarketVip = false;
            _UserRightDiscount = -1;
            _NewDiscountOfWhole = -1;
            _ShouQuanRen = "";
            cboPosRemark.Text = "";
            // With RFID enabled, the read-tag list is emptied and the listener restarted for the
            // next sale.
            if (_IsRFID)
            {
                _DtTagListFromRFID.Clear();
                StarListener();
            }
            SetControlStatusByTicketDiscount(true);
            _DiscountTicketNo = "";
            _DiscountTicketManualID = "";
            _DiscountTicket = -1;
            _DiscountTicketAdd = null;
            _DtPayFromDeposit = null;
            // A fresh SaleInfo object replaces the previous sale's.
            _SaleInof = new Regent.PosOne.SaleInfo();
            gvSales.OptionsBehavior.Editable = true;
            gvSpromo.OptionsBehavior.Editable = true;
            if (this.btnDiscount != null)
                btnDiscount.Enabled = true;
            if (this.btnBulkModifyPrices != null)
                btnBulkModifyPrices.Enabled = true;

            if (_DtCheckScale != null)
            {
                _DtCheckScale.Rows.Clear();
            }

            gvSales.Columns["BuisnessMan"].OptionsColumn.AllowEdit = true;

            // The promotion price caches are emptied rather than set to null, so later
            // SetPromotionRetailPrice calls merge into the existing tables.
            if (_DtGoodsPromoInfo != null)
            {
                _DtGoodsPromoInfo.Rows.Clear();
            }

            if (_DtGoodsPromoInfoByColorID != null)
            {
                _DtGoodsPromoInfoByColorID.Rows.Clear();
            }

            if (_DtGoodsPromoInfoBySize != null)
            {
                _DtGoodsPromoInfoBySize.Rows.Clear();
            }

            if (_DtMarket != null)
            {
                _DtMarket.Rows.Clear();
            }

            // Unless PosUseLastBillOperator is "1", the keep-salesman option is hidden and
            // unchecked, which then clears _LastSaleMan below.
            if (_WsRegentGeneric.GetOptions("PosUseLastBillOperator") != "1")
            {
                lciChkDefaultBusinessMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                chkDefaultBusinessMan.Checked = false;
            }

            if (!chkDefaultBusinessMan.Checked)
            {
                _LastSaleMan = "";
            }
            
            ClearVip();
            barcodeScan1.Focus();
            _dtgoodslabelbill.Rows.Clear();
            _tempLabel.Rows.Clear();
            drPromoOpenVip = null;

            _tempVip = "";
            _surcharge = 0;
            _isHandOut = false;

            txtVip.Enabled = true;
            txtMobile.Enabled = true;

            // Assumes _DtMainTable already holds its header row.
            _DtMainTable.Rows[0]["CheckOrderID"] = "";

            dgSpromo.Enabled = true;

            // The temporary promo table and the engine DataSet are cleared before the promotion
            // list is rebuilt.
            promoManager.DtTemp.Clear();

            promoManager.DsSource= null;

            // Unless _promotionEfficientTime is "1", the promotions valid for the shop date, shop
            // and current VIP text are loaded into the promotion grid and prices are refreshed
            // against them; otherwise prices are refreshed with no list.
            if (_promotionEfficientTime != "1")
            {
                dgSpromo.DataSource = promoManager.GetSalesPromotionList(
                       DateTime.Parse(
                       GlobalRegent.GlobalRegentObject.ShopDate), GlobalRegent.GlobalRegentObject.ShopID, promoManager.DtTemp, this.txtVip.Text.Trim());

                this.RefreshPrice(dgSpromo.DataSource as DataTable);
            }
            else
            {
                this.RefreshPrice(null);
            }

            //在线支付清掉值
            cmbReceiverDistrict.Text = "";
            cmbReceiverState.Text = "";
            cmbReceiverCity.Text = "";
            txtReceiverMobile.Text = "";
            txtReceiverName.Text = "";
            txtReceiverPhone.Text = "";
            txtReceiverAddress.Text = "";
            txtReceiverZip.Text = "";
            txtPostFee.Text = "0";
            dePostTime.Text = "";
            lblDescription.Text = "";
            // When the post time field is hidden, it is set to the current time instead of being
            // left blank.
            if (layoutControlItem46.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                dePostTime.DateTime = DateTime.Now;
            }
            if (layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                txtPostFee.Text = "0";
            }
            Regent.PosOne.PosCheck.AllowSaveTemp = true;

            if (_PosExtendObject != null) _PosExtendObject.Reset(null);

            //重置交易
            if (_CheckOrderMode) _CheckOrderAppPayID = System.Guid.NewGuid().ToString();

            // Captions are set to their default texts, and DiscountPrice is hidden in the grid and
            // in its column customization form.
            if (gvSales.Columns["RetailPriceUP"] != null)
            {
                gvSales.Columns["RetailPriceUP"].Caption = "折让价";
            }
            if (gvSales.Columns["DiscountPrice"] != null)
            {
                gvSales.Columns["DiscountPrice"].Caption = "分摊价";
                gvSales.Columns["DiscountPrice"].Visible = false;
                gvSales.Columns["DiscountPrice"].OptionsColumn.ShowInCustomizationForm = false;
            }

            // TryParse leaves the flag false for any text other than "true" or "false"
            // (case-insensitive), including a missing option.
            bool.TryParse(_WsRegentGeneric.GetOptions("MustGetVipNoFromCardReader"), out _MustGetVipFromCardReader);

            mustUseSwingCard = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_VIPInputMustUseSwingCard");
            // When VIP numbers must come from a card reader, the lookup button is hidden and the
            // text box gets an empty context menu in place of the default one. The mobile field
            // also becomes read-only.
            if (_MustGetVipFromCardReader || mustUseSwingCard == "1")
            {
                txtVip.Properties.Buttons[0].Visible = false;
                txtVip.ContextMenu = new System.Windows.Forms.ContextMenu();
                txtMobile.Properties.ReadOnly = true;
            }

            SetReceiveInfo(true);
        }

        /// <summary>
        /// Shows the focused line's goods picture in one shared FormGoodsPicture window, reusing it
        /// if it is already open.
        /// </summary>
        private void ShowGoodsPicture(bool isRefresh)
        {
            if (gvSales == null) return;
            // int.MinValue is the grid's invalid row handle, meaning no row is focused; pictures
            // are not shown while offline.
            if (gvSales.RowCount > 0 && int.MinValue != gvSales.FocusedRowHandle && !Torvoza.Common.GlobalObject.IsOffline)
            {
                if (gvSales.GetFocusedDataRow() == null) return;

                string goodsNo = string.Empty;
                if (gvSales.Columns["GoodsId"] != null)
                    goodsNo = Torvoza.Core.ConvertService.ConvertToString(gvSales.GetFocusedRowCellValue("GoodsId")).Trim();

                string goodsName = string.Empty;
                if (gvSales.Columns["GoodsName"] != null)
                    goodsName = Torvoza.Core.ConvertService.ConvertToString(gvSales.GetFocusedRowCellValue("GoodsName")).Trim();

                object formGoodsPicture = System.Windows.Forms.Application.OpenForms["FormGoodsPicture"];
                // A refresh only updates a window that is already open; it never opens a new one.
                if (isRefresh && formGoodsPicture == null) return;

                Torvoza.Eip.FormGoodsPicture formPicture;
                if (formGoodsPicture == null)
                    formPicture = new Torvoza.Eip.FormGoodsPicture();
                else
                    formPicture = (Torvoza.Eip.FormGoodsPicture)formGoodsPicture;
                formPicture.Goods_No = goodsNo;
                formPicture.Goods_Name = goodsName;
                formPicture.ShowPicture();
                formPicture.Show();
            }
        }

        public bool IsReturnGood(string saleStatus)
        {
            return Torvoza.Eip.BusinessCommon.IsReturnSaleStatus(saleStatus);
        }

        private decimal GetPromoRetailPrice(string goodsNo)
        {
            // decimal.MinValue marks "no promotional price" for this lookup, whereas the color and
            // size lookups fall back to the caller's defaultPrice.
            decimal retailPrice = decimal.MinValue;
            if (_DtGoodsPromoInfo == null) { return retailPrice; }
            // SetPromotionRetailPrice stamps Goods_No on the cached row, which is what lets this
            // filter match.
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                string.Format("Goods_No = '{0}'", goodsNo));
            if (dr != null)
            {
                retailPrice = GenericObject.ConvertToDecimal(dr["RetailPrice"]);
            }

            return retailPrice;
        }

        private decimal GetPromoRetailPriceBySize(string goodsNo, string Long, string colorID, string Size, 
            decimal defaultPrice)
        {
            decimal retailPrice = defaultPrice;
            if (_DtGoodsPromoInfoBySize == null) { return defaultPrice; }
            // Matches the Goods_No, ColorID, Long and Size values stamped by the four-key
            // SetPromotionRetailPrice overload.
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo,
                colorID, Long, Size));
            if (dr != null)
            {
                retailPrice = GenericObject.ConvertToDecimal(dr["RetailPrice"]);
            }

            return retailPrice;
        }

        private decimal GetPromoRetailPriceByColorID(string goodsNo, string colorID, decimal defaultPrice)
        {
            decimal retailPrice = defaultPrice;
            if (_DtGoodsPromoInfoByColorID == null) { return defaultPrice; }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                string.Format("Goods_No = '{0}' AND ColorID = '{1}'", goodsNo, colorID));
            if (dr != null)
            {
                retailPrice = GenericObject.ConvertToDecimal(dr["RetailPrice"]);
            }

            return retailPrice;
        }

        /// <summary>
        /// 新促销模式
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="specPrice">是不是"特价模式"</param>
        private void SetPromotionRetailPrice(string goodsNo, ref Boolean specPrice)
        {
            // Does nothing outside the new promotion mode. specPrice is only ever set to true
            // here, so otherwise the caller's initial value stands.
            if (Regent.Common.Utility.IsNewPromotionMode())
            {
                DataRow src4check = null;

                if (_DtGoodsPromoInfo != null)
                {
                    src4check = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                    string.Format("Goods_No = '{0}'", goodsNo));
                }
                // On a cache miss, the promotion price is queried for this goods, shop date, shop
                // and VIP text, and then cached.
                if (src4check == null)
                {
                    DataTable dtGoodsPrice = null;
                    dtGoodsPrice = SPromoEx7.GetGoodsRetailPrice(Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate), GlobalRegent.GlobalRegentObject.ShopID, goodsNo, this.txtVip.Text);
                    // The query result lacks the key column, so it is added and filled on the
                    // first row only; that is the row the goods lookup will find.
                    dtGoodsPrice.Columns.Add("Goods_No", typeof(string));

                    if (dtGoodsPrice.Rows.Count > 0)
                    {
                        dtGoodsPrice.Rows[0]["Goods_No"] = goodsNo;
                        if (SPromoEx.GetPropValue(GenericObject.ConvertToString(dtGoodsPrice.Rows[0]["SpromoID"]), "SpecPrice") == "1") specPrice = true;
                    }

                    // An empty result is still merged but adds no rows, so goods without a
                    // promotion are queried again on each call.
                    if (_DtGoodsPromoInfo == null)
                    {
                        _DtGoodsPromoInfo = dtGoodsPrice;
                    }
                    else
                    {
                        _DtGoodsPromoInfo.Merge(dtGoodsPrice);
                    }
                }
                else
                {
                    // On a cache hit, the special-price flag is read from the cached row's
                    // promotion.
                    if (SPromoEx.GetPropValue(GenericObject.ConvertToString(src4check["SpromoID"]), "SpecPrice") == "1") specPrice = true;
                }
            }
        }

        /// <summary>
        /// 新促销模式
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="specPrice">是不是"特价模式"</param>
        private void SetPromotionRetailPrice(string goodsNo, string colorID, ref Boolean specPrice)
        {
            // Unlike the goods-only overload, this queries on every call without first checking
            // _DtGoodsPromoInfoByColorID, then adds the result to it.
            if (Regent.Common.Utility.IsNewPromotionMode())
            {
                DataRow src4check = null;
                if (src4check == null)
                {
                    DataTable dtGoodsPrice = null;
                    dtGoodsPrice = SPromoEx26.GetGoodsRetailPrice(Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate), GlobalRegent.GlobalRegentObject.ShopID, goodsNo, colorID, this.txtVip.Text);
                    // Goods_No and ColorID are added and stamped on the first row so
                    // GetPromoRetailPriceByColorID can select it.
                    dtGoodsPrice.Columns.Add("Goods_No", typeof(string));
                    dtGoodsPrice.Columns.Add("ColorID", typeof(string));

                    if (dtGoodsPrice.Rows.Count > 0)
                    {
                        dtGoodsPrice.Rows[0]["Goods_No"] = goodsNo;
                        dtGoodsPrice.Rows[0]["ColorID"] = colorID;
                        if (SPromoEx.GetPropValue(GenericObject.ConvertToString(dtGoodsPrice.Rows[0]["SpromoID"]), "SpecPrice") == "1") specPrice = true;
                    }

                    if (_DtGoodsPromoInfoByColorID == null)
                    {
                        _DtGoodsPromoInfoByColorID = dtGoodsPrice;
                    }
                    else
                    {
                        _DtGoodsPromoInfoByColorID.Merge(dtGoodsPrice);
                    }
                }
            }
        }

        /// <summary>
        /// 新促销模式
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="specPrice">是不是"特价模式"</param>
        private void SetPromotionRetailPrice(string goodsNo, string Long, string colorID, string Size, ref Boolean specPrice)
        {
            // Works like the color overload with four keys: every call queries, stamps the first
            // row with the goods, length, color and size, and adds the result to
            // _DtGoodsPromoInfoBySize.
            if (Regent.Common.Utility.IsNewPromotionMode())
            {
                DataRow src4check = null;
                if (src4check == null)
                {
                    DataTable dtGoodsPrice = null;
                    dtGoodsPrice = SPromoEx27.GetGoodsRetailPrice(Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate), GlobalRegent.GlobalRegentObject.ShopID, goodsNo, Long, colorID, Size, this.txtVip.Text);
                    dtGoodsPrice.Columns.Add("Goods_No", typeof(string));
                    dtGoodsPrice.Columns.Add("Long", typeof(string));
                    dtGoodsPrice.Columns.Add("ColorID", typeof(string));
                    dtGoodsPrice.Columns.Add("Size", typeof(string));

                    if (dtGoodsPrice.Rows.Count > 0)
                    {
                        dtGoodsPrice.Rows[0]["Goods_No"] = goodsNo;
                        dtGoodsPrice.Rows[0]["Long"] = Long;
                        dtGoodsPrice.Rows[0]["ColorID"] = colorID;
                        dtGoodsPrice.Rows[0]["Size"] = Size;
                        if (SPromoEx.GetPropValue(GenericObject.ConvertToString(dtGoodsPrice.Rows[0]["SpromoID"]), "SpecPrice") == "1") specPrice = true;
                    }

                    if (_DtGoodsPromoInfoBySize == null)
                    {
                        _DtGoodsPromoInfoBySize = dtGoodsPrice;
                    }
                    else
                    {
                        _DtGoodsPromoInfoBySize.Merge(dtGoodsPrice);
                    }
                }
            }
        }
    }
}
