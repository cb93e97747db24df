using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.Kingshop.OrdersProcess.Class;

namespace Torvoza.Kingshop.OrdersProcess
{
    // The list's tabs, the focused order's details and the toolbar's order jobs.
    partial class frmOrdersProcess
    {
        #region 列表
        /// <summary>The list binds the page's orders; a missing Selected column is added unticked.</summary>
        private void SetDataTable(DataTable dt)
        {
            if (!dt.Columns.Contains("Selected")) dt.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in dt.Rows) if (row["Selected"] == DBNull.Value) row["Selected"] = false;
            dt.AcceptChanges();
            devGridControl_All.DataSource = dt;
        }

        /// <summary>The state tab's filter on the page's orders (DefaultView, which the other jobs read).</summary>
        private string GetOrderStateFilter(DataTable dt)
        {
            Func<string, string> flag = col => dt.Columns.Contains(col) ? "Convert(" + col + ", 'System.String') IN ('True','1')" : "1=2";
            switch (GetCurrentMainView())
            {
                case MainGridViewType.GridView_WaitPost: return "OperatorStatusID = 0 AND NOT (" + flag("IsLock") + ")";
                case MainGridViewType.GridView_Sorting: return "OperatorStatusID = 1";
                case MainGridViewType.GridView_IsLock: return flag("IsLock");
                case MainGridViewType.GridView_NeedInvoice: return flag("IsOpenInvoice");
                case MainGridViewType.GridView_IsRefund: return flag("ISRefund");
                case MainGridViewType.GridView_IsExchange: return flag("isExchange");
                case MainGridViewType.GridView_OwnPickOrder: return dt.Columns.Contains("OwnPickSiteID") ? "ISNULL(OwnPickSiteID, '') <> ''" : "1=2";
                default: return "";
            }
        }

        private void SetMainGridViewData()
        {
            if (_DsMain == null || !_DsMain.Tables.Contains("KS2_RetailOrder")) return;
            DataTable dt = _DsMain.Tables["KS2_RetailOrder"];
            dt.DefaultView.RowFilter = GetOrderStateFilter(dt);
            devGridControl_All.DataSource = dt;
            gridView_All.RefreshData();
        }

        /// <summary>The order that the form's handlers changed is read again and its row takes the new values.</summary>
        private void ModifyUpdate(bool isModify, DataRow row)
        {
            if (!isModify || row == null) return;
            string id = ConvertService.ConvertToString(row["RetailOrderID"]);
            DataSet ds = KS2_RetailOrderProcess.SelectByID(id);
            DataTable dt = ds == null || ds.Tables.Count == 0 ? null : ds.Tables.Contains("KS2_RetailOrder") ? ds.Tables["KS2_RetailOrder"] : ds.Tables[0];
            if (dt == null || dt.Rows.Count == 0) return;
            foreach (DataColumn col in dt.Columns)
                if (row.Table.Columns.Contains(col.ColumnName) && !row.Table.Columns[col.ColumnName].ReadOnly)
                    row[col.ColumnName] = dt.Rows[0][col];
            row.AcceptChanges();
            _dicDetail.Remove(id);
            if (id == currentRetailOrderID) LoadOrderDetail(row);
        }

        /// <summary>The keyword types (shown text → field); a plugin's entries stay.</summary>
        private void InitKeyWordType()
        {
            string[,] types = { { "线上订单号", "EOrderID" }, { "零售订单号", "RetailOrderID" }, { "买家昵称", "BuyerNo" }, { "收货人", "ReceiverName" }, { "手机", "ReceiverMobile" }, { "快递单号", "ExpressNo" } };
            for (int i = 0; i < types.GetLength(0); i++)
                if (!KeyWordTypeData.ContainsKey(types[i, 0])) KeyWordTypeData.Add(types[i, 0], types[i, 1]);
            KeyWordType.Properties.Items.Clear();
            KeyWordType.Properties.Items.AddRange(KeyWordTypeData.Keys.ToArray());
            KeyWordType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            KeyWordType.SelectedIndex = 0;
        }

