/*
 * Printing, previewing and report-design actions for the retail-order delivery grid, plus a timer
 * that keeps a per-row countdown column up to date. Most actions follow the same path. They commit
 * any open grid edit, collect the rows whose "Selected" column is true, reduce them to a
 * RetailOrderID-only DataSet, and pass that to a Torvoza.Fgs.Agent call. The returned data is then
 * rendered through SizeManager with a .repx template under PrintSchema\ReportSchema in the startup
 * folder. The EPrint handlers instead re-query orders by ID and hand the rows to
 * EPrint.EPrintControl. Form-level state used here includes _DsMain for the list, _DsDetail for
 * the detail page, and the grids gridView1 and gvGoods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Torvoza.ReportManager;



namespace Torvoza.Eip
{
    public partial class DeliveryForRetailOrderForm : Torvoza.Controls.Form
    {
        //处理时限倒计时自动刷新
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first and restarting at the end means the next interval is counted from
            // when this pass finishes, not from when it started.
            timer1.Stop();

            // Only the first table of _DsMain is refreshed. A null set or an empty first table
            // skips straight to restarting the timer.
            if (_DsMain != null && _DsMain.Tables[0].Rows.Count > 0)
            {

                TimeSpan ts;

                foreach (DataRow row in _DsMain.Tables[0].Rows)
                {
                    // A countdown is computed only for rows that have no CheckID and have at least
                    // one of SortingDate or ProcessDate. Every other row gets an empty TimeSpans.
                    if (string.IsNullOrEmpty(ConvertService.ConvertToString(row["CheckID"])) && (!string.IsNullOrEmpty(ConvertService.ConvertToString(row["SortingDate"])) || !string.IsNullOrEmpty(ConvertService.ConvertToString(row["ProcessDate"]))))
                    {

                        // An empty ProcessStatus counts down to SortingDate.
                        if (string.IsNullOrEmpty(ConvertService.ConvertToString(row["ProcessStatus"])))
                        {
                            ts = ConvertService.ConvertToDateTime(row["SortingDate"]) - System.DateTime.Now;
                        }
                        else if (ConvertService.ConvertToString(row["ProcessStatus"]) == "已接单")
                        {
                            // The status "已接单" counts down to ProcessDate instead.
                            ts = ConvertService.ConvertToDateTime(row["ProcessDate"]) - System.DateTime.Now;
                        }
                        else
                        {
                            // Any other status blanks the cell. The continue is needed so the
                            // formatting below does not overwrite the blank.
                            ts = TimeSpan.Zero;
                            row["TimeSpans"] = "";
                            continue;
                        }
                        // Hours come from Math.Floor(TotalHours), so spans over a day keep growing
                        // instead of wrapping. For example, 1 day 2 h 5 min 9 s gives TotalHours
                        // 26.09, which floors to 26, and the cell shows 26:05:09.
                        row["TimeSpans"] = string.Format("{0}:{1}:{2}", ((int)Math.Floor(ts.TotalHours)).ToString("D2"),
                            ts.Minutes.ToString("D2"), ts.Seconds.ToString("D2"));
                        // A deadline already passed yields negative components (for example -90 s
                        // would format as -01:-01:-30). Such a value is replaced here, so negative
                        // text never stays in the cell.
                        if (ts.TotalSeconds < 0)
                        {
                            row["TimeSpans"] = "超时未处理";
                        }
                    }
                    else
                        row["TimeSpans"] = "";
                }
            }
            timer1.Start();

        }

        /// <summary>
        /// 获取已经选中的行数
        /// </summary>
        /// <returns></returns>
        private DataRow[] GetSelectRow()
        {
            // Walks view row handles 0..RowCount-1 of gridView1, so the result follows the rows
            // the view currently shows, in view order. It does not read the underlying table
            // directly.
            System.Collections.Generic.List<DataRow> rows = new System.Collections.Generic.List<DataRow>();

            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow rowDetail = this.gridView1.GetDataRow(i);
                // Each row must hold a value Convert.ToBoolean accepts in "Selected". Rows that
                // are false are skipped.
                if (!Convert.ToBoolean(rowDetail["Selected"])) continue;
                rows.Add(rowDetail);
            }

            return rows.ToArray();
        }
        private bool IsPrintRow(DataRow[] row)
        {
            // Callers rely on this guard before indexing element 0. On an empty array it shows the
            // prompt itself and returns false.
            if (row.Length <= 0)
            {
                BusinessCommon.ShowMessage("请选择需要操作的行", "");
                return false;
            }
            return true;
        }

        #region 菜单操作
        /// <summary>
        ///下架建议单-按订单号-打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnByOrderIDPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Commits a checkbox edit still open in the grid, so a just-ticked "Selected" value is
            // seen by GetSelectRow.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            try
            {
                string isprintname = "";
                // The by-goods print button forwards its own event args here, so the clicked
                // item's name picks the mode. "btnByGoodsNoPrint" gives the group-by-goods bill,
                // and any other item gives the by-order bill.
                if (e.Item.Name == "btnByGoodsNoPrint")
                {
                    isprintname = "IsPickPrintByGroup";
                }
                else
                {
                    isprintname = "IsPickPrintBySortingID";
                }
                DataRow[] selectedRow = GetSelectRow();
                if (IsPrintRow(selectedRow))
                {
                    string logisticsId = selectedRow[0]["LogisticsId"].ToString().Trim();
                    // The picking printer name comes from the KS2_PickingPrinter app setting.
                    string pickingPrinterName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_PickingPrinter");
                    // printType 1 sends the report straight to the printer.
                    DisposePrint(isprintname, selectedRow, pickingPrinterName, 1, 1);
                }

            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        ///下架建议单-按订单号-预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnByOrderIDPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            try
            {
                string isprintname = "";
                // Same name-based switch as the print handler, for the preview button pair.
                if (e.Item.Name == "btnByGoodsNoPreview")
                {
                    isprintname = "IsPickPrintByGroup";
                }
                else
                {
                    isprintname = "IsPickPrintBySortingID";
                }
                DataRow[] selectedRow = GetSelectRow();
                if (IsPrintRow(selectedRow))
                {
                    string pickingPrinterName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_PickingPrinter");
                    // printType 2 opens a preview. DisposePrint's preview branch does not use the
                    // printer name.
                    DisposePrint(isprintname, selectedRow, pickingPrinterName, 2, 1);
                }

            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        ///下架建议单-按商品货号-打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnByGoodsNoPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reuses the by-order handler. The mode is chosen there from e.Item.Name.
            btnByOrderIDPrint_ItemClick(sender, e);

        }

        /// <summary>
        ///下架建议单-按商品货号-预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnByGoodsNoPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reuses the by-order preview handler, which switches on e.Item.Name.
            btnByOrderIDPreview_ItemClick(sender, e);
        }

        /// <summary>
        /// 处理打印
        /// </summary>
        /// <param name="isprintname">打印名</param>
        /// <param name="selectedRow">选中行</param>
        /// <param name="printName">打印机名称</param>
        /// <param name="printType">打印方式 1是打印 2是预览</param>
        private void DisposePrint(string IsPrintName, DataRow[] selectedRow, string printName, int printType, int isEPrint = 1)
        {
            // Commits grid edits again, so callers that skip this step still print current values.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            // GetPrintDataSet returns null only when no rows are passed, in which case nothing is
            // printed or previewed.
            DataSet dsPrint = GetPrintDataSet(selectedRow, IsPrintName);
            DataSet dsReport = new DataSet();
            if (dsPrint != null)
            {
                string billName = "";
                // The two cases are the only values passed in by callers in this file. Each case
                // picks both the agent call that builds report data and the template file name.
                switch (IsPrintName)
                {
                    case "IsPickPrintByGroup":
                        billName = "KSPickingPrintBillByGoods";
                        dsReport = Torvoza.Fgs.Agent.KS2_Delivery.GetPickingPrintBillByGoods(dsPrint, GlobalObject.UserID);
                        break;
                    case "IsPickPrintBySortingID":
                        billName = "KSPickingPrintBillByOrder";
                        dsReport = Torvoza.Fgs.Agent.KS2_Delivery.GetPickingPrintBillByOrder(dsPrint, GlobalObject.UserID);
                        // The by-order result may carry an "Exception" table. When it has rows,
                        // the user is offered a detail dialog, and printing continues afterwards
                        // whatever the answer.
                        if (dsReport.Tables.Contains("Exception") == true)
                        {
                            if (dsReport.Tables["Exception"].Rows.Count > 0)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("生成下架建议单失败，是否查看详细数据？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    Torvoza.Kingshop.ExpressPrint.frmException frmE = new Torvoza.Kingshop.ExpressPrint.frmException();
                                    frmE.dtException = dsReport.Tables[1];
                                    frmE.ShowDialog();
                                }
                            }
                        }
                        break;
                }
                // The template path is built from billName. For example, by-order mode gives
                // <startup>\PrintSchema\ReportSchema\KSPickingPrintBillByOrder.repx.
                string reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + billName + ".repx";
                //打印样式
                if (printType == 1)
                {
                    // The true argument and printName are passed through to SizeManager.Print
                    // unchanged.
                    SizeManager.Print(reportRepxFile, dsReport, true, printName);
                }
                else if (printType == 2)
                {
                    SizeManager.Preview(reportRepxFile, dsReport);
                }

            }
        }

        /// <summary>
        /// 获取打印列表的数据结构
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="IsPrintName"></param>
        /// <returns></returns>
        private DataSet GetPrintDataSet(DataRow[] rows, string IsPrintName)
        {
            // Builds a DataSet with one table, KS2_Print, that carries only RetailOrderID from
            // each source row. Source rows must therefore have a RetailOrderID column. Duplicate
            // rows are copied as they come, and an empty array returns null.
            DataSet dsReport = new DataSet();
            DataRow row;
            DataTable dtReport = new DataTable();
            if (rows.Length > 0)
            {
                dtReport.Columns.Add("RetailOrderID");
            }

            dtReport.TableName = "KS2_Print";
            if (rows.Length > 0)
            {
                foreach (DataRow rowPrint in rows)
                {
                    row = dtReport.NewRow();
                    // Copying by the target table's columns means any column added to dtReport is
                    // filled from the same-named source column.
                    foreach (DataColumn col in dtReport.Columns)
                    {
                        row[col.ColumnName] = rowPrint[col.ColumnName];
                    }

                    dtReport.Rows.Add(row);
                }
                dsReport.Tables.Add(dtReport);
                return dsReport;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region 全选清空操作


        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits a pending cell edit first, so it cannot overwrite the value
            // written below.
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();
            // Assumes the grid's DataSource is a DataTable. Unlike GetSelectRow, this loop touches
            // every row of the table, including rows the view filters out.
            System.Data.DataTable orderMaster = ((System.Data.DataTable)this.gridControl1.DataSource);
            if (GenericCommon.IsHasRow(orderMaster))
            {
                foreach (System.Data.DataRow row in orderMaster.Rows)
                    row["Selected"] = e.Item.Name == "btnSelectAll";
            }
        }

        private void btnEmpty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears all selections, because the shared handler compares the item name against
            // "btnSelectAll".
            btnSelectAll_ItemClick(sender, e);
        }

        #endregion

        #region 鼠标右键菜单事件

        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test keeps right-clicks on the column header panel from opening the row
            // menu. The design-mode check keeps the popup out of the form designer.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).CalcHitInfo(e.Location);
            if (!info.InColumnPanel && e.Button == MouseButtons.Right)
            {
                if (!this.DesignMode)
                {
                    popupMenu2.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// 右键单据打印设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrickByOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                string isprintname = "SET";
                // The filter "0 = 1" matches no row, so the array is empty and GetPrintDataSet
                // returns null. The designer is therefore fed whatever the agent returns for no
                // orders, not data for real orders.
                DataRow[] selectedRow = _DsMain.Tables["KS2_RetailOrder"].Select("0 = 1");
                DataSet dsPrint = GetPrintDataSet(selectedRow, isprintname);
                string reportRepxFile;
                DataSet dsReport;
                // Both design menu items land here. The item name selects the by-goods agent call
                // and template, and anything else gets the by-order pair.
                if (e.Item.Name == "btnPrickByGoods")
                {
                    dsReport = Torvoza.Fgs.Agent.KS2_Delivery.GetPickingPrintBillByGoods(dsPrint, GlobalObject.UserID);
                    reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSPickingPrintBillByGoods.repx";
                }
                else
                {
                    dsReport = Torvoza.Fgs.Agent.KS2_Delivery.GetPickingPrintBillByOrder(dsPrint, GlobalObject.UserID);
                    reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSPickingPrintBillByOrder.repx";
                }
                SizeManager.DesignReport(reportRepxFile, dsReport);

            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 右键商品打印设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrickByGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forwards to the shared design handler, which branches on e.Item.Name.
            btnPrickByOrder_ItemClick(sender, e);
        }

        #endregion

        private void barDelivery_Design_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string isprintname = "SET";
                // Same empty-selection trick as the picking designer, here feeding the
                // delivery-note data builder.
                DataRow[] selectedRow = _DsMain.Tables["KS2_RetailOrder"].Select("0 = 1");
                DataSet dsPrint = GetPrintDataSet(selectedRow, isprintname);
                string reportRepxFile;
                DataSet dsReport;
                dsReport = Torvoza.Fgs.Agent.KS2_Delivery.GetDeliveryPrintData(dsPrint);
                // Both delivery templates are opened with the same data. Only the clicked item's
                // name decides which .repx file is edited.
                if (e.Item.Name == "barDelivery_DesignOXO")
                {
                    reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSCusDeliveryOXO.repx";
                }
                else
                {
                    reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSCusDelivery.repx";
                }

                SizeManager.DesignReport(reportRepxFile, dsReport);

            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 出货单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDelivery_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            try
            {

                // Delivery-note printing uses the ticked rows and refuses when none are ticked.
                DataRow[] rows = GetSelectRow();
                if (IsPrintRow(rows))
                {
                    DataSet dsPrint = GetPrintDataSet(rows, "");
                    // Clone copies only the schema. The ItemArray copies give a standalone table
                    // that the PlatformID filters below can query.
                    DataTable dtSelected = rows[0].Table.Clone();

                    foreach (DataRow row in rows)
                    {
                        DataRow newRow = dtSelected.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        dtSelected.Rows.Add(newRow);
                    }
                    string rowRepxFile = "";
                    // Rows with PlatformID 27 must be printed on their own. For example,
                    // PlatformIDs 27, 27 and 5 give two matches here and one at the next check, so
                    // the message is shown and nothing prints.
                    if (dtSelected.Select("PlatformID=27").Length > 0)
                    {

                        if (dtSelected.Select("PlatformID<>27").Length > 0)
                        {
                            BusinessCommon.ShowMessage("唯品会OXO的单不能同时和其他平台的单一起打印!", "");
                            return;
                        }
                        rowRepxFile = "KSCusDeliveryOXO";
                    }
                    else
                    {
                        rowRepxFile = "KSCusDelivery";
                    }
                    // A batch containing only PlatformID 27 rows uses KSCusDeliveryOXO.repx. Any
                    // batch without such rows uses KSCusDelivery.repx.
                    string reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + rowRepxFile + ".repx";
                    DataSet ds = Torvoza.Fgs.Agent.KS2_Delivery.GetDeliveryPrintData(dsPrint);
                    // No app setting is read here. A fixed string is passed where the picking path
                    // passes the configured printer name.
                    SizeManager.Print(reportRepxFile, ds, true, "出货单");
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }


        /// <summary>
        /// 出货单打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDelivery_View_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            try
            {

                DataRow[] rows = GetSelectRow();
                if (IsPrintRow(rows))
                {
                    DataSet dsPrint = GetPrintDataSet(rows, "");
                    // Same selection copy and PlatformID 27 check as barDelivery_Print_ItemClick.
                    // This one only differs in opening a preview.
                    DataTable dtSelected = rows[0].Table.Clone();

                    foreach (DataRow row in rows)
                    {
                        DataRow newRow = dtSelected.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        dtSelected.Rows.Add(newRow);
                    }
                    string rowRepxFile = "";
                    if (dtSelected.Select("PlatformID=27").Length > 0)
                    {

                        if (dtSelected.Select("PlatformID<>27").Length > 0)
                        {
                            BusinessCommon.ShowMessage("唯品会OXO的单不能同时和其他单据一起打印!", "");
                            return;
                        }
                        rowRepxFile = "KSCusDeliveryOXO";
                    }
                    else
                    {
                        rowRepxFile = "KSCusDelivery";
                    }
                    string reportRepxFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + rowRepxFile + ".repx";
                    DataSet ds = Torvoza.Fgs.Agent.KS2_Delivery.GetDeliveryPrintData(dsPrint);
                    SizeManager.Preview(reportRepxFile, ds);
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }



        #region 通知品俊
        private void bar_NotiyPinJun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits pending edits in the goods grid so the quantities checked and sent below
                // are current.
                gvGoods.CloseEditor();
                gvGoods.UpdateCurrentRow();
                gvGoods.PostEditor();
                // Requires the detail page to have been loaded, because both the checks and the
                // send use _DsDetail.
                if (_DsDetail == null)
                {
                    BusinessCommon.ShowMessage("未加载明细数据，请进入明细页面操作", "");
                    return;
                }
                // Pushes pending edits of controls bound to the detail master table into it before
                // its first row is read.
                this.BindingContext[_DsDetail.Tables[0]].EndCurrentEdit();
                DataRow rowMaster = _DsDetail.Tables[0].Rows[0];
                //检查单据状态订单状态
                DataTable dt = Generic.SelectTableDataByID("KS2_RetailOrder", "RetailOrderID, Customer_id, OrderStatusID, OperatorStatusID", "RetailOrderID", ConvertService.ConvertToString(rowMaster["RetailOrderID"]));
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    if (ConvertService.ConvertToString(row["Customer_id"]).Trim() != GlobalObject.ShopID)
                    {
                        BusinessCommon.ShowMessage("当前订单配货店铺与当前登陆店铺不同，请重新刷新数据！", "");
                        return;
                    }
                    if ((ConvertService.ConvertToInt(row["OrderStatusID"]) != (int)Torvoza.Core.RetailOrderStatus.已预锁库存 &&
                        ConvertService.ConvertToInt(row["OrderStatusID"]) != (int)Torvoza.Core.RetailOrderStatus.已匹配库存) ||
                        ConvertService.ConvertToInt(row["OperatorStatusID"]) != (int)Torvoza.Core.RetailOrderOperatorStatus.安排配货)
                    {
                        BusinessCommon.ShowMessage("当前订单状态已变更，请重新刷新数据！", "");
                        return;
                    }
                }
                else
                {
                    BusinessCommon.ShowMessage("当前订单已经不存在，请重新刷新数据！", "");
                    return;
                }

                // A true result from CheckOXOCancelOrder stops the notification, with a message
                // naming the order ID.
                if (CheckOXOCancelOrder())
                {
                    BusinessCommon.ShowMessage(ConvertService.ConvertToString(rowMaster["RetailOrderID"]) + " 已取消，不能通知品骏！", "");
                    return;
                }

                // When the KS_IsExamineToDel option is true, every detail row in the second table
                // must have ExamineGoodsQty equal to Quantity. The first mismatch aborts.
                string IsExamineToDel = OptionsSetNet.GetOptionDataByName("KS_IsExamineToDel");
                if (ConvertService.ConvertToBool(IsExamineToDel))
                {
                    //如果验货数和下架数不相同，不允许推送
                    foreach (DataRow row in _DsDetail.Tables[1].Rows)
                    {
                        if (ConvertService.ConvertToInt(row["ExamineGoodsQty"]) != ConvertService.ConvertToInt(row["Quantity"]))
                        {
                            BusinessCommon.ShowMessage("请先完成验货操作！", "");
                            return;
                        }
                    }
                }
                // An empty package number aborts before anything is sent.
                if (string.IsNullOrEmpty(txt_PackageNo.Text))
                {
                    BusinessCommon.ShowMessage("OXO订单必须填写包裹号", "");
                    return;
                }

                DataRow theRetailOrder = _DsDetail.Tables[0].Rows[0];
                // Stamps the current user on the master row, which is the same row as rowMaster,
                // before the whole detail set is sent.
                theRetailOrder["Operator"] = GlobalObject.UserID;

                // Any returned error rows abort with the first row's Message. The button and
                // package box stay enabled so the user can retry.
                DataTable dtError = Torvoza.Fgs.Agent.KS2_RefuseOrder.NotifyPinJun(_DsDetail);
                if (dtError != null && dtError.Rows.Count > 0)
                {
                    BusinessCommon.ShowMessage("通知品骏失败 " + dtError.Rows[0]["Message"], "");
                    return;
                }

                BusinessCommon.ShowMessage("通知品骏成功", "");
                // On success, the button and the package number box are disabled so the same order
                // cannot be notified again from this form.
                bar_NotiyPinJun.Enabled = false;
                txt_PackageNo.Enabled = false;
            }
            catch (Exception ex)
            {
                // Shows ex.ToString(), the full exception text, where most other handlers here
                // show only ex.Message.
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        #endregion

        #region 易助打印
        #region 主菜单

        /// <summary>
        /// 单据打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When nothing is ticked, the focused row is used instead. FocusedRowHandle > -1
            // excludes both "no focus" and negative handles such as group rows.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataRow[] rows = GetSelectRow();

            if (rows.Length <= 0)
            {
                if (this.gridView1.RowCount > 0)
                {
                    if (this.gridView1.FocusedRowHandle > -1)
                    {
                        rows = new DataRow[1];
                        rows[0] = this.gridView1.GetFocusedDataRow();
                    }
                }
            }

            if (rows.Length <= 0)
            {
                BusinessCommon.ShowMessage("没有可打印的数据", "");
                return;
            }

            // Only order IDs go to the server. The rows handed to EPrint come from
            // FindByRetailOrderID, not from the grid.
            DataSet dsCondition = GetContion(rows);

            DataSet ds = Fgs.Agent.KS2_RefuseOrder.FindByRetailOrderID(dsCondition);

            rows = ds.Tables[0].Select();

            var ePrintControl = new EPrint.EPrintControl();

            // PRINT mode. ShowData is then called with an empty argument.
            ePrintControl.EPrint(rows, EPrint.OperationMode.PRINT);
            ShowData("");
        }

        /// <summary>
        /// 单据预览事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataRow[] rows = GetSelectRow();

            if (rows.Length <= 0)
            {
                if (this.gridView1.RowCount > 0)
                {
                    if (this.gridView1.FocusedRowHandle > -1)
                    {
                        rows = new DataRow[1];
                        rows[0] = this.gridView1.GetFocusedDataRow();
                    }
                }
            }

            if (rows.Length <= 0)
            {
                BusinessCommon.ShowMessage("没有可打印的数据", "");
                return;
            }

            DataSet dsCondition = GetContion(rows);

            DataSet ds = Fgs.Agent.KS2_RefuseOrder.FindByRetailOrderID(dsCondition);

            rows = ds.Tables[0].Select();

            var ePrintControl = new EPrint.EPrintControl();

            // PRINTVIEW mode. ShowData is then called as in the print handler.
            ePrintControl.EPrint(rows, EPrint.OperationMode.PRINTVIEW);
            ShowData("");
        }


        /// <summary>
        /// 从打印队列重打单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEPrintAgain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataRow[] rows = GetSelectRow();

            if (rows.Length <= 0)
            {
                if (this.gridView1.RowCount > 0)
                {
                    if (this.gridView1.FocusedRowHandle > -1)
                    {
                        rows = new DataRow[1];
                        rows[0] = this.gridView1.GetFocusedDataRow();
                    }
                }
            }

            if (rows.Length <= 0)
            {
                BusinessCommon.ShowMessage("没有可打印的数据", "");
                return;
            }

            DataSet dsCondition = GetContion(rows);

            DataSet ds = Fgs.Agent.KS2_RefuseOrder.FindByRetailOrderID(dsCondition);

            rows = ds.Tables[0].Select();

            var ePrintControl = new EPrint.EPrintControl();

            // AGAIN mode, for reprinting from the print queue. Unlike print and preview, ShowData
            // is not called afterwards.
            ePrintControl.EPrint(rows, EPrint.OperationMode.AGAIN);

        }

        #endregion

        #region 从后台获取易助服务必要的参数数据

        /// <summary>
        /// 获取查询条件DS
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        private DataSet GetContion(DataRow[] rows)
        {
            //向后台传参条件
            DataSet dsCondition = new DataSet();

            // Builds one condition row per input row, keeping duplicates, with RetailOrderID as
            // the only column.
            DataTable dt = new DataTable();
            //这里只能以单号查询
            dt.Columns.Add("RetailOrderID");

            foreach (var row in rows)
            {
                dt.Rows.Add(new object[] { row["RetailOrderID"] });
            }

            dsCondition.Tables.Add(dt);

            return dsCondition;
        }

        #endregion
        #endregion

        /// <summary>
        /// 关闭界面时关闭菜鸟面单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryForRetailOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the cached print session in EPrint.Cache if it is open. An error is shown,
            // but the close is not cancelled because e.Cancel is never set.
            try
            {
                //关闭菜鸟面单后再关闭界面
                if (EPrint.Cache.CaiNiaoPrint.isOpen)
                {
                    EPrint.Cache.CaiNiaoPrint.Close();
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
