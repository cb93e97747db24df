/*
 * Implements part of the point-of-sale form's event handling. It vets each scanned barcode before
 * the item is added. It also runs the member lookup, and it turns a sale-status change into the
 * loading of a return bill. Several pieces of form state link these handlers. `_DsReturnByBill` is
 * set when a return bill is chosen and then blocks or shapes later scans. `_dtgoodslabelbill` is
 * refilled from that bill and is checked for repeated labels. `_CurrCustomerInfo` is cached by
 * `IsCheckStock`. The stock checks add the quantities already in the sales grid to pending local
 * records and the scanned quantity, then compare the total with available stock.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Regent.Common;
using System.Data;
using Regent.LocalBusiness;
using Newtonsoft.Json.Linq;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;

namespace Torvoza.Pos
{
    /// <summary>
    /// 原来的Pos窗体窗体
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 条码扫描前检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barcodeScan1_ScanBefore(object sender, BarcodeScan.ScanBeforeEventArgs e)
        {
            // 获取条码扫描之前插件对象
            IBarcodeScanBeforePlugin plugin = Torvoza.Pos.BarcodeScanBeforePluginFactory.GetIBarcodeScanBeforePlugin();
            // The plugin object is fetched on every scan, but it is used only when the factory
            // reports one. In that case the plugin alone decides, and none of the built-in checks
            // below run. It receives the grid, the form and the event args, so it can set
            // `e.Cancel` itself.
            if (Torvoza.Pos.BarcodeScanBeforePluginFactory.HasPlugin)
            {
                plugin.BarcodeScanBeforePlugin(this.gvSales, this, e, null);
            }
            else
            {
                //检查第三方礼券是否有效
                if(!CheckDiscountTicketNo())
                {
                    // Setting `e.Cancel` is how every check in this handler rejects the scanned
                    // item. Returning right away keeps the later checks and their dialogs from
                    // running.
                    e.Cancel=true;
                    return;
                }

                //判断标签号是否已经被扫描过。如果是，不能重复扫描
                if (this.barcodeScan1.IsLabel)
                {
                    // `_dtgoodslabelbill` holds labels already taken into this bill. In fast-scan
                    // modes it is also refilled from a loaded return bill, so a label from the
                    // returned goods counts as already scanned.
                    DataRow[] drsLabel = this._dtgoodslabelbill.Select("LabelNo='" + this.barcodeScan1.Label + "'");
                    if (drsLabel.Length != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("LabelNoRepeat", "该标签已扫描"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                }

                // `_DsReturnByBill` is non-null only after a return bill has been chosen in the
                // sale-status change. A `ReturnType` of 0 on its first `Check` row blocks any
                // further scanning. Any other type falls through to the normal checks.
                if (_DsReturnByBill != null && GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("ReturnTheGood"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
                else
                {
                    // Redemption checks apply only when the scan resolved to a goods row and the
                    // status is "换购". The goods must allow redemption by integral, and the member
                    // must have enough integral for it. Either failure cancels the scan.
                    if (this.barcodeScan1.Row != null)
                    {
                        string pGoods_No = GenericObject.ConvertToString(this.barcodeScan1.Row["Goods_No"]);
                        if (GenericObject.ConvertToString(this.lueSaleStatus.EditValue) == "换购")
                        {
                            if (!_WsRegentGeneric.CanRedemptionByIntegral(pGoods_No))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("NotHaveChange"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                e.Cancel = true;
                                return;
                            }
                            
                            if (!IsEnoughIntegral(pGoods_No))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("IntegralNotEnough"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }

                    // The checks below are keyed by the scanned goods number, colour, length and
                    // size, all read from the resolved row.
                    if (this.barcodeScan1.Row != null)
                    {
                        string strGoodsNo = GenericObject.ConvertToString(this.barcodeScan1.Row["Goods_No"]);
                        string strColorID = GenericObject.ConvertToString(this.barcodeScan1.Row["ColorId"]);
                        string strLong = GenericObject.ConvertToString(this.barcodeScan1.Row["Long"]);
                        string strSize = GenericObject.ConvertToString(this.barcodeScan1.Row["Size"]);

                        #region 是否预售类型
                        // Pre-sale scans follow the shop-stock rule below. All other scans go
                        // through the ordinary negative-stock check in the else branch.
                        if(IsSaleType())
                        {
                            // Pre-sale reads server stock, so it is refused while offline.
                            if (GlobalObject.IsOffline)
                            {
                                e.Cancel = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show("必须在线才能预售!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            #region 是否按自己门店库存判断预售,判断当前预售是否大于自己门店库存

                            // The shop-stock limit on pre-sale applies only when this shop option
                            // is "1". With any other value, the pre-sale scan is accepted without
                            // a stock check.
                            string customerOptions = ChannelOptionsSet.GetCustomerOptionData(GlobalRegent.GlobalRegentObject.ShopID,"Cust_PreSaleCheckShopUsableStock");
                            if (customerOptions == "1")
                            {
                                decimal stockColorQuantity;
                                // Builds a zero with scale 2 (0.00). If no stock row matches, it
                                // stays zero and the blocking test below is skipped.
                                decimal stockQuantity = new decimal(0, 0, 0, false, 2);
                                DataSet dsStock = Torvoza.Fgs.Agent.Stock.GetCustomerUsableStock(GlobalRegent.GlobalRegentObject.ShopID, strGoodsNo);
                                DataTable dtStock = dsStock.Tables[0];

                                stockColorQuantity = 0;
                                // This is the colour-level threshold used in the blocking
                                // condition. A value of 0 drops the colour test, so any spare
                                // stock of the exact size blocks the pre-sale.
                                Decimal customerPreSaleCheckShopUsableStockQuantity = ConvertService.ConvertToDecimal(ChannelOptionsSet.GetCustomerOptionData(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PreSaleCheckShopUsableStockQuantity"));

                                if (dtStock.Rows.Count > 0)
                                {
                                    // Returns the stock-table column that holds the scanned size,
                                    // so a single cell gives that size's quantity.
                                    var sizeColumnName = _WsRegentGeneric.GetSizeFieldName(strGoodsNo, strSize);
                                    // Takes the size quantity from the first row with the same
                                    // goods, colour and length. The comparison trims and ignores
                                    // case, and the loop breaks at the first match.
                                    foreach(DataRow row in dtStock.Rows)
                                    {
                                        string recordGoodsNo = GenericObject.ConvertToString(row["Goods_No"]).Trim();
                                        string recordColorID = GenericObject.ConvertToString(row["ColorId"]).Trim();
                                        string recordLong = GenericObject.ConvertToString(row["Long"]).Trim();
                                        if (string.Equals(recordGoodsNo, strGoodsNo.Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                                            string.Equals(recordColorID, strColorID.Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                                            string.Equals(recordLong, strLong.Trim(), StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            stockQuantity = ConvertService.ConvertToDecimal(row[sizeColumnName]);
                                            break;
                                        }
                                    }
                                    // Totals every `S1`…`S{max}` column that exists, over all rows
                                    // with the same goods and colour, whatever their length.
                                    // Example: one row with S1=2 and S2=3, plus another length
                                    // with S1=1, gives `stockColorQuantity` = 6.
                                    dtStock.AsEnumerable()
                                    .Where(x =>
                                        string.Equals(GenericObject.ConvertToString(x["Goods_No"]).Trim(), strGoodsNo.Trim(),
                                            StringComparison.CurrentCultureIgnoreCase) &&
                                        string.Equals(GenericObject.ConvertToString(x["ColorId"]).Trim(), strColorID.Trim(),
                                            StringComparison.CurrentCultureIgnoreCase))
                                    .ToList().ForEach(x =>
                                    {
                                        for (int i = 1; i <= _WsRegentGeneric.GetMaxSizeCount(); i++)
                                        {
                                            if (dtStock.Columns.Contains("S" + i))
                                            {
                                                stockColorQuantity += ConvertService.ConvertToDecimal(x["S" + i]);
                                            }
                                        }
                                    });
                                }

                                //不管改颜色是否由库存，只要本门店有库存就不能预售（还得判断本单中是否有其新增的出货）
                                if(stockQuantity > decimal.Zero)
                                {
                                    decimal currentCheckQuantity;
                                    // Takes the quantity of the same goods, colour, length and
                                    // size already held in local check records, which is stock not
                                    // yet on the server.
                                    currentCheckQuantity = new decimal(0, 0, 0, false, 2);
                                    //判断本单在扫描前是否存在该商品，存在则数量在扫描后是否大于自己门店库存
                                    currentCheckQuantity = _LocalCheck.GetLocalCheckQuantityByDecimal(GlobalRegent.GlobalRegentObject.ShopID,
                                        strGoodsNo, strColorID, strLong, strSize);
                                    //获取本单当前扫描的该颜色下所有尺码中可出货的数据
                                    decimal noPreSaleQuantity = GetCurrentNormalSaleQuantity(strGoodsNo, strColorID, strLong, strSize);
                                    // Because `&&` binds tighter than `||`, the scan is cancelled
                                    // when stock covers everything and either (the size has spare
                                    // stock and the colour's spare stock exceeds the threshold) or
                                    // the threshold is 0. Example: size stock 5, bill 1, local 1,
                                    // scan 1, colour stock 10, threshold 3. Then 5≥3, 5−2=3>0 and
                                    // 10−2=8>3, so the pre-sale is refused.
                                    if(stockQuantity >= noPreSaleQuantity + currentCheckQuantity + barcodeScan1.Quantity
                                        && ( (stockQuantity - noPreSaleQuantity - currentCheckQuantity) > decimal.Zero 
                                        && (stockColorQuantity - noPreSaleQuantity - currentCheckQuantity) > customerPreSaleCheckShopUsableStockQuantity
                                        || customerPreSaleCheckShopUsableStockQuantity == decimal.Zero))
                                    {
                                        //取消添加数据
                                        e.Cancel = true;
                                        // No return is needed here, because nothing else runs
                                        // after this branch.
                                        DevExpress.XtraEditors.XtraMessageBox.Show("本店有库存不能预售!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                                    }
                                }
                            }

                            #endregion

                        }else
                        {
                            #region 是否是下单单据,且可下单条码

                            //是否要求检查库存
                            if (!blnImportDeposit)
                            {
                                // The ordinary stock check runs only if all of these hold: the
                                // bill is not an imported deposit, the current sale status counts
                                // against stock, `IsCheckStock` allows checking, and the form is
                                // not in check-order mode.
                                if (IsSaleStatusCheckStock(GenericObject.ConvertToString(this.lueSaleStatus.EditValue)) == true)
                                {
                                    if (IsCheckStock())
                                    {
                                        if (!_CheckOrderMode)
                                        {
                                            // `s` collects the rejection text. Each later failure
                                            // overwrites it, so only the last applicable message
                                            // is shown. An empty `s` means the scan passes.
                                            string s = "";
                                            //判断 尺码是否存在
                                            string sizeCulmunName = _WsRegentGeneric.GetSizeFieldName(strGoodsNo, strSize);

                                            // The size test reads `ReturnID` on the same object
                                            // just after the size column lookup. A value of zero
                                            // or less is treated as an unknown size.
                                            if (_WsRegentGeneric.ReturnID <= 0)
                                            {
                                                s = GetCaption("SizeIsWrong");
                                            }
                                            decimal stdkQty;

                                            //假如该渠道设置服务器库存记录表要进入临时表中，则本地库存也随之去取临时表
                                            if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
                                            {
                                                // When the channel keeps stock in a temporary table,
                                                // the lookup passes "2" so local stock is read the
                                                // same way. Otherwise it passes an empty mode.
                                                stdkQty = _WsRegentModule.GetCustomerStockByGoodsExByDecimal(GlobalRegent.GlobalRegentObject.ShopID, strGoodsNo, strColorID, strLong, sizeCulmunName, "2");
                                            }
                                            else
                                            {
                                                stdkQty = _WsRegentModule.GetCustomerStockByGoodsExByDecimal(GlobalRegent.GlobalRegentObject.ShopID, strGoodsNo, strColorID, strLong, sizeCulmunName, "");
                                            }

                                            // Zero or negative stock rejects the scan. The scanner
                                            // is also told not to clear after the scan, and this
                                            // flag stays false even if the user later continues.
                                            if (stdkQty <= 0)
                                            {
                                                s = GetCaption("NotAllowMinusStock") + stdkQty.ToString();
                                                barcodeScan1.IsClearByGoodsScaned = false;
                                            }

                                            //本地与本单扫描数量比较库存是大于，大于则允许入货,否则提示界面
                                            decimal crrentQty = GetCurrentNormalSaleQuantity(strGoodsNo, strColorID, strLong, strSize);

                                            decimal checkQty = new decimal(0, 0, 0, false, 2);
                                            // Holds the pending local check quantity for the same
                                            // SKU, which is added to what the bill already holds.
                                            checkQty = _LocalCheck.GetLocalCheckQuantityByDecimal(GlobalRegent.GlobalRegentObject.ShopID, strGoodsNo, strColorID, strLong, strSize);

                                            // Example: stock 3, already in the bill 2, pending
                                            // local 1, scanning 1. Since 3 < 4 the scan is
                                            // rejected, and the message shows the stock less
                                            // pending (2) and the bill quantity (2).
                                            if ((stdkQty) < (crrentQty + checkQty + barcodeScan1.Quantity))
                                            {
                                                s = GetCaption("NotAllowMinusStock") + (stdkQty - checkQty).ToString() + " " + GetCaption("ThisBill") + crrentQty.ToString();
                                                barcodeScan1.IsClearByGoodsScaned = false;
                                            }
                                            // When online, the message is shown and the scan is
                                            // cancelled outright. When offline, the user may
                                            // continue, and answering No cancels.
                                            if (s != "")
                                            {
                                                if (!GenericObject.IsOffline)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(s, GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    e.Cancel = true;
                                                }
                                                else
                                                {
                                                    if (System.Windows.Forms.MessageBox.Show(s + "\n请确认是否继续？", GetCaption("NoticeMessage"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                                    {
                                                        e.Cancel = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// 获取本单中该商品可出货的数量之和
        /// </summary>
        /// <param name="goods_No">商品货号</param>
        /// <param name="colorID">颜色</param>
        /// <param name="goodsLong">长度</param>
        /// <param name="goodsSize">尺码</param>
        /// <returns></returns>
        private decimal GetCurrentNormalSaleQuantity(string goods_No, string colorID, string goodsLong, string goodsSize)
        {
            // Starts at 0.00, so the sum is zero when no grid row matches.
            decimal rtn = new decimal(0, 0, 0, false, 2);
            for (int i = 0; i < gvSales.RowCount; i++)
            {
                #region  条件：商品货号、颜色、长度、尺码一样而且可出货
                string recordGoodsNo = (gvSales.GetRowCellValue(i, "GoodsId")).ToString().Trim();
                string recorderColorID = (gvSales.GetRowCellValue(i, "ColorId")).ToString().Trim();
                string recorderLong = gvSales.GetRowCellValue(i, "GoodsLong").ToString().Trim();
                string recordSize = (gvSales.GetRowCellValue(i, "GoodsSize")).ToString().Trim();
                string currentSaleType = gvSales.GetRowCellValue(i, "SaleTypeID").ToString().Trim();
                // A grid row counts only if its goods, colour, length and size match (trimmed,
                // case-insensitive), its `lSale` status counts against stock, and its `SaleTypeID`
                // converts to 0. Example: rows of 2 and 1 for the same SKU, with the second a
                // pre-sale row, give 2.
                if (string.Equals(recordGoodsNo, goods_No.Trim(), StringComparison.CurrentCultureIgnoreCase)
                    && string.Equals(recorderColorID, colorID.Trim(), StringComparison.CurrentCultureIgnoreCase)
                    && string.Equals(recorderLong, goodsLong.Trim(), StringComparison.CurrentCultureIgnoreCase)
                    && string.Equals(recordSize, goodsSize.Trim(), StringComparison.CurrentCultureIgnoreCase)
                    && IsSaleStatusCheckStock(this.gvSales.GetRowCellValue(i, "lSale").ToString().Trim()) == true
                    && ConvertService.ConvertToInt(currentSaleType).Equals(0))
                {
                    // `Quantity` is summed as decimal, so fractional quantities keep their
                    // precision.
                    rtn += Convert.ToDecimal(gvSales.GetRowCellValue(i, "Quantity"));
                }
                #endregion 
            }
            return rtn;
        }

        /// <summary>
        /// Decides whether scans must respect stock. It returns false when `GlobalObject` reports
        /// offline. Otherwise the `AllowMinusStockMode` setting chooses: "1" never checks, "2"
        /// always checks, and "3" checks only while `GenericObject` is online. Blank, "0" and "4"
        /// defer to the shop's customer setting. Any other value, or a customer that cannot be
        /// found, means no check.
        /// </summary>
        public bool IsCheckStock()
        {
            if (GlobalObject.IsOffline) return false;
            // Missing settings default to "0", which defers to the customer setting.
            string curAllowMinusStockMode =  _LocalGeneric.GetValue("AllowMinusStockMode", "0").ToString().Trim();
            if (curAllowMinusStockMode == "" || curAllowMinusStockMode == "0" || curAllowMinusStockMode == "4")
            {
                // Mode "4" behaves like "0" except that it skips checking while `GenericObject`
                // reports offline.
                if ((curAllowMinusStockMode == "4") && (GenericObject.IsOffline == true))
                {
                    return false;
                }
                // `_CurrCustomerInfo` is fetched from the service at most once and then reused.
                // The local-table path below does not fill it, so that table is read again on each
                // call.
                if(_CurrCustomerInfo==null)
                {
                    System.Data.DataTable dt = _LocalCustomer.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                    if (dt != null && dt.Rows.Count > 0 )
                    {
                        // A local customer row makes the channel option decide: "1" allows
                        // negative stock, so no check is made.
                        return Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Torvoza.Common.GlobalObject.ShopID, "Cust_AllowMinusStock") == "1" ? false : true;
                    }else if (!GenericObject.IsOffline)
                    {
                        // Reached only when no local customer row exists and the client is online.
                        // The result is cached for later calls.
                        _CurrCustomerInfo = _WsRegentGeneric.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                    }

                }

                if (_CurrCustomerInfo != null)
                {
                    // Checks stock exactly when the customer does not allow negative stock.
                    return _CurrCustomerInfo.AllowMinusStock == false ? true : false;
                }
            }
            else
            {
                if (curAllowMinusStockMode == "1")
                {
                    return false;
                }
                else if (curAllowMinusStockMode == "2")
                {
                    return true;
                }
                else if (curAllowMinusStockMode == "3")
                {
                    return GenericObject.IsOffline == false;
                }
            }
            // Reached for unknown modes, or when no customer information could be found.
            return false;
        }

        /// <summary>
        /// 短消息接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MessageCenter_NewMessageComming(object sender, MessageManager.MessageEventArgs e)
        {
            // The message event may come from a non-UI thread, so the unread text is passed
            // through `InvokeShowMessage` rather than written directly.
            String message = _MessageCenter.GetUnReadMessage();

            InvokeShowMessage(message);
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="message"></param>
        private void ShowMessage2(string message)
        {
            // Appends to the existing text, so earlier messages stay in the box.
            txtMessage.Text += message;
            // Moves the caret to the end so that `ScrollToCaret` brings the newest text into view.
            txtMessage.Select(txtMessage.Text.Length, txtMessage.Text.Length);
            txtMessage.ScrollToCaret();
        }
        /// <summary>
        /// 跨线程显示信息
        /// </summary>
        /// <param name="message"></param>
        private void InvokeShowMessage(string message)
        {
            ShowMessagedelegate del = new ShowMessagedelegate(ShowMessage2);
            // `Invoke` runs `ShowMessage2` on the form's UI thread and blocks the caller until it
            // has finished.
            this.Invoke(del, new object[] { message });
        }
        /// <summary>
        /// 会员卡载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVip_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The flag is reset first, so it is true afterwards only if a member is actually
            // picked from the dialog.
            IsManualSelectVip = false;
            #region 检查礼券是否有效
            if (!CheckDiscountTicketNo())
            {
                return;
            }

            #endregion

            Form form = null;
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            // The plugin manager may supply a replacement form. The `Type` array must match the
            // constructor of the form it builds, and the default form is created with the same
            // arguments when none is supplied.
            object obj = pm.GetInstanceByReplaceModule(typeof(Dorvitec.Vip.PosVipInquire), new Type[] { typeof(string), typeof(bool), typeof(bool), typeof(GlobalRegent) }, new object[] { GlobalRegent.GlobalRegentObject.LanguageID, true, true, GlobalRegent.GlobalRegentObject });
            if (obj == null)
            {
                form = new Dorvitec.Vip.PosVipInquire(GlobalRegent.GlobalRegentObject.LanguageID, true, true, GlobalRegent.GlobalRegentObject);
            }
            else
            {
                form = obj as Form;
            }

            System.Reflection.PropertyInfo pi = null;
            //增加客户端输入手机号后直接查询VIP
            if (txtVip.Text.Trim() != "")
            {
                // Filters are set by reflection, so a replacement form without these properties
                // still works and simply opens unfiltered.
                pi = form.GetType().GetProperty("VipNoFilter");
                if (pi != null)
                {
                    pi.SetValue(form, txtVip.Text.Trim(), null);
                }
                // The mobile filter is passed only when a member number was also typed.
                if (txtMobile.Text.Trim() != "")
                {
                    pi = form.GetType().GetProperty("MobileFilter");
                    if (pi != null)
                    {
                        pi.SetValue(form, txtMobile.Text.Trim(), null);
                    }
                }
            }

            // `using` disposes the dialog after it closes, whichever branch runs.
            using (form)
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The channel option decides whether the encrypted member number or the plain one
                // is put into the box.
                if (_WsRegentGeneric.GetOptions("AllowEncryptVIP").Trim() == "1")
                {
                    pi = form.GetType().GetProperty("EncryptVip");
                    if (pi != null)
                    {
                        // The flag is raised before `Text` is assigned, so it is already true when
                        // the text-change handling runs.
                        IsManualSelectVip = true;
                        txtVip.Text = GenericObject.ConvertToString(pi.GetValue(form,null));
                    }
                }
                else
                {
                    pi = form.GetType().GetProperty("VipNo");
                    if (pi != null)
                    {
                        IsManualSelectVip = true;
                        txtVip.Text = GenericObject.ConvertToString(pi.GetValue(form,null));
                    }
                }
            }
        }

        private void lueSaleStatus_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 修改销售状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueSaleStatus_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only after `EditValueChanging` has let the new status through.
            ChangeSaleStatus();
        }

        /// <summary>
        /// Checks whether the requested sale status may be taken, and cancels it when refused.
        /// Online return statuses open a return-bill selection. A chosen bill replaces the grid
        /// contents and becomes `_DsReturnByBill`, which then locks the status and shapes later
        /// scans. Every refused path returns before the extension object is told of the new status.
        /// </summary>
        private void lueSaleStatus_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // During hand-out processing, every check is bypassed, and so is the extension
            // notification at the end.
            if (_isHandOut)
            {
                return;
            }

            // Once a return bill is loaded, the status cannot be changed.
            if (_DsReturnByBill != null)
            {
                System.Windows.Forms.MessageBox.Show(GetCaption("NotChangeStates"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            else if (GenericObject.IsOffline && (GenericObject.ConvertToString(e.NewValue) == "销售-自提" || GenericObject.ConvertToString(e.NewValue) == "销售-代发"))
            {
                // Offline, the two "销售-…" statuses are refused without a message.
                e.Cancel = true;
                return;
            }
            else if (GenericObject.ConvertToString(e.NewValue) == "换购" && !Utility.IsUserVipIntetral(this.txtVip.Text))
            {
                // The "换购" status needs a member whose integral can be used, judged from the
                // member number in the box.
                DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("ChangeTo"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            else if (GenericObject.ConvertToString(e.NewValue) == "退货" && GenericObject.IsOffline && (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") == "1" || _WsRegentGeneric.GetOptions("NotAllowExchangeGoods") == "1"))
            {
                // Offline returns are refused when the shop requires returns by bill or the
                // channel forbids exchanges. The next branch applies the same rule to "退货(按单)".
                e.Cancel = true;
                return;
            }
            else if (GenericObject.ConvertToString(e.NewValue) == "退货(按单)" && GenericObject.IsOffline && (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") == "1" || _WsRegentGeneric.GetOptions("NotAllowExchangeGoods") == "1"))
            {
                e.Cancel = true;
                return;
            }
            else if ((GenericObject.ConvertToString(e.NewValue) == "退货" && !GenericObject.IsOffline && ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") == "1")
                    || (GenericObject.ConvertToString(e.NewValue) == "退货(按单)" && !GenericObject.IsOffline))
            {
              
                // When online, "退货(按单)" always opens the selection, and "退货" opens it only when
                // the shop requires returns by bill.
                Form fm = null;
                PluginManager.PluginManager pm = new PluginManager.PluginManager();
                object obj = pm.GetInstanceByReplaceModule(typeof(Dorvitec.Vip.FormRetailReturnSelect), new Type[] { typeof(GlobalRegent) }, new object[] { GlobalRegent.GlobalRegentObject });
                if (obj == null)
                {
                    fm = new Dorvitec.Vip.FormRetailReturnSelect(GlobalRegent.GlobalRegentObject);
                }
                else
                {
                    fm = obj as Form;
                }

                using (fm)
                if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //退货时确认是否清空当前数据
                    if (gvSales.RowCount > 0 && System.Windows.Forms.MessageBox.Show(GetCaption("IsWillClearDate"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        // Cancelling here leaves the grid and `_DsReturnByBill` untouched, because
                        // nothing has been loaded yet.
                        e.Cancel = true;
                        return;
                    }

                    // `ReturnData` and `ReturnType` are read by reflection. A form without
                    // `ReturnType` leaves the type at 0, the type that blocks later scans.
                    System.Reflection.PropertyInfo pi = fm.GetType().GetProperty("ReturnData");
                    if (pi != null)
                    {
                        _DsReturnByBill = pi.GetValue(fm, null) as DataSet;
                    }
                    int returnType = 0;
                    pi = fm.GetType().GetProperty("ReturnType");
                    if (pi != null)
                    {
                        returnType = (int)pi.GetValue(fm, null);
                    }

                    if (returnType == 1)
                    {
                        // For `ReturnType` 1, the bill's member card must equal the typed member
                        // number. An empty box accepts any card, and only the bill side is
                        // trimmed.
                        string vipNo = GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["Vip_Card"]);
                        if (!string.IsNullOrEmpty(txtVip.Text) && !vipNo.Trim().Equals(txtVip.Text))
                        {
                            System.Windows.Forms.MessageBox.Show(GetCaption("VIPNotSame"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The bill is dropped before cancelling, so the scan handler does not
                            // treat it as loaded.
                            _DsReturnByBill = null;
                            e.Cancel = true;
                            return;
                        }
                    }

                    DataTable dtgoodslabel = dgSales.DataSource as DataTable;
                    // The current sale rows and the temporary promotion data are cleared before
                    // the return bill is loaded.
                    dtgoodslabel.Rows.Clear();

                    promoManager.DtTemp.Clear();


                    //获取标签数据
                    DataSet dsCheckGoods = new DataSet();
                    // The Detail view is copied into its own table, because a `DataTable` can
                    // belong to only one `DataSet`. This dataset is passed with the `CheckID` to
                    // fetch the bill's label rows.
                    DataTable dtCheckGoods = _DsReturnByBill.Tables["Detail"].DefaultView.ToTable("CheckGoodsID,Goods_No,ColorID,Long,Size,Quantity");
                    dsCheckGoods.Tables.Add(dtCheckGoods);
                    DataTable dtgoodslabelTemp = GoodsLabel.GetCheckGoodsLabelData(GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["CheckID"]), dsCheckGoods).Tables[0];

                    _DsReturnByBill.Tables["Detail"].Columns.Add("BarCode", typeof(string));

                    foreach (DataRow row in dtgoodslabelTemp.Rows)
                    {
                        // Each label goes to the first detail row with the same `CheckGoodsID`
                        // that has no barcode yet. Example: two detail rows for one ID and three
                        // labels fill both rows, and the third label is not used.
                        DataRow[] checkGoodsRows = _DsReturnByBill.Tables["Detail"].Select("CheckGoodsID = '" + row["CheckGoodsID"].ToString() + "' AND ISNULL(BarCode,'') = ''");
                        if (checkGoodsRows.Length > 0)
                        {
                            checkGoodsRows[0]["BarCode"] = row["LabelNo"];
                        }
                    }

                    // For a bill whose Detail has no `Warehouse_No`, the column is added and
                    // filled row by row from `vn_CheckGoods`.
                    if (!_DsReturnByBill.Tables["Detail"].Columns.Contains("Warehouse_No"))//针对没继续新增该字段的退货情况
                    {
                        _DsReturnByBill.Tables["Detail"].Columns.Add("Warehouse_No", typeof(string));
                        DataTable dtWch = null;
                        //如果该退贷单Master中没有该字段，则去获取对应的CheckGoods的该字段内容
                        string check = "";
                        foreach (DataRow dr in _DsReturnByBill.Tables["Detail"].Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(GenericObject.ConvertToString(dr["RetailOrderID"])))
                            {
                                // Only rows with a retail order ID are looked up. Single quotes
                                // are doubled so the IDs stay inside the filter literals, and only
                                // the first cell of the first result row is used.
                                check = string.Format(" AND CheckID = '{0}' AND CheckGoodsID = '{1}' ", GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["CheckID"]).Replace("'", "''"), GenericObject.ConvertToString(dr["CheckGoodsID"]).Replace("'", "''"));
                                dtWch = Torvoza.Fgs.Agent.Generic.GetTableData("vn_CheckGoods", "Warehouse_No", check).Tables[0];
                                if (dtWch.IsHasRow())
                                {
                                    dr["Warehouse_No"] = dtWch.Rows[0][0];
                                }
                            }
                        }
                    }

                    // The bill is loaded into the grid first, then totals are recomputed, then
                    // editability is set for return mode.
                    GetDataFormReturnBill(_DsReturnByBill, returnType);
                    SetTotal();
                    SetReturnEditAbled();

                    #region 退货修改“折让价”为“原折让价”，添加“折让价”
                    if (gvSales.Columns["RetailPriceUP"] != null)
                    {
                        gvSales.Columns["RetailPriceUP"].Caption = "原折让价";
                    }

                    if (gvSales.Columns["DiscountPrice"] != null)
                    {
                        gvSales.Columns["DiscountPrice"].Caption = "折让价";
                        // Places the new price column right after the original one and shows it.
                        gvSales.Columns["DiscountPrice"].VisibleIndex = gvSales.Columns["RetailPriceUP"].VisibleIndex +1;
                        gvSales.Columns["DiscountPrice"].Visible = true;
                    }
                    #endregion

                    // The bill's `CheckScale` table is kept on the form as `_DtCheckScale`.
                    this._DtCheckScale = _DsReturnByBill.Tables["CheckScale"];

                    #region 处理快速扫描入货

                    string curBillScanTextMode = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_BillScanTextMode");

                    // In scan-text modes "2" and "3", the scanned-label table is rebuilt from the
                    // bill's labels. The duplicate-label test in `barcodeScan1_ScanBefore` then
                    // refuses those labels.
                    if (curBillScanTextMode == "2" || curBillScanTextMode == "3")
                    {
                        this._dtgoodslabelbill.Rows.Clear();
                        //增加检验该退货单中是否有扫描过标签，有则上传(主要是防止扫描入货中的补单情况)
                        DataSet ds = new DataSet();
                        DataTable dtCheckGoodsUpload = _DsReturnByBill.Tables["Detail"].DefaultView.ToTable("Goods_No,ColorID,Long,Size,Quantity");
                        ds.Tables.Add(dtCheckGoodsUpload);
                        DataTable dtgoodslabelUploadTemp = GoodsLabel.GetCheckGoodsLabelData(GenericObject.ConvertToString(_DsReturnByBill.Tables["Check"].Rows[0]["CheckID"]), ds).Tables[0];

                        foreach (DataRow row in dtgoodslabelUploadTemp.Rows)
                        {
                            DataRow rowTemp = this._dtgoodslabelbill.NewRow();
                            rowTemp["LabelNo"] = row["LabelNo"];
                            // Marks the rebuilt label rows as coming from a return.
                            rowTemp["CartonMark"] = "退货";
                            this._dtgoodslabelbill.Rows.Add(rowTemp);
                        }
                    }

                    #endregion
                }
                else
                {
                    // Closing the selection without OK keeps the previous status.
                    e.Cancel = true;
                    return;
                }
            }

            // 获取销售状态修改后插件对象
            if (_PosExtendObject != null) _PosExtendObject.SaleStatusChanging(GenericObject.ConvertToString(e.NewValue), null);
        }

        /// <summary>
        /// Keeps only the market fields of the last given row. `_DtMarket` is created lazily with
        /// three string columns and cleared on each call, so it holds exactly one row afterwards.
        /// </summary>
        private void GetMarketData(DataRow dr)
        {
            // Rows without `MarketCheckID` leave `_DtMarket` unchanged. The other two market
            // columns are read without a check, so they must exist whenever this one does.
            if (!dr.Table.Columns.Contains("MarketCheckID"))
                return;

            if (_DtMarket == null)
            {
                _DtMarket = new DataTable();
                _DtMarket.Columns.Add("MarketCheckID", typeof(string));
                _DtMarket.Columns.Add("MarketVip", typeof(string));
                _DtMarket.Columns.Add("MarketSPromoID", typeof(string));

            }

            _DtMarket.Rows.Clear();

            DataRow row = _DtMarket.NewRow();
            // The row is added before its values are set. The fields are filled directly on the
            // attached row.
            _DtMarket.Rows.Add(row);
            row["MarketVip"] = dr["MarketVip"];
            row["MarketCheckID"] = dr["MarketCheckID"];
            row["MarketSPromoID"] = dr["MarketSPromoID"];
        }
    }


}
