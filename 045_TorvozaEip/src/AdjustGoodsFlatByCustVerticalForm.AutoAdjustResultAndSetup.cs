/*
 * Applies the result of a background automatic adjustment and sets up this form's data,
 * output-item selectors, expression columns and grid captions. The worker reports progress in
 * increments; its completed handler reads the returned DataSet in a set order. An ErrorData row
 * ends the run with a message. Otherwise AdjustRecord rows are written into the MoveStock size
 * columns of matching sorting-grid rows and into the bill list, and the AdjustLog table gets an
 * entry for each applied quantity before it is saved. InitData loads each selector's
 * OutputItemData before its scheme reads from it, and the Append methods add named tables to a
 * caller's DataSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Eip.Controls;

namespace Torvoza.Eip
{
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region ========== 事件处理 ==========

        /// <summary>
        /// Handles the worker's progress reports, which are treated as step sizes rather than as an
        /// overall percentage.
        /// </summary>
        private void AutoAdjustWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A report of zero or less leaves the bar unchanged, so reports can only move the bar
            // forward.
            if (e.ProgressPercentage > 0)
            {
                // Adds to the current position instead of setting it, so two reports of 10 move
                // the bar by 20 in total.
                pbcAutoAdjustSchedule.Position += e.ProgressPercentage;
                pbcAutoAdjustSchedule.Update();
            }
        }

        /// <summary>
        /// Runs once the worker finishes and handles cancellation, worker exceptions, server-side
        /// error rows and adjustment records. The finally block runs after every early return
        /// below, so the form always leaves the executing state.
        /// </summary>
        private void AutoAdjustWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Jumps the bar to 98 percent of its maximum before the result is processed; with
                // a maximum of 100, Ceiling(98.0) gives 98. The remaining part is used only by the
                // error path, which sets the bar to its maximum.
                pbcAutoAdjustSchedule.Position = (int)System.Math.Ceiling((double)pbcAutoAdjustSchedule.Properties.Maximum * 0.98);
                pbcAutoAdjustSchedule.Update();

                if (e.Cancelled)
                    return;

                if (e.Error != null)
                {
                    ExceptionHelper.ShowMessage("自动调货异常 !", this.Text, e.Error.ToString());
                    return;
                }

                // A null result is allowed: each later step checks for null, so nothing is applied
                // and no log is saved.
                DataSet dsReturn = (DataSet)e.Result;
                // The log table comes from the same result set and stays null when it is missing;
                // AddAdjustLog receives it as it is.
                DataTable dtAdjustLog = dsReturn != null && dsReturn.Tables.Contains("AdjustLog") ? dsReturn.Tables["AdjustLog"] : null;

                // ErrorData is checked before AdjustRecord, so a result with an error row never
                // applies any records, even if records are present.
                if (dsReturn != null && dsReturn.Tables.Contains("ErrorData") && dsReturn.Tables["ErrorData"].Rows.Count > 0)
                {
                    pbcAutoAdjustSchedule.Position = pbcAutoAdjustSchedule.Properties.Maximum;

                    // Only the first error row's ErrorMsg is logged and shown; any other rows are
                    // ignored.
                    string strErrorMsg = dsReturn.Tables["ErrorData"].Rows[0]["ErrorMsg"].ToString();
                    AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "自动调货异常", strErrorMsg, 2);
                    // On this path the log is not passed to SaveAutoAdjustLog, because the return
                    // skips the save step below.
                    AddAdjustLog(dtAdjustLog, "结束自动调货", 0);
                    BusinessCommon.ShowMessage(strErrorMsg, "");
                    return;
                }

                if (dsReturn != null && dsReturn.Tables.Contains("AdjustRecord") && dsReturn.Tables["AdjustRecord"].Rows.Count > 0)
                {
                    AddAdjustLog(dtAdjustLog, "开始写入调货明细", 0);

                    DataTable dt = dsReturn.Tables["AdjustRecord"];
                    int intSizeCount = CacheManager.MaxSizeCount;
                    // Builds the names MoveStock$S1 to MoveStock$SN; with MaxSizeCount 3 they are
                    // MoveStock$S1, MoveStock$S2 and MoveStock$S3.
                    var columns = Enumerable.Range(1, intSizeCount).Select(i => "MoveStock$S" + i.ToString()).ToArray();
                    // Clearing every row first means the new records replace quantities from an
                    // earlier run instead of being added to them. Because MoveAfterStock is an
                    // expression over MoveStock, it recomputes as well.
                    foreach (DataRow dr in this.bdgSorting.DataSource.Rows)    // 先清零
                    {
                        foreach (var item in columns)
                            dr[item] = DBNull.Value;
                    }
                    // The bill list is emptied so SetBillList only receives this run's records.
                    if (this.dgBillList.DataSource is DataTable) (this.dgBillList.DataSource as DataTable)?.Clear();   // 先清除列表

                    DataTable dtSource = this.bdgSorting.DataSource;
                    foreach (DataRow dr in dt.Rows)
                    {
                        #region 按单据汇总

                        // BillType decides which StockType code the out and in rows must have. An
                        // unknown type keeps both codes at 1 and leaves the bill name empty.
                        string strBillType = ConvertService.ConvertToString(dr["BillType"]).Trim();
                        var strOutItem = ConvertService.ConvertToString(dr["OutItem"]).Trim();
                        var strInItem = ConvertService.ConvertToString(dr["InItem"]).Trim();
                        int intOutItemStockType = 1;
                        int intInItemStockType = 1;
                        string strOutName = "";
                        string strInName = "";
                        string strBillName = "";
                        switch (strBillType)
                        {
                            case "Renotice":
                                intOutItemStockType = 1;
                                intInItemStockType = 2;
                                strBillName = "店铺退货通知";
                                break;
                            case "Sorting":     // 配货单
                                intOutItemStockType = 2;
                                intInItemStockType = 1;
                                strBillName = "配货单";
                                break;
                            case "ShopApplyOut":
                                intOutItemStockType = 1;
                                intInItemStockType = 1;
                                strBillName = "店铺调出通知";
                                break;
                            case "ApplyOut":
                                intOutItemStockType = 2;
                                intInItemStockType = 2;
                                strBillName = "仓库调出通知";
                                break;
                            default:
                                break;
                        }
                        // The query is deferred, so it is evaluated again on each FirstOrDefault
                        // call below. Rows match when Goods_No, ColorID and Long are equal after
                        // trimming and lowercasing.
                        var drsSameGoods = from x in dtSource.AsEnumerable()
                                           where ConvertService.ConvertToString(x["Goods_No"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Goods_No"]).Trim().ToLower()
                                              && ConvertService.ConvertToString(x["ColorID"]).Trim().ToLower() == ConvertService.ConvertToString(dr["ColorID"]).Trim().ToLower()
                                              && ConvertService.ConvertToString(x["Long"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Long"]).Trim().ToLower()
                                           select x;
                        // The out row and the in row must also match the StockType code chosen
                        // above and the trimmed StockID. Either one can be null when the grid
                        // holds no such row.
                        var drOutItem = drsSameGoods.Where(x => ConvertService.ConvertToInt(x["StockType"]) == intOutItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == strOutItem).FirstOrDefault();
                        var drInItem = drsSameGoods.Where(x => ConvertService.ConvertToInt(x["StockType"]) == intInItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == strInItem).FirstOrDefault();
                        // Walks every size column S1 to SN of the record; sizes with a quantity of
                        // zero produce no change, no bill line and no log entry.
                        for (int i = 1; i <= intSizeCount; i++)
                        {
                            string strCol = "S" + i.ToString();
                            int intStock = ConvertService.ConvertToInt(dr[strCol]);
                            if (intStock == 0)
                                continue;

                            // A record's quantity moves from the out row to the in row: with S3 =
                            // 5, 5 is subtracted from the out row's MoveStock$S3 and 5 is added to
                            // the in row's. The stock names are read here, so they stay empty when
                            // the row is missing.
                            if (drOutItem != null) { drOutItem["MoveStock$" + strCol] = ConvertService.ConvertToInt(drOutItem["MoveStock$" + strCol]) - intStock; strOutName = drOutItem["StockName"].ToString(); }
                            if (drInItem != null) { drInItem["MoveStock$" + strCol] = ConvertService.ConvertToInt(drInItem["MoveStock$" + strCol]) + intStock; strInName = drInItem["StockName"].ToString(); }
                            // SetBillList is still called when a row is missing; it gets the first
                            // row of the same goods for its remaining values.
                            SetBillList(strBillType, strBillName, strOutItem, strOutName, strInItem, strInName, intStock, strCol, dr, drsSameGoods.FirstOrDefault());

                            // The size caption is taken by position: size column S2 reads index 1
                            // of the size list for the record's Size_Class.
                            var strGoodsSize = CacheManager.GetGoodsSizeList(ConvertService.ConvertToString(dr["Size_Class"]))[i - 1];
                            AddAdjustLog(dtAdjustLog, intOutItemStockType, strOutItem, intInItemStockType, strInItem, dr["Goods_No"], dr["ColorID"], dr["Long"], strGoodsSize, "调货单明细", strBillName + "，数量：" + intStock.ToString(), 0);
                        }
                        #endregion
                    }

                    AddAdjustLog(dtAdjustLog, "结束写入调货明细", 0);
                }

                // The closing entry and the save happen only when the result contained an
                // AdjustLog table.
                if (dtAdjustLog != null)
                {
                    AddAdjustLog(dtAdjustLog, "结束自动调货", 0);
                    SaveAutoAdjustLog(dtAdjustLog);
                }
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are written to the text log and also shown, and the
                // finally block still resets the form.
                GenericCommon.WriteTextLog("自动调货异常" + Environment.NewLine + ex.ToString());
                ExceptionHelper.ShowMessage("自动调货异常 !", this.Text, ex.ToString());
            }
            finally
            {
                AutoAdjustExecution(false);
                this.Activate();
            }
        }
        #endregion ========== 事件处理 ==========

        #region ========== 数据 ==========
        // ◆ 初始化数据
        private void InitData()
        {
            // The sorting date comes from the server, while the sales range below uses the local
            // clock.
            this.deSorting_Date.DateTime = Generic.GetServerDate();
            this.cboType.Text = "补货";
            // Formatting and parsing again sets the time: From becomes 00:00 one month back and To
            // becomes 23:59 today, with seconds dropped.
            this.deSaleFrom.DateTime = Convert.ToDateTime(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00"));
            this.deSaleTo.DateTime = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59"));
            this.bmsCustomer.Caption = "店铺选择";
            this.bmsCustomer.FormSelect = new FormSelect() { QueryControl = new QueryCustomer(), IsMultiSelect = true };
            this.bmsGoods.Caption = "货号选择";
            this.bmsGoods.FormSelect = new FormSelect() { QueryControl = new QueryGoods(), IsMultiSelect = true };
            this.bmsWarehouse.Caption = "仓库选择";
            this.bmsWarehouse.FormSelect = new FormSelect() { QueryControl = new QueryWarehouse(), IsMultiSelect = true };

            // Lists the identifying columns of the grid.
            this.FixColumns = new List<string>(new string[] { "Goods_No", "货品名称", "ColorID", "颜色说明", "Long", "库存单位类型", "StockID", "库存单位名称" });

            this.cbeCheckType.Properties.Items.Add("正常销售");
            this.cbeCheckType.Properties.Items.Add("预售直发");
            this.cbeCheckType.Properties.Items.Add("预售自提");
            // Only the three items added so far are checked; the item added after the loop starts
            // unchecked.
            foreach (CheckedListBoxItem item in this.cbeCheckType.Properties.Items)
                item.CheckState = CheckState.Checked;
            this.cbeCheckType.Properties.Items.Add("线上发货");

            // Each initializer fetches its output-item data before it applies its scheme, so it
            // has to run before any code that reads the selected output items.
            this.InitializeSortingOutItem();
            this.InitializeMoveOutItem();
            this.InitRightContextMenu(this.popupMenu1);
        }

        // ◆ 初始化【输出项】选择控件
        private void InitializeSortingOutItem()
        {
            // The combo button is inserted at index 0 so it comes before the editor's existing
            // buttons.
            EditorButton RightButton = new EditorButton() { Kind = ButtonPredefines.Combo };
            RightButton.Click += new EventHandler(this.BtnSorting_OutPutRight_Click);
            this.bteOutSorting.Properties.Buttons.Insert(0, RightButton);                            // 添加按键

            // The service returns compressed bytes. These are unpacked into a JSON string and
            // deserialized, and the first table becomes the full list of selectable output items.
            byte[] similarIDbyte = this.reportService.GetOutputItem(this.strReportDll, "Torvoza.Fgs.DAL." + this.strSortingReportModuleID, GlobalObject.UserID); //引用可查询输出项字段的方法
            string result = ZipService.Decompress2String(similarIDbyte);
            ResultDataSet ds = Json.Converter.DeserializeObject<ResultDataSet>(result);
            this.bteOutSorting.OutputItemData = ds.Result.Tables[0];               // 输出项 数据源(状态)

            this.InitializeSortingScheme();
        }

        // ◆ 初始化【输出项】选择控件的方案
        private void InitializeSortingScheme()
        {
            // Looks up the user's saved scheme by name; when one is found, its ID is stored for
            // later use.
            DataTable dtScheme = ReportScheme.SelectSchemeListByModuleIDAndUserNo(this.strSortingReportModuleID, GlobalObject.UserID);
            DataRow[] drs = dtScheme.Select(string.Format("SchemeName='{0}'", this.strSortingSchemeName));
            if (drs.Length > 0)
                this._SortingSchemeID = drs[0]["SchemeID"].ToString();

            if (!string.IsNullOrWhiteSpace(this._SortingSchemeID))
            {
                DataSet ds = ReportScheme.SelectSchemeFieldBySchemeID(this._SortingSchemeID);
                // A saved scheme's fields are turned into selected rows of the full output-item
                // list, and a copy is kept so the selection does not share rows with
                // ConvertSelectedOutputItem's result.
                this.bteOutSorting.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(this.bteOutSorting.OutputItemData, ds.Tables[0]).Copy();
            }
            else
            {
                // With no saved scheme, a fixed default list of field names is used instead. It is
                // converted the same way, so only names present in OutputItemData can be selected.
                DataTable dt = new DataTable();
                dt.Columns.Add("FieldName", typeof(string));
                dt.Rows.Add("货品名称");
                dt.Rows.Add("颜色说明");
                dt.Rows.Add("库存单位类型");
                dt.Rows.Add("库存单位名称");
                dt.Rows.Add("本期销售");
                dt.Rows.Add("在途");
                dt.Rows.Add("调配未出");
                this.bteOutSorting.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(this.bteOutSorting.OutputItemData, dt).Copy();
            }
        }
        // ◆ 初始化【输出项】选择控件
        private void InitializeMoveOutItem()
        {
            EditorButton RightButton = new EditorButton() { Kind = ButtonPredefines.Combo };
            RightButton.Click += new EventHandler(this.BtnBill_OutPutRight_Click);
            this.bteOutMove.Properties.Buttons.Insert(0, RightButton);                            // 添加按键

            byte[] similarIDbyte = this.reportService.GetOutputItem(this.strReportDll, "Torvoza.Fgs.DAL." + this.strMoveReportModuleID, GlobalObject.UserID); //引用可查询输出项字段的方法
            string result = ZipService.Decompress2String(similarIDbyte);
            ResultDataSet ds = Json.Converter.DeserializeObject<ResultDataSet>(result);
            this.bteOutMove.OutputItemData = ds.Result.Tables[0];               // 输出项 数据源(状态)

            this.InitializeMoveScheme();
        }

        // ◆ 初始化【输出项】选择控件的方案
        private void InitializeMoveScheme()
        {
            DataTable dtScheme = ReportScheme.SelectSchemeListByModuleIDAndUserNo(this.strMoveReportModuleID, GlobalObject.UserID);
            DataRow[] drs = dtScheme.Select(string.Format("SchemeName='{0}'", this.strMoveSchemeName));
            if (drs.Length > 0)
                this._MoveSchemeID = drs[0]["SchemeID"].ToString();

            // Unlike the sorting scheme there is no default list here, so when no scheme is found
            // the move selector's selected items stay as they were.
            if (!string.IsNullOrWhiteSpace(this._MoveSchemeID))
            {
                DataSet ds = ReportScheme.SelectSchemeFieldBySchemeID(this._MoveSchemeID);
                this.bteOutMove.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(this.bteOutMove.OutputItemData, ds.Tables[0]).Copy();
            }
        }

        // ◆ 初始化右键菜单
        private ContextMenuManager InitRightContextMenu(PopupMenu popupMenuContext)
        {
            // Adds three fill commands to the given popup menu, each wired to its own click
            // handler.
            BarButtonItem item = null;

            item = new BarButtonItem() { Name = "barVerticalFillQuantity", Caption = "竖向填充数量" };
            item.ItemClick += new ItemClickEventHandler(this.MenuItemVerticalFillQuantity_ItemClick);
            popupMenuContext.AddItem(item);

            item = new BarButtonItem() { Name = "barHorizontalFillQuantity", Caption = "横向填充数量" };
            item.ItemClick += new ItemClickEventHandler(this.MenuItemHorizontalFillQuantity_ItemClick);
            popupMenuContext.AddItem(item);

            item = new BarButtonItem() { Name = "barVerticalFillQuantityBySize", Caption = "竖向按尺码比填充数量" };
            item.ItemClick += new ItemClickEventHandler(this.MenuItemVerticalFillQuantityBySize_ItemClick);
            popupMenuContext.AddItem(item);

            // Returns the form's existing contextMenuManager field, not an object built here.
            return this.contextMenuManager;
        }
        // ◆ 【临时选项】添加选项行
        private void AddTempOptionRow(string name, object data, DataTable dt)
        {
            // Adds the row to the table before setting its values; the table must already have
            // Name and Data columns.
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Name"] = name;
            dr["Data"] = data;
        }

        // ◆ 附加店铺0库存数据过滤条件
        private void AppendCustomerZeroStockSaleFilterCondition(DataSet ds)
        {
            // Builds a one-row, one-column table whose name tells the receiver which filter it
            // holds; the row's value is the checkbox state.
            var dt = new DataTable("CustomerZeroStockSaleFilter");
            dt.Columns.Add("FilterZeroStockSale", typeof(bool));
            dt.Rows.Add(false);
            dt.Rows[0]["FilterZeroStockSale"] = this.chkFilterZeroSotckSaleCustomer.Checked;
            dt.DataSet?.Tables.Remove(dt);
            ds.Tables.Add(dt);
        }

        // ◆ 附加货品0库存数据过滤条件
        private void AppendGoodsZeroStockSaleFilterCondition(DataSet ds)
        {
            // Same layout as the customer filter table, but with its own table name and checkbox.
            var dt = new DataTable("GoodsZeroStockSaleFilter");
            dt.Columns.Add("FilterZeroStockSale", typeof(bool));
            dt.Rows.Add(false);
            dt.Rows[0]["FilterZeroStockSale"] = this.chkFilterZeroSotckSaleGoods.Checked;
            dt.DataSet?.Tables.Remove(dt);
            ds.Tables.Add(dt);
        }

        // ◆ 附加【输出项】
        private void AppendOutItemField(DataSet ds)
        {
            // For each root output item (ParentID 0), the selected child items are copied into a
            // table named OutPutFilter plus the root's FieldID.
            DataTable dtSelected = this.bteOutSorting.OutputItemSelectedData;   // 选中输出项数据源
            DataTable dtSour = this.bteOutSorting.OutputItemData;               // 输出项数据源
            DataRow[] drsRoot = dtSour.Select("ParentID = 0");
            foreach (DataRow drRoot in drsRoot)
            {
                var tableName = "OutPutFilter" + drRoot["FieldID"].ToString();
                var filter = drRoot["ID"].ToString();
                // The filter compares ParentID with the root's ID as a number; roots with no
                // selected children get no table.
                var drsSelected = dtSelected.Select($"ParentID={filter}");
                if (drsSelected.Length == 0)
                    continue;

                // The empty case is skipped above because CopyToDataTable throws on an empty
                // sequence.
                var dt = drsSelected.CopyToDataTable();
                dt.TableName = tableName;
                ds.Tables.Add(dt);
            }

            //额外加上调货录入的字段。处理

            dtSelected = this.bteOutMove.OutputItemSelectedData;   // 选中输出项数据源
            // The same pass runs again for the move output items, but it merges into tables the
            // sorting pass already added.
            dtSour = this.bteOutMove.OutputItemData;               // 输出项数据源
            drsRoot = dtSour.Select("ParentID = 0");
            foreach (DataRow drRoot in drsRoot)
            {
                var tableName = "OutPutFilter" + drRoot["FieldID"].ToString();
                var filter = drRoot["ID"].ToString();
                var drsSelected = dtSelected.Select($"ParentID={filter}");
                if (drsSelected.Length == 0)
                    continue;

                var dt = drsSelected.CopyToDataTable();
                dt.TableName = tableName;
                // A table name can already exist, because the sorting and move selectors can share
                // a root FieldID.
                if (ds.Tables.Contains(tableName))
                {
                    DataTable oldTable = ds.Tables[tableName];
                    // Only move fields whose FieldID is not already in the table are appended.
                    // Their OrderIndex is raised by 9999, so an index of 3 becomes 10002 and these
                    // fields sort after the sorting fields. Adding by ItemArray needs both tables
                    // to have the same column layout.
                    dt.AsEnumerable().Where(x=>!oldTable.AsEnumerable().Any(s=>ConvertService.ConvertToString(x["FieldID"])== ConvertService.ConvertToString(s["FieldID"]))).ToList().ForEach(x =>
                    {
                        x["OrderIndex"] = ConvertService.ConvertToInt(x["OrderIndex"]) + 9999;
                        oldTable.Rows.Add(x.ItemArray);
                    });
                }
                else
                {
                    ds.Tables.Add(dt);
                }

            }

        }

        // ◆ 增加【在途 + 库存】竖向求和表达式列
        private void AddExpressionColumn()
        {
            // Checking for the S1 column means repeated calls add the after-adjust columns only
            // once.
            if (!this._DsMain.Tables[0].Columns.Contains("MoveAfterStock$S1"))
            {
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    // Each MoveAfterStock size is computed as UsableStock + MoveStock +
                    // AllMoveStock, with ISNULL treating missing values as 0, so a change to
                    // MoveStock updates it automatically.
                    this._DsMain.Tables[0].Columns.Add("MoveAfterStock$S" + i.ToString(), typeof(int), string.Format("ISNULL(UsableStock$S{0}, 0) + ISNULL(MoveStock$S{1}, 0) + ISNULL(AllMoveStock$S{2}, 0)", i, i, i));
                    // The first new column is placed right after the last MoveStock size column,
                    // and each later one after its predecessor, so the sizes stay contiguous and
                    // in order.
                    if (i == 1)
                        this._DsMain.Tables[0].Columns["MoveAfterStock$S" + i.ToString()].SetOrdinal(this._DsMain.Tables[0].Columns["MoveStock$S" + CacheManager.MaxSizeCount.ToString()].Ordinal + 1);
                    else
                        this._DsMain.Tables[0].Columns["MoveAfterStock$S" + i.ToString()].SetOrdinal(this._DsMain.Tables[0].Columns["MoveAfterStock$S" + (i - 1).ToString()].Ordinal + 1);
                }
            }
            // MoveAfterActualStock comes with the data; only its expression is set here: AllStock
            // + NotDelivery + MoveStock + AllMoveStock.
            if (this._DsMain.Tables[0].Columns.Contains("MoveAfterActualStock$S1"))
            {
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    this._DsMain.Tables[0].Columns["MoveAfterActualStock$S" + i.ToString()].Expression = string.Format("ISNULL(AllStock$S{0}, 0) + ISNULL(NotDelivery$S{1}, 0) + ISNULL(MoveStock$S{2}, 0) + ISNULL(AllMoveStock$S{3}, 0)", i, i, i, i);
                }
            }
            // Adds a total column for each family that has size columns; families without an S1
            // column are skipped inside AddQuantityColumn.
            foreach (var item in new string[] { "UsableStock", "MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock", "NotDelivery", "AllSales", "MonthSales", "MoveAfterActualStock", "LastWeekCMoveIn" })
            {
                this.AddQuantityColumn(item);
            }
        }

        /// <summary>
        /// Adds a "prefix$合计" total column that sums a family's size columns, only when that total
        /// is missing and the family has an S1 column.
        /// </summary>
        private void AddQuantityColumn(string prev)
        {
            string strSum = "";
            if (!this._DsMain.Tables[0].Columns.Contains(prev + "$合计") && this._DsMain.Tables[0].Columns.Contains(prev + "$S1"))
            {
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    if (i > 1)
                        strSum += " + ";
                    // With MaxSizeCount 3 and the prefix MoveStock, this builds
                    // "ISNULL(MoveStock$S1, 0) + ISNULL(MoveStock$S2, 0) + ISNULL(MoveStock$S3,
                    // 0)".
                    strSum += string.Format("ISNULL({0}$S{1}, 0)", prev, i.ToString());
                }
                this._DsMain.Tables[0].Columns.Add(prev + "$合计", typeof(int), strSum);
                // Places the total right after the SN column; this assumes the family has every
                // size up to MaxSizeCount.
                this._DsMain.Tables[0].Columns[prev + "$合计"].SetOrdinal(this._DsMain.Tables[0].Columns[prev + "$S" + CacheManager.MaxSizeCount.ToString()].Ordinal + 1);
            }
        }

        /// <summary>
        /// Returns the bill list's table and creates and binds it on first use, so later calls
        /// share the same table.
        /// </summary>
        private DataTable GetBillListDataSource()
        {
            DataTable dtSource;
            if (this.dgBillList.DataSource != null)
            {
                // A data source that is not a DataTable gives null here, because of the as cast.
                dtSource = this.dgBillList.DataSource as DataTable;
            }
            else
            {
                dtSource = this.CreateBillListTable();
                this.dgBillList.DataSource = dtSource;
            }
            return dtSource;
        }
        // ◆ 创建单据列表数据源
        private DataTable CreateBillListTable()
        {
            // The fixed columns describe the bill, the stock units and the goods. The columns
            // added after them depend on the move selector's output items.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("BillType", typeof(string));
            dt.Columns.Add("BillName", typeof(string));
            dt.Columns.Add("OutItem", typeof(string));
            dt.Columns.Add("OutAbbrev", typeof(string));
            dt.Columns.Add("InItem", typeof(string));
            dt.Columns.Add("InAbbrev", typeof(string));
            dt.Columns.Add("Size_Class", typeof(string));
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            DataTable dtSelected = this.bteOutMove.OutputItemSelectedData;   // 选中输出项数据源
            DataTable dtSour = this.bteOutMove.OutputItemData;               // 输出项数据源
            // Only fields selected under the $Goods$ root are added, and only those that also
            // exist in the sorting grid's data, which also supplies their data types.
            if (dtSour.Select("ParentID = 0 AND FieldID = '$Goods$'").Length != 0)
            {
                DataRow[] drsSelected = dtSelected.Select(string.Format("ParentID={0}", dtSour.Select("ParentID = 0 AND FieldID = '$Goods$'")[0]["ID"]));
                foreach (var dr in drsSelected)
                {
                    string itemName = dr["FieldName"].ToString();
                    if (this.bdgSorting.DataSource.Columns.Contains(itemName))
                        dt.Columns.Add(itemName, this.bdgSorting.DataSource.Columns[itemName].DataType);
                }
            }
            // Size columns S1 to SN hold the quantities, and Quantity is an expression column
            // built from them, so it is never set directly.
            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
            {
                dt.Columns.Add("S" + i.ToString(), typeof(int));
            }
            dt.Columns.Add("Quantity", typeof(int), BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount));
            return dt;
        }
        #endregion  ========== 数据 ==========

        #region ========== 界面 ==========
        //将明细列设置为可编辑状态
        private void SetColumnEidtStatus(BandGridControl bdgControl)
        {
            // Makes the view editable, then allows editing only in MoveStock size columns.
            bdgControl.advBandedGridView1.OptionsBehavior.Editable = true;
            foreach (var item in bdgControl.advBandedGridView1.Columns.Cast<GridColumn>())
            {
                // A MoveStock size column stays read-only when IsCancelSizeColBySizeVertical
                // returns true for it and bdgMove's focused row; the size is passed as the column
                // name without the MoveStock$ prefix.
                item.OptionsColumn.AllowEdit = item.FieldName.StartsWith("MoveStock$S") && !this.IsCancelSizeColBySizeVertical((bdgMove.advBandedGridView1.GetFocusedDataRow()), item.FieldName.Replace("MoveStock$", ""));
            }
        }
        #endregion  ========== 界面 ==========

        /// <summary>
        /// Sets captions for the grid columns and then fits the column widths.
        /// </summary>
        private void SetGridViewCaption(BandGridControl bdgControl)
        {
            // The field-name and caption arrays are matched by position, so adding a name to one
            // array requires a caption at the same index in the other.
            LanguageManager.GridViewSetCaption(bdgControl.advBandedGridView1, "", new string[] { "Goods_No", "ColorID", "Long", "StockID", "StockName", "UsableStock", "MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock", "NotDelivery", "AllSales", "MonthSales", "StockToSale", "StockSKUQuantity", "SaleSKUQuantity", "MinReceiptDate", "MaxReceiptDate", "MoveAfterActualStock", "LastWeekCMoveIn" }, new string[] { "货号", "颜色编号", "内长", "库存单位编号", "库存单位名称", "可用库存", "调货数量", "调货后库存", "本期销售", "在途", "实际库存", "库存(含在途)", "调配未出", "累销", "月销", "存销比", "库存SKU数量", "销售SKUS数量", "最早收货日期", "最后收货日期", "调货后实际库存", "近7天调入" });
            GenericCommon.GridViewBestFitColumns(bdgControl.advBandedGridView1);
            // The ratio column may be absent, so it is checked first; its summary is turned off so
            // the footer shows no total for it.
            if (bdgControl.advBandedGridView1.Columns["存销比"] != null)
            {
                bdgControl.advBandedGridView1.Columns["存销比"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
        }
    }
}
