/*
 * Loads a retail order's main-table fields into the form's editors and its detail tables into tab
 * grids, and checks the form before it is saved. SetDataBinding binds each editor to a column of
 * the main table in _DsMain, then calls BandingDetail, which empties the detail grids and lets
 * TabControlSelectedPageChanged bind only the grid on the selected tab. InitLogistics and
 * ShowCustomerVip fill a logistics lookup and a block of customer fields from loaded data.
 * CheckBeforeSave runs header, goods, customer-share, stock and receiver checks in order, fills a
 * few blank values along the way, and stops at the first failure with a message and focus on the
 * offending editor or cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.RetailOrder;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip.BusinessControl;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid.Handler;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailOrder : FormBill
    {

        /// <summary>
        /// 与数据源绑定
        ///
        /// 修改说明：
        ///           加入自留地址的处理
        /// </summary>
        private void SetDataBinding()
        {
            // All bindings below point at this one table, so the editors show and write back the
            // table's current row; WinForms rejects a second binding on the same control property,
            // so these Add calls must not run again on controls that still hold their bindings.
            DataTable bindingTable = _DsMain.Tables[MAINTABLE];

            #region 数据绑定

            this.txtRetailOrderID.DataBindings.Add("EditValue", bindingTable, BILLID);
            this.txtEOrderID.DataBindings.Add("EditValue", bindingTable, "EOrderID");
            this.txtManual_ID.DataBindings.Add("EditValue", bindingTable, "Manual_ID");
            this.txtBuyerMessage.DataBindings.Add("EditValue", bindingTable, "BuyerRemark");
            // selectSellerNo gets two bindings: the channel key goes to Value and the seller
            // number to Display, and SellerNo is also shown read-only style in txtOrderFrom
            // further down.
            this.selectSellerNo.DataBindings.Add("Value", bindingTable, "KSCustomer_ID");
            this.selectSellerNo.DataBindings.Add("Display", bindingTable, "SellerNo");
            this.txtBuyerNick.DataBindings.Add("EditValue", bindingTable, "BuyerNo");
            this.dateCreatedTime.DataBindings.Add("EditValue", bindingTable, "RetailOrderDate");
            this.lookUpPayStatus.DataBindings.Add("EditValue", bindingTable, "OrderStatusID");
            this.paymentMode.DataBindings.Add("EditValue", bindingTable, "PaymentTypeID");
            this.txtSellerMemo.DataBindings.Add("EditValue", bindingTable, "SellerRemark");
            this.datePayTime.DataBindings.Add("EditValue", bindingTable, "PayTime");
            this.txtPostFee.DataBindings.Add("EditValue", bindingTable, "PostFee");
            //收件人信息
            this.txtReceiverName.DataBindings.Add("EditValue", bindingTable, "ReceiverName");
            this.cmbReceiverState.DataBindings.Add("EditValue", bindingTable, "ReceiverState");
            this.cmbReceiverCity.DataBindings.Add("EditValue", bindingTable, "ReceiverCity");
            this.cmbReceiverDistrict.DataBindings.Add("EditValue", bindingTable, "ReceiverDistrict");
            this.cmbReceiverStreet.DataBindings.Add("EditValue", bindingTable, "ReceiverStreet");
            this.txtReceiverAddress.DataBindings.Add("EditValue", bindingTable, "ReceiverAddress");
            this.txtReceiverZip.DataBindings.Add("EditValue", bindingTable, "ReceiverZip");
            this.txtReceiverMobile.DataBindings.Add("EditValue", bindingTable, "ReceiverMobile");
            this.txtReceiverPhone.DataBindings.Add("EditValue", bindingTable, "ReceiverPhone");

            this.txtAlipayNo.DataBindings.Add("EditValue", bindingTable, "AlipayTradeNo");
            this.txtOperatorRemark.DataBindings.Add("EditValue", bindingTable, "OperatorRemark");
            this.txtOrderFrom.DataBindings.Add("EditValue", bindingTable, "SellerNo");
            this.txtInvoiceTitle.DataBindings.Add("EditValue", bindingTable, "InvoiceTitle");
            this.lookUpInvoiceType.DataBindings.Add("EditValue", bindingTable, "InvoiceTypeID");
            this.txtInvoiceContent.DataBindings.Add("EditValue", bindingTable, "InvoiceContent");
            this.lookUpNoteType.DataBindings.Add("EditValue", bindingTable, "NoteTypeID");
            this.selectStockId.DataBindings.Add("EditValue", bindingTable, "StockId");
            this.txtStockName.DataBindings.Add("EditValue", bindingTable, "StockName");
            this.lueLogistics.DataBindings.Add("EditValue", bindingTable, "LogisticsID");
            this.cmbSellerFlag.DataBindings.Add("EditValue", bindingTable, "SellerFlag");
            this.txt_VipPoID.DataBindings.Add("EditValue", bindingTable, "VipPoOrderID");
            this.lueEExpressType.DataBindings.Add("EditValue", bindingTable, "EExpressType");
            this.cboPriority.DataBindings.Add("EditValue", bindingTable, "Priority");
            this.txtOwnPickSiteName.DataBindings.Add("EditValue", bindingTable, "OwnPickSiteName");
            this.txtOwnPickCustomer_ID.DataBindings.Add("EditValue", bindingTable, "OwnPickCustomer_ID");
            this.txtOwnPickTime.DataBindings.Add("EditValue", bindingTable, "OwnPickTime");

            // The multi-store flag is not bound; it is derived once from the first row, checked
            // only when OnlineArea_ID has a non-empty value, and _OnlineArea_ID is left unchanged
            // when that value is empty.
            this.ckIsMultiStoreOrder.Checked = false;
            // Guards against a null table, an empty table and a table without the OnlineArea_ID
            // column, since Rows[0] or the column lookup would otherwise throw.
            if (bindingTable != null && bindingTable.Rows.Count > 0 && bindingTable.Columns.Contains("OnlineArea_ID"))
            {
                string onlineAreaID = ConvertService.ConvertToString(bindingTable.Rows[0]["OnlineArea_ID"]);
                if (!string.IsNullOrEmpty(onlineAreaID))
                {
                    _OnlineArea_ID = onlineAreaID;
                    this.ckIsMultiStoreOrder.Checked = true;
                }
            }
            //新增订单编辑 是否只交快递费 
            this.ckIsOnlyDeliveryPostFee.Checked = false;
            if (bindingTable != null && bindingTable.Columns.Contains("IsOnlyDeliveryPostFee"))
            {
                this.ckIsOnlyDeliveryPostFee.DataBindings.Add("EditValue", bindingTable, "IsOnlyDeliveryPostFee");
            }
            // 新增订单
            this.ckIsManualOrder.DataBindings.Add("EditValue", bindingTable, "IsManual");

            #endregion

            // Detail grids are refreshed after the header bindings, so the header reflects the new
            // order before any tab grid is rebound.
            BandingDetail();
        }

        /// <summary>
        /// 绑定详细信息
        /// </summary>
        private void BandingDetail()
        {
            #region 将所有表格数据源先清空
            // BeginUpdate on every grid, including the goods grid, suspends repainting until the
            // matching EndUpdate calls below, so clearing the sources causes one redraw per grid
            // rather than one per change.
            devGridControl_CustomerInfo.BeginUpdate();
            devGridControl_GoodsInfo.BeginUpdate();

            devGridControl_HistoryInfo.BeginUpdate();
            devGridControl_ReturnInfo.BeginUpdate();
            devGridControl_BillInfo.BeginUpdate();
            devGridControl_QuantityInfo.BeginUpdate();
            devGridControl_PromotionInfo.BeginUpdate();
            devGridControl_Remark.BeginUpdate();
            devGridControl_Log.BeginUpdate();

            // The goods grid is not cleared here; its source is replaced when its page is
            // selected, while every other detail grid stays empty until its own page is the
            // selected one.
            devGridControl_HistoryInfo.DataSource = null;
            devGridControl_ReturnInfo.DataSource = null;
            devGridControl_BillInfo.DataSource = null;
            devGridControl_QuantityInfo.DataSource = null;
            devGridControl_PromotionInfo.DataSource = null;
            devGridControl_Remark.DataSource = null;
            devGridControl_Log.DataSource = null;
            devGridControl_CustomerInfo.DataSource = null;

            devGridControl_CustomerInfo.EndUpdate();
            devGridControl_GoodsInfo.EndUpdate();
            devGridControl_HistoryInfo.EndUpdate();
            devGridControl_ReturnInfo.EndUpdate();
            devGridControl_BillInfo.EndUpdate();
            devGridControl_QuantityInfo.EndUpdate();
            devGridControl_PromotionInfo.EndUpdate();
            devGridControl_Remark.EndUpdate();
            devGridControl_Log.EndUpdate();

            #endregion

            // Only the grid on the currently selected tab is bound at this point; the rest get
            // their tables when this method runs again with their page selected.
            TabControlSelectedPageChanged();
        }

        /// <summary>
        /// 切换表格时绑定数据源
        /// </summary>
        private void TabControlSelectedPageChanged()
        {
            // With no data set loaded nothing is bound, and a page name that matches no case is
            // ignored.
            if (_DsMain != null)
            {
                // Matching is by the tab page's Name, so renaming a page in the designer silently
                // stops its grid from being bound.
                switch (xtraTabControl2.SelectedTabPage.Name)
                {
                    case "Page_GoodsInfo"://商品信息

                        // The goods grid is first given an empty copy of the goods table and then
                        // the real table, so the second assignment always changes the source even
                        // when the real table was already bound, and the grid reloads from it.
                        DataTable _tbGoodsInfo = _DsMain.Tables["KS2_RetailOrderGoods"].Copy();
                        _tbGoodsInfo.Clear();
                        devGridControl_GoodsInfo.DataSource = _tbGoodsInfo;
                        devGridControl_GoodsInfo.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"];

                        break;

                    case "Page_HistoryInfo"://历史信息
                        // DataTableCollection returns null for a table name that is not in the
                        // set, so a missing detail table leaves that grid empty rather than
                        // throwing.
                        devGridControl_HistoryInfo.DataSource = _DsMain.Tables["KS2_RetailOrderHistoryData"];
                        break;

                    case "Page_Log"://日志
                        devGridControl_Log.DataSource = _DsMain.Tables["KS2_RetailOrderLog"];
                        break;

                    case "Page_BillInfo"://关联单据
                        devGridControl_BillInfo.DataSource = _DsMain.Tables["KS2_RetailOrderRelationBill"];
                        break;

                    case "Page_QuantityInfo"://数量调整记录
                        devGridControl_QuantityInfo.DataSource = _DsMain.Tables["KS2_RetailOrderQuantityLog"];
                        break;

                    case "Page_Remark"://备注日志
                        devGridControl_Remark.DataSource = _DsMain.Tables["KS2_RetailOrderRemarkLog"];
                        break;

                    case "Page_PromotionInfo"://优惠信息
                        devGridControl_PromotionInfo.DataSource = _DsMain.Tables["KS2_RetailOrderPromotion"];
                        break;

                    case "Page_CustomerInfo"://关联客户信息
                        devGridControl_CustomerInfo.DataSource = _DsMain.Tables["KS2_RetailOrderCustomer"];
                        break;

                    case "Page_ReturnInfo"://退货/换货
                        devGridControl_ReturnInfo.DataSource = _DsMain.Tables["KS2_RetailOrderRenoticeData"];
                        break;
                }
            }
        }

        /// <summary>
        /// 初始化快递公司
        /// </summary>
        private void InitLogistics()
        {
            //快递公司
            DataTable dtLogistics = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsID,LogisticsName", "", "");
            // A new repository lookup replaces the field on each call; it stores LogisticsID and
            // shows LogisticsName, and it is not attached to any editor in this method.
            lookupLogistics = new RepositoryItemLookUpEdit();
            lookupLogistics.DataSource = dtLogistics;
            lookupLogistics.DisplayMember = "LogisticsName";
            lookupLogistics.ValueMember = "LogisticsID";
            lookupLogistics.ShowHeader = false;
            // An ID that is null or not in the loaded list shows as a blank cell instead of
            // placeholder text.
            lookupLogistics.NullText = "";
            // Columns are built from the data source, and ShowHeader false hides their captions in
            // the dropdown.
            lookupLogistics.PopulateColumns();
        }

        /// <summary>
        /// 显示标签
        /// </summary>
        /// <param name="RetailOrderID"></param>
        private void ShowCustomerVip(string RetailOrderID)
        {
            // The filter is set on the table's DefaultView, so any control bound to that view also
            // shrinks to this order's rows; for an order ID R001 the filter is
            // RetailOrderID='R001'.
            _DsMain.Tables["CustomerVip"].DefaultView.RowFilter = "RetailOrderID='" + RetailOrderID + "'";
            // A separate Select with the same expression reads the rows independently of the view,
            // and only the first match is used when several rows share the order ID.
            DataRow[] RetailOrder = _DsMain.Tables["CustomerVip"].Select("RetailOrderID='" + RetailOrderID + "'");
            if (RetailOrder.Length > 0)
            {
                this.txtVip.Text = ConvertService.ConvertToString(RetailOrder[0]["VIP"]).Trim();
                this.textEdit1.Text = ConvertService.ConvertToString(RetailOrder[0]["Name"]).Trim();
                this.comboBoxEdit1.Text = ConvertService.ConvertToString(RetailOrder[0]["Sex"]).Trim();
                this.dateEdit1.Text = ConvertService.ConvertToString(RetailOrder[0]["BirthDate"]).Trim();
                // BuyerNo is written to two editors, textEdit3 and textEdit9.
                this.textEdit3.Text = ConvertService.ConvertToString(RetailOrder[0]["BuyerNo"]).Trim();
                this.comboBoxEdit2.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverState"]).Trim();
                this.comboBoxEdit3.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverCity"]).Trim();
                this.textEdit2.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverZip"]).Trim();
                this.textEdit4.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverAddress"]).Trim();
                this.textEdit6.Text = ConvertService.ConvertToString(RetailOrder[0]["Email"]).Trim();
                this.textEdit5.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverPhone"]).Trim();
                this.textEdit7.Text = ConvertService.ConvertToString(RetailOrder[0]["ReceiverMobile"]).Trim();
                this.textEdit9.Text = ConvertService.ConvertToString(RetailOrder[0]["BuyerNo"]).Trim();
                this.textEdit8.Text = ConvertService.ConvertToString(RetailOrder[0]["QQ"]).Trim();
            }
            else
            {
                // With no matching row every field is blanked, so data from a previously shown
                // order does not remain on screen.
                this.txtVip.Text = "";
                this.textEdit1.Text = "";
                this.comboBoxEdit1.Text = "";
                this.dateEdit1.Text = "";
                this.textEdit3.Text = "";
                this.comboBoxEdit2.Text = "";
                this.comboBoxEdit3.Text = "";
                this.textEdit2.Text = "";
                this.textEdit4.Text = "";
                this.textEdit6.Text = "";
                this.textEdit5.Text = "";
                this.textEdit7.Text = "";
                this.textEdit9.Text = "";
                this.textEdit8.Text = "";
            }
        }

        /// <summary>
        /// 保存前检测
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {

            // Checks run in a fixed order and the method returns at the first failure, so the user
            // sees one message at a time and focus lands on the first field that needs fixing.
            if (string.IsNullOrEmpty(this.txtRetailOrderID.Text))
            {
                BusinessCommon.ShowMessage("订单号不能为空", "");
                this.txtRetailOrderID.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.selectSellerNo.Value))
            {
                BusinessCommon.ShowMessage("电商渠道不能为空", "");
                this.selectSellerNo.Focus();
                return false;
            }
            // selectStockId's EditValue may be a non-string object or null; Convert.ToString turns
            // null into an empty string so one emptiness test covers both.
            if (string.IsNullOrEmpty(Convert.ToString(this.selectStockId.EditValue)))
            {
                BusinessCommon.ShowMessage("发货单位不能为空", "");
                this.selectStockId.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.dateCreatedTime.Text))
            {
                BusinessCommon.ShowMessage("订单日期不能为空", "");
                this.dateCreatedTime.Focus();
                return false;
            }

            //快速录单的banding不能保证最后把值传过去
            //所以在保存时将主带明细的值传递过来
            if (CurrentEditStatus == EditStatus.Append && ConvertService.ConvertToBool(CacheManager.GetOption("KS_RetailOrderFastEntry")))
            {
                if (string.IsNullOrEmpty(txtPostFee.Text))
                {
                    txtPostFee.Text = "0";
                }
                if (string.IsNullOrEmpty(datePayTime.Text))
                {
                    // The pay time is copied from the order date, e.g. an order dated at 10:00
                    // gets a pay time of 10:00 when none was entered.
                    datePayTime.DateTime = dateCreatedTime.DateTime;
                }
            }



            if (this.lookUpPayStatus.EditValue == null || string.IsNullOrEmpty(this.lookUpPayStatus.EditValue.ToString()))
            {
                BusinessCommon.ShowMessage("付款状态不能为空", "");
                this.lookUpPayStatus.Focus();
                return false;
            }
            else if (this.lookUpPayStatus.EditValue.ToString() == "2" && Convert.ToString(this.paymentMode.EditValue) != "1")
            {
                BusinessCommon.ShowMessage("付款状态跟付款方式冲突!", "");
                this.paymentMode.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtPostFee.Text))
            {
                BusinessCommon.ShowMessage("快递费用", "");
                this.txtPostFee.Focus();
                return false;
            }

            // The fee text is parsed as a decimal, so 0 and 12.5 pass while -5 is rejected with
            // focus back on the fee box.
            if (Convert.ToDecimal(this.txtPostFee.Text) < 0)
            {
                BusinessCommon.ShowMessage("快递费用不能为负数", "");
                this.txtPostFee.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReceiverName.Text))
            {
                BusinessCommon.ShowMessage("收货人不能为空", "");
                this.txtReceiverName.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReceiverMobile.Text))
            {
                BusinessCommon.ShowMessage("手机不能为空", "");
                this.txtReceiverMobile.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cmbReceiverState.Text))
            {
                BusinessCommon.ShowMessage("省不能为空", "");
                this.cmbReceiverState.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReceiverAddress.Text))
            {
                BusinessCommon.ShowMessage("详细地址不能为空", "");
                this.txtReceiverAddress.Focus();
                return false;
            }
            // For existing orders the IsSplit and IsMerge flags are requested for the row with
            // this order ID rather than read from the form's data set; a split order is reported
            // before a merged one, and no editor is focused.
            if (CurrentEditStatus != EditStatus.Append)
            {
                DataSet ds = KS2_Commons.GetCustomTableColumns(MAINTABLE, BILLID, this.txtRetailOrderID.Text, "IsSplit,IsMerge").Result;
                // If the lookup returns no row, neither flag is tested and saving continues.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    bool IsSplit = ConvertService.ConvertToBool(ds.Tables[0].Rows[0]["IsSplit"]);
                    bool IsMerge = ConvertService.ConvertToBool(ds.Tables[0].Rows[0]["IsMerge"]);
                    if (IsSplit)
                    {
                        BusinessCommon.ShowMessage("此订单已被拆分，不允许修改。", "");
                        return false;
                    }
                    if (IsMerge)
                    {
                        BusinessCommon.ShowMessage("此订单已被合并，不允许修改。", "");
                        return false;
                    }
                }
            }
            // An empty goods grid is rejected in the else branch; a non-empty grid is rejected too
            // if none of its rows has a non-blank Goods_No.
            if (this.gridView_GoodsInfo.RowCount > 0)
            {
                int i = 0;
                // The loop index is used as the grid row handle, both for reading the DataRow and
                // for moving focus to the failing cell.
                for (int j = 0; j < gridView_GoodsInfo.RowCount; j++)
                {
                    DataRow dr = this.gridView_GoodsInfo.GetDataRow(j);
                    if (dr != null)
                    {
                        // Rows with a blank or whitespace Goods_No are skipped entirely and not
                        // validated; i counts only the rows that are checked.
                        if (dr["Goods_No"] != null && dr["Goods_No"].ToString().Trim() != "")
                        {
                            i += 1;
                            if (string.IsNullOrEmpty(dr["BarCode"].ToString()))
                            {
                                BusinessCommon.ShowMessage("条形码不能为空", "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["BarCode"];
                                return false;
                            }

                            // A blank discount price is written back to the row as 0 before the
                            // rebate check, so that check always sees a value; this changes the
                            // data even if a later check fails.
                            if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["DiscountPrice"])))
                            {
                                dr["DiscountPrice"] = 0;
                            }

                            if (string.IsNullOrEmpty(dr["ColorID"].ToString()))
                            {
                                BusinessCommon.ShowMessage("货品颜色不能为空", "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["ColorId"];
                                return false;
                            }
                            if (string.IsNullOrEmpty(dr["Long"].ToString()))
                            {
                                BusinessCommon.ShowMessage("货品内长不能为空", "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["Long"];
                                return false;
                            }
                            if (string.IsNullOrEmpty(dr["Size"].ToString()))
                            {
                                BusinessCommon.ShowMessage("货品尺码不能为空", "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["Size"];
                                return false;
                            }
                            if (string.IsNullOrEmpty(dr["Quantity"].ToString()))
                            {
                                BusinessCommon.ShowMessage("货品数量不能为空", "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["Quantity"];
                                return false;
                            }

                            //判断返利合计如果统一是检查单行货品的话，是不是有超出设置最大返利的值

                            string msg = string.Empty;
                            // The rebate check returns false with the text to show in msg, and
                            // focus moves to the discount price cell of the failing row.
                            if (!IsThroughRebateCheckByEditor(dr, out msg))
                            {
                                BusinessCommon.ShowMessage(msg, "");
                                this.gridView_GoodsInfo.FocusedRowHandle = j;
                                this.gridView_GoodsInfo.FocusedColumn = gridView_GoodsInfo.Columns["DiscountPrice"];
                                return false;
                            }

                        }
                    }
                }

                if (i == 0)
                {
                    BusinessCommon.ShowMessage("货品信息不能为空!", "");
                    return false;
                }


            }
            else
            {
                BusinessCommon.ShowMessage("货品信息不能为空!", "");
                return false;
            }

            // Scale values are summed across all customer rows, skipping blank ones; 0.6 and 0.5
            // give 1.1 and are rejected, while 0.5 and 0.5 give exactly 1 and are accepted.
            if (this.gridView_CustomerInfo.RowCount > 0)
            {
                decimal total;
                total = 0;
                for (int j = 0; j < gridView_CustomerInfo.RowCount; j++)
                {
                    DataRow dr = this.gridView_CustomerInfo.GetDataRow(j);
                    if (dr != null)
                    {
                        if (dr["Scale"] != null && dr["Scale"].ToString() != "")
                        {
                            total += Convert.ToDecimal(dr["Scale"]);
                        }
                    }
                }
                //超过1不能保存
                if (total > 1)
                {
                    BusinessCommon.ShowMessage("设置比例不能大于1", "");
                    this.gridView_CustomerInfo.Focus();
                    return false;
                }
            }


            #region 检查组合套装单据仓库和货号串货

            // The check is built from the goods table rather than the grid, so it includes rows
            // the grid may not show, and rows marked Deleted are left out because reading their
            // fields would throw.
            DataTable _dtGoods = _DsMain.Tables["KS2_RetailOrderGoods"];
            DataTable dtInfo = new DataTable();
            dtInfo.Columns.Add("StockID");
            dtInfo.Columns.Add("StockType");
            dtInfo.Columns.Add("BarCode");
            dtInfo.Columns.Add("Quantity");
            for (int j = 0; j < _dtGoods.Rows.Count; j++)
            {
                if (_dtGoods.Rows[j].RowState != DataRowState.Deleted)
                {
                    DataRow dr = dtInfo.NewRow();
                    // Each row carries the form's StockID and StockType together with the row's
                    // own barcode and quantity.
                    dr["StockID"] = StockID;
                    dr["StockType"] = StockType;
                    dr["BarCode"] = _dtGoods.Rows[j]["BarCode"];
                    dr["Quantity"] = _dtGoods.Rows[j]["Quantity"];
                    dtInfo.Rows.Add(dr);
                }
            }

            string barcodestr = string.Empty;
            DataTable dt = new DataTable();
            // A new order is checked without an order ID, while an edited one passes
            // RetailOrderID; in any other edit status dt remains an empty table.
            if (CurrentEditStatus == EditStatus.Append)
            {
                dt = KS2_StockSync.CheckUsableStock(dtInfo);
            }
            else if (CurrentEditStatus == EditStatus.Edit)
            {
                dt = KS2_StockSync.CheckUsableStock(dtInfo, RetailOrderID);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["BarCode"] != DBNull.Value)
                {
                    barcodestr += "[" + Convert.ToString(dt.Rows[i]["BarCode"]).Trim() + "]";
                }
            }
            #endregion

            #region 校验电话和地址
            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                // Receiver values are read from the first row of the main table, which holds what
                // the bound editors have written back, rather than from the editors' text.
                int plantform = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]);
                string sellerNo = selectSellerNo.Value;
                string EOrderID = txtEOrderID.Text.Trim();
                string mobile = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["ReceiverMobile"]).Trim();
                string phone = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["ReceiverPhone"]).Trim();
                string name = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["ReceiverName"]).Trim();
                string address = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["ReceiverAddress"]).Trim();
                bool isManual = ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["IsManual"]);
                // This branch applies only to platform 29 with a non-blank external order ID that
                // does not begin with O or H in any case, and only to orders not marked manual.
                if (plantform == 29 && !string.IsNullOrWhiteSpace(EOrderID) && !EOrderID.ToUpper().StartsWith("O") && !EOrderID.ToUpper().StartsWith("H") && !isManual)
                {
                    // oldMobile is compared trimmed and case-insensitively with the current
                    // mobile; a changed number goes through PddVirtualNumberCheck and any negative
                    // result code blocks saving with the returned message.
                    if (!string.Equals(oldMobile.Trim(), mobile.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        //在线订单可编辑正确电子单号手机号获取虚拟号
                        Result Rs = KS2_RetailOrder.PddVirtualNumberCheck(sellerNo, EOrderID, mobile, "");
                        if (Rs.Code < 0)
                        { BusinessCommon.ShowMessage(Rs.Message, "验证手机号失败"); return false; }
                    }
                    else
                    {
                        // An unchanged mobile of the form $ followed by 1 and ten more digits, $,
                        // then #four digits#, or $95 plus five digits, $, then #eight digits#,
                        // requires name and address each to contain [four digits] or [eight
                        // digits]; "$13800000000$#1234#" with name "Receiver[1234]" passes.
                        string telMreg = @"\$(1[0-9]{10})\$#([0-9]{4})#|\$(95[0-9]{5})\$#([0-9]{8})#";
                        if (Regex.IsMatch(mobile, telMreg))
                        {
                            telMreg = @"\[([0-9]{4})\]|\[([0-9]{8})\]";
                            // Each of name and address only needs either bracket form; their
                            // digits are not compared with the digits in the mobile.
                            if (!Regex.IsMatch(name, telMreg) || !Regex.IsMatch(address, telMreg))
                            { BusinessCommon.ShowMessage("请勿删除姓名和地址末尾的[4位分机号]或[8位分机号]", ""); return false; }
                        }
                    }

                }
                if (CurrentEditStatus == EditStatus.Append)
                {
                    // Only new orders are checked here: a mobile or phone containing * or longer
                    // than 20 characters is rejected, e.g. 138****0000 fails, and no editor is
                    // focused.
                    if ((mobile.Contains("*") || mobile.Length > 20) || phone.Contains("*") || phone.Length > 20)
                    {
                        BusinessCommon.ShowMessage("电话手机里面不能带*或者长度大于20!", "");
                        return false;
                    }
                }
            }
            #endregion


            return true;
        }
    }
}