        private void gridView_ALL_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentRowHandle = gridView_All.CalcHitInfo(e.Location).RowHandle;
        }

        private void devGridControl_All_Click(object sender, EventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row != null) LoadOrderDetail(row);
        }

        private void gridView_All_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // An unset date (1900-01-01 in the database) shows blank.
            if (e.Value is DateTime && ((DateTime)e.Value).Year <= 1900) e.DisplayText = "";
        }

        private void txtKeyword_MouseEnter(object sender, EventArgs e)
        {
            txtKeyword.ToolTip = KeyWordType.Text;
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) btnQuery_ItemClick(null, null);
        }

        /// <summary>The delivery numbers are chosen in the control's own dialog (ButtonClick).</summary>
        private void btnDelivery_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>重置条件: the filter panel's text boxes and check boxes are cleared.</summary>
        private void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control c in tableLayoutPanel5.Controls)
            {
                if (c is CheckEdit) ((CheckEdit)c).Checked = false;
                else if (c.GetType() == typeof(TextEdit) || c is MemoEdit) c.Text = "";
            }
        }
        #endregion

        #region 明细
        /// <summary>Shows the order's panels and queues its goods, promotions and the tree's table for refreshworker.</summary>
        private void LoadOrderDetail(DataRow row)
        {
            currentRetailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]).Trim();
            CurrentRetailOrderID = currentRetailOrderID;
            ShowOrderInfo(row);
            ShowRecevierInfo(row);
            ShowLogistInfo(row);
            ShowOrderPayType(row);
            ShowOwnPickInfo(row);
            ShowInvoiceInfo(row);
            lock (_dicLock)
            {
                _dicTaskRetailOrderID.Clear();
                foreach (string table in new[] { "KS2_RetailOrderGoods", "KS2_RetailOrderPromotion", GetTreeViewSelectTableName() })
                    if (Enum.IsDefined(typeof(EDetail), table)) _dicTaskRetailOrderID[table] = currentRetailOrderID;
            }
        }

        /// <summary>Starts refreshworker on the next queued detail table; one already loaded is shown at once.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (refreshworker == null || refreshworker.IsBusy) return;
            KeyValuePair<string, string> task;
            lock (_dicLock)
            {
                if (_dicTaskRetailOrderID.Count == 0) return;
                task = _dicTaskRetailOrderID.First();
                _dicTaskRetailOrderID.Remove(task.Key);
            }
            int bit = (int)Enum.Parse(typeof(EDetail), task.Key);
            int loaded;
            if (_dicDetail.TryGetValue(task.Value, out loaded) && (loaded & bit) == bit)
                refreshworker_RunWorkerCompleted(refreshworker, new RunWorkerCompletedEventArgs(new { tbName = task.Key, dtResult = (DataTable)null }, null, false));
            else
                refreshworker.RunWorkerAsync(new[] { task.Value, task.Key });
        }

        /// <summary>A focus moved by keys loads the newly focused order.</summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row != null && ConvertService.ConvertToString(row["RetailOrderID"]).Trim() != currentRetailOrderID) LoadOrderDetail(row);
        }

        /// <summary>Another node of the tree shows its table of the focused order.</summary>
        private void treeList_DataAnalysis_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row != null) LoadOrderDetail(row);
        }

        private void refreshworker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] task = (string[])e.Argument;
            DataTable dtExec = new DataTable(task[1]);
            dtExec.Columns.Add("RetailOrderID");
            dtExec.Rows.Add(task[0]);
            DataTable dtResult = KS2_RetailOrderProcess.FindDetailByName(dtExec).Result;
            // The table counts as loaded only once the server has answered it, so a failed or null result is asked again.
            if (dtResult != null)
                Invoke(new Action(() =>
                {
                    if (!_DsMain.Tables.Contains(dtResult.TableName)) _DsMain.Tables.Add(dtResult.Clone());
                    int loaded;
                    _dicDetail.TryGetValue(task[0], out loaded);
                    _dicDetail[task[0]] = loaded | (int)Enum.Parse(typeof(EDetail), task[1]);
                }));
            e.Result = new { tbName = task[1], dtResult = dtResult };
        }

        private string GetTreeViewSelectTableName()
        {
            return treeList_DataAnalysis.Selection.Count == 0 ? "" : ConvertService.ConvertToString(treeList_DataAnalysis.Selection[0].GetValue("ID"));
        }

        /// <summary>The tree's table of the order in the detail grid, with its columns' captions.</summary>
        private void SetDetailViewData(string retailOrderID)
        {
            string table = GetTreeViewSelectTableName();
            if (_DsMain == null || !_DsMain.Tables.Contains(table)) { devGridcontrol_Detail.DataSource = null; return; }
            DataView view = new DataView(_DsMain.Tables[table]);
            if (view.Table.Columns.Contains("RetailOrderID")) view.RowFilter = "RetailOrderID = '" + StringEscaping(retailOrderID) + "'";
            devGridcontrol_Detail.DataSource = view;
            // Each table its own columns: the view keeps those of the table shown before.
            gridView_Detail.PopulateColumns();
            switch (table)
            {
                case "KS2_RetailOrderQuantityLog": InitGridView_QuantityInfo(); break;
                case "KS2_RetailOrderLog": InitGridView_Log(); break;
                case "KS2_ProcessOrderLog": InitGridView_ProcessOrderLog(); break;
                case "KS2_RetailOrderRemarkLog": InitGridView_Remark(); break;
                case "Page_DeliveryInfo": InitGridView_DeliveryInfo(); break;
                case "KS2_RetailOrderRenoticeData": InitGridView_ReturnInfo(); break;
                case "RetailExchange": InitGridView_RetailExchange(); break;
                case "KS2_RetailOrderRelationBill": InitGridView_BillInfo(); break;
                case "KS2_RetailOrderHistoryData": InitGridView_HistoryInfo(); break;
            }
        }

        /// <summary>物流信息: the focused order's delivery (logistics company, express number) in the detail grid.</summary>
        private void btnShowLogistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row == null) return;
            treeList_DataAnalysis.Selection.Set(treeList_DataAnalysis.FindNodeByFieldValue("ID", "Page_DeliveryInfo"));
            LoadOrderDetail(row);
        }

        private void txt_info4_ExpressNo_Click(object sender, EventArgs e)
        {
            btnShowLogistics_ItemClick(sender, null);
        }

        private void gridView_GoodsInfo_MouseDown(object sender, MouseEventArgs e)
        {
            lastGridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Right) popupMenu2.ShowPopup(Control.MousePosition);
        }

        private void gridView_GoodsInfo_DoubleClick(object sender, EventArgs e)
        {
            devGridControl_All_DoubleClick(devGridControl_All, e);
        }

        /// <summary>A goods line of an editable order is deleted on the server first.</summary>
        private bool gridView_GoodsInfo_BeforeDeleteRow(int rowHandle)
        {
            DataRow row = gridView_GoodsInfo.GetDataRow(rowHandle);
            if (row == null || !gridView_GoodsInfo.OptionsBehavior.Editable) return false;
            DataTable dt = row.Table.Clone();
            dt.ImportRow(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            Result result = KS2_RetailOrderProcess.DeleteRetailOrderGoods(ds);
            if (result.Code != 0)
            {
                BusinessCommon.ShowMessage(result.Message, Text);
                return false;
            }
            return true;
        }
        #endregion

        #region 重复单
        /// <summary>The orders that should be merged (as 订单预标记 finds them), which RowStyle colours.</summary>
        private void refreshworkerOrderRepeat_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            ds.Tables[0].Columns.Add("RetailOrderID");
            e.Result = KS2_RetailOrderProcess.CheckMergeSorting(ds);
        }

        private void refreshworkerOrderRepeat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || IsDisposed) return;
            dsResult = (DataSet)e.Result;
            gridView_All.RefreshData();
        }
        #endregion

        #region 订单处理
        /// <summary>The ticked orders (or the focused one when none is ticked).</summary>
        private List<DataRow> GetSelectedOrders()
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            if (_DsMain == null || !_DsMain.Tables.Contains("KS2_RetailOrder")) return new List<DataRow>();
            List<DataRow> rows = _DsMain.Tables["KS2_RetailOrder"].Rows.Cast<DataRow>().Where(r => ConvertService.ConvertToBool(r["Selected"])).ToList();
            DataRow focused = gridView_All.GetFocusedDataRow();
            if (rows.Count == 0 && focused != null) rows.Add(focused);
            return rows;
        }

        /// <summary>Runs job on each order; the errors it returns are shown together, then the list is queried again.</summary>
        private void ProcessOrders(string caption, IEnumerable<DataRow> rows, Func<DataRow, string> job)
        {
            List<string> errors = new List<string>();
            int count = 0;
            foreach (DataRow row in rows)
            {
                count++;
                string message = job(row);
                if (!string.IsNullOrEmpty(message)) errors.Add(ConvertService.ConvertToString(row["RetailOrderID"]) + ": " + message);
            }
            if (count == 0)
            {
                BusinessCommon.ShowMessage("请选择订单", Text);
                return;
            }
            BusinessCommon.RecordOperateLogData(OperateType.Button, FileName, ModuleName, caption);
            BusinessCommon.ShowMessage(errors.Count == 0 ? caption + "成功!" : string.Join(Environment.NewLine, errors), Text);
            btnQuery_ItemClick(null, null);
        }

        private static string Id(DataRow row)
        {
            return ConvertService.ConvertToString(row["RetailOrderID"]);
        }

        private void btnDdClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("订单还原", GetSelectedOrders(), row => KS2_RetailOrderProcess.RestoreRetailOrder(Id(row), GlobalObject.UserID));
        }

        private void btnCfClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("拆分还原", GetSelectedOrders(), row => KS2_RetailOrderProcess.Split_RestoreRetailOrder(Id(row), GlobalObject.UserID));
        }

        /// <summary>拒单还原: only refused orders (ProcessStatus 1) are restored.</summary>
        private void btnRefuseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("拒单还原", GetSelectedOrders(), row => ConvertService.ConvertToInt(row["ProcessStatus"]) != 1
                ? "不是拒单的订单" : KS2_RetailOrderProcess.RestoreRetailOrder2(Id(row), GlobalObject.UserID));
        }

        /// <summary>批量拆分: each order is split as its default split data says.</summary>
        private void btnBatchSplit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("批量拆分", GetSelectedOrders(), row =>
            {
                string check = KS2_RetailOrderProcess.Split_CheckRetailOrderID(Id(row));
                return !string.IsNullOrEmpty(check) ? check : KS2_RetailOrderProcess.Split(Id(row), KS2_RetailOrderProcess.Split_GetDefaultData(Id(row)), GlobalObject.UserID);
            });
        }

        /// <summary>快速合并: the ticked orders merged into one.</summary>
        private void btnMergerOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DataRow> rows = GetSelectedOrders();
            if (rows.Count < 2)
            {
                BusinessCommon.ShowMessage("至少选择两张订单才能合并", Text);
                return;
            }
            DataTable dt = rows[0].Table.Clone();
            rows.ForEach(dt.ImportRow);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ProcessOrders("快速合并", new[] { rows[0] }, row => KS2_RetailOrderProcess.MergeOne(ds, GlobalObject.UserID));
        }

        /// <summary>退款处理: the refund requests of the focused refund order are agreed.</summary>
        private void btnRefund_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("退款处理", GetSelectedOrders(), row =>
            {
                if (!ConvertService.ConvertToBool(row["ISRefund"])) return "不是退款订单";
                ResultDataSet data = KS2_RetailOrderProcess.GetAutoRefundAgreeData(Id(row), "");
                if (data.Code != 0) return data.Message;
                ResultString result = KS2_RetailOrderProcess.RefundsAgree(data.Result);
                return result.Code != 0 ? result.Message : null;
            });
        }

        /// <summary>The whole order returned with the return data that the server proposes.</summary>
        private string ReturnOrder(DataSet returnData)
        {
            if (returnData == null || returnData.Tables.Count == 0 || returnData.Tables[0].Rows.Count == 0) return "没有可退货的商品";
            ResultString result = KS2_RetailOrderProcess.ReturnWithResult(returnData, GlobalObject.UserID);
            return result.Code != 0 ? result.Message : null;
        }

        private void btnOneKeyReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow focused = gridView_All.GetFocusedDataRow();
            if (focused == null || !CheckReturn(Id(focused))) return;
            ProcessOrders("一键退货", new[] { focused }, row => ReturnOrder(KS2_RetailOrderProcess.Return_GetReturnDataByRetailOrderID(Id(row))));
        }

        private void bntBatchReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessOrders("批量退货", GetSelectedOrders(), row => KS2_RetailOrderProcess.Return_CheckRetailOrderID(Id(row)) == "NOSHIPMENT"
                ? "必须是已出货的零售订单才可以进行退货!" : ReturnOrder(KS2_RetailOrderProcess.Return_GetReturnDataByRetailOrderID(Id(row))));
        }

        /// <summary>导入退货: online order numbers typed or imported; each order is returned whole.</summary>
        private void bntBatchImportReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (MultilineText text = new MultilineText())
            {
                text.TemplateName = "BarhEOrderID";
                text.Text = "导入退货";
                text.ImportDataStructure.Add("订单编号", "EOrderId");
                text.CreateTemplate = CreateMultilineTextTemplate;
                if (text.ShowDialog() != DialogResult.OK || text.TxtData == "") return;
                DataTable dt = new DataTable();
                dt.Columns.Add("RetailOrderID");
                foreach (string eOrderID in text.TxtData.Split(',')) dt.Rows.Add(eOrderID);
                ProcessOrders("导入退货", dt.Rows.Cast<DataRow>(), row => ReturnOrder(KS2_RetailOrderProcess.Return_GetReturnDataByEOrderID(Id(row))));
            }
        }

        /// <summary>复制订单: the focused order opens as a new order.</summary>
        private void btnCopyOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row == null) return;
            using (frmRetailOrder form = new frmRetailOrder())
            {
                form.IsCopyOrder = true;
                form.isShowButton = true;
                form.RetailOrderID = Id(row);
                if (form.ShowDialog() == DialogResult.OK) btnQuery_ItemClick(null, null);
            }
        }
        #endregion
    }
}
