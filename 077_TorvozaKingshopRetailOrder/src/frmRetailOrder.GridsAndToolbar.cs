/*
 * Sets up the retail order form's goods, promotion and customer grids and runs its New, Modify,
 * Save and Delete toolbar commands over the shared DataSet _DsMain. Its MAINTABLE holds one header
 * row, and its KS2_RetailOrderGoods and KS2_RetailOrderCustomer tables feed the detail grids. New
 * builds a fresh header row and blank detail rows, and Modify reloads the order and refuses
 * processed or locked ones. Save commits pending grid edits, tidies the detail tables, sends only
 * the changed rows to KS2_RetailOrder.Save and then reloads the order. New, Modify and Save first
 * wait up to about 20 seconds for refreshworker to stop being busy, and grid key handlers add
 * customer and goods lookup, cell copy and a guard against deleting online order lines.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PluginManager;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip.BusinessControl;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.TaoBaoSafe;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.PostRetailOrder;
using Torvoza.Fgs.Agent;
using System.Security.Policy;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailOrder : FormBill
    {
        /// <summary>
        /// Runs every time the goods grid gets a new data source, so captions, column order,
        /// visibility and edit rights are applied again on each rebind. Every field named here is
        /// looked up by name among the grid's columns and is expected to exist in the bound table.
        /// </summary>
        private void devGridControl_GoodsInfo_DataSourceChanged(object sender, EventArgs e)
        {

            // The field array and the caption array are written in matching order, 26 entries
            // each, field i with caption i; keep them aligned when adding a column.
            GenericCommon.GridViewSetCaption(gridView_GoodsInfo, "", new string[]{BILLID, "WebGoodsName", "BarCode", "Goods_No", "HelpRemember", "ColorID", "Color", 
                "Long", "Size", "UnitPrice", "Price", "DiscountPrice", "Discount", "Quantity", "TotalFee", 
                "Goods_Name", "Range", "Pattern", "Item","AutoID"
                ,"SkuPropertiesName"
                ,"RefundID","RefundStatus","MappingData","IsGiftGoods","WebBarcodeNum"
            }, new string[]{"零售订单号","线上商品名称","条形码","货号","助记码","颜色编号","颜色说明",
                "内长","尺码","吊牌价","售价","实卖价","折扣","数量","金额",
                "线下名称","系列","款型","项目","编号"
                ,"线上货品信息"
                ,"线上退款编号","线上退款状态","申请退款状态","是否赠品","线上SKU数字编码"});
            // Fixed visible positions 0 to 12 put the online name, barcode and mapping data first,
            // then the article, colour, size and RPI fields; other visible columns shift behind
            // them.
            gridView_GoodsInfo.Columns["WebGoodsName"].VisibleIndex = 0;
            gridView_GoodsInfo.Columns["BarCode"].VisibleIndex = 1;
            gridView_GoodsInfo.Columns["MappingData"].VisibleIndex = 2;
            gridView_GoodsInfo.Columns["HelpRemember"].VisibleIndex = 3;
            gridView_GoodsInfo.Columns["Goods_No"].VisibleIndex = 4;
            gridView_GoodsInfo.Columns["Goods_Name"].VisibleIndex = 5;
            gridView_GoodsInfo.Columns["ColorID"].VisibleIndex = 6;
            gridView_GoodsInfo.Columns["Color"].VisibleIndex = 7;
            gridView_GoodsInfo.Columns["Long"].VisibleIndex = 8;
            gridView_GoodsInfo.Columns["Size"].VisibleIndex = 9;
            gridView_GoodsInfo.Columns["Range"].VisibleIndex = 10;
            gridView_GoodsInfo.Columns["Pattern"].VisibleIndex = 11;
            gridView_GoodsInfo.Columns["Item"].VisibleIndex = 12;

            // These key, bill id, refund and online SKU fields stay in the table for saving and
            // for the Delete-key guard in gridView_GoodsInfo_KeyDown, but are not shown.
            gridView_GoodsInfo.Columns["AutoID"].Visible = false;
            gridView_GoodsInfo.Columns["SkuPropertiesName"].Visible = false;
            gridView_GoodsInfo.Columns["RefundID"].Visible = false;
            gridView_GoodsInfo.Columns["RefundStatus"].Visible = false;
            gridView_GoodsInfo.Columns[BILLID].Visible = false;
            gridView_GoodsInfo.Columns["EOrderGoodsID"].Visible = false;
            gridView_GoodsInfo.Columns["WebBarcodeNum"].Visible = false;//线上SKU数字编码
            // The conditional hiding must come after the VisibleIndex assignments above, because
            // giving a DevExpress column a non-negative VisibleIndex makes it visible again;
            // reversing the order would show HelpRemember, Range, Pattern or Item even when their
            // settings are off.
            if (!this.IsSetHelpRemember)
            {
                //助记码设置禁用的情况，隐藏列表中的助记码
                gridView_GoodsInfo.Columns["HelpRemember"].Visible = false;
            }

            if (!this.IsSetRPI)
            {
                //RPI设置禁用的情况，隐藏列表中的系列、款型、项目
                gridView_GoodsInfo.Columns["Range"].Visible = false;
                gridView_GoodsInfo.Columns["Pattern"].Visible = false;
                gridView_GoodsInfo.Columns["Item"].Visible = false;
            }
            //条形码列编辑状态启用
            gridView_GoodsInfo.Columns["BarCode"].OptionsColumn.AllowEdit = true;
            // MappingData is display only. Among the price fields only DiscountPrice stays
            // editable while UnitPrice, Price, Discount and TotalFee are locked below, so a line's
            // selling price is changed through DiscountPrice alone.
            gridView_GoodsInfo.Columns["MappingData"].OptionsColumn.AllowEdit = false;
            //颜色列编辑状态关闭
            gridView_GoodsInfo.Columns["Color"].OptionsColumn.AllowEdit = false;
            //单价列编辑状态关闭
            gridView_GoodsInfo.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            //折扣列编辑状态关闭
            gridView_GoodsInfo.Columns["Discount"].OptionsColumn.AllowEdit = false;
            //金额列编辑状态关闭
            gridView_GoodsInfo.Columns["TotalFee"].OptionsColumn.AllowEdit = false;
            //售价列编辑状态关闭
            gridView_GoodsInfo.Columns["Price"].OptionsColumn.AllowEdit = false;
            //实际单价列热键状态启用
            gridView_GoodsInfo.Columns["DiscountPrice"].OptionsColumn.AllowEdit = true;
            //是否赠品列编辑状态关闭
            gridView_GoodsInfo.Columns["IsGiftGoods"].OptionsColumn.AllowEdit = false;

            //加载明细表时取消汇总
            gridView_GoodsInfo.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            gridView_GoodsInfo.Columns["TotalFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
        }

        /// <summary>
        /// 修改明细的标题信息
        /// </summary>
        private void devGridControl_PromotionInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Only AutoID and the bill id are hidden; the promotion name, discount amount and gift
            // columns stay visible under the captions given here.
            GenericCommon.GridViewSetCaption(gridView_PromotionInfo, "", new string[]{"PromotionName","DiscountAmount","GiftItemName","GiftItemQuantity",
                "AutoID",BILLID
                }, new string[]{"优惠类型","优惠金额",
                    "赠送货品", "赠送数量",
                "编号", "零售订单号"});
            gridView_PromotionInfo.Columns["AutoID"].Visible = false;
            gridView_PromotionInfo.Columns[BILLID].Visible = false;
        }

        /// <summary>
        /// Each focus change in this grid calls ShowData with an empty id and false.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("", false);
        }

        #region 收货人信息
        /// <summary>
        /// Pressing Enter in the Customer_ID column of the customer grid opens a SelectForm listing
        /// the customers that BusinessCommon.GetCustomerList returns for the current user. An OK
        /// choice writes into the focused customer row, and other keys and columns are ignored.
        /// </summary>
        private void gridView分销渠道_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && gridView_CustomerInfo.FocusedColumn.FieldName == "Customer_ID")
            {
                SelectForm frm = new SelectForm();
                frm.FilterFieldID = "Customer_ID";
                frm.FilterTagID = "店铺编号";
                frm.FilterValueID = "";

                DataTable dt = BusinessCommon.GetCustomerList(GlobalObject.UserID, true);
                frm.FilterTable = dt;
                frm.FieldCaptionList = new string[] { "店铺编号", "店铺简称", "店铺名称" };
                frm.FieldList = new string[] { "Customer_ID", "Abbrev", "Customer_Na" };

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataRow dw = frm.DataRowReturn;
                    DataRow dr = gridView_CustomerInfo.GetDataRow(gridView_CustomerInfo.FocusedRowHandle);
                    // Only the id and the abbreviation are copied; Customer_Na is shown in the
                    // picker but not written back, and Save later drops customer rows whose
                    // Customer_ID is still empty.
                    dr["Customer_ID"] = dw["Customer_ID"];
                    dr["Abbrev"] = dw["Abbrev"];
                }
            }
        }
        #endregion

        #region Grid带过来的输入货号
        private void gridView_GoodsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking Enter handled keeps the grid from acting on the key itself, whichever
                // column has focus.
                e.Handled = true;

                if (gridView_GoodsInfo.FocusedColumn.FieldName == "Goods_No")
                {
                    // CloseEditor commits the text being typed so the following read sees the
                    // cell's real value. The lookup in EnterToGetGoodsIDNew starts only when the
                    // committed Goods_No is blank.
                    gridView_GoodsInfo.CloseEditor();
                    if (ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("Goods_No")) == "")
                    {
                        EnterToGetGoodsIDNew();
                    }
                }
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                e.Handled = true;

                // The clipboard is cleared first, so Ctrl+C on a blank cell or with no data row
                // focused leaves it empty rather than holding older content. A handle above -1
                // means a real data row, because new-item and group rows have negative handles.
                Clipboard.Clear();
                if (gridView_GoodsInfo.FocusedRowHandle > -1 && gridView_GoodsInfo.FocusedValue.ToString().Trim() != "")
                {
                    // Passing true keeps the text on the clipboard after the application exits,
                    // and the call retries up to 3 times, 200 ms apart, while the clipboard is
                    // busy.
                    Clipboard.SetDataObject(gridView_GoodsInfo.FocusedValue.ToString(), true, 3, 200);
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                // The delete guard applies only while an existing order is being modified, not
                // while a new one is being added.
                if (this.CurrentEditStatus == EditStatus.Modify)
                {
                    int platformId = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]);
                    string eOrderID = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["EOrderID"]).Trim();
                    bool isManual = ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["IsManual"]);

                    // A line is protected when the order has a non-zero PlatformID, a non-blank
                    // EOrderID not starting with O or H in either case, and IsManual false, and
                    // the focused line carries a WebBarcodeNum or EOrderGoodsID. Example:
                    // PlatformID 2, EOrderID 123, IsManual false and an EOrderGoodsID on the line
                    // blocks the delete; the same line under EOrderID O123 may be deleted.
                    if (platformId != 0 && !string.IsNullOrWhiteSpace(eOrderID) && !eOrderID.ToUpper().StartsWith("O") && !eOrderID.ToUpper().StartsWith("H") && !isManual
                        && (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("WebBarcodeNum")))
                        || !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("EOrderGoodsID")))
                        ))
                    {
                        e.Handled = true;
                        BusinessCommon.ShowMessage("线上订单条码只允许修改不允许删除", "");
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Only real data rows, with handles of 0 or more, are considered. Convert.ToString turns a
        /// DBNull Goods_No into an empty string, so rows without an article number leave the
        /// editors as they are, and any other article number is passed on to InitGridComeBoxEdit.
        /// </summary>
        private void gridView_GoodsInfo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                DataRow row = gridView_GoodsInfo.GetDataRow(e.FocusedRowHandle);
                string Goods_No = Convert.ToString(row["Goods_No"]).Trim();
                if (Goods_No != "")
                {
                    InitGridComeBoxEdit(Goods_No, null, false);
                }
            }
        }

        /// <summary>
        /// Every key pressed on the form is first handed to barcodeInput.SwitchInput.
        /// </summary>
        private void frmRetailOrder_KeyDown(object sender, KeyEventArgs e)
        {
            this.barcodeInput.SwitchInput(e);

            
        }

        /// <summary>
        /// Each new goods line gets a fresh GUID AutoID and the bill id currently shown in
        /// txtRetailOrderID, and DiscountPrice is made editable again. Save sets the bill id once
        /// more and replaces the AutoID when adding or saving a copy.
        /// </summary>
        private void gridView_GoodsInfo_InitNewRow(object sender, InitNewRowEventArgs e)
        {

            DataRow newRow = gridView_GoodsInfo.GetDataRow(e.RowHandle);

            gridView_GoodsInfo.Columns["DiscountPrice"].OptionsColumn.AllowEdit = true;

            newRow["AutoID"] = Guid.NewGuid().ToString();
            newRow[BILLID] = txtRetailOrderID.Text;
        }

        /// <summary>
        /// Customer rows also get the displayed bill id; Save writes the same text into every
        /// customer row again before sending.
        /// </summary>
        private void gridView_CustomerInfo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DataRow newRow = gridView_CustomerInfo.GetDataRow(e.RowHandle);
            newRow[BILLID] = txtRetailOrderID.Text;
        }




        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing in the form or the DataSet is changed when CheckBeforeSave refuses the
                // input.
                if (!CheckBeforeSave())
                {
                    return;
                }

                // Only note type 2 keeps invoice details. For any other type the invoice type,
                // title and content controls are reset before the header row is taken from the
                // bound controls, which matches Modify making these fields read-only.
                if (lookUpNoteType.EditValue.ToString() != "2")
                {
                    lookUpInvoiceType.EditValue = 0;
                    txtInvoiceTitle.Text = "";
                    txtInvoiceContent.Text = "";
                }

                if (lookUpPayStatus.EditValue.ToString() == "2")
                {
                    _DsMain.Tables[MAINTABLE].Rows[0]["PaymentTypeID"] = 1;
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows[0]["PaymentTypeID"] = 2;
                }

                // PaymentTypeID ends up as the payment mode's value converted to a short, or 2
                // when that value is an empty string.
                _DsMain.Tables[MAINTABLE].Rows[0]["PaymentTypeID"] = Convert.ToInt16(string.IsNullOrEmpty(paymentMode.EditValue.ToString()) ? "2" : paymentMode.EditValue);

                if (lueLogistics.EditValue.ToString() != "")
                {
                    _DsMain.Tables[MAINTABLE].Rows[0]["LogisticsID"] = lueLogistics.EditValue.ToString();
                }
                // Waits for refreshworker while pumping the message loop: at most 1000 rounds of
                // 20 ms, about 20 seconds plus event handling. After that the save goes on even if
                // the worker is still busy.
                int temp = 1000;
                while (refreshworker.IsBusy && temp > 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                    temp--;
                }

                // EndCurrentEdit pushes pending values from the bound header controls into the
                // main row, and CloseEditor plus UpdateCurrentRow commit the cell being edited in
                // each detail grid. Without these steps the last typed values would be missing
                // from the tables read below.
                BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
                DataRow dw = _DsMain.Tables[MAINTABLE].Rows[0];
                gridView_GoodsInfo.CloseEditor();
                gridView_GoodsInfo.UpdateCurrentRow();
                gridView_CustomerInfo.CloseEditor();
                gridView_CustomerInfo.UpdateCurrentRow();

                foreach (DataRow detailRow in _DsMain.Tables["KS2_RetailOrderGoods"].Rows)
                {
                    if (detailRow.RowState != DataRowState.Deleted)
                    {
                        detailRow[BILLID] = txtRetailOrderID.Text;
                        //复制新建的单据情况AutoID还是等于原来单据的
                        Guid temGuid;
                        // Example: modifying an order whose line AutoID is x1 gives that line a
                        // new GUID, and modifying with a valid GUID keeps it. Adding, or saving a
                        // copy, always gives every line a new GUID.
                        if (!(CurrentEditStatus == EditStatus.Modify && IsCopyOrder == false) || !Guid.TryParse(detailRow["AutoID"].ToString(), out temGuid))
                        {
                            detailRow["AutoID"] = Guid.NewGuid().ToString();
                        }
                    }
                }
                //==================================================================     
                //保存数据删除行信息       
                DataRow[] drcheck = _DsMain.Tables["KS2_RetailOrderGoods"].Select("ISNULL(Goods_No,'')='' AND ISNULL(Quantity,0) = 0 AND ISNULL(BarCode,'')='' AND ISNULL(WebGoodsName,'')=''" +
                    " AND ISNULL(EOrderGoodsID,'')=''");
                // Lines with no article number, barcode, online name or online line id and a zero
                // or null quantity are detached with Rows.Remove instead of being marked deleted,
                // so blank rows left by AddNewRow never reach GetChanges. DataTable.Select skips
                // rows that are already marked deleted.
                foreach (DataRow item in drcheck)
                {
                    _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Remove(item);
                }
                //==================================================================
                foreach (DataRow detailRow in _DsMain.Tables["KS2_RetailOrderCustomer"].Rows)
                {
                    detailRow[BILLID] = txtRetailOrderID.Text;
                }
                //保存数据删除行信息
                DataRow[] dr = _DsMain.Tables["KS2_RetailOrderCustomer"].Select("Customer_ID='' OR Customer_ID is null");
                // Customer rows without a Customer_ID are detached the same way before changes are
                // collected.
                foreach (DataRow item in dr)
                {
                    _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Remove(item);
                }
                //==================================================================


                string EOrderID = txtEOrderID.Text.Trim();
                // PaymentAmount is recomputed as the sum of goods TotalFee plus PostFee when
                // adding, or when the order is not an online one: blank EOrderID, an EOrderID
                // starting with O or H, or the manual box checked. Example: lines of 100 and 50
                // with PostFee 10 give 160. Modified online orders keep their existing amount.
                if (!(!string.IsNullOrWhiteSpace(EOrderID)
                    && !EOrderID.ToUpper().StartsWith("O")
                    && !EOrderID.ToUpper().StartsWith("H")
                    && !ckIsManualOrder.Checked)
                    || CurrentEditStatus == FormBill.EditStatus.Add)
                {
                    decimal BillMoney = 0;
                    BillMoney = ConvertService.ConvertToDecimal(_DsMain.Tables["KS2_RetailOrderGoods"].Compute("SUM(TotalFee)", ""));
                    BillMoney += ConvertService.ConvertToDecimal(_DsMain.Tables[MAINTABLE].Rows[0]["PostFee"]);
                    _DsMain.Tables[MAINTABLE].Rows[0]["PaymentAmount"] = BillMoney;
                }

                // GetChangedData runs after all the table edits above; the address check below
                // reads KS2_RetailOrderLog as it stands after this call.
                GetChangedData();

                //京东改地址给中转应拒绝
                #region 京东改地址给中转应拒绝
                int PlatformID = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]);
                string sAlertMessage = string.Empty;
                // For PlatformID 2 or 36 whose RemoteServiceType is LogisticsTransit in any case,
                // any log row whose ItemName contains Receiver stops the save. RejectChanges then
                // undoes the changes still tracked in _DsMain, though rows already detached with
                // Rows.Remove are not brought back, and the form keeps its edit status.
                if ((PlatformID == 2 || PlatformID == 36)
                    && ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["RemoteServiceType"]).Equals("LogisticsTransit", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (_DsMain.Tables["KS2_RetailOrderLog"].AsEnumerable()
                        .Where(r => ConvertService.ConvertToString(r["ItemName"]).Contains("Receiver"))
                        .Count() > 0)
                    {
                        if (PlatformID == 2) sAlertMessage = "京东“集运订单”不允许修改地址！";
                        if (PlatformID == 36) sAlertMessage = "抖店“偏远中转”不允许修改地址！";
                        BusinessCommon.ShowMessage(sAlertMessage, this.Text, MessageBoxIcon.Asterisk);
                        _DsMain.RejectChanges();
                        return;
                    }
                }
                #endregion

                //保存修改日志
                DataSet dsInsertLog;
                // The remark log is rebuilt through a copy. For a new order that is not a copy,
                // one added row is appended with remark 手工订单, the current user and a null
                // ModifyTime, and the copy then replaces the table in _DsMain so GetChanges
                // includes that row.
                dsInsertLog = new DataSet();
                dsInsertLog.Tables.Add(_DsMain.Tables["KS2_RetailOrderRemarkLog"].Copy());
                dsInsertLog.Tables[0].TableName = "KS2_RetailOrderRemarkLog";

                if (this.CurrentEditStatus == FormBill.EditStatus.Add && IsCopyOrder==false)
                {
                    DataRow dr1 = dsInsertLog.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                    dr1["AutoID"] = Guid.NewGuid().ToString();
                    dr1[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    dr1["Remark"] = "手工订单";
                    dr1["Operator"] = GlobalObject.UserID;
                    dr1["ModifyTime"] = DBNull.Value;
                    dsInsertLog.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(dr1);

                    _DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear();
                    _DsMain.Tables.Remove("KS2_RetailOrderRemarkLog");
                    _DsMain.Tables.Add(dsInsertLog.Tables["KS2_RetailOrderRemarkLog"].Copy());
                }
                if (lueEExpressType.EditValue != null && lueEExpressType.EditValue.ToString() != "")
                {
                    this._DsMain.Tables[MAINTABLE].Rows[0]["EExpressType"] = lueEExpressType.EditValue.ToString();
                }
              
                // Only changed rows go to the server, and the reply is compared with fixed
                // messages. A lock reply or the only-unprocessed reply rejects the changes and
                // stops. A reply starting with 错误: or 拼多多订单 is shown and then replaced by the
                // current bill id so the order still reloads. Any other reply is taken as the bill
                // id of the saved order.
                string returnStr = KS2_RetailOrder.Save(_DsMain.GetChanges(), GlobalObject.UserID);
                if (returnStr == "订单已锁定")
                {
                    BusinessCommon.ShowMessage("订单已被锁定，需要先解锁才能进行修改", "");
                    _DsMain.RejectChanges();
                    return;
                }

                if (returnStr.Trim().StartsWith("错误:"))
                {
                    BusinessCommon.ShowMessage(returnStr, "");
                    returnStr = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                }

                if (returnStr == "只能修改未处理的单据")
                {
                    BusinessCommon.ShowMessage(returnStr, "");
                    _DsMain.RejectChanges();
                    return;
                }
                if (returnStr.StartsWith("拼多多订单"))
                {
                    BusinessCommon.ShowMessage(returnStr, "");
                    returnStr = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                }

                // AcceptChanges comes before Copy so DataSource receives a snapshot with no
                // pending changes; Modify later reads the receiver phone numbers back from this
                // snapshot.
                this.IsCopyOrder = false;
                _DsMain.AcceptChanges();
                this.DataSource = _DsMain.Copy();
                SetControlStatus(EditStatus.Browser);
                ShowData(returnStr, false);
                this.BandingDetail();
                isModify = true;

                BusinessCommon.RecordOperateLogData((short)RecordOperateLogTypes.订单操作, FileName, ModuleName, "保存", returnStr, "");
            }
            catch (Exception ex)
            {
                // An exception only shows its message. Edits and row removals already applied to
                // _DsMain stay in place, and the form keeps its edit status.
                BusinessCommon.ShowMessage(ex.Message, "异常");
            }
        }

        /// <summary>
        /// 删除 -- 因订单已经处理、订单已经拆分不能删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // The confirmation defaults to No, the second button. The returned code decides the
            // outcome: 0, 1 and 3 are refusals for processed, split and merged orders. Every other
            // code, 2 included, counts as a successful delete, which is logged and followed by
            // clearing _DsMain.
            if (XtraMessageBox.Show("是否确定删除？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Result rs = KS2_RetailOrder.DeleteByIDWithReturnCode(txtRetailOrderID.Text, GlobalObject.UserID);
                if (rs.Code == 0)
                {
                    BusinessCommon.ShowMessage("已处理的订单不能删除", "");
                }
                else if (rs.Code == 1)
                {
                    BusinessCommon.ShowMessage("拆分的订单不能删除", "");
                }
                else if (rs.Code == 3)
                {
                    BusinessCommon.ShowMessage("已被合并的订单不能删除", "");
                }
                else
                {
                    BusinessCommon.RecordOperateLogData((short)RecordOperateLogTypes.订单操作, FileName, ModuleName, "删除", txtRetailOrderID.Text.Trim(), "");
                    _DsMain.Clear();

                    // The toolbar buttons are disabled only when the bill id box reads blank after
                    // the clear.
                    if (txtRetailOrderID.Text.Trim() == "")
                    {
                        _BarManager.GetBarItem(ToolbarItems.Save).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.Cancel).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.Delete).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.AuditBill).Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            //初始化空值
            if (_DsMain != null)
            {
                _DsMain.Clear();
            }
            // The seller selection and oldMobile, which Modify fills when IsSetJDSafe is on, are
            // reset so they do not keep values from the previous order.
            this.selectSellerNo.CurrentRow = null;
            this.oldMobile = "";

            ShowData("", false);
            // Uses the same bounded wait as Save, at most 1000 rounds of 20 ms, before switching
            // to add mode.
            int temp = 1000;
            while (refreshworker.IsBusy && temp > 0)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                temp--;
            }
            SetControlStatus(EditStatus.Add);
            xtraTabControl2.SelectedTabPageIndex = 0;
            // A new bill number from KS2_RetailOrder.GetBillNo heads a single fresh header row.
            // OperatorStatusID 0 and IsLock false are the values Modify accepts for editing, and
            // IsManual true is the flag the Delete-key guard checks to allow deleting lines.
            string BillNo = KS2_RetailOrder.GetBillNo();
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
            dr["RetailOrderDate"] = DateTime.Now;
            dr[BILLID] = BillNo;
            dr["NoteTypeID"] = 1;
            dr["OperatorStatusID"] = 0;
            dr["IsLock"] = false;
            dr["IsOnlyDeliveryPostFee"] = false;
            dr["IsManual"] = true;
            _DsMain.Tables[MAINTABLE].Rows.Add(dr);
            //新建时数据源替换
            devGridControl_GoodsInfo.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"];
            gridView_GoodsInfo.BestFitColumns();
            _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Clear();//明细数据源清空
            gridView_GoodsInfo.AddNewRow();

            // The same pattern leaves one blank customer row, which Save drops unless a
            // Customer_ID is chosen.
            devGridControl_CustomerInfo.DataSource = _DsMain.Tables["KS2_RetailOrderCustomer"];
            _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Clear();//明细数据源清空
            gridView_CustomerInfo.AddNewRow();//给数据增加新行

            //开启快速录单时日期付款状态默认为款到发货
            if (ConvertService.ConvertToBool(CacheManager.GetOption("KS_RetailOrderFastEntry")))
            {
                // Only an empty-string pay status is replaced, with the third list entry
                // (ItemIndex 2); a null value or an existing choice is kept.
                if (lookUpPayStatus.EditValue != null && string.IsNullOrEmpty(lookUpPayStatus.EditValue.ToString()))
                {
                    lookUpPayStatus.ItemIndex = 2;
                }
            }

        }

        /// <summary>
        /// 修改 -- 因订单已经处理、订单已经拆分不能修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // Reloads the order by its id, passing true, before checking it, so the status and
            // lock checks use fresh data. An OperatorStatusID other than 0, or a set IsLock, stops
            // here without entering edit mode.
            ShowData(txtRetailOrderID.Text.Trim(), true);
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                if (_DsMain.Tables[MAINTABLE].Rows[0]["OperatorStatusID"].ToString() != "0")
                {
                    BusinessCommon.ShowMessage("已处理的订单不能进行修改", "");
                    return;
                }
                else if (ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["IsLock"]))
                {
                    BusinessCommon.ShowMessage("已锁定的订单，需要先解锁才能进行修改", "");
                    return;
                }
            }
            int temp = 1000;
            while (refreshworker.IsBusy && temp > 0)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                temp--;
            }
            //京东查手机号
            if (IsSetJDSafe)
            {
                // The receiver mobile and phone, and the first CustomerVip row's mobile, are taken
                // from the DataSource snapshot and overwrite what ShowData loaded; the mobile is
                // kept in oldMobile. A query log entry is then written asynchronously, through
                // JDSafeLog for PlatformID 2 or 43 and otherwise through Safe.Common by platform
                // id.
                DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
                //修改时刷新安全数据
                dr["ReceiverMobile"] = (this.DataSource as DataSet).Tables[MAINTABLE].Rows[0]["ReceiverMobile"];
                dr["ReceiverPhone"] = (this.DataSource as DataSet).Tables[MAINTABLE].Rows[0]["ReceiverPhone"];
                if (_DsMain.Tables["CustomerVip"].Rows.Count > 0)
                {
                    _DsMain.Tables["CustomerVip"].Rows[0]["ReceiverMobile"] = (this.DataSource as DataSet).Tables["CustomerVip"].Rows[0]["ReceiverMobile"];
                }
                //获取原始值
                oldMobile = dr["ReceiverMobile"].ToString();

                string kscustomerID = _DsMain.Tables[MAINTABLE].Rows[0]["KSCustomer_ID"].ToString();
                string eOrderID = _DsMain.Tables[MAINTABLE].Rows[0]["EOrderID"].ToString();
                int platformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                if (platformID == 2 ||platformID==43)
                {
                    JDSafeLog.SaveJDSafeLogAsync(MAINTABLE, kscustomerID, "查询", eOrderID);
                }
                else
                {
                    Safe.Common.SaveSafeLogByPlatformIDByAsync(platformID, MAINTABLE, kscustomerID, "查询", eOrderID);
                }
            }

            this.CurrentEditStatus = EditStatus.Modify;
            SetControlStatus(EditStatus.Modify);
            xtraTabControl2.SelectedTabPageIndex = 0;
            // For note types other than 2 the invoice fields are made read-only once
            // SetControlStatus has run; Save clears these fields for such types anyway.
            if (_DsMain.Tables[MAINTABLE].Rows[0]["NoteTypeID"].ToString() != "2")
            {
                this.lookUpInvoiceType.Properties.ReadOnly = true;
                this.txtInvoiceTitle.Properties.ReadOnly = true;
                this.txtInvoiceContent.Properties.ReadOnly = true;
            }
            //修改时，如果客户信息表没有行，加一个行
            if (gridView_CustomerInfo.RowCount == 0)
            {
                // A customer row is added when none exists, so a customer can be picked with Enter
                // in the Customer_ID column; Save drops the row again if it stays empty.
                gridView_CustomerInfo.AddNewRow();
            }
        }
    }
}
