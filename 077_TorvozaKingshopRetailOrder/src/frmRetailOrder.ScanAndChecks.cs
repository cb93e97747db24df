/*
 * Handles the retail order form's barcode entry, the stock and online-shop pickers, the receiver
 * phone format check, the discount-floor checks for edited and imported lines, and creating an
 * exchange (换货) order from an existing one. The scan handler and both pickers write into the
 * shared _DsMain dataset (the single main row, the goods table and the customer table) and into
 * the StockID/StockType fields. The two rebate checks read the current user's Rebate right and the
 * shop's KS2_RetailOrderRebateRightType option. The editor check writes a computed Discount; the
 * import check instead overwrites the offending grid cell with an error text. ClickHuanHuo loads
 * an order through ShowData, switches to add-new mode, then rewrites that loaded main row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Safe;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 文件名：frmRetailOrder.cs
    /// 文件功能描述：零售单
    /// 
    /// 
    /// 版本：1.0
    /// </summary>
    public partial class frmRetailOrder : FormBill
    {
        #region  事件区

        /// <summary>
        /// 读取条形码完毕
        /// </summary>
        private void barcodeInput_ScanCompleted(object sender, EventArgs e)
        {
            // Any exception from the conversions or lookups below ends up in the catch and is
            // shown as a message, so a bad scan does not escape the event handler.
            try
            {
                // 检测数量有效性
                DataRow drTemp = barcodeInput.Row;
                int intQuantity = ConvertService.ConvertToInt(drTemp["Quantity"]);
                // A quantity of zero or below stops the scan before any detail row is touched.
                if (intQuantity <= 0)
                {
                    BusinessCommon.ShowMessage("货品数量不能录入非正数！", "");
                    return;
                }

                //现在以条形码录入数据，防止有些货品没有条码，这里做程序处理
                if (!barcodeInput.IsBarcode())
                {
                    //根据货品款号，颜色，长度，尺寸查找条形码
                    string goods_no = drTemp["Goods_No"].ToString().Trim();
                    string colorid = drTemp["ColorID"].ToString().Trim();
                    string longnum = drTemp["Long"].ToString().Trim();
                    string size = drTemp["Size"].ToString().Trim();
                    if (!string.IsNullOrEmpty(goods_no) && !string.IsNullOrEmpty(colorid) && !string.IsNullOrEmpty(longnum)
                        && !string.IsNullOrEmpty(size))
                    {
                        var barcodes = BarCode.GetBarcodeList(goods_no, colorid, longnum, size);
                        if (barcodes.Length > 0)
                        {
                            // Only the first barcode returned is kept.
                            drTemp["BarCode"] = barcodes[0];  //如果有多个条码，取第一个
                        }
                    }
                }

                // If no barcode is known even after the lookup, nothing is added.
                if (drTemp["BarCode"].ToString().Trim() == "")
                {
                    BusinessCommon.ShowMessage("该货品条形码不能为空，请重新选择！", "");
                    return;
                }

                //条码+价格查找: 有重复的就叠加数量 DiscountPrice>0,过滤负数商品重复添加问题
                string filterExpression = string.Format("BarCode = '{0}' and DiscountPrice > 0  ", Convert.ToString(drTemp["BarCode"]).Trim());

                DataRow[] drCheckRow = _DsMain.Tables["KS2_RetailOrderGoods"].Select(filterExpression);
                // Merging happens only outside gift mode; with the gift box checked a separate
                // line is always added even if the barcode already exists.
                if (drCheckRow.Length > 0 && !che_IsGiftGoods.Checked)
                {
                    // Example: an existing line of 2 at 59.9 plus a scan of 3 gives Quantity 5.
                    // TotalFee is then rounded to 299.50; it must follow this line because it
                    // reads the updated Quantity. The existing DiscountPrice is kept and the
                    // scanned price is ignored.
                    drCheckRow[0]["Quantity"] = Convert.ToInt32(drTemp["Quantity"]) + Convert.ToInt32(drCheckRow[0]["Quantity"]);
                    drCheckRow[0]["TotalFee"] = Math.Round(Convert.ToDecimal(Convert.ToInt32(drCheckRow[0]["Quantity"]) * Convert.ToDouble(drCheckRow[0]["DiscountPrice"])), 2);
                }
                else
                {
                    //从系统资料中取助记符
                    string GoodsNo = Convert.ToString(drTemp["Goods_no"]).Trim();
                    // HelpRemember is taken from the Goods table and stays null when the style is
                    // not found.
                    DataTable dt = Generic.SelectTableDataByID("Goods", "HelpRemember", "Goods_no", GoodsNo);
                    string HelpRemember = dt.Rows.Count > 0 ? dt.Rows[0]["HelpRemember"].ToString() : null;

                    DataRow drDetail = _DsMain.Tables["KS2_RetailOrderGoods"].NewRow();
                    // Each new detail line gets its own GUID as AutoID.
                    drDetail["AutoID"] = Guid.NewGuid().ToString();
                    drDetail[BILLID] = txtRetailOrderID.Text;
                    drDetail["Barcode"] = Convert.ToString(drTemp["Barcode"]).Trim();
                    drDetail["HelpRemember"] = HelpRemember;
                    drDetail["Goods_no"] = GoodsNo;
                    drDetail["ColorId"] = Convert.ToString(drTemp["ColorId"]).Trim();
                    drDetail["Size"] = Convert.ToString(drTemp["Size"]).Trim();
                    drDetail["Long"] = Convert.ToString(drTemp["Long"]).Trim();
                    drDetail["Color"] = Convert.ToString(drTemp["Color"]).Trim();
                    drDetail["Quantity"] = Convert.ToInt32(drTemp["Quantity"]);
                    // The price comes from the scanned DPPrice. Gift mode then overwrites it with
                    // 0 and flags IsGiftGoods, which also keeps the line out of later merges.
                    drDetail["DiscountPrice"] = Convert.ToString(drTemp["DPPrice"]).Trim();
                    if (che_IsGiftGoods.Checked)
                    {
                        drDetail["DiscountPrice"] = 0;
                        drDetail["IsGiftGoods"] = 1;
                    }

                    // InitGoods runs on the detached row before it is added, so whatever it fills
                    // in is already present when the row enters the table.
                    InitGoods(Convert.ToString(drTemp["Goods_no"]).Trim(), drDetail, false);
                    _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Add(drDetail);
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 單擊后弹出发货仓库
        /// </summary>
        private void selectStockId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker receives the online area, the multi-store flag and the selected seller so
            // it can offer matching stock sources.
            frmSelectStock frm = new Torvoza.Kingshop.RetailOrder.frmSelectStock();
            frm.OnlineArea_ID = _OnlineArea_ID;  //设置默认线上仓库区域
            frm.isMultiStoreOrder = ckIsMultiStoreOrder.Checked;
            frm.KSCustomer_ID = this.selectSellerNo.Value.ToString();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this._DsMain.Tables[MAINTABLE].Rows[0]["StockType"] = frm.StockType;
                // StockType 1 means StockId is a customer ID and Warehouse_No is cleared; any
                // other type stores it as Warehouse_No and clears Customer_ID, so only one of the
                // two columns holds a value.
                if (frm.StockType == 1)
                {
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = frm.StockId;
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = "";
                }
                else
                {
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = "";
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = frm.StockId;
                }
                // The form fields are kept in step with the main row so later code can read the
                // stock without going back to the dataset.
                this.StockID = frm.StockId;
                this.StockType = frm.StockType;
                this.selectStockId.Text = frm.StockId;
                this.txtStockName.Text = frm.StockName;
            }
        }

        /// <summary>
        /// 單擊后弹出销售网店
        /// </summary>
        private void selectSellerNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Nothing happens unless a seller is selected and its record returns at least one row
            // in the first table.
            if ((this.selectSellerNo.Value != null) && !String.IsNullOrEmpty(this.selectSellerNo.Value.ToString()))
            {
                DataSet dsKS2_Customer = Torvoza.Kingshop.Agent.KS2_Customer.SelectByID(this.selectSellerNo.Value.ToString());
                if (dsKS2_Customer.Tables.Count > 0 && dsKS2_Customer.Tables[0].Rows.Count > 0)
                {
                    // The customer table is cleared and rebuilt from KS2_CustomerAdd, so entries
                    // from a previously chosen shop do not remain.
                    this._DsMain.Tables["KS2_RetailOrderCustomer"].Clear();
                    foreach (DataRow drTemp in dsKS2_Customer.Tables["KS2_CustomerAdd"].Rows)
                    {
                        DataRow drBUFF = _DsMain.Tables["KS2_RetailOrderCustomer"].NewRow();
                        drBUFF[BILLID] = this.txtRetailOrderID.Text;
                        drBUFF["Customer_ID"] = drTemp["Customer_ID"];
                        drBUFF["Scale"] = drTemp["Scale"];
                        drBUFF["Abbrev"] = drTemp["Abbrev"];
                        _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Add(drBUFF);
                    }

                    // Customer_ID BIND 发货仓
                    this.selectStockId.Text = dsKS2_Customer.Tables[0].Rows[0]["Warehouse_No"].ToString();
                    this.txtStockName.Text = dsKS2_Customer.Tables[0].Rows[0]["Warehouse_Na"].ToString();

                    this.txtOrderFrom.Text = dsKS2_Customer.Tables[0].Rows[0]["SellerNo"].ToString();

                    //快递单类型、物流公司重新绑定
                    this.lueEExpressType.DataBindings.Clear();
                    this.lueLogistics.DataBindings.Clear();

                    this.lueEExpressType.DataBindings.Add("EditValue", dsKS2_Customer.Tables[0], "EExpressType");
                    this.lueLogistics.DataBindings.Add("EditValue", dsKS2_Customer.Tables[0], "LogisticsID");

                    // Choosing a shop always resets the stock to a warehouse (type 2) and clears
                    // Customer_ID, replacing any earlier choice made through selectStockId.
                    this._DsMain.Tables[MAINTABLE].Rows[0]["StockType"] = 2; // 20150829 只有线下店才有选发货仓，所以程序写死了一个常量
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = "";
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = this.selectStockId.Text;
                    this._DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"] = dsKS2_Customer.Tables[0].Rows[0]["PlatformID"];
                    this.StockID = this.selectStockId.Text;
                    this.StockType = 2;

                    // The street field is shown only when the order's PlatformID is one of the
                    // three listed values.
                    var t = new int[] { 36, 39, 45 }.Contains(ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]));
                    lblReceiverStreet.Visible = t;
                    cmbReceiverStreet.Visible = t;
                }
            }
        }

        /// <summary>
        /// 检查手机是否包含“分机号”，如果是则显示“分机号”label
        /// </summary>
        private void txtReceiverMobile_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the check until the dataset and its main row exist, e.g. while the form is
            // still loading.
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                //20141218 增加百度的格式(一百零八#5103#)
                string strPhone = txtReceiverMobile.Text.Trim();
                //再加上“-”兼容手易和快奇等的分机号格式
                //再增加“转”兼容格式
                string pattern = @"\$(1[0-9|*]{10})\$#([0-9]{4})#|\$(95[0-9]{5})\$#([0-9]{8})#|(1[0-9|*]{10}(#|-|转)[0-9]{4})";
                if (!String.IsNullOrWhiteSpace(pattern))
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(strPhone, pattern))
                    {
                        Label10Visible = true;
                    }
                    else
                    {
                        Label10Visible = false;
                    }
                }
            }
        }
        #endregion

        #region 函数区



        /// <summary>
        /// 销售网店折扣不能低于限定值（编辑时）
        /// </summary>
        /// <returns>false 审核不通过 true 审核通过</returns>
        private bool IsThroughRebateCheckByEditor(DataRow FocusRow, out string ErrData)
        {
            // The result starts as passing and turns false only when a computed ratio falls below
            // the user's floor.
            ErrData = string.Empty;
            bool IsThroughRebateCheckByEditor = true; //默认审核通过（没有折扣限定值）
            decimal settingRebate = 0;

            // The floor comes from the current user's Rebate right. It stays 0 when there is no
            // row or the value is empty, so any non-negative ratio passes.
            var dt = Torvoza.Fgs.Agent.Right.Select(Torvoza.Common.GlobalObject.UserID, "Rebate");
            if (dt.Rows.Count > 0)
            {
                var rebateData = dt.Rows[0]["Rebate"].ToString();
                if (!string.IsNullOrEmpty(rebateData))
                {
                    settingRebate = ConvertService.ConvertToDecimal(rebateData);
                }
            }

            var setData = Torvoza.Kingshop.Agent.KS2_OptionsProcess.GetOptionsData(this.selectSellerNo.Value.Trim(), "KS2_RetailOrderRebateRightType");
            if (!string.IsNullOrEmpty(setData))
            {
                // Option values are compared as exact text; any other value skips both checks and
                // returns true.
                if (setData == "1-实卖价/吊牌价")
                {
                    var dPrice = ConvertService.ConvertToDecimal(FocusRow["DiscountPrice"]);
                    var price = ConvertService.ConvertToDecimal(FocusRow["UnitPrice"]);
                    if (price != 0)
                    {
                        // Example: DiscountPrice 80 and UnitPrice 100 give 0.80. With a floor of
                        // 0.85 this fails with ErrData set; otherwise 0.80 is written to Discount.
                        // A zero price skips the check and leaves Discount unchanged.
                        decimal tmpValue = Math.Round(dPrice / price, 2);
                        if (tmpValue < settingRebate)
                        {
                            ErrData = string.Format("实卖价/吊牌价不能小于系统设定的折扣值:{0}", settingRebate);
                            return false;
                        }
                        FocusRow["Discount"] = tmpValue;
                    }
                }

                // Same calculation as above, but dividing by the row's Price column.
                if (setData == "2-实卖价/售价")
                {
                    var dPrice = ConvertService.ConvertToDecimal(FocusRow["DiscountPrice"]);
                    var price = ConvertService.ConvertToDecimal(FocusRow["Price"]);
                    if (price != 0)
                    {
                        decimal tmpValue = Math.Round(dPrice / price, 2);
                        if (tmpValue < settingRebate)
                        {
                            ErrData = string.Format("实卖价/售价不能小于系统设定的折扣值:{0}", settingRebate);
                            return false;
                        }
                        FocusRow["Discount"] = tmpValue;
                    }
                }
            }

            return IsThroughRebateCheckByEditor;
        }
        /// <summary>
        /// 销售网店折扣不能低于限定值（导入时）
        /// </summary>
        /// <returns>false 审核不通过 true 审核通过</returns>
        private bool IsThroughRebateCheckByImport(DataRow FocusRow, string GoodsNo, string KSCustomer_ID)
        {
            // Works on an import grid row with Chinese column names. It stops at the first failure
            // and reports it by overwriting that cell with a message.
            bool IsSeccessIndataGrid = true; //默认审核通过（没有折扣限定值）
            string LogisticsProductCode;

            //检查新单和导入时是否在资料库中找到该条形码存在并叫出货品的吊牌价
            DataTable dt = Goods.Select(GoodsNo, null, "Goods.UnitPrice");
            if (dt.Rows.Count <= 0)
            {
                FocusRow["条形码"] = string.Format("条形码:{0}不存在", FocusRow["条形码"].ToString());
                return false;
            }
            decimal settingUnitPrice = ConvertService.ConvertToDecimal(dt.Rows[0]["UnitPrice"]);
            decimal settingRebate = 0;

            var dtRebate = Torvoza.Fgs.Agent.Right.Select(Torvoza.Common.GlobalObject.UserID, "Rebate");
            if (dtRebate.Rows.Count > 0)
            {
                var rebateData = dtRebate.Rows[0]["Rebate"].ToString();
                if (!string.IsNullOrEmpty(rebateData))
                {
                    settingRebate = ConvertService.ConvertToDecimal(rebateData);
                }
            }

            var setData = Torvoza.Kingshop.Agent.KS2_OptionsProcess.GetOptionsData(KSCustomer_ID, "KS2_RetailOrderRebateRightType");
            if (!string.IsNullOrEmpty(setData))
            {
                // Both option values divide the imported order price by the catalog UnitPrice read
                // above; only the message text differs between them.
                if (setData == "1-实卖价/吊牌价" || setData == "2-实卖价/售价")
                {
                    decimal AssignPrice = ConvertService.ConvertToDecimal(FocusRow["订货价格"]);
                    if (settingUnitPrice != 0)
                    {
                        // Example: order price 60 and UnitPrice 100 give 0.60. With a floor of 0.7
                        // the price cell is replaced by the message and false is returned. A zero
                        // UnitPrice skips the check.
                        decimal tmpValue = Math.Round(ConvertService.ConvertToDecimal(AssignPrice / settingUnitPrice), 2);
                        if (tmpValue < settingRebate)
                        {
                            if (setData == "1-实卖价/吊牌价")
                            {
                                FocusRow["订货价格"] = string.Format("订货价格({0})/吊牌价({1})不能大于系统设定的折扣值:{2}", AssignPrice, settingUnitPrice, settingRebate);
                            }
                            else
                            {
                                FocusRow["订货价格"] = string.Format("订货价格({0})/售价({1})不能大于系统设定的折扣值:{2}", AssignPrice, settingUnitPrice, settingRebate);
                            }
                            return false;
                        }
                    }
                }
            }

            #region 校验物流公司编号和快递类型是否存在，降低导出的快递单失败率
            string LogisticsCode = FocusRow["物流公司编号"].ToString();
            LogisticsProductCode = FocusRow["快递类型"].ToString();
            // The express type is checked against the cached product codes only when both the
            // logistics company code and the express type are filled in; the company code itself
            // is not looked up.
            if (!string.IsNullOrWhiteSpace(LogisticsCode) && !string.IsNullOrWhiteSpace(LogisticsProductCode))
            {
                //校验快递类型是否存在
                var drProCodeTemp = from x in Safe.CacheData.DtKS2_ProductCode.AsEnumerable()
                                    where x["ProductCode"].ToString() == LogisticsProductCode
                                    select x;
                if (drProCodeTemp.Count() <= 0)
                {
                    FocusRow["快递类型"] = string.Format("快递类型错误或已停用");
                    return false;
                }
            }
            #endregion

            #region 订单状态检测
            string Statuses = FocusRow["订单状态"].ToString();
            // Only these two statuses pass. Any other text, including an empty status, gets the
            // message appended and fails.
            if (Statuses != "买家已付款" && Statuses != "货到付款等待发货")
            {
                FocusRow["订单状态"] = Statuses + "订单状态不是[买家已付款]或[货到付款等待发货]";
                return false;
            }
            #endregion
            return IsSeccessIndataGrid;
        }
        /// <summary>
        /// 换货
        /// </summary>
        private void ClickHuanHuo(string Id)
        {
            // Loads the source order into the form, then switches to add-new so it is saved as a
            // new record.
            this.ShowData(Id, false);
            this.SetControlStatus(EditStatus.ADDNEW);//新建
            xtraTabControl2.SelectedTabPageIndex = 0;

            //解决粘贴单据不生成新单号的问题
            string BILLNO = Torvoza.Kingshop.Agent.KS2_RetailOrder.GetBillNo();

            DataTable dt = _DsMain.Tables[MAINTABLE];
            dt.Rows[0][BILLID] = BILLNO;
            // Date, note type, operator status and lock flag are reset so the copy starts as a
            // new, unlocked order.
            dt.Rows[0]["RetailOrderDate"] = DateTime.Now;
            dt.Rows[0]["NoteTypeID"] = 1;
            dt.Rows[0]["OperatorStatusID"] = 0;
            dt.Rows[0]["IsLock"] = false;
            this.devGridControl_GoodsInfo.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"];
            gridView_GoodsInfo.BestFitColumns();

            // The goods and customer lines are cleared after rebinding, and AddNewRow gives each
            // grid an empty entry row. The exchange order therefore keeps the loaded header but
            // starts with no lines.
            _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Clear();
            gridView_GoodsInfo.AddNewRow();
            this.devGridControl_CustomerInfo.DataSource = _DsMain.Tables["KS2_RetailOrderCustomer"];
            _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Clear();
            gridView_CustomerInfo.AddNewRow();
        }
        #endregion
    }
}
