/*
 * Toolbar handlers of the order-processing form that act on the shared _DsMain dataset, mostly on
 * KS2_RetailOrder rows whose Selected column is 1. Most handlers first commit any pending grid
 * edit with CloseEditor and UpdateCurrentRow, so the checkbox states reach the table before Select
 * runs. They then check the selection, copy the needed rows or columns into a new DataSet and pass
 * it to an agent call. Batch gift adding builds goods and quantity-log rows per order and can trim
 * them to stock before saving. Other handlers create or delete inbound receipts for platform 17
 * orders, upload orders, undo a return or start fast allocation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Torvoza.Controls;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraGrid.Columns;
using Torvoza.Core;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.Serialization;
using Torvoza.Eip;
using Torvoza.Common;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraTreeList;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Kingshop.Agent;
using NPOI.HPSF;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using KS2_JingDongCloud = Torvoza.Brineren.Agent.KS2_JingDongCloud;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        /// <summary>
        /// 查看异常订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowExceptionOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing to check before the grid has loaded; without this guard the DefaultView
            // access below would throw on a missing table.
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
            {
                return;
            }
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            
            DataSet dsSource = new DataSet();
            // Reads through DefaultView, so only orders passing the grid's current filter are
            // sent, selected or not. ToTable(false, ...) keeps duplicate IDs and carries only the
            // RetailOrderID column.
            DataTable dtKS2_RetailOrder = _DsMain.Tables["KS2_RetailOrder"].DefaultView.ToTable(false, new string[] { "RetailOrderID" });
            if (dtKS2_RetailOrder.Rows.Count <= 0) return;
            dsSource.Tables.Add(dtKS2_RetailOrder);
            // Result blocks the UI thread until the agent task finishes.
            DataSet dsResult = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.GetExceptionRetailOrder(dsSource, GlobalObject.UserID).Result;
            bool IsShowForm = false;
            // The dialog opens when any returned table has at least one row; if every table is
            // empty the click ends silently.
            foreach(DataTable dt in dsResult.Tables)
            {
                IsShowForm = IsShowForm || dt.Rows.Count>0;
            }

            if (IsShowForm)
            {
                    frmShowExceptionOrder frmSEO = new frmShowExceptionOrder(dsResult);
                    frmSEO.Text = "异常订单查询";
                    // On OK the grid focus jumps to the order the user picked in the dialog.
                    if (frmSEO.ShowDialog() == DialogResult.OK)
                    {
                        string RetailOrderID = frmSEO.FocusRetailOrderID;
                        BusinessCommon.SetGirdViewFocusRow(gridView_All, "RetailOrderID", RetailOrderID);
                    }
            }
        }

        private void btnJDCloudDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataSet dsSource = new DataSet();

            // The upload payload holds only order IDs, in a table named KS2_RetailOrder with a
            // single untyped column.
            DataTable dtKS2_RetailOrder = new DataTable();
            dtKS2_RetailOrder.Columns.Add("RetailOrderID");
            dtKS2_RetailOrder.TableName = "KS2_RetailOrder";
            dsSource.Tables.Add(dtKS2_RetailOrder);

            DataRow[] drKS2_RetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            if (drKS2_RetailOrders.Length == 0) return;
            foreach (DataRow dr in drKS2_RetailOrders)
            {
                DataRow drKS2_RetailOrder = dtKS2_RetailOrder.NewRow();
                drKS2_RetailOrder["RetailOrderID"] = dr["RetailOrderID"];
                dtKS2_RetailOrder.Rows.Add(drKS2_RetailOrder);
            }

            // The success message and log entry are only reached after this call returns.
            KS2_JingDongCloud.UploadKS2_RetailOrder(dsSource);
            // Only the first selected order's ID is written to the operation log, even when
            // several orders are uploaded.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "云仓发货", drKS2_RetailOrders[0]["RetailOrderID"].ToString(), "");
            BusinessCommon.ShowMessage("云仓发货成功");

        }

        /// <summary>
        /// 批量添加赠品
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAddFreeGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drKS2_RetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            DataSet ds = new DataSet();
            string ksCustomerID = "";
            if (drKS2_RetailOrders.Length > 0)
            {
                foreach (DataRow dr in drKS2_RetailOrders)
                {
                    // Orders with an OperatorStatusID of 0 and an OrderStatusID of 1, 2 or 3 pass.
                    // A single failing order shows the message and rejects the whole batch before
                    // any dialog opens.
                    int OperatorStatusID =ConvertService.ConvertToInt(dr["OperatorStatusID"]);
                    int OrderStatusID = ConvertService.ConvertToInt(dr["OrderStatusID"]);
                    if (OperatorStatusID == 0 && (OrderStatusID == 1 || OrderStatusID == 2 || OrderStatusID==3))
                    {
                        continue;
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("仅已付款未处理状态订单可以进行批量添加赠品操作");
                        return;
                    }
                }
                //检查赠品是否使用库存信息,判断所有选中的订单的客户代码是否相同
                if (this.IsGiftCheckUseStock)
                {
                    // Every selected order is compared with the first one's KSCustomer_ID, because
                    // the stock check below is called for one shop only.
                    ksCustomerID = drKS2_RetailOrders[0]["KSCustomer_ID"].ToString();
                    foreach (DataRow dr in drKS2_RetailOrders)
                    {
                        if (ksCustomerID != dr["KSCustomer_ID"].ToString())
                        {
                            BusinessCommon.ShowMessage("店铺不同，一次只能批量处理一个店铺的订单!");
                            return;
                        }
                    }
                }

                frmAddFreeGoods frmAFG = new frmAddFreeGoods();
                frmAFG.IsGiftCheckUseStock = this.IsGiftCheckUseStock;
                if (frmAFG.ShowDialog() == DialogResult.OK)
                {
                    // Only the first row of the dialog result is used below, so a single gift item
                    // is added per click.
                    DataTable dtResult = frmAFG.dtResult.Copy();
                    DataTable dtRetailOrderGoods = _DsMain.Tables["KS2_RetailOrderGoods"].Clone();
                    DataTable dtRetailOrderQuantityLog = _DsMain.Tables["KS2_RetailOrderQuantityLog"].Clone();
                    // This one-row table carries the dialog's GroupTotal to the save call under
                    // the table name GroupTotal.
                    DataTable dtGroutTotal = new DataTable();
                    dtGroutTotal.Columns.Add("GroupTotal");

                    DataRow drNewGT = dtGroutTotal.NewRow();
                    drNewGT["GroupTotal"] = dtResult.Rows[0]["GroupTotal"];
                    dtGroutTotal.Rows.Add(drNewGT);
                    dtGroutTotal.TableName = "GroupTotal";

                    // One goods row and one quantity-log row are built per selected order, each
                    // with a fresh GUID AutoID. For example, three orders and a gift quantity of 2
                    // give three goods rows and three log rows, each with Quantity "2".
                    foreach (DataRow dr in drKS2_RetailOrders)
                    {
                        DataRow drNew = dtRetailOrderGoods.NewRow();
                        drNew["AutoID"] = Guid.NewGuid().ToString();
                        drNew["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]).Trim();
                        drNew["Barcode"] = ConvertService.ConvertToString(dtResult.Rows[0]["BarCode"]).Trim();
                        drNew["Goods_no"] = ConvertService.ConvertToString(dtResult.Rows[0]["Goods_No"]).Trim();
                        drNew["WebGoodsName"] = ConvertService.ConvertToString(dtResult.Rows[0]["Goods_Name"]).Trim();
                        drNew["Goods_Name"] = ConvertService.ConvertToString(dtResult.Rows[0]["Goods_Name"]).Trim();
                        drNew["ColorId"] = ConvertService.ConvertToString(dtResult.Rows[0]["ColorId"]).Trim();
                        drNew["Size"] = ConvertService.ConvertToString(dtResult.Rows[0]["Size"]).Trim();
                        drNew["UnitPrice"] = ConvertService.ConvertToDecimal(dtResult.Rows[0]["UnitPrice"]);
                        drNew["Long"] = ConvertService.ConvertToString(dtResult.Rows[0]["Long"]).Trim();
                        drNew["Quantity"] = ConvertService.ConvertToString(dtResult.Rows[0]["Quantity"]).Trim();
                        dtRetailOrderGoods.Rows.Add(drNew);

                        DataRow drLogNew = dtRetailOrderQuantityLog.NewRow();
                        drLogNew["AutoID"] = Guid.NewGuid().ToString();
                        drLogNew["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]).Trim();
                        drLogNew["Goods_No"] = ConvertService.ConvertToString(dtResult.Rows[0]["Goods_No"]).Trim();
                        drLogNew["WebGoodsName"] = ConvertService.ConvertToString(dtResult.Rows[0]["Goods_Name"]).Trim();
                        drLogNew["ColorID"] = ConvertService.ConvertToString(dtResult.Rows[0]["ColorId"]).Trim();
                        drLogNew["Long"] = ConvertService.ConvertToString(dtResult.Rows[0]["Long"]).Trim();
                        drLogNew["Size"] = ConvertService.ConvertToString(dtResult.Rows[0]["Size"]).Trim();
                        drLogNew["Barcode"] = ConvertService.ConvertToString(dtResult.Rows[0]["BarCode"]).Trim();
                        drLogNew["Quantity"] = ConvertService.ConvertToString(dtResult.Rows[0]["Quantity"]).Trim();
                        drLogNew["Remark"] = "新增商品，条形码为：" + ConvertService.ConvertToString(dtResult.Rows[0]["BarCode"]).Trim();
                        drLogNew["Operator"] = GlobalObject.UserID;
                        // ModifyTime is left as DBNull in the log row.
                        drLogNew["ModifyTime"] = DBNull.Value;
                        dtRetailOrderQuantityLog.Rows.Add(drLogNew);
                    }

                    ds.Tables.Add(dtRetailOrderGoods);
                    ds.Tables.Add(dtRetailOrderQuantityLog);
                    ds.Tables.Add(dtGroutTotal);
                    
                    if (this.IsGiftCheckUseStock)
                    {
                        // The distinct Goods_No values are sent with a copy of the goods rows for
                        // the stock check.
                        DataTable dtCheckGoods = dtRetailOrderGoods.DefaultView.ToTable(true,"Goods_No");

                        //判断要添加的赠品在可用库存中存在的赠品数量与库存中减可售完的数量
                        DataTable dtCheckResult = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.CheckUseStockOfGift(ksCustomerID, dtCheckGoods,dtRetailOrderGoods.Copy()).Result.Tables[0];
                        DataView dv = dtCheckResult.DefaultView;
                        // The check result is re-sorted by PayTime ascending, so the shortage grid
                        // lists the earliest-paid orders first.
                        dv.Sort = "PayTime ASC";
                        dtCheckResult = dv.ToTable();
                       
                        //是否需要展示出货没有使用的赠品的信息
                        int requestQty = ConvertService.ConvertToInt(dtCheckResult.Compute("SUM(Quantity)", "Quantity IS NOT NULL"));
                        int actualQty = ConvertService.ConvertToInt(dtCheckResult.Compute("SUM(GiftQty)", "GiftQty IS NOT NULL"));
                        // A shortfall exists when requested and allowed totals differ. For
                        // example, three orders asking 2 each give 6 requested; if GiftQty sums to
                        // 4, the grid is shown and the user must confirm.
                        if (requestQty != actualQty)
                        {
                            GridViewerForm frm = new GridViewerForm(dtCheckResult);
                            frm.Text ="可用库存不足，是否按可赠数继续？";
                            frm.FieldCaptionListStrings = "订单号,货号,颜色,内长,尺码,数量,库存数,可赠数";
                            frm.FieldListStrings = "RetailOrderID,Goods_No,ColorID,Long,Size,Quantity,StockQty,GiftQty";
                            frm.IsVisibleNoCaptionList = true;
                            //显示状态区分是取消还是OK
                            if (frm.ShowDialog() != DialogResult.OK)
                                return;
                            
                            // The requested Quantity column is dropped and GiftQty is renamed to
                            // Quantity, so the stock-limited count takes its place in every later
                            // step.
                            if(dtCheckResult.Columns.Contains("Quantity"))
                                dtCheckResult.Columns.Remove("Quantity");
                            dtCheckResult.Columns["GiftQty"].ColumnName = "Quantity";

                            // Orders left with no allowed gift are dropped. The ?? fallback covers
                            // a null return from the select helper.
                            DataRow[] removeRows = GenericCommon.GetDataRowArrayByDataTableSelect(dtCheckResult, "Quantity=0 OR Quantity IS NULL");
                            foreach (DataRow dr in removeRows??new DataRow[]{})
                            {
                                dtCheckResult.Rows.Remove(dr);
                            }
                            // Runs backwards because rows are removed inside the loop. Each log
                            // row is matched on order, goods number, color, Long and size;
                            // unmatched rows are deleted and matched rows take the allowed
                            // quantity.
                            for(int i= dtRetailOrderQuantityLog.Rows.Count-1;i>=0;i--)
                            {
                                DataRow drLogNew =dtRetailOrderQuantityLog.Rows[i];
                                DataRow newRow = GenericCommon.GetDataRowByDataTableSelect(dtCheckResult, string.Format("RetailOrderID='{0}' AND Goods_No='{1}' AND ColorID='{2}' AND Long='{3}' AND Size='{4}' ",
                                    drLogNew["RetailOrderID"],drLogNew["Goods_No"] , drLogNew["ColorID"], drLogNew["Long"], drLogNew["Size"]));

                                if (newRow == null)
                                    dtRetailOrderQuantityLog.Rows.Remove(drLogNew);
                                else
                                    drLogNew["Quantity"] = newRow["Quantity"];
                            }
                        }
                        // Renamed so the checked rows replace the built goods table. Columns
                        // unknown to that table are removed, iterating backwards because the
                        // collection shrinks.
                        dtCheckResult.TableName = "KS2_RetailOrderGoods";
                        for (int i = dtCheckResult.Columns.Count - 1; i >= 0; i--)
                        {
                            DataColumn dc = dtCheckResult.Columns[i];
                            if (!dtRetailOrderGoods.Columns.Contains(dc.ColumnName))
                                dtCheckResult.Columns.Remove(dc);
                        }
                        // GroupTotal is recomputed from the final quantities. With no shortfall,
                        // this is the sum of the Quantity column returned by the check.
                        dtGroutTotal.Rows[0]["GroupTotal"] = dtCheckResult.Compute("SUM(Quantity)", "Quantity IS NOT NULL");
                        // The dataset is rebuilt with the checked goods rows in place of
                        // dtRetailOrderGoods, and the log rows get new AutoIDs.
                        ds.Tables.Clear();
                        SetAutoID(dtCheckResult);
                        SetAutoID(dtRetailOrderQuantityLog);
                        ds.Tables.Add(dtCheckResult);
                        ds.Tables.Add(dtRetailOrderQuantityLog);
                        ds.Tables.Add(dtGroutTotal);
                        // In the stock-check path an empty table named CheckUseStcok is sent as a
                        // fourth table; the plain path sends only three.
                        ds.Tables.Add(new DataTable("CheckUseStcok"));
                    }
                    // The agent's returned text is shown as is, and the grid is then re-queried to
                    // show the saved gifts.
                    string saveResult = KS2_RetailOrder.SaveGiftsInfo(ds, GlobalObject.UserID);
                    BusinessCommon.ShowMessage(saveResult);
                    btnQuery_ItemClick(null, null);
                }
            }
            else
            {
                BusinessCommon.ShowMessage("请选择需要添加赠品的订单");
            }
        }
        /// <summary>
        /// 设置主键
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private void SetAutoID(DataTable dt)
        {
            // Every row gets a new upper-case GUID when the table has an AutoID column; otherwise
            // rows stay unchanged.
            foreach (DataRow dr in dt.Rows)
            {
                if (dt.Columns.Contains("AutoID"))
                    dr["AutoID"] = System.Guid.NewGuid().ToString().ToUpper();
            }
            // AcceptChanges marks every row Unchanged and drops rows already deleted, so the table
            // is passed on without pending changes.
            dt.AcceptChanges();
        }
        /// <summary>
        /// 生成入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            try
            {
                DataRow[] drKS2_RetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (drKS2_RetailOrders.Length == 0) return;
                foreach (DataRow dr in drKS2_RetailOrders)
                {
                    string ksCustomerId = ConvertService.ConvertToString(dr["KSCustomer_ID"]).Trim();
                    // An order is rejected unless its PlatformID is "17", its shop's
                    // KS2_VipJITModule option is at least 1, and its IsJitx value is not 1. The
                    // option is read per order's own shop.
                    if ((ConvertService.ConvertToString(dr["PlatformID"]) != "17" || ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ksCustomerId, "KS2_VipJITModule")) < 1) || ConvertService.ConvertToInt(dr["IsJitx"]) == 1)
                    {
                        BusinessCommon.ShowMessage("仅能生成唯品会JIT的入库单");
                        return;
                    }
                }
                foreach (DataRow dr in drKS2_RetailOrders)
                {
                    // Any order already flagged ExistsVipDeliveryNo stops the whole batch.
                    if (ConvertService.ConvertToBool(dr["ExistsVipDeliveryNo"]))
                    {
                        BusinessCommon.ShowMessage("请选择未生成入库单的订单!");
                        return;
                    }
                }

                if (!isEnableNewJitProcedure)
                {
                    // Orders are grouped by shop, and CreateDelivery runs once per shop. For
                    // example, orders A and C of shop 1 and order B of shop 2 give two calls: shop
                    // 1 with A and C, shop 2 with B.
                    IEnumerable<IGrouping<string, DataRow>> drGroups = drKS2_RetailOrders.GroupBy(a => ConvertService.ConvertToString(a["KSCustomer_ID"]));
                    foreach (var dr in drGroups)
                    {
                        // CopyToDataTable copies every column of the main order table for the
                        // group's rows.
                        DataTable dt = dr.CopyToDataTable();
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt);
                        KS2_RetailOrderProcess.CreateDelivery(dr.Key, ds);
                    }
                    BusinessCommon.ShowMessage("生成入库单成功!");
                }
                else
                {
                    // In the newer flow a separate dialog opens per order, one after another, and
                    // no summary message follows.
                    foreach (DataRow dr in drKS2_RetailOrders)
                    {
                        frmCreateJITDelivery frm = new frmCreateJITDelivery();
                        frm.RetailOrderID = ConvertService.ConvertToString(dr["RetailOrderId"]).Trim();
                        frm.ksCustomerID = ConvertService.ConvertToString(dr["KSCustomer_ID"]).Trim();
                        frm.ShowDialog();
                    }
                }



            }
            catch (System.Exception ex)
            {
                // Any failure shows the full exception text, then the grid is re-queried so it
                // reflects what the server state now is.
                BusinessCommon.ShowMessage(ex.ToString());
                btnQuery_ItemClick(null, null);
            }
        }

        private void btnCreateDeliveryByOld_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            
            DataRow[] drKS2_RetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            if (drKS2_RetailOrders.Length == 0) return;
            
            // The first order's shop is used both for the option check below and as the single
            // shop passed to CreateDeliveryByOld.
            string ksCustomerID = ConvertService.ConvertToString(drKS2_RetailOrders[0]["KSCustomer_ID"]).Trim();
            foreach (DataRow dr in drKS2_RetailOrders)
            {
                // Same platform, option and IsJitx rule as the other receipt handler, but the
                // option is read for the first order's shop on every pass.
                if ((ConvertService.ConvertToString(dr["PlatformID"]) != "17" || ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ksCustomerID, "KS2_VipJITModule")) < 1) || ConvertService.ConvertToInt(dr["IsJitx"]) == 1)
                {
                    BusinessCommon.ShowMessage("仅能生成唯品会JIT的入库单");
                    return;
                }
            }
            foreach (DataRow dr in drKS2_RetailOrders)
            {
                // Orders from a second shop stop the batch, since one call carries one shop's
                // options.
                if (ksCustomerID != ConvertService.ConvertToString(dr["KSCustomer_ID"]))
                {
                    BusinessCommon.ShowMessage("因店铺选项不同，所以一次只能批量处理一个店铺的订单!");
                    return;
                }
            }
            //判断是否已生成入库单的的订单
            foreach (DataRow dr in drKS2_RetailOrders)
            {
                if (ConvertService.ConvertToBool(dr["ExistsVipDeliveryNo"]))
                {
                    BusinessCommon.ShowMessage("请选择未生成入库单的订单!");
                    return;
                }
            }
           
            // The selected orders are copied through the main view, whose state-tab filter then goes back.
            string stateFilter = _DsMain.Tables["KS2_RetailOrder"].DefaultView.RowFilter;
            // The filter is replaced rather than combined, so selected orders hidden by the
            // current tab filter are still copied. The view's sort order still applies to the
            // copied rows.
            _DsMain.Tables["KS2_RetailOrder"].DefaultView.RowFilter = "Selected = 1";
            DataTable dtRetailOrder = _DsMain.Tables["KS2_RetailOrder"].DefaultView.ToTable();
            // Restoring the saved filter puts the grid back on the tab the user was viewing.
            _DsMain.Tables["KS2_RetailOrder"].DefaultView.RowFilter = stateFilter;
            
            DataSet ds = new DataSet();
            ds.Tables.Add(dtRetailOrder);
            KS2_RetailOrderProcess.CreateDeliveryByOld(ksCustomerID, ds);
            BusinessCommon.ShowMessage("生成入库单成功!");
        }


        /// <summary>
        /// 撤销退货
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnReturnRevoke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] drResults = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            // Exactly one selected order is required; zero or several selected orders only show
            // the message.
            if (drResults.Length != 1)
            {
                BusinessCommon.ShowMessage("请选择要撤销退货的订单，并且一次只能选择一张订单进行撤销退货");
            }
            else
            {
                // The using block disposes the dialog once it closes.
                using (frmReturnRevoke frmRR = new frmReturnRevoke())
                {
                    frmRR.retailOrderId = drResults[0]["RetailOrderId"].ToString().Trim();
                    frmRR.StartPosition = FormStartPosition.CenterScreen;
                    frmRR.WindowState = FormWindowState.Maximized;
                    frmRR.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 快速配货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show("“快速配货”可能需要持续较长时间，是否继续？",
                        "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Answering No cancels before any orders are posted.
            if (dr == DialogResult.No)
            {
                return;
            }

            // The allocation work itself happens in PostOrdersByType with type 1.
            PostOrdersByType(1);
        }

        /// <summary>
        /// 唯品会出货--删除JIT入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteJIT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] drKS2_RetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

            // With no selected order nothing happens, and with more than one only a message is
            // shown.
            if (drKS2_RetailOrders.Length == 1)
            {
                string retailOrderId = ConvertService.ConvertToString(drKS2_RetailOrders[0]["RetailOrderID"]).Trim();
                string ksCustomerId = ConvertService.ConvertToString(drKS2_RetailOrders[0]["KSCustomer_ID"]).Trim();
                // The same platform 17, KS2_VipJITModule and IsJitx rule as receipt creation
                // applies before deleting.
                if ((ConvertService.ConvertToString(drKS2_RetailOrders[0]["PlatformID"]) != "17" || ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ksCustomerId, "KS2_VipJITModule")) < 1)
                      || ConvertService.ConvertToInt(drKS2_RetailOrders[0]["IsJitx"]) == 1)
                {
                    BusinessCommon.ShowMessage("仅能删除唯品会JIT的入库单");
                    return;
                }
                //查询相关的出货单，没有才能删除入库单
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("Delivery", "DeliveryID", " And RetailOrderID='" + retailOrderId.Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    BusinessCommon.ShowMessage("此单已出货，不能删除");
                    return;
                }
                // Checked after the shipment lookup, so an order without a receipt still costs one
                // database query.
                if (!ConvertService.ConvertToBool(drKS2_RetailOrders[0]["ExistsVipDeliveryNo"]))
                {
                    BusinessCommon.ShowMessage("请选择已生成入库单的订单!");
                    return;
                }
                // The agent's returned text is shown as the outcome; the grid is not re-queried
                // here.
                string result = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.DeleteVipShopReceiptNo(retailOrderId);
                BusinessCommon.ShowMessage(result);
            }
            else if (drKS2_RetailOrders.Length > 1)
            {
                BusinessCommon.ShowMessage("请选择要删除入库单的订单，并且一次只能删除一张入库单!");
            }
        }
    }
}
