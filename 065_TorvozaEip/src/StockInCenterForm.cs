/*
 * Handles the toolbar commands of a stock-receiving screen: completing a whole receiving bill,
 * deleting its boxes, adjusting a box, importing scans from a file, printing and designing box and
 * bill reports, and opening tag printing for chosen boxes. The commands that change data share one
 * guard. Each asks ReceiveStockWork whether the bill in bteBill, of the type code held in
 * BillType, already has its box flag built or is complete, and stops if either is true. Completing
 * a bill runs its validations in a fixed order, with CheckDiffWhenCompleteBill applying a
 * warehouse option that GetCheckDiffOption fetches. It then passes distinct box numbers and a
 * remark row to a plugin or to ReceiveStockWork, and writes the returned receipt number back into
 * the bill grid and _DsMain. Print handlers build their data through GetPrintDataSet and give the
 * matching .repx layout under PrintSchema to ReportManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Report.Common;
using Torvoza.Report.Core;
using DevExpress.Utils;
using Torvoza.Wms;
using Torvoza.Control.Plugin;
using Torvoza.Eip.DpCardPrint;
using ReceiveStockWork = Torvoza.Stock.Agent.ReceiveStockWork;
namespace Torvoza.Eip
{
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        #region 整单完成事件单

        /// <summary>
        /// 整单完成事件单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiCompleteBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation comes before any validation, so answering No leaves the form and
            // the bill untouched.
            if (XtraMessageBox.Show(this, "请确认是否整单完成？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) return;
            if (string.IsNullOrEmpty(bteBill.Text.Trim()))
            {
                BusinessCommon.ShowMessage("请选择通知单", "");
                bteBill.Focus();
                return;
            }

            // gvMain holds the scanned box lines, and at least one is needed before a bill can be
            // completed.
            if (gvMain.RowCount == 0)
            {
                BusinessCommon.ShowMessage("请扫描箱", "");
                goodsIntegrateInputer1.barcodeScan1.Focus();
                return;
            }
            if (string.IsNullOrEmpty(sltInItem.Text.Trim()))
            {
                BusinessCommon.ShowMessage("请输入收货方", "");
                sltInItem.Focus();
                return;
            }
            // For purchase orders (code 11, as the log switch below names it), a nonblank 收货单
            // value in the first row of _DsMain table 0 means a receipt already exists. This read
            // assumes that row exists.
            if (BillType == "11")
            {
                string ReceiptNo = ConvertService.ConvertToString(_DsMain.Tables[0].Rows[0]["收货单"]).Trim();
                if (!string.IsNullOrWhiteSpace(ReceiptNo))
                {
                    BusinessCommon.ShowMessage("采购单 [" + ReceiptNo + "] 已经收货, 请检查 !",
                        this.Text, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            #region 检测整单日期是否已早于当前最大的货存日期
            // Each bill type is checked against its own option code, using the receiving party and
            // the bill date in deDate. A type code outside 11–15 skips the date check entirely.
            if (BillType == "11" || BillType=="12")
            {
                if (!checkChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate("Ware_ReceiveStockWorkBuildUnPostedWarePuReceipt", this.sltInItem.Value.Trim(), this.deDate.DateTime))
                    return;
            }
            else if (BillType == "13")
            {
                if (!checkChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate("Ware_ReceiveStockWorkBuildUnPostedWareLoadIn", this.sltInItem.Value.Trim(), this.deDate.DateTime))
                    return;
            }
            else if (BillType == "14" || BillType == "15")
            {
                if (!checkChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate("Ware_ReceiveStockWorkBuildUnPostedWareShouReceive", this.sltInItem.Value.Trim(), this.deDate.DateTime))
                    return;
            }
            #endregion
            // There are two separate completion tests, the built box flag and the bill-complete
            // state, and either one stops the command.
            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成！", "");
                return;
            }

            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成！", "");
                return;
            }

            // The order matters here: boxes must be complete and agree with their labels before
            // ShowBoxDetail(false) totals the quantities that CheckDiffWhenCompleteBill then reads
            // from dgDiff.
            if (!CheckBoxComplete(true))
                return;

            if (!CheckBoxAndLabelDiffAll()) return;

            //显示箱详细，以合计数量
            ShowBoxDetail(false);

            if (!CheckDiffWhenCompleteBill()) 
            {
                return;
            }

            //复制原数
            DataTable table = (DataTable)dgMain.DataSource;
            // The data set sent to CompleteBill carries one column of box numbers plus a one-row
            // table named "Remark" with the remark, picking user and scan user.
            DataSet ds = new DataSet();
            // ToTable with distinct set to true collapses the grid's many lines per box into one
            // row per BoxNo. For example, three lines for box A and two for box B give two rows.
            table = table.DefaultView.ToTable(true, new string[] { "BoxNo" });
            ds.Tables.Add(table.Copy());
            DataTable remarkTable = new DataTable();
            remarkTable.Columns.Add("remark", typeof(string));
            remarkTable.Columns.Add("PickingUserNo", typeof(string));
            remarkTable.Columns.Add("ScanUserNo", typeof(string));
            // The row is added before its fields are filled. That works because the DataRow is a
            // reference and keeps the values set after Rows.Add.
            var dr = remarkTable.NewRow();
            remarkTable.Rows.Add(dr);
            dr["remark"] = txtRemark.Text;
            dr["PickingUserNo"] = cbxPickingUserNo.Text.Trim();
            dr["ScanUserNo"] = cbxScanUserNo.Text.Trim();
            remarkTable.TableName = "Remark";
            ds.Tables.Add(remarkTable);
            string newBillNo = "";
            //整单完成
            object plugin = new PluginManager.PluginManager().GetPluginFunction(typeof(IStockInCenter).Name);
            // A registered IStockInCenter plugin replaces the default
            // ReceiveStockWork.CompleteBill. Both get the same arguments, and each returns the new
            // receipt number.
            if (plugin == null)
            {
                newBillNo = ReceiveStockWork.CompleteBill(BillType, bteBill.Text, ds, GlobalObject.UserID, sltInItem.Value,this.txtReceiptUserNo.Text.Trim());
            }
            else
            {
                newBillNo = ((IStockInCenter)plugin).CompleteBill(BillType, bteBill.Text, ds, GlobalObject.UserID, sltInItem.Value,this.txtReceiptUserNo.Text.Trim());
            }

            //显示状态.
            if (gvBillData.Columns.ColumnByFieldName("状态") != null && gvBillData.Columns.ColumnByFieldName("状态").Visible)
                gvBillData.SetFocusedRowCellValue("状态", "已处理");
            // Setting 状态 to 已处理 on the first _DsMain row marks the bill as processed in memory.
            // The next completion attempt is still refused by the server checks above.
            _DsMain.Tables[0].Rows[0]["状态"] = "已处理";

            if (gvBillData.Columns.ColumnByFieldName("收货单") != null && gvBillData.Columns.ColumnByFieldName("收货单").Visible)
                gvBillData.SetFocusedRowCellValue("收货单", newBillNo);
            _DsMain.Tables[0].Rows[0]["收货单"] = newBillNo;

            //设置已完成状态
            SetCompleteStatus();

            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "整单完成成功"), "");

            //将箱装入窗口显示数量
            ShowBoxDetail(true);

            // This maps the bill type code to a readable name for the operation log. An unmatched
            // code leaves operateType empty, so the log detail is an empty string.
            string operateType = "";
            switch (BillType)
            {
                case "11":
                    operateType = "采购单";
                    break;
                case "12":
                    operateType = "厂家到货通知";
                    break;
                case "14":
                    operateType = "退货通知";
                    break;
                case "15":
                    operateType = "店铺退货";
                    break;
                case "13":
                    operateType = "仓库调出";
                    break;
            }
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "整单完成",
                bteBill.Text, string.Format("{0}", operateType == "" ? "" : "通知单类型:" + operateType));
        }

        /// <summary>
        /// 整单完成-检测数量差异
        /// </summary>
        /// <returns></returns>
        private bool CheckDiffWhenCompleteBill()
        {
            // Reads the difference grid's table, which has one row per goods line with ImportQty
            // (planned), CurrentQty (boxed) and DifferentQty.
            DataTable tempTable = (DataTable)dgDiff.DataSource;

            string op = GetCheckDiffOption();
            // An empty, blank or "0" option turns the difference check off, and completion goes
            // ahead.
            if (string.IsNullOrEmpty(op) || string.IsNullOrEmpty(op.Trim()) || op == "0")
            {
                return true;
            }
            bool isIgnoreWarehouseOption = false;
            // Works on a copy so that the RowFilter and the column removal below do not change the
            // table bound to dgDiff. Remove throws if there is no SizeFieldName column, so the
            // diff table must carry it.
            tempTable = tempTable.Copy();
            tempTable.DefaultView.RowFilter = "DifferentQty <> 0";
            tempTable = tempTable.DefaultView.ToTable();
            tempTable.Columns.Remove("SizeFieldName");
            // When no row has a nonzero difference, none of the option branches run and the method
            // returns true. This holds even for option "2".
            isIgnoreWarehouseOption = tempTable.Rows.Count > 0;

            if (isIgnoreWarehouseOption)
            {
                // The differences are always shown in a modal dialog first. After that, option "1"
                // lets the user confirm and continue, "2" always blocks, and "3" applies the
                // tolerance rules below.
                FormDiffBetweenBills frm = new FormDiffBetweenBills(tempTable);
                frm.ImportQtyCaption = LanguageManager.GetLanguage("", "", "计划数");
                frm.CurrentQtyCaption = LanguageManager.GetLanguage("", "", "装箱数");
                frm.ShowDialog();
                if (op == "1")
                {
                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "装箱数量和计划数量存在差异，请确认是否继续？")
                                            , LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else if (op == "2")
                {
                    return false;
                }
                else if (op == "3")
                {
                    // Purchase orders follow one of two rules. Option
                    // Ware_PureceiptAndPurchaseNoAllowOver set to "1" caps each goods number
                    // separately, and any other value caps the whole bill's total.
                    if (BillType == "11")
                    {
                        if (tempTable.Rows.Count > 0)
                        {
                            // The allowed percent is a fraction applied as (1 + percent). A value
                            // of 0.1 allows 10% over the plan, and a value of zero or less allows
                            // no excess at all.
                            decimal dPerCent = ConvertService.ConvertToDecimal(
                                BusinessCommon.GetWarehouseOption("Ware_PureceiptAndPurchaseAllowOverPercent",
                                                                    WarehouseNo));
                            if (BusinessCommon.GetWarehouseOption("Ware_PureceiptAndPurchaseNoAllowOver", WarehouseNo) ==
                                "1")
                            {
                                foreach (DataRow tdr in tempTable.Rows)
                                {
                                    DataView dv = tempTable.DefaultView;
                                    // Sums ImportQty and CurrentQty over every diff row with the
                                    // same Goods_No. Example: planned 50, boxed 54 and percent
                                    // 0.05 give 50 × 1.05 = 52.5 < 54, so completion is blocked.
                                    dv.RowFilter = string.Format("Goods_No ='{0}'", tdr["Goods_No"].ToString());
                                    DataTable dt = dv.ToTable();
                                    int ciImport = ConvertService.ConvertToInt(dt.Compute("SUM(ImportQty)", "ImportQty<>0"));
                                    int ciCurrent = ConvertService.ConvertToInt(dt.Compute("SUM(CurrentQty)", "CurrentQty<>0"));
                                    if (ciCurrent > ciImport)
                                    {
                                        decimal dAllowPercent = dPerCent;
                                        if (dAllowPercent <= 0)
                                        {
                                            BusinessCommon.ShowMessage("采购收货数不能超出采购数(按货号控制)", "提示");
                                            return false;
                                        }
                                        if (ciImport * (1 + dAllowPercent) < ciCurrent)
                                        {
                                            BusinessCommon.ShowMessage("采购收货数不能超出采购数百分比", "提示");
                                            return false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The bill-wide rule rebuilds the planned total as boxed quantity
                                // plus summed differences. Example: 120 boxed with a −20
                                // difference gives 100 planned, and with percent 0.1 the cap is
                                // 110 < 120, so completion is blocked.
                                DataTable temptable2 = (DataTable)dgMain.DataSource;
                                int ciTempCurrent = ConvertService.ConvertToInt(temptable2.Compute("SUM(Quantity)", "Quantity<>0"));
                                int ciDiffQty = ConvertService.ConvertToInt(tempTable.Compute("SUM(DifferentQty)", "DifferentQty<>0"));
                                int ciTempImport = ciTempCurrent + ciDiffQty;
                                // A boxed total at or under the planned total passes without
                                // reading the percent.
                                if (ciTempCurrent > ciTempImport)
                                {
                                    decimal dAllowPercent = dPerCent;
                                    if (dAllowPercent <= 0)
                                    {
                                        BusinessCommon.ShowMessage("采购收货数不能超出采购数", "提示");
                                        return false;
                                    }
                                    if (ciTempImport * (1 + dAllowPercent) < ciTempCurrent)
                                    {
                                        BusinessCommon.ShowMessage("采购收货数不能超出采购数百分比", "提示");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else if (BillType == "12")
                    {
                        //厂家到货通知 检测扫描货品是否超出原单收货数量
                        bool bIsNoAllowOver = ConvertService.ConvertToBool(BusinessCommon.GetWarehouseOption("Ware_PureceiptAndArrivalNoAllowOver", WarehouseNo));
                        decimal dAllowPercent = ConvertService.ConvertToDecimal(BusinessCommon.GetWarehouseOption("Ware_PureceiptAndArrivalAllowOverPercent", WarehouseNo));
                        if (!bIsNoAllowOver)
                        {
                            //不控制按颜色货号
                            DataTable TreceiptTotalTable = (DataTable)dgMain.DataSource; //装箱数
                            int ciTotalReceiptQty = ConvertService.ConvertToInt(TreceiptTotalTable.Compute("SUM(Quantity)", "Quantity<>0"));
                            int ciDiffTotalQty = ConvertService.ConvertToInt(tempTable.Compute("SUM(DifferentQty)", "DifferentQty<>0"));
                            // The notice total is derived from the boxed total plus the summed
                            // differences. Example: 105 boxed with −5 gives 100, so with percent
                            // 0.1 anything up to 110 passes.
                            int ciTotalQty = ciTotalReceiptQty + ciDiffTotalQty;
                            if (dAllowPercent > 0)
                            {
                                if (ciTotalReceiptQty > ciTotalQty * (1 + dAllowPercent))
                                {
                                    // The percent is shown in the message multiplied by 100, so
                                    // 0.1 appears as 10%.
                                    BusinessCommon.ShowMessage("厂家来货总数不能超出厂家到货通知总数" + (dAllowPercent * 100).ToString() + "%", "提示");
                                    return false;
                                }
                            }
                            else
                            {
                                if (ciTotalReceiptQty > ciTotalQty)
                                {
                                    BusinessCommon.ShowMessage("厂家来货总数不能超出厂家到货通知总数", "提示");
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Each diff row is looked up again by its goods, color, long and size
                            // keys. When no match is found, both quantities are taken as 0 and the
                            // row passes.
                            foreach (DataRow dr in tempTable.Rows)
                            {
                                string goods_no = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                                string colid = ConvertService.ConvertToString(dr["ColorID"]).Trim();
                                string gLong = ConvertService.ConvertToString(dr["Long"]).Trim();
                                string gSize = ConvertService.ConvertToString(dr["Size"]).Trim();
                                var drNew = GenericCommon.GetDataRowByDataTableSelect(tempTable, "Goods_No= '" + goods_no + "' and ColorID = '" + colid + "' and Long = '" + gLong + "' and Size = '" + gSize + "'");
                                int ciImport = drNew == null ? 0 : ConvertService.ConvertToInt(drNew["ImportQty"]);
                                int ciCurrent = drNew == null ? 0 : ConvertService.ConvertToInt(drNew["CurrentQty"]);
                                if (ciCurrent > ciImport)
                                {
                                    if (dAllowPercent <= 0)
                                    {
                                        BusinessCommon.ShowMessage("厂家来货数[货号:" + goods_no + ",颜色:" + colid + ",内长:" + gLong + ",尺码:" + gSize + "]不能超出厂家到货通知数（按尺码控制）", "提示");
                                        return false;
                                    }
                                    if (ciImport * (1 + dAllowPercent) < ciCurrent)
                                    {
                                        BusinessCommon.ShowMessage("厂家来货数[货号:" + goods_no + ",颜色:" + colid + ",内长:" + gLong + ",尺码:" + gSize + "]不能超出厂家到货通知数的" + (dAllowPercent * 100).ToString() + "%", "提示");
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    // Still under option "3", a negative DifferentQty blocks completion for every
                    // type except 11 and 12. Those two were already limited by the tolerance rules
                    // above.
                    if (GenericCommon.GetDataRowByDataTableSelect(tempTable, string.Format("DifferentQty < 0")) != null)
                    {
                        if (BillType != "11" && BillType != "12")
                        {
                            BusinessCommon.ShowMessage("货品超出原单数或不存在单据.", "");
                            return false;
                        }
                    }
                }
            }
            // True means completion may go ahead. This is reached when the option is off, when
            // there are no differences, or when every applicable rule passed.
            return true;
        }

        /// <summary>
        /// 获取数量检测配置选项
        /// </summary>
        /// <returns></returns>
        private string GetCheckDiffOption()
        {
            // Picks the warehouse option code that governs difference checks for the current bill
            // type. The code is empty for a type outside 11–15.
            string OptionCode = "";
            string _billType = BillType;
            DataSet ds = bteBill.Tag as DataSet;

            if (_billType.Equals("11"))
            {
                // Only purchase orders overwrite the WarehouseNo field with the receiving party.
                // CheckDiffWhenCompleteBill later reads this field for its percent options, so
                // this call has to come first.
                WarehouseNo = this.sltInItem.Value.Trim();
                OptionCode = "Ware_PureceiptAndPurchaseDifference";

            }
            else if (_billType.Equals("12"))
            {
                OptionCode = "Ware_PureceiptAndArrivalDifference";
            }
            else if (_billType.Equals("13"))
            {
                OptionCode = "Ware_PureceiptAndDeliveryDifference";
            }
            else if (_billType.Equals("14"))
            {
                OptionCode = "Ware_PureceiptAndRenoticeDifference";
            }
            else if (_billType.Equals("15"))
            {
                OptionCode = "Ware_PureceiptAndShopReturnDifference";
            }
            // The returned string is interpreted by the caller: empty or "0" means off, and "1",
            // "2" and "3" are the modes handled there.
            return BusinessCommon.GetWarehouseOption(OptionCode, WarehouseNo);
        }

        #endregion 整单完成事件单

        #region 删除箱事件单
        /// <summary>
        /// 删除箱事件单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDeleteBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion needs the DeleteRec right on ReceiveStockWork and is checked before the
            // confirmation prompt.
            if (!AccessRightManager.IsHaveRight("ReceiveStockWork", "DeleteRec"))
            {
                BusinessCommon.ShowMessage("您没有权限！", "");
                return;
            }
            if (XtraMessageBox.Show(this, "请确认是否删除", "提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No) return;

            // With no bill number, the command ends silently after confirmation and shows no
            // message.
            if (string.IsNullOrEmpty(bteBill.Text)) return;

            if(ReceiveStockWork.CheckBillBuildBoxFlag(BillType,bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成，不能删除！", "");
                return;
            }

            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成，不能删除！", "");
                return;
            }
             
            //整单删除
            ReceiveStockWork.DeleteBill(GetBoxBillType(BillType), bteBill.Text);

            //将箱装入窗口显示数量
            ShowBoxDetail(false);
            txtBoxGoodsCount.Text = "0";

            //重置
            Reset();

        }

        /// <summary>
        /// Clears the rows of the main, difference and size-detail grids and resets the box goods
        /// counter. Each grid's DataSource must already be a DataTable, or the cast fails.
        /// </summary>
        private void Reset()
        {
            txtBoxGoodsCount.Text = "0";
            ((DataTable)dgDiff.DataSource).Rows.Clear();
            ((DataTable)dgMain.DataSource).Rows.Clear();
            ((DataTable)dgSizeDetail.DataSource).Rows.Clear();
            // labelViewer1 is reset only when it exists.
            if (labelViewer1 != null)
            {
                labelViewer1.Reset();
            }
        }
        #endregion 删除箱事件单

        #region 箱号整理按钮

        /// <summary>
        /// 箱号整理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiBoxAdjust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Box adjustment is permitted through the WMS_BoxAdjust UI module right, not through a
            // ReceiveStockWork right.
            if (!AccessRightManager.IsHaveRightByUIModule("WMS_BoxAdjust"))
            {
                BusinessCommon.ShowMessage("您没有权限！", "");
                return;
            }
            // Uses the focused box line. A blank BoxNo is treated as a box that has not been
            // finished yet.
            string boxNo = ConvertService.ConvertToString(gvMain.GetFocusedRowCellValue("BoxNo"));

            if (string.IsNullOrEmpty(boxNo.Trim()))
            {
                BusinessCommon.ShowMessage("本箱未完成", "");
                return;
            }

            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成，不能调整！", "");
                return;
            }

            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成", "");
                return;
            }

            // The adjust form opens modally, so ShowBoxDetail(true) reloads quantities only after
            // it closes.
            WMS_BoxAdjustForm frm = new WMS_BoxAdjustForm();
            frm.BoxNo = boxNo;
            frm.ShowDialog();

            //将箱装入窗口显示数量
            ShowBoxDetail(true);
        }

        #endregion 箱号整理按钮

        #region 读取文件
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiScanFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CheckInput validates the form's inputs before the completion checks run.
            if (!CheckInput()) return;



            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成", "");
                return;
            }
            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text))
            {
                BusinessCommon.ShowMessage("本单已完成", "");
                return;
            }
            // The quantity total is taken before and after the import, and only the difference
            // reaches ShowBoxGoodsCount. Example: 30 before and 42 after shows 12.
            int ciQty = ConvertService.ConvertToInt(((DataTable)dgMain.DataSource).Compute("SUM(Quantity)", ""));

            Import();

            // ShowDiff runs after Import so the difference grid reflects the newly read lines.
            ShowDiff();

            ShowBoxGoodsCount(ConvertService.ConvertToInt(((DataTable)dgMain.DataSource).Compute("SUM(Quantity)", "")) - ciQty);

        }
        #endregion 读取文件

        #region 打印箱条码
        /// <summary>
        /// 打印箱条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Box summary layout. The arguments to GetPrintDataSet are the same as the box-detail
            // print but without the vertical flag.
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxSummary.repx";

            DataSet ds = GetPrintDataSet(false, false,"");

            // A null data set means GetPrintDataSet stopped the print. An empty BoxDetail table
            // means no box was chosen.
            if (ds == null)
            {
                return;
            }
            if (ds.Tables["BoxDetail"].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("未选择箱", "");
                return;
            }
            ReportManager.SizeManager.Preview(reportPath, ds);
        }

        #endregion 打印箱条码

        #region 装箱信息
        /// <summary>
        /// 打印装箱信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBoxDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintBoxDetail(true, false);
        }
        /// <summary>
        /// 打印装箱信息（竖版）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBoxDetailVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintBoxDetail(true, true);
        }
        /// <summary>
        /// 打印箱清单
        /// </summary>
        /// <param name="isPreview"></param>
        /// <param name="isVertical">是否纵向显示汇总</param>
        private void PrintBoxDetail(bool isPreview, bool isVertical)
        {
            // isVertical picks both the vertical layout file and the vertical summary shape in
            // GetPrintDataSet, so the two always match.
            string reportPath = "";
            if (!isVertical)
            {
                reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxDetail.repx";
            }
            else
            {
                reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxDetailVertical.repx";
            }
            DataSet ds = GetPrintDataSet(false, isVertical, "");

            if (ds == null)
            {
                return;
            }
            if (ds.Tables["BoxDetail"].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("未选择箱", "");
                return;
            }
            // Both current callers pass true, so these handlers open a preview. The false path
            // sends output straight to the printer.
            if (isPreview)
            {
                ReportManager.SizeManager.Preview(reportPath, ds);
            }
            else
            {
                ReportManager.SizeManager.Print(reportPath, ds, false);
            }
        }
        #endregion 打印装箱信息

        #region 打印箱单
        /// <summary>
        /// 打印箱单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxBillSummary.repx";

            // Bill prints pass true as the first GetPrintDataSet argument, unlike the box prints.
            DataSet ds = GetPrintDataSet(true, false,"");

            if (ds == null)
            {
                return;
            }
            if (ds.Tables["BoxDetail"].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("未选择箱", "");
                return;
            }
            ReportManager.SizeManager.Preview(reportPath, ds);
        }
        private void bbiPrintBillVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Vertical bill summary. It uses the same guards as the horizontal one, with the
            // vertical flag also passed to GetPrintDataSet.
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxBillSummaryVertical.repx";

            DataSet ds = GetPrintDataSet(true, true, "");

            if (ds == null)
            {
                return;
            }
            if (ds.Tables["BoxDetail"].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("未选择箱", "");
                return;
            }
            ReportManager.SizeManager.Preview(reportPath, ds);
        }
        #endregion 打印箱单

        #region 设计
        /// <summary>
        /// 打印箱条码设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBoxDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Design handlers open the report designer on the layout file with sample data and
            // skip the null and empty-box guards used when printing.
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxSummary.repx";

            DataSet ds = GetPrintDataSet(false, false, "");

            ReportManager.SizeManager.DesignReport(reportPath, ds);
        }

        /// <summary>
        /// 打印装箱信息设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBoxDetailDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxDetail.repx";


            DataSet ds = GetPrintDataSet(false, false, "");

            ReportManager.SizeManager.DesignReport(reportPath, ds);
        }

        /// <summary>
        /// 打印装箱信息设计（竖版）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBoxDetailVerticalDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxDetailVertical.repx";

            DataSet ds = GetPrintDataSet(false, true, "");

            ReportManager.SizeManager.DesignReport(reportPath, ds);
        }
        /// <summary>
        /// 打印箱单设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBillDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxBillSummary.repx";
            DataSet ds = GetPrintDataSet(false, false, "");

            // When the system is set to show the DP price, FillDpPriceField adds price data to
            // both BoxDetail and BoxDetail2, so the designer can bind those fields.
            if (BusinessCommon.BillIsShowDpPrice())
            {
                //增加单价显示
                FillDpPriceField(ds.Tables["BoxDetail"]);
                FillDpPriceField(ds.Tables["BoxDetail2"]);
            }
            ReportManager.SizeManager.DesignReport(reportPath, ds);
        }

        /// <summary>
        /// 打印箱单设计（竖版）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPrintBillVerticalDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\BoxBillSummaryVertical.repx";
            DataSet ds = GetPrintDataSet(false, true, "");

            // This is the same price setup as the horizontal bill design, applied to the vertical
            // layout.
            if (BusinessCommon.BillIsShowDpPrice())
            {
                //增加单价显示
                FillDpPriceField(ds.Tables["BoxDetail"]);
                FillDpPriceField(ds.Tables["BoxDetail2"]);
            }
            ReportManager.SizeManager.DesignReport(reportPath, ds);
        }
        #endregion 设计

        #region 吊牌打印
        /// <summary>
        /// Opens tag printing for the boxes ticked in the IsPrint column of the main grid.
        /// </summary>
        private void bbiDpCardPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgMain.DataSource == null || gvMain.RowCount == 0)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "未选择箱号！"), "");
                return;
            }

            // Posting the editor and updating the current row commits a checkbox click that is
            // still pending into the DataTable before IsPrint is read.
            gvMain.PostEditor();
            gvMain.UpdateCurrentRow();
            var rows = ((DataTable)dgMain.DataSource).AsEnumerable().Where(x => ConvertService.ConvertToBool(x["IsPrint"]) && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(x["BoxNo"]).Trim()));
            // This check matters because CopyToDataTable throws on an empty sequence. Lines with a
            // ticked IsPrint but a blank BoxNo are also left out.
            if (rows.Count() == 0)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "未选择箱号！"), "");
                return;
            }

            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable table = ds.Tables[0];
            var dtOldData = rows.CopyToDataTable();

            // One BoxNo filter entry is added per selected line, so a box with several ticked
            // lines is added more than once.
            foreach (DataRow dr in dtOldData.Rows)
            {
                string sBoxNo = ConvertService.ConvertToString(dr["BoxNo"]);
                BusinessCommon.AddFilter("BoxNo", sBoxNo, table);
            }

            // The tag print form opens as a non-modal child of this form's MDI parent and receives
            // the filter set.
            DpCardPrintForm frm = new DpCardPrintForm(ds);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        #endregion

        private void bteBill_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

    }
}
