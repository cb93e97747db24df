/*
 * Runs checkout for the current POS sale as one long chain of guard checks, and any failed check
 * shows a message and returns before anything is saved. A sale that passes gets its promotion,
 * points-exchange and VIP-opening decisions made here, and these are packed into the shared
 * _SaleInof object and a PosCheck payment dialog. On confirmation, discounts and integral are
 * recalculated and SaveToLocal writes the bill. A copy of the grid table taken before the dialog
 * goes to RollBackSaleData when the user cancels or saving fails. After a local save, the bill is
 * uploaded on a background thread that is joined only when later steps need server results, and
 * then the receipt is printed and the form reset.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Common;
using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Eip;
using LanguageManager = Torvoza.Eip.LanguageManager;
using PosCheck = Regent.PosOne.PosCheck;
namespace Torvoza.Pos 
{
    public partial class PosForm:XtraForm
    {
        /// <summary>
        /// 打开当前界面的保存窗口
        /// </summary>
        private void OpenSaveCheck()
        {
            #region 根据默认判断规则提取的标准
            // The first guard rejects the sale when any line price or discount is beyond the
            // allowed maximum, before any other state is touched.
            if(!CheckInvalidlPrice())
            {
                Eip.BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "有价格或者折扣超出最大值，请检查"), "");
                return;
            }

            // Return lines cannot be processed while offline, so the save stops here instead of
            // failing later against an unreachable server.
            if(!IsHaveReturnGoodsWhenOffline())
            {
                Eip.BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "离线不能退货"), "");
                return;
            }

            // A VIP number in the box must be validated before saving. Validation runs again when
            // nothing has been validated yet, or when the text has changed since vipNoOfEnter was
            // recorded. If isEnterVip is still false afterwards, the save is abandoned.
            if(!string.IsNullOrEmpty(txtVip.Text.Trim()))
            {
                if(!isEnterVip)
                    txtVip.DoValidate();
                else
                {
                    if(txtVip.Text.Trim()!=vipNoOfEnter.Trim())
                    {
                        txtVip.DoValidate();
                    }
                }
                if(!isEnterVip)
                    return;
            }
            #endregion

            #region ***Pos销售单时强制刷取VIP卡才可以销售***

            // With the PosMustBrushVipCard option set to "1", no sale may be saved without a
            // validated VIP card, even when the VIP box is empty.
            if(_WsRegentGeneric.GetOptions("PosMustBrushVipCard")== "1")
            {
                if(!isEnterVip)
                {
                    Utility.ShowMessage("POS销售必须刷VIP卡", "提示"); return;
                }
            }
            #endregion

            #region ***检查促销有效性***

            // Promotion validity is checked against the server only when online. The promotion
            // table is sent to CheckSpromoEx together with the shop date.
            if(!GenericObject.IsOffline)
            {
                System.Data.DataSet dstemp = null;
                DataTable dtSpromoExCheck = GetSpromoEx();
                // When no promotion rows exist, dstemp stays null and the whole validity check is
                // skipped.
                if(dtSpromoExCheck.Rows.Count > 0)
                {
                    System.Data.DataSet dsSpromo = new DataSet();
                    dsSpromo.Tables.Add(dtSpromoExCheck.Copy());
                    dtSpromoExCheck.TableName = "SpromoEx";
                    dstemp = Fgs.Agent.SPromoEx.CheckSpromoEx(dsSpromo, GlobalRegent.GlobalRegentObject.ShopDate);
                }

                if(dstemp != null)
                {
                    // Any row in the first returned table names an expired promotion. The first
                    // one is reported, btnDownload_Click runs, and the save stops, so the cashier
                    // must re-enter the bill.
                    if(dstemp.Tables[0].Rows.Count > 0)
                    {
                        string spromoIdTemp = dstemp.Tables[0].Rows[0]["SpromoID"].ToString();
                        Utility.ShowMessage("当前所中促销“" + spromoIdTemp + "”已失效，需手动撤单后重新录单！ (货品较多时，可选择挂单)", "提示");
                        btnDownload_Click(null, null);
                        return;
                    }
                    else
                    {
                        // A non-empty OnlyVip table lists members-only promotions. These block the
                        // save only while the VIP box is empty.
                        if(dstemp.Tables.Contains("OnlyVip"))
                        {
                            if(dstemp.Tables["OnlyVip"].Rows.Count > 0 && string.IsNullOrEmpty(txtVip.Text.Trim()))
                            {
                                string spromoIdTemp = dstemp.Tables["OnlyVip"].Rows[0]["SpromoID"].ToString();
                                Utility.ShowMessage("当前所中促销“" + spromoIdTemp + "”仅会员参加,当前会员为空,请检查!", "提示");
                                return;
                            }
                        }
                    }
                }
            }
            #endregion

            // Dt is the grid's live table, not a copy, so later changes through Dt show up in the
            // grid.
            DataTable Dt = (DataTable)dgSales.DataSource;

            if(!CheckO2oKsCustomerStock())
            {
                return;
            }

            #region 检查负库存
            // A copy of the sale lines is sent so that renaming GoodsID to Goods_No, the column
            // the stock service reads, does not alter the grid. Any returned row is a line beyond
            // usable stock, and those rows are shown in a grid dialog before the save stops.
            if(_WsRegentGeneric.GetOptions("POSCheckGoodsUsableStock") == "1")//检查商品可用库存
            {
                DataSet dsTemp = Common.GenericCommon.GetDataTableDataSet(Dt.Copy());
                dsTemp.Tables[0].Columns["GoodsID"].ColumnName = "Goods_No";

                DataTable dtStock = Fgs.Agent.Stock.GetCustomerStock(Common.GlobalObject.ShopID, dsTemp);
                if(dtStock.Rows.Count > 0)
                {
                    Eip.BusinessCommon.ShowMessage("已超出可用库存", "提示");
                    Eip.GridViewerForm dataform = new Eip.GridViewerForm(dtStock);
                    dataform.Text = "货品可用库存";
                    dataform.IsExistSizeFeild = true;
                    dataform.FieldCaptionListStrings = "货号,颜色编号,内长,数量";
                    dataform.FieldListStrings = "Goods_No,ColorID,Long,Quantity";
                    dataform.ShowDialog();
                    return;
                }
            }
            #endregion
            #region 计算原单分摊金额以及检查分摊金额
            System.Data.DataSet dsOriginalShare = null;
            bool optEnableCalcVipPayAmount = Core.ConvertService.ConvertToBool(_WsRegentGeneric.GetOptions("EnableCalcVipPayAmount"));
            bool optEnableShareToGoodsByPayMethod = Core.ConvertService.ConvertToBool(_WsRegentGeneric.GetOptions("EnableShareToGoodsByPayMethod"));
            // Payment shares from the original bill are needed only when one of the two share
            // options is on and a bill was imported for return or exchange. The lookup uses the
            // first Check row's CheckID and the CheckGoodsID column of the imported details.
            if((optEnableCalcVipPayAmount || optEnableShareToGoodsByPayMethod) && _DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                string checkIdLst = GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["CheckID"]);
                DataSet dsImportDetail = new DataSet();
                DataTable dtCheckGoodsID = _DsReturnByBill.Tables["Detail"].DefaultView.ToTable(false, new string[] { "CheckGoodsID" });
                dsImportDetail.Tables.Add(dtCheckGoodsID);
                //获取原单的分摊数据
                dsOriginalShare = GetOriginalPayShare(checkIdLst, dsImportDetail);
                //如果不存在分摊数据,重新计算分摊数据
                if(!(dsOriginalShare != null && dsOriginalShare.Tables.Count > 0 && dsOriginalShare.Tables[0].Rows.Count > 0))
                {
                    // When no share rows exist yet, the server recalculates them for the original
                    // bill and the lookup runs once more.
                    Fgs.Agent.Check.RefreshShare(checkIdLst, GlobalRegent.GlobalRegentObject.UserID);
                    dsOriginalShare = GetOriginalPayShare(checkIdLst, dsImportDetail);
                }
                //不存在分摊数据并且原单有折让价,中断销售
                if((_DsReturnByBill.Tables["Detail"].AsEnumerable().Any(a => Core.ConvertService.ConvertToDecimal(a["Pre_DiscountPrice"]) != 0))
                    && !(dsOriginalShare != null && dsOriginalShare.Tables.Count > 0 && dsOriginalShare.Tables[0].Rows.Count > 0))
                {
                    Eip.BusinessCommon.ShowMessage("没有找到原单(" + checkIdLst + ")的分摊数据，请先分摊原单！", "提示");
                    return;
                }
            }
            #endregion
            //默认不是低价转高价
            _SaleInof.IsHighToLow = false;
            if(_DsReturnByBill != null)
            {
                // ReturnType 1 marks an imported exchange bill. Negative line amounts add up as
                // returned value and the rest as exchanged value. For example, lines of -300 and
                // 200 give a return of 300 and an exchange of 200.
                if(GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 1)
                {
                    decimal dbReturnAmount; dbReturnAmount = 0;
                    decimal dbExchangeAmount; dbExchangeAmount = 0;
                    foreach(System.Data.DataRow dr in Dt.Rows)
                    {
                        // Any absolute RetailPriceUP above 999999999.99 ends the save before the
                        // totals are compared.
                        if(Math.Abs(GenericObject.ConvertToDecimal(dr["RetailPriceUP"])) > 999999999.99M)
                        {
                            Utility.ShowMessage("买卖价过大", "提示");
                            return;
                        }
                        if(GenericObject.ConvertToDecimal(dr["Amount"]) < 0)
                        {
                            dbReturnAmount += Math.Abs(GenericObject.ConvertToDecimal(dr["Amount"]));
                        }
                        else
                        {
                            dbExchangeAmount += GenericObject.ConvertToDecimal(dr["Amount"]);
                        }
                    }

                    // Returned value above exchanged value makes this a high-to-low exchange that
                    // gives no change, unless ExchangeGoodsNotRecalAmount is "1". The cashier must
                    // confirm before continuing.
                    if(dbReturnAmount > dbExchangeAmount
                        && _WsRegentGeneric.GetOptions("ExchangeGoodsNotRecalAmount") != "1"//换单时，是否暂不重新计算单据金额：0：否（默认），1：是
                        )
                    {
                        _SaleInof.IsHighToLow = true;
                        if(MessageBox.Show("退货金额大于销售金额，结算不找零\n是否继续？", GetCaption("NoticeMessage"), MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // In the other branch, a high-to-low exchange is still refused when any
                        // original share row was paid by token, stored value or integral.
                        // Refunding such payments as change is not allowed, and the message names
                        // whichever option caused the shares to load.
                        if(dbReturnAmount > dbExchangeAmount && dsOriginalShare != null && dsOriginalShare.Tables.Count > 0 && dsOriginalShare.Tables[0].Rows.Count > 0 && dsOriginalShare.Tables[0].AsEnumerable().Any(a => Core.ConvertService.ConvertToBool(a["IsTokenCoil"]) || Core.ConvertService.ConvertToBool(a["IsAddValue"]) || Core.ConvertService.ConvertToBool(a["IsIntegral"])))
                        {
                            string options = optEnableCalcVipPayAmount ? "系统选项【启用计算VIP储值实收金额】" : "内部选项【SPOS核销各付款方式金额分摊到货品】";
                            Eip.BusinessCommon.ShowMessage("原单已使用抵减积分/抵减金额/代用券，不允许退款(找零)，请先退货再做销售！（" + options + "）", "");
                            return;
                        }
                        _SaleInof.IsHighToLow = false;
                    }
                }
            }

            // Totals are recalculated so that lblAmount matches the grid before it is read.
            SetTotal();

            decimal amount = GenericObject.ConvertToDecimal(lblAmount.Text);

            //是否录入会员
            bool isVip = txtVip.Text.Trim() != "";


            //停止侦听
            if(_IsRFID)
            {
                // RFID listening stops so that no tag reads change the grid while checkout goes
                // on.
                _RFIDControler.stopTimeListener();
            }
            // PostEditor commits any cell still being edited, so the error checks and row counts
            // below see its value.
            gvSales.PostEditor();

            // The condition reads as HasColumnErrors, or an active editor whose ErrorText is
            // non-empty. Either one silently cancels the save.
            if(this.gvSales.HasColumnErrors || this.gvSales.ActiveEditor!=null && this.gvSales.ActiveEditor.ErrorText != "") return;

            #region 检查有没有销售记录
            // Zero-quantity rows are removed first, so a grid holding only such rows counts as
            // empty and triggers the no-sale message.
            ClearZeroQauntity();     //清除数量为0的行
            if(gvSales.RowCount < 1)
            {
                XtraMessageBox.Show(GetCaption("MeiDanMai"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            #region 录入商场流水号
            // When a mall receipt number is required but missing, the entry dialog opens. The save
            // then continues without returning, whatever was entered.
            if(_WsRegentGeneric.GetOptions("MustInputMarketBillNo") == "1")
            {
                if(_DtMarket == null || _DtMarket.Rows.Count == 0 || (GenericObject.ConvertToString(_DtMarket.Rows[0]["MarketCheckID"]) == ""))
                {
                    Utility.ShowMessage("请输入商场小票号", "");
                    btnMarket_Click(null, null);
                }
            }
            #endregion

            #region 付款时检查库存
            // The stock-at-payment check comes from a factory. Its object result is converted to a
            // boolean, and false stops the save.
            ICheckStockWhenPay checkStockWhenPay = CheckStockWhenPayFactory.GetICheckStockWhenPay();
            object objStock = checkStockWhenPay.CheckStockWhenPay(this.gvSales, this, null);
            if(!GenericObject.ConvertToBoolean(objStock)) return;
            #endregion

            #region 检查输入销售人员

            if(!CheckInputSaleScale()) { return; }
            #endregion

            #region 检查业务员

            if(!CheckInputSalesman()) return;

            #endregion

            #region 检查零售价是否大于0
            if(Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_RetailPriceGtZero")=="1")
            {
                // Only lines with a positive quantity must have a retail price above zero, so
                // return lines with zero or negative price pass.
                System.Data.DataRow[] er = Dt.Select("RetailPrice <=0 And Quantity>0");
                if(er.Length != 0)
                {
                    Eip.BusinessCommon.ShowMessage("零售价必须大于0", "");
                    return;
                }
            }
            #endregion

            bool isChangeOrReturnByBill = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill; //按单退货 或 按单换货

            #region 检查折让价是否大于零售价

            // Bills imported for return or exchange skip the rule that the sale price may not
            // exceed the retail price. Other sales are checked unless the customer option allows
            // it. The Select filter already picks the offending rows, and the loop compares the
            // converted decimals once more before rejecting.
            if(!isChangeOrReturnByBill)//按单退货，按单换货时要免除这个检查
            {
                if(Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID,"Cust_AllowDiscountPriceOverRetailPrice")!="1")
                {
                    System.Data.DataRow[] drArray = Dt.Select("RetailPriceUP>RetailPrice");
                    foreach(System.Data.DataRow dr in drArray)
                    {
                        if(GenericObject.ConvertToDecimal(dr["RetailPriceUP"]) > GenericObject.ConvertToDecimal(dr["RetailPrice"]))
                        {
                            Eip.BusinessCommon.ShowMessage("折让价不能超过零售价", "");
                            return;
                        }
                    }
                }

            }
            #endregion

            #region 检查退单

            if(!CheckReturn())
            {
                return;
            }
            #endregion

            #region 检查导入的换货单，必须有换货商品

            // An imported exchange bill needs at least one new line marked '换货' or '促销'. Without
            // one, focus goes back to the barcode scanner.
            if(_DsReturnByBill != null && GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 1)
            {
                DataRow rowTemp = GenericObject.GetDataRowByDataTableSelect(Dt, "lSale = '换货' OR lSale = '促销'");
                if(rowTemp == null)
                {
                    MessageBox.Show("必须输入换货货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.barcodeScan1.Focus();
                    return;
                }
            }

            #endregion

            #region 检查收货地址信息

            if(!CheckReceiverInfo(Dt))
            {
                return;
            }

            #endregion

            #region 用于没有输入单独礼品是否有提示

            if(!CheckAloneGifts(Dt))
            {
                return;
            }

            #endregion

            int temp=0;
            // UpdateCurrentRow commits the focused row before the sale-type check reads the grid.
            gvSales.UpdateCurrentRow();
            if(!CheckSaleTypeWhenReturn())
            {
                return;
            }

            #region 检查单据数据
            // ds is a snapshot of the grid taken before any payment or promotion change. Every
            // later rollback path hands it to RollBackSaleData.
            DataTable ds = ((DataTable)dgSales.DataSource).Copy();
            DataTable dtLocalManualID = ds.Copy();

            // The detail copy is added to the check data set as "Detail" so that the validator
            // sees the header and the lines together.
            dtLocalManualID.TableName = "Detail";
            ICheckObj checkObj=null;
            DataSet dsCheckObject = GetCheckData();
            dsCheckObject.Tables.Add(dtLocalManualID);
            // A plugin that provides ICheckObj replaces the default CheckData validator. An empty
            // string from CheckObj means the bill passed, and any other text is shown as the
            // reason for stopping.
            object obj = new PluginManager.PluginManager().GetPluginFunction("ICheckObj");
            if(obj != null)
            {
                checkObj = obj as ICheckObj;
            }
            else
            {
                checkObj = new CheckData();
            }
            string strReturn = checkObj.CheckObj(dsCheckObject);
            
            if(strReturn != "")
            {
                Eip.BusinessCommon.ShowMessage(strReturn, "");
                return;
            }
            // Barcodes are copied back to the grid by row index from the validated copy. This
            // depends on dtLocalManualID having the grid's row count and order, which holds
            // because it was copied from that table.
            for(int i=0;i<dtLocalManualID.Rows.Count;i++)
            {
                
                (dgSales.DataSource as DataTable).Rows[i]["Barcode"] = dtLocalManualID.Rows[i]["Barcode"];
            }

            #endregion

            #region 促销
            bool promo = false;
            decimal returnTokinAmount = 0;
            bool returnToken = false;
            string allSpromoId = "";
            byte[] bPromoZip = null;
            System.Data.DataTable dtPromoAll = null;

            // With _promotionEfficientTime set to "1", matching promotions are listed for the shop
            // date, shop and VIP, and the cashier picks them in a dialog, after which prices are
            // refreshed. If the dialog is cancelled or nothing matches, dtPromoAll stays null and
            // no promotion applies. Otherwise the promotions already ticked in the dgSpromo grid
            // are used.
            if(_promotionEfficientTime == "1")
            {
                DataTable dtSelectedPromo = promoManager.GetSalesPromotionList(DateTime.Parse(GlobalRegent.GlobalRegentObject.ShopDate),
                                                                            GlobalRegent.GlobalRegentObject.ShopID,
                                                                            promoManager.DtTemp,
                                                                            txtVip.Text.Trim());

                if(dtSelectedPromo.Rows.Count > 0)
                {
                    SelectPromotionForm pf = new SelectPromotionForm(dtSelectedPromo.Copy());
                    if(pf.ShowDialog() == DialogResult.OK)
                    {
                        dtPromoAll = promoManager.GetSelectedList(pf.PromoResult, ref allSpromoId);
                        RefreshPrice(pf.PromoResult);
                    }
                }
            }
            else
            {
                dtPromoAll = promoManager.GetSelectedList(dgSpromo.DataSource as DataTable, ref allSpromoId);
            }

            if(dtPromoAll != null && dtPromoAll.Rows.Count > 0)
            {
                // CompressDS takes a DataSet, so a table without one is first attached to a new
                // DataSet. That makes dtPromoAll.DataSet non-null.
                if(dtPromoAll.DataSet == null)//DataSet为空,DataTable添加到DataSet中
                {
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(dtPromoAll);
                }
                bPromoZip = RegentZip.ZIP.CompressDS(dtPromoAll.DataSet);    //压缩

                promo = true;
                // The points-exchange amount from a promotion is cleared, and the exchange dialog
                // below sets it again when present.
                _SaleInof.PromoExchangeIntegral = 0;  //返积分促销
                // An ExchangeIntegral table means a points-exchange promotion applies, and the
                // dialog receives the VIP's current integral. Its rules come from the SPromoExProp
                // rows of the first selected promotion.
                if(promoManager.DsSource.Tables.Contains("ExchangeIntegral"))
                {
                    decimal dbVipIntegral = _WsRegentModule.GetVipIntegralByVip(txtVip.Text);
                    SelectExchangeGoods seg = new SelectExchangeGoods(promoManager.DsSource,dbVipIntegral);
                    if(dtPromoAll.Rows.Count > 0)
                    {                       
                        string spromoId = GenericObject.ConvertToString(dtPromoAll.Rows[0]["SPromoID"]);
                        DataTable dt = null;

                        // Single quotes are doubled so that the promotion ID stays one literal
                        // inside the filter text.
                        dt = GenericBusiness.GetTableData("SPromoExProp", "Name,Value", "AND TRIM(SPromoID)='" + spromoId.Replace("'", "''") + "'");
                        // OnlyOneToExchange set to "1" limits the cashier to one exchange item.
                        // MIN(Value) gives one value even when several matching rows exist.
                        seg.IsSingle = (GenericObject.ConvertToString(dt.Compute("MIN(Value)", "TRIM(Name)='OnlyOneToExchange'")).Trim() == "1");

                        DataRow[] arrTemp = dt.Select("TRIM(Name)='ExchangePer'");
                        if(arrTemp.Length > 0)
                        {
                            // An ExchangePer value that is empty or "0" turns off the per-exchange
                            // limit, and any other value becomes PerExchange. For example, "50"
                            // sets IsJudgePer to true and PerExchange to 50.
                            if(GenericObject.ConvertToString(arrTemp[0]["Value"]).Trim() == "" || GenericObject.ConvertToString(arrTemp[0]["Value"]).Trim() == "0")
                            {
                                seg.IsJudgePer = false;

                            }
                            else
                            {
                                seg.IsJudgePer = true;
                                seg.PerExchange = GenericObject.ConvertToDecimal(arrTemp[0]["Value"]);
                            }

                        }
                        else
                        {
                            seg.IsJudgePer = false;
                        }                        

                    }

                    // Only an OK result keeps the integral chosen in the dialog, and cancelling
                    // leaves PromoExchangeIntegral at 0.
                    if(seg.ShowDialog() == DialogResult.OK)//换购界面OK
                    {
                        this._SaleInof.PromoExchangeIntegral = seg.ExchangeIntegral;
                    }
                    else
                    {
                        this._SaleInof.PromoExchangeIntegral = 0;
                    }

                }
                // A non-empty TokenCoil table means one or more promotions return vouchers. When
                // the table has a SpromoID column, each promotion is checked against a copy of the
                // sale lines and the VIP, and the loop stops at the first one that fails, so
                // spromoId names that promotion.
                if(promoManager.DsSource.Tables["TokenCoil"] != null
                  && promoManager.DsSource.Tables["TokenCoil"].Rows.Count > 0)
                {
                    bool isBackTokenCoil = true;
                    string spromoId = string.Empty;
                    //判断是否有多个满n返券的情况
                    if(promoManager.DsSource.Tables["TokenCoil"].Columns.Contains("SpromoID"))
                    {
                        DataTable dtSaleDetail = ((DataTable)dgSales.DataSource).Copy();
                        DataTable dtPromoTokenCoil = promoManager.DsSource.Tables["TokenCoil"].Copy();
                        foreach(DataRow row in dtPromoTokenCoil.Rows)
                        {
                            spromoId = row["SpromoID"].ToString();
                            isBackTokenCoil = SPromoEx.CheckSPromoEx(spromoId, dtSaleDetail, txtVip.Text.Trim());
                            if(!isBackTokenCoil)
                                break;
                        }
                    }
                    // When a voucher-return promotion is not met, the cashier may continue without
                    // it. That promotion is unticked in dgSpromo, the TokenCoil rows are cleared
                    // and TokenCoilDetail is dropped, so no voucher is issued. String.Format
                    // writes the boolean as True in the filter.
                    if(!isBackTokenCoil)
                    {
                        DialogResult result = MessageBox.Show("未达到促销 [" + spromoId + "],返券要求,是否继续?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if(result == DialogResult.No)
                        {
                            return;
                        }
                        DataRow[] rs = (dgSpromo.DataSource as DataTable).Select(string.Format("IsSelect = {0} AND SpromoID = '{1}'", true, spromoId));
                        foreach(DataRow r in rs)
                        {
                            r["IsSelect"] = false;
                        }
                        promoManager.DsSource.Tables["TokenCoil"].Rows.Clear();
                        if(promoManager.DsSource.Tables.Contains("TokenCoilDetail"))
                        {
                            promoManager.DsSource.Tables.Remove("TokenCoilDetail");
                        }
                    }
                    else
                    {
                        // When every check passed, the voucher amount is read from the first
                        // TokenCoil row, and returnToken makes PosCheck and the later save issue
                        // it.
                        returnTokinAmount = GenericObject.ConvertToDecimal(promoManager.DsSource.Tables["TokenCoil"].Rows[0]["Amount"]);
                        returnToken = true;

                    }
                }
            }
            #endregion

            // When IsShowOpenRecept returns true, the save stops here.
            if(GenericObject.IsShowOpenRecept())
            {
                return;
            }

            //销售金额重新计算
            SetTotal();

            #region 获得小票号及开卡

            DateTime dtTimeTemp = DateTime.Now;
            // The check time keeps the shop's business date but takes the clock's current time of
            // day. A shop date at midnight plus a current time of 14:05:30 gives that date at
            // 14:05:30. This value also seeds the receipt number.
            _CheckDateTime = Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate);
            _CheckDateTime = _CheckDateTime.Subtract(_CheckDateTime.TimeOfDay);
            _CheckDateTime = _CheckDateTime.Add(dtTimeTemp.TimeOfDay);

            _Manual_ID = GetLatestCheckID(_CheckDateTime);

            //如果VIP为空,判断是否应该开卡
            bool optionPoint = true;
            // Opening a membership is offered only online and only when no VIP was entered, with
            // the bill total checked against the opening rules. The form gets a one-row table with
            // the grade, the status derived from IsTakeEffect, and the receipt number in
            // PayCardUser.
            if(! isVip && !GenericObject.IsOffline)
            {
                drPromoOpenVip = IsMakeVip(GenericObject.ConvertToDecimal(lblAmount.Text));
                if(drPromoOpenVip != null)
                {
                    if(DevExpress.XtraEditors.XtraMessageBox.Show("满足开VIP条件，是否开卡？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string status = GenericObject.ConvertToBoolean(drPromoOpenVip["IsTakeEffect"]) ? "正常" : "未开卡";
                        string vipGrade = GenericObject.ConvertToString(drPromoOpenVip["VipGrade"]);
                        Vip.UserVIPForm frmVIP = new Vip.UserVIPForm();
                        frmVIP.StartPosition = FormStartPosition.CenterScreen;
                        DataTable openVipInfo = new DataTable();
                        openVipInfo.Columns.Add("VipGrade",typeof(string));
                        openVipInfo.Columns.Add("Status",typeof(string));
                        openVipInfo.Columns.Add("PayCardUser",typeof(string));
                        DataRow row = openVipInfo.NewRow();
                        openVipInfo.Rows.Add(row);
                        row["VipGrade"] = vipGrade;
                        row["Status"] = status;
                        row["PayCardUser"] = _Manual_ID;
                        frmVIP.OpenVipInfo = openVipInfo;
                        frmVIP.HandleBill += new EventHandler<ObjectEventArgs>(frmVIP_HandleBill);
                        frmVIP.ShowDialog();
                        // A non-empty _tempVip after the dialog means a card was opened.
                        // EffectState 3 clears the opening state and stops the save. Any other
                        // state takes the IsIntegral flag of the rule, which decides whether
                        // points are earned.
                        if(_tempVip != "")
                        {
                            if(GenericObject.ConvertToInt(drPromoOpenVip["EffectState"]) == 3)
                            {
                                drPromoOpenVip = null;
                                _tempVip = "";
                                _surcharge = 0;
                                return;
                            }

                            optionPoint = GenericObject.ConvertToBoolean(drPromoOpenVip["IsIntegral"]);
                        }
                    }
                }
            }

            if(!Common.GlobalObject.IsOffline)
            {
                // An ISortSetting plugin, when present and online, may add goods to the grid's
                // live table. False from AddSortGoods stops the save.
                ISortSetting sortSetting =(ISortSetting)new PluginManager.PluginManager().GetPluginFunction(typeof(ISortSetting).Name);
                if(sortSetting != null)
                {
                    DataTable dtBalance = (DataTable)dgSales.DataSource;
                    if(!sortSetting.AddSortGoods(dtBalance, Common.GlobalObject.ShopID))
                    {
                        return;
                    }
                }
            }

            #endregion

            #region 销售信息设置

            // SaleDetail is a copy of the final grid lines. _dtBackup keeps another copy, so later
            // changes to SaleDetail do not reach it.
            _SaleInof.SaleDetail = ((DataTable)dgSales.DataSource).Copy();
            _dtBackup = _SaleInof.SaleDetail.Copy();
            _SaleInof.IsPromo = promo;
            _SaleInof.DepositPay = _DtPayFromDeposit;
                                
            // For an imported bill, ReturnType 0 marks a return by bill and any other value an
            // exchange by bill. These flags and the original CheckID tell PosCheck how to refund.
            if(_DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                //销售类型标示
                if(GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0) _SaleInof.IsReturnByBill = true;
                else _SaleInof.IsChangeByBill = true;
                string CheckID = GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["CheckID"]);
                _SaleInof.CheckID = CheckID;
                if(dsOriginalShare!=null&&dsOriginalShare.Tables.Count>0 && dsOriginalShare.Tables[0].Rows.Count > 0)
                {
                    decimal sumAmount = Core.ConvertService.ConvertToDecimal(lblAmount.Text);
                    //按单换货做销售保存时重新计算原单分摊金额分摊到新单
                    if(_SaleInof.IsChangeByBill && sumAmount < 0)
                    {
                        decimal paySum = dsOriginalShare.Tables[0].AsEnumerable().Sum(a => Core.ConvertService.ConvertToDecimal(a["PayMoney"]));
                        decimal sumIntParMoney = 0;
                        sumAmount = -sumAmount;
                        for(int i = 0;i < dsOriginalShare.Tables[0].Rows.Count;i++)
                        {
                            DataRow drShare = dsOriginalShare.Tables[0].Rows[i];
                            //如果金额大于原单的金额则直接不给计算
                            if(sumIntParMoney >= paySum || (sumIntParMoney >= sumAmount) || _SaleInof.IsHighToLow)
                            {
                                drShare["PayMoney"] = 0;
                                drShare["InComeAmount"] = 0;
                            }
                            else if(i == dsOriginalShare.Tables[0].Rows.Count - 1)//最后一行用减法计算差额
                            {
                                drShare["PayMoney"] = sumAmount - sumIntParMoney;
                            }
                            else//根据原单占比比重重新计算PayMoney
                            {
                                decimal payMoney = Core.ConvertService.ConvertToDecimal(drShare["PayMoney"]);
                                // When the original shares sum to zero, non-last rows keep their
                                // original PayMoney and add nothing to the running sum.
                                if(paySum != 0)
                                {
                                    decimal dMoney = Math.Round(Math.Abs(payMoney / paySum) * sumAmount, 2);
                                    sumIntParMoney += dMoney;
                                    drShare["PayMoney"] = dMoney;
                                }
                            }
                        }
                    }
                    _SaleInof.DtReturnPayment = dsOriginalShare.Tables[0];
                    _SaleInof.IsReturnPaymentByGoodsDetail = true;
                }
                else
                {
                    // Without share rows, the refund follows the original bill's payment records.
                    _SaleInof.DtReturnPayment = Fgs.Agent.CheckPay.GetCheckPayByCheckID(CheckID).Tables[0];
                }

                // Any original line with OldStatus '换货' shows that the bill being returned was
                // itself an exchange.
                System.Data.DataRow changedGoodsData = GenericObject.GetDataRowByDataTableSelect(_DsReturnByBill.Tables["Detail"], string.Format("OldStatus = '换货'"));
                _SaleInof.IsReturnChangedGoods = changedGoodsData != null;
            }
            // The discount passed to PosCheck is list value minus bill total. Lines of 2 × 100 and
            // 1 × 50 give 250, and with a total of 220 the discount is 30.
            decimal tempDiscount = _SaleInof.SaleDetail.AsEnumerable().Sum(a => GenericObject.ConvertToDecimal(a["UnitPrice"]) * GenericObject.ConvertToDecimal(a["Quantity"])) - GenericObject.ConvertToDecimal(lblAmount.Text);

            PosCheck posCheck = new PosCheck(lblAmount.Text,
                                                   GlobalRegent.GlobalRegentObject.ShopID,
                                                   GlobalRegent.GlobalRegentObject.LanguageID,
                                                   tempDiscount,
                                                   returnToken,
                                                   txtVip.Text.Trim(),
                                                   GlobalRegent.GlobalRegentObject,
                                                   _SaleInof,
                                                   _surcharge);
            posCheck.DiscountTicketID = _DiscountTicketNo;
            // When PosCounteractIntegralByGoodsDiscount is "1" and no line's Discount differs from
            // the first line's, PosCheck is told that every line shares that discount. The filter
            // compares text against the first discount, converted to a string.
            if(_SaleInof != null && GenericObject.ConvertToString(_WsRegentGeneric.GetOptions("PosCounteractIntegralByGoodsDiscount")) == "1")
            {
                if(_SaleInof.SaleDetail.Rows.Count > 0)
                {
                    decimal checkDiscount = GenericObject.ConvertToDecimal(_SaleInof.SaleDetail.Rows[0]["Discount"]);
                    DataRow[] drArr = _SaleInof.SaleDetail.Select("Discount <>'" + checkDiscount.ToString() + "'");
                    if(drArr.Length == 0)
                    {
                        posCheck.DiscountIdentical = true;
                        posCheck.Discount = checkDiscount;
                    }
                }
            }
            // PosCheck raises these events so that the form can reprice lines and recalculate line
            // integral while payment is still open.
            posCheck.RecalPrice += new EventHandler<ObjectEventArgs>(posCheck_RecalPrice);
            posCheck.CalDetailIntegral += new EventHandler<ObjectEventArgs>(posCheck_CalDetailIntegral);

            // Points exchange is blocked when the compressed promotion list has CantExchange, or
            // when any promotion linked to the goods by item, colour or size has CantExchange set
            // to '1'. Each table is consulted only while the flag is still false, so the first
            // true result stands.
            bool isCannotExchange = GetPromoOptions("CantExchange",bPromoZip);
            if(!isCannotExchange && _DtGoodsPromoInfo !=null)
            {
                DataTable dtPromo = _DtGoodsPromoInfo.DefaultView.ToTable(true,new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantExchange' and value = '1'");
                isCannotExchange = (drsSPromoExProp.Length!=0);
            }
            if(!isCannotExchange && _DtGoodsPromoInfoByColorID != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoByColorID.DefaultView.ToTable(true, new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantExchange' and value = '1'");
                isCannotExchange = (drsSPromoExProp.Length != 0);
                
            }
            if(!isCannotExchange && _DtGoodsPromoInfoBySize !=null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoBySize.DefaultView.ToTable(true, new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantExchange' and value = '1'");
                isCannotExchange = (drsSPromoExProp.Length != 0);
            }          
            string cannotExchangeReson = "当前设置不允许换购";

            #region 检查促销是否不可使用储值卡
            // The stored-value card ban is worked out the same way from CantUseValueCard, and the
            // first true source wins.
            bool isCannotUseValueCard = GetPromoOptions("CantUseValueCard", bPromoZip);
            if(!isCannotUseValueCard && _DtGoodsPromoInfo != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfo.DefaultView.ToTable(true, new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseValueCard' and value = '1'");
                isCannotUseValueCard = (drsSPromoExProp.Length != 0);
            }
            if(!isCannotUseValueCard && _DtGoodsPromoInfoByColorID != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoByColorID.DefaultView.ToTable(true, new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseValueCard' and value = '1'");
                isCannotUseValueCard = (drsSPromoExProp.Length != 0);
            }
            if(!isCannotUseValueCard && _DtGoodsPromoInfoBySize != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoBySize.DefaultView.ToTable(true, new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseValueCard' and value = '1'");
                isCannotUseValueCard = (drsSPromoExProp.Length != 0);
            }

            #endregion

            #region 检查促销是否不可使用代用券
            // The voucher ban is worked out the same way from CantUseTokenCoil across the
            // promotion list and the three goods promotion tables.
            bool isCannotUseTokenCoil = GetPromoOptions("CantUseTokenCoil", bPromoZip);
           
            if(!isCannotUseTokenCoil && _DtGoodsPromoInfo != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfo.DefaultView.ToTable(true,
                                                                            new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseTokenCoil' and value = '1'");
                isCannotUseTokenCoil = (drsSPromoExProp.Length != 0);
            }
            if(!isCannotUseTokenCoil && _DtGoodsPromoInfoByColorID != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoByColorID.DefaultView.ToTable(true,
                                                                            new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseTokenCoil' and value = '1'");
                isCannotUseTokenCoil = (drsSPromoExProp.Length != 0);
            }
            if(!isCannotUseTokenCoil && _DtGoodsPromoInfoBySize != null)
            {
                DataTable dtPromo = _DtGoodsPromoInfoBySize.DefaultView.ToTable(true,
                                                                            new string[] { "SPromoID" });
                DataTable dtSPromoExProp = SPromoEx.GetSPromoExProp(dtPromo);
                DataRow[] drsSPromoExProp = dtSPromoExProp.Select("Name = 'CantUseTokenCoil' and value = '1'");
                isCannotUseTokenCoil = (drsSPromoExProp.Length != 0);
            }
            #endregion

            // If no promotion property bans a payment type, the form's own promotion checks get
            // the last say.
            if(!isCannotUseValueCard)
            {
                isCannotUseValueCard = GetPromoCantUseValueCard();
            }

            if(!isCannotUseTokenCoil)
            {
                isCannotUseTokenCoil = GetPromoCantUseTokenCoil();
            }

            #region 会员禁止兑换
            // A VIP whose IsExchange is set also blocks exchange. The VIP-grade check is skipped
            // when the local LocalNoCheckVipGradeExchange value is "1" or no VIP is entered. A
            // grade row, once found, decides the flag through NotAllowExchange and replaces the
            // reason text.
            if(_VipObject != null)
            {
                isCannotExchange = isCannotExchange || _VipObject.IsExchange;
            }
            if(!isCannotExchange)
            {
                if(GenericObject.ConvertToString(_LocalGeneric.GetValue("LocalNoCheckVipGradeExchange", "0")) != "1" && txtVip.Text != "") //如果忽略此检查就不作检查
                {
                    System.Data.DataTable dtVipGrade = null;
                    dtVipGrade = GenericBusiness.GetTableData("VipGrade", "NotAllowExchange", string.Format("AND TRIM(VipGrade)='{0}'", (_VipGrade + "").Replace("'", "''")));
                    if(dtVipGrade != null && dtVipGrade.Rows.Count > 0)
                    {
                        isCannotExchange = GenericObject.ConvertToBoolean(dtVipGrade.Rows[0]["NotAllowExchange"]);
                        cannotExchangeReson = "会员等级不能进行积分兑换！";
                    }
                }
            }
            #endregion

            posCheck.CannotExchange = isCannotExchange;
            posCheck.CannotExchangeReson = cannotExchangeReson;

            posCheck.CannotUseValueCard = isCannotUseValueCard;

            if(!isCannotUseTokenCoil)
            {
                isCannotUseTokenCoil = GetPromoCantUseTokenCoil();
            }

            posCheck.CannotUseTokenCoil = isCannotUseTokenCoil;

            posCheck.ReturnTokinAmount = returnTokinAmount;
            // The selected promotions go to PosCheck only when a voucher amount will be returned.
            if(returnTokinAmount>0)
            {
                posCheck.PromoList = dtPromoAll;                    
            }

            // PosCheck receives every promotion in effect and whether promotions are still
            // allowed. It also gets the imported bill, the mall-VIP flag, whether return prices
            // may be edited, the receipt number and the order mode.
            posCheck.AllPromoList = GetSpromoEx();

            posCheck.CanPromo = CheckSalePromotion(false);
           
            posCheck.DsReturnByBill = _DsReturnByBill;
            posCheck.IsMarketVip = _IsMarketVip;
            posCheck.CanModifyReturnPrice = _canModifyReturnPrice;
            posCheck.Manual_ID = _Manual_ID;
            posCheck.CheckOrderMode = _CheckOrderMode;
            #endregion

            DialogResult dialogResult = posCheck.ShowDialog();
            // Cancelling payment logs the choice, restores the grid and promotions from the
            // snapshot, and closes the payment view on the customer display if one is open.
            if(DialogResult.Cancel == dialogResult)
            {
                GenericObject.WriteTextLog("用户点取消结算付款");
                RollBackSaleData(ds, promo);
                if(_PosShowForm != null)
                    _PosShowForm.ClosePayment();
            }
            else
            {
                #region  检查多种支付时,重新处理明细里的折扣等相关价格信息

                DataTable Dtdetail = _SaleInof.SaleDetail;
                // Discounts are spread back onto the detail lines according to the amounts paid,
                // so that mixed payments leave consistent line prices.
                HandlePayDiscount(posCheck.PayAmount, Dtdetail);

                #endregion
                #region ****检查支付时选中的促销单********

                // A promotion picked during payment is added to the comma-separated ID list. It
                // also gets a row in dtPromoAll, created with a single SPromoID column when no
                // promotion was chosen before, so CalIntegral sees it.
                if(posCheck.PayPromoID.Trim() != "")
                {
                    allSpromoId += allSpromoId == "" ? posCheck.PayPromoID : "," + posCheck.PayPromoID;

                    if(dtPromoAll == null)
                    {
                        dtPromoAll = new System.Data.DataTable();
                        dtPromoAll.Columns.Add("SPromoID", typeof(string));
                    }

                    System.Data.DataRow drTemp = dtPromoAll.NewRow();
                    dtPromoAll.Rows.Add(drTemp);
                    drTemp["SPromoID"] = posCheck.PayPromoID;
                }

                CalIntegral(Dtdetail, posCheck, optionPoint, dtPromoAll);

                #endregion

                // The latest check ID is read again after payment and kept as _OldManual_ID.
                _OldManual_ID = GetLatestCheckID(_CheckDateTime);

                #region 备注处理
                // Restoring prices for a stored-value top-up clears the promotion IDs. The payment
                // remark is added to the existing remark on a new line.
                if(posCheck.IsAddValueRestoreDpPrice)
                {
                    allSpromoId = "";
                }
                this.cboPosRemark.Text = this.cboPosRemark.Text + "\n" + posCheck.Remark;
                #endregion

                #region 计算积分
                decimal result = 0;

                decimal decIntegral = 0;
                // Integral for the receipt is worked out only when the integral label is shown and
                // a VIP is entered. The label's current value is the starting point.
                if(this.lblIntegral.Visible)
                {
                    if(!string.IsNullOrEmpty(txtVip.Text.Trim()))
                    {
                        decIntegral = GenericObject.ConvertToDecimal(lblIntegral.Text);
                        if(_DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
                        {
                            // For a return by bill under either integral-return option, the points
                            // already offset on the original bill come from its
                            // CheckCounteractIntegral table, with the sign reversed.
                            if((_WsRegentGeneric.GetOptions("NotAllowExchangeGoods") == "1" || _WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoods") == "1")
                                && GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
                            {
                                System.Data.DataTable dtIntPar = _SaleInof.DtReturnPayment.DataSet.Tables["CheckCounteractIntegral"];

                                decimal returnPar = 0;
                                if(GenericObject.IsHasRow(dtIntPar))
                                {
                                    returnPar = -GenericObject.ConvertToDecimal(dtIntPar.Rows[0]["Integral"]);
                                    // With rate mode on, the offset points are scaled by the share
                                    // of integral-paid money now refunded. For example, offset
                                    // 200, original integral payments 100 and refunded integral
                                    // amount -40 give 200/100 × -40 = -80, which is added together
                                    // with the negated IntegralAmount. If the original sum is
                                    // zero, nothing is added.
                                    if(_WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoodsByRate") == "1")
                                    {
                                        decimal oldMoneySum = GenericObject.ConvertToDecimal(_SaleInof.DtReturnPayment.Compute("SUM(OldPayMoney)", "IsIntegral = 1"));
                                        decimal money = GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(Amount)", "IsIntegral = 1"));
                                        if(oldMoneySum != 0)
                                        {
                                            decIntegral += -GenericObject.ConvertToDecimal(_DsReturnByBill.Tables["Check"].Rows[0]["IntegralAmount"]) + Math.Round((returnPar / oldMoneySum) * money, 2);
                                        }
                                    }
                                    else
                                    {
                                        decIntegral += -GenericObject.ConvertToDecimal(_DsReturnByBill.Tables["Check"].Rows[0]["IntegralAmount"]) - returnPar;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For ordinary sales, line integral is summed and floored, then points
                            // spent at payment and points used by exchange promotions are
                            // subtracted. A line sum of 123.7 with 20 and 10 spent adds 123 - 20 -
                            // 10 = 93.
                            if(Dtdetail.Columns.Contains("Integral"))
                            {
                                decIntegral += Math.Floor(GenericObject.ConvertToDecimal(Dtdetail.Compute("SUM(Integral)", ""))) - posCheck.IntegralExchange - _SaleInof.PromoExchangeIntegral;
                            }
                        }
                    }
                }
                #endregion                       

                #region 保存数据

                try
                {

                    // SaveToLocal writes the bill with the payment result, the final lines, the
                    // promotion list and the voucher amount.
                    SaveToLocal(posCheck, Dtdetail, temp, dtPromoAll, returnTokinAmount, result);
                }
                catch(Exception ex)
                {
                    // After a failed save, online vouchers already redeemed are reversed, with
                    // errors from that step ignored, and the grid is restored. A "CancelPay"
                    // message restarts the whole checkout. A message about a missing parameter is
                    // shown as an address-completeness hint. Other errors are rethrown.
                    try
                    {
                        #region [线上券退款冲正]
                        CheckErrorReverseVerifyRefundRestToken(posCheck);
                        #endregion
                    }
                    catch { }
                    RollBackSaleData(ds, promo);
                    if(ex.Message == "CancelPay")
                    {
                        OpenSaveCheck();
                        return;
                    }
                    else if(ex.Message.Contains("但未提供该参数"))
                    {
                        Eip.BusinessCommon.ShowMessage("收货地址必须有完整的省市区,请检查当前渠道资料地址信息设置.", "");
                        return;
                    }
                    else
                    {
                        throw ex;
                    }
                }
                #region 退代金券 更新单号


                // Vouchers issued by the sale are linked to the new receipt number on the server.
                // A negative ReturnID or an exception deletes the local bill and restores the
                // grid, and the exception case rethrows.
                if(returnToken && posCheck.dataTableReturnTokin.Rows.Count > 0)
                {
                    try
                    {
                        DataSet dsReturnToken = new DataSet();
                        dsReturnToken.Tables.Add(posCheck.dataTableReturnTokin);
                        _WsRegentModule.UpdateReturnCheckID(_Manual_ID, dsReturnToken);
                        if(((Regent.Generic.WebServiceRegentBase)_WsRegentModule).ReturnID < 0)
                        {
                            _LocalCheck.DeleteCheck(_Manual_ID);
                            MessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            RollBackSaleData(ds, promo);
                            return;
                        }
                    }
                    catch(Exception ex)
                    {
                        _LocalCheck.DeleteCheck(_Manual_ID);
                        RollBackSaleData(ds, promo);

                        throw ex;
                    }
                }
                #endregion

                #endregion

                #region 是否保存到服务端

                // A factory-provided hook reports whether this sale is saved to the server some
                // other way. Its result, together with self-sale lines and SaleTypeID 1 or 2
                // lines, decides between the upload-and-print path and a plain Reset.
                var occ = CheckIPosIsSaveToServerFactory.GetIPosIsSaveToServer();
                var objj = occ.PosIsSaveToServer(this.gvSales, this, null);
                #endregion

                if(!hasSelfSale(false)
                    && GenericObject.GetDataRowByDataTableSelect(Dtdetail, "SaleTypeID=1 OR SaleTypeID=2") == null
                    && (!GenericObject.ConvertToBoolean(objj))
                    )
                {
                    Regent.PosOne.SaleInfo _SaleInfoBackUp;
                    // A reference to the sale info is kept across Reset, because the voucher
                    // refund step below still needs it.
                    _SaleInfoBackUp = _SaleInof;


                    Reset();

                    #region ********建立一个线程用来上传数据*******

                    // Uploading runs on its own thread so the form is free for the next sale.
                    // Later steps call Join only when they depend on the uploaded bill.
                    System.Threading.Thread t = new System.Threading.Thread(UploadCurrentBill);
                    t.Start();

                    #endregion
                     
                    #region 需要最新会员数据时等待上传完成

                    // The upload must finish first when online, a VIP or point earning is
                    // involved, and receipts or SMS include the VIP's current integral or amount.
                    // It must also finish when PosCheck made an external Request and got a
                    // Response.
                    if(!GenericObject.IsOffline
                        && (isVip || optionPoint)
                        && ((_WsRegentGeneric.GetOptions("IsPrintVipIntegralAmount").Trim() == "1"
                        || _WsRegentGeneric.GetOptions("IsSmsMessageContainIntegral").Trim() == "1")
                        || _WsRegentGeneric.GetOptions("Cust_PosPrintCurrentVipAmount").Trim() == "1"))
                    {
                       t.Join();

                    }
                    else if(posCheck.Request != null && posCheck.Response != null)
                    {
                        t.Join();
                    }
                    #endregion

                    #region 核销及退线上券
                    // VIP payments, voucher rows, a discount ticket or an online voucher refund
                    // all need the bill on the server. A bill that is still in the local to-deal
                    // list after the upload counts as failed. It is then marked as dealt, online
                    // vouchers are reversed, and the user is told to redo it.
                    if(Common.GenericCommon.IsHasRow(posCheck.dataTableVipPayment)
                        || (posCheck.Tokdt != null && posCheck.Tokdt.Rows.Count > 0)
                        || !string.IsNullOrWhiteSpace(posCheck.DiscountTicketID)
                        || posCheck.IsNeedReturnOnlineToken)
                    {
                        t.Join();
                        DataTable dtToDealCheck = _LocalCheck.GetToDealCheckList(Common.GlobalObject.ShopID);
                        DataRow drToDealCheck = Common.GenericCommon.GetDataRowByDataTableSelect(dtToDealCheck, string.Format("CheckID = '{0}'", _Manual_ID));
                        if(drToDealCheck != null)
                        {
                            string uploadError = "本单上传失败，请重新做单。\n错误信息：" + _UploadReturnMessage;
                            Eip.BusinessCommon.ShowMessage(uploadError, "提示");
                            _LocalCheck.DealCheck(_Manual_ID);
                            try
                            {
                                CheckErrorReverseVerifyRefundRestToken(posCheck);
                            }
                            catch(Exception reverseEx)
                            {
                                Common.GenericCommon.WriteTextLog(string.Format("\r\n 线上券冲正异常:{0} {1}", _Manual_ID, reverseEx));
                                Eip.BusinessCommon.ShowMessage("线上券冲正失败：" + reverseEx.Message, "提示");
                            }
                            Common.GenericCommon.WriteTextLog(uploadError + " " + _Manual_ID);
                            return;
                        }
                        try
                        {
                            // Returning online vouchers comes after a successful upload. A failure
                            // here is logged and shown, but the bill stays saved.
                            TokenCoil_ByReturnTokenCoilId(posCheck, _SaleInfoBackUp);
                        }
                        catch(Exception ex)
                        {
                            Common.GenericCommon.WriteTextLog(string.Format("\r\n 退线上券异常:{0}", ex));
                            Eip.BusinessCommon.ShowMessage("生成核销单成功，退线上券失败：" + ex.Message, "提示");
                        }
                    }
                    #endregion

                    // A system log entry records the settlement with the user, module and receipt
                    // number.
                    Torvoza.Eip.BusinessCommon.WriteSysLog(
                             GlobalRegent.GlobalRegentObject.UserID,
                             ModuleName,
                             "结算",
                             "",
                             _Manual_ID);

                    #region 打印小票

                    DevExpress.Utils.WaitDialogForm frmProgress = new DevExpress.Utils.WaitDialogForm();
                    frmProgress.TopMost = false;
                    frmProgress.Top = 200;
                    // The cash drawer opens first. With a bill extension present, the receipt is
                    // printed from the server copy only when online, IsPrintVipIntegralAmount is
                    // "1", and exactly one vn_Check row matches the receipt number. Otherwise the
                    // local payment details and decIntegral are printed. The progress window is
                    // closed in finally so that it stays open only while printing runs.
                    try
                    {
                        frmProgress.Caption = "正在打印小票";
                        Utility.SetCashBox();
                        if(_IBillExtend != null)
                        {
                            if(!GenericObject.IsOffline && _WsRegentGeneric.GetOptions("IsPrintVipIntegralAmount").Trim() == "1")
                            {
                                DataTable dt = Fgs.Agent.Generic.GetDataTable("vn_Check", "Manual_ID", _Manual_ID);
                                if(dt.Rows.Count == 1)
                                {
                                    PrintSaleBill(dt.Rows[0]["CheckID"].ToString().Trim());
                                }
                            }
                        }
                        else PrintSaleBill(_Manual_ID, posCheck.dt, posCheck.cheng, 0, decIntegral);

                        frmProgress.Caption = "完成";
                    }
                    finally
                    {
                        frmProgress.Close();

                    }

                    #endregion 打印小票

                    // Once printing is done, the customer display leaves its payment view.
                    if(_PosShowForm != null)
                        _PosShowForm.ClosePayment();
                }
                else
                {
                    // Sales that skip the upload path are only reset, with no upload, log or
                    // receipt.
                    Reset();
                }
            }

        }


    }
}
