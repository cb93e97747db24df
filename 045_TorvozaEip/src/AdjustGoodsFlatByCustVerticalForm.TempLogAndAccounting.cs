/*
 * Restores a saved smart-sorting temp bill into the form, keeps the generated bill list, records
 * and archives auto-adjust logs, and builds accounting rows for the bills. ShowTemp loads a saved
 * bill by ID and fills the header and selector controls. It then runs scheme setup and the detail
 * search, and replays each saved detail row size by size. Each nonzero quantity is moved between
 * the out and in stock rows of the sorting grid and passed to SetBillList, which merges it into
 * the bill list. Log rows are gathered in a DataTable and written as timestamped XML under the
 * application folder, and older XML logs are zipped. GetAccountData splits a copy of the bill list
 * by bill type and merges the per-type accounting tables into one.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using System.Collections;

using System.Globalization;
#endregion
namespace Torvoza.Eip
{
    /// <summary>
    /// 按渠道分档横版智能匹配补货单
    /// </summary>
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region Temp Function Area

        /// <summary>
        /// Rebuilds the form from a saved temp bill in a fixed order: header fields, then the
        /// customer, goods and warehouse selectors, then scheme setup and the detail search, and
        /// last the saved detail rows. The detail rows come last because they are applied to the
        /// sorting grid's data source, which is read after the search.
        /// </summary>
        private void ShowTemp(string tempID)
        {
            DataSet ds = AdjustGoodsFlat.SelectSmartSortingByID(tempID);
            // A null data set ends the method with the form unchanged. A non-null set must hold at
            // least one SmartSorting row, because row 0 is read without a check.
            if (ds == null)
                return;
            DataRow drSortingBill = ds.Tables["SmartSorting"].Rows[0];
            deSorting_Date.EditValue = drSortingBill["BillDate"];
            txtManual_ID.EditValue = drSortingBill["Manual_ID"];
            txtRemark.EditValue = drSortingBill["Remark"];
            cboType.EditValue = drSortingBill["Type"];
            //设置是否过账
            object blPost = GenericCommon.GetValueFromDataTableByKey(ds.Tables["SmartSortingOptions"], "Data", new object[] { "Name" }, new object[] { "Posted" });
            chkPost.EditValue = ConvertService.ConvertToBool(blPost);
            //设置订单销售日期范围
            deSaleFrom.EditValue = drSortingBill["OrderBeginDate"];
            deSaleTo.EditValue = drSortingBill["OrderEndDate"];

            //设置客户档案
            DataSet customerConditionSet = BusinessCommon.GetConditionTableToDataSet(ds.Tables["CustomerCondition"]);
            bmsCustomer.Text = "";
            // A new multi-select selector is assigned each time, so a condition set from a
            // previously shown temp is replaced rather than kept.
            bmsCustomer.FormSelect = new FormSelect
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };
            if (customerConditionSet.Tables.Count > 0)
            {
                // The zero-stock-sale flag travels as an extra table inside the condition set. It
                // is read into the check box and then removed, so only the remaining tables reach
                // the display text, the query control and QueryCondition.
                if (customerConditionSet.Tables.Contains("CustomerZeroStockSaleFilter"))
                {
                    // An empty flag table leaves the check box as it was, but the table is still
                    // removed.
                    if (customerConditionSet.Tables["CustomerZeroStockSaleFilter"].Rows.Count > 0)
                    {
                        chkFilterZeroSotckSaleCustomer.Checked =
                            ConvertService.ConvertToBool(customerConditionSet.Tables["CustomerZeroStockSaleFilter"]
                                .Rows[0]["FilterZeroStockSale"]);
                    }
                    customerConditionSet.Tables.Remove("CustomerZeroStockSaleFilter");
                }

                bmsCustomer.ResetDisplayText(customerConditionSet);
                bmsCustomer.FormSelect.QueryControl.SetFilterValue(customerConditionSet);
                bmsCustomer.FormSelect.QueryCondition = customerConditionSet;
                bmsCustomer.IsSingleSelect = false;
            }
            else
            {
                bmsCustomer.Caption = "渠道选择";
            }
            //设置货号档案
            DataSet goodsConditionSet = BusinessCommon.GetConditionTableToDataSet(ds.Tables["GoodsCondition"]);
            bmsGoods.Text = "";
            bmsGoods.FormSelect = new FormSelect
            {
                QueryControl = new QueryGoods(),
                IsMultiSelect = true
            };
            if (goodsConditionSet.Tables.Count > 0)
            {
                // Same handling as the customer flag: read the goods zero-stock-sale flag if
                // present, then drop its table before the set is used as a filter.
                if (goodsConditionSet.Tables.Contains("GoodsZeroStockSaleFilter"))
                {
                    if (goodsConditionSet.Tables["GoodsZeroStockSaleFilter"].Rows.Count > 0)
                    {
                        chkFilterZeroSotckSaleGoods.Checked =
                            ConvertService.ConvertToBool(goodsConditionSet.Tables["GoodsZeroStockSaleFilter"]
                                .Rows[0]["FilterZeroStockSale"]);
                    }
                    goodsConditionSet.Tables.Remove("GoodsZeroStockSaleFilter");
                }

                bmsGoods.ResetDisplayText(goodsConditionSet);
                bmsGoods.FormSelect.QueryControl.SetFilterValue(goodsConditionSet);
                bmsGoods.FormSelect.QueryCondition = goodsConditionSet;
                bmsGoods.IsSingleSelect = false;
            }
            else
            {
                bmsGoods.Caption = "货号选择";
            }
            //设置仓库档案
            DataSet warehouseConditionSet = BusinessCommon.GetConditionTableToDataSet(ds.Tables["WarehouseCondition"]);
            bmsWarehouse.Text = "";
            bmsWarehouse.FormSelect = new FormSelect
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = true
            };
            // No flag table is stripped here; the warehouse set is applied exactly as stored.
            if (warehouseConditionSet.Tables.Count > 0)
            {
                bmsWarehouse.ResetDisplayText(warehouseConditionSet);
                bmsWarehouse.FormSelect.QueryControl.SetFilterValue(warehouseConditionSet);
                bmsWarehouse.FormSelect.QueryCondition = warehouseConditionSet;
                bmsWarehouse.IsSingleSelect = false;
            }
            else
            {
                bmsWarehouse.Caption = "仓库选择";
            }
            //初始化配货方案和调拨方案
            InitializeSortingScheme();
            InitializeMoveScheme();
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            BtnSerchDetail_Click(null, null);
            //显示配货方案
            int maxSizeCount = CacheManager.MaxSizeCount;
            DataTable dtData = bdgSorting.DataSource;


            foreach (DataRow dr in ds.Tables["SmartSortingFlatDetail"].Rows)
            {
                string billType = ConvertService.ConvertToString(dr["BillType"]).Trim();
                string outItem = ConvertService.ConvertToString(dr["OutItem"]).Trim();
                string inItem = ConvertService.ConvertToString(dr["InItem"]).Trim();
                // Stock types default to 1 on both sides and the bill name to empty, which is what
                // a bill type not listed in the switch keeps.
                int outItemStockType = 1;
                int inItemStockType = 1;
                string outItemAbbrev = "";
                string inItemAbbrev = "";
                string billName = "";
                // The bill type fixes the stock type each side is looked up under, written as
                // out→in: Renotice 1→2, Sorting 2→1, ShopApplyOut 1→1, ApplyOut 2→2.
                switch (billType)
                {
                    case "Renotice":
                        outItemStockType = 1;
                        inItemStockType = 2;
                        billName = "店铺退货通知";
                        break;
                    case "Sorting":
                        outItemStockType = 2;
                        inItemStockType = 1;
                        billName = "配货单";
                        break;
                    case "ShopApplyOut":
                        outItemStockType = 1;
                        inItemStockType = 1;
                        billName = "店铺调出通知";
                        break;
                    case "ApplyOut":
                        outItemStockType = 2;
                        inItemStockType = 2;
                        billName = "仓库调出通知";
                        break;
                }
                // Selects grid rows with the same goods number, colour and length, compared
                // trimmed and lower-cased. The query is deferred, so it is re-run by each
                // FirstOrDefault call below.
                EnumerableRowCollection<DataRow> dtStock = from x in dtData.AsEnumerable() where ConvertService.ConvertToString(x["Goods_No"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Goods_No"]).Trim().ToLower() && ConvertService.ConvertToString(x["ColorID"]).Trim().ToLower() == ConvertService.ConvertToString(dr["ColorID"]).Trim().ToLower() && ConvertService.ConvertToString(x["Long"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Long"]).Trim().ToLower() select x;
                // The out and in rows are the first rows of that goods key whose stock type and
                // trimmed StockID match the side. Either may be null when that location is not in
                // the grid.
                DataRow drOutStock = (from x in dtStock where ConvertService.ConvertToInt(x["StockType"]) == outItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == outItem select x).FirstOrDefault();
                DataRow drInStock = (from x in dtStock where ConvertService.ConvertToInt(x["StockType"]) == inItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == inItem select x).FirstOrDefault();
                for (int loop = 1; loop <= maxSizeCount; loop++)
                {
                    //显示配货额
                    string sizeFieldName = "S" + loop;
                    int qty = ConvertService.ConvertToInt(dr[sizeFieldName]);
                    // Zero quantities neither move stock nor create bill lines.
                    if (qty == 0)
                        continue;
                    // The out row loses the quantity and the in row gains it, in the MoveStock$
                    // column for that size. For example, qty 3 on S2 turns an out value of 10 into
                    // 7 and an in value of 4 into 7.
                    if (drOutStock != null)
                    {
                        drOutStock["MoveStock$" + sizeFieldName] = ConvertService.ConvertToInt(drOutStock["MoveStock$" + sizeFieldName]) - qty;
                        // The abbreviations are declared outside the size loop, so once a matched
                        // row sets them they stay for later sizes of the same detail. Without a
                        // matched row they stay empty.
                        outItemAbbrev = drOutStock["StockName"].ToString();
                    }
                    if (drInStock != null)
                    {
                        drInStock["MoveStock$" + sizeFieldName] = ConvertService.ConvertToInt(drInStock["MoveStock$" + sizeFieldName]) + qty;
                        inItemAbbrev = drInStock["StockName"].ToString();
                    }
                    // The bill line is recorded even when neither stock row was found. The first
                    // grid row of the goods key supplies its descriptive columns.
                    SetBillList(billType, billName, outItem, outItemAbbrev, inItem, inItemAbbrev, qty, sizeFieldName, dr, dtStock.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Overload that targets the bill list table returned by GetBillListDataSource.
        /// </summary>
        private void SetBillList(string type, string billName, string outItem, string outItemAbbrev, string inItem,
            string inItemAbbrev, int qty, string sizeFieldName, DataRow drTemp, DataRow drGoods)
        {

            DataTable dtBillList = GetBillListDataSource();
            SetBillList(dtBillList, type, billName, outItem, outItemAbbrev, inItem, inItemAbbrev, qty, sizeFieldName, drTemp, drGoods);
        }

        /// <summary>
        /// Adds one size quantity to the bill list. It merges into an existing line with the same
        /// goods key, route and bill type, so every size of a route accumulates on a single row.
        /// </summary>
        private void SetBillList(DataTable dt, string type, string billName, string outItem, string outItemAbbrev, string inItem,
            string inItemAbbrev, int qty, string sizeFieldName, DataRow drTemp, DataRow drGoods)
        {
            DataRow dr = dt.NewRow();
            // The ID is the current row count padded to five digits, so the first row gets 00000
            // and the twelfth gets 00011. It is computed before the duplicate check, so a merged
            // quantity does not consume an ID.
            dr["ID"] = dt.Rows.Count.ToString().PadLeft(5, '0');
            dr["BillType"] = type;
            dr["BillName"] = billName;
            dr["OutItem"] = outItem;
            dr["OutAbbrev"] = outItemAbbrev;
            dr["InItem"] = inItem;
            dr["InAbbrev"] = inItemAbbrev;
            // Without a template row, the goods key and names come from the focused row of the
            // sorting grid.
            if (drTemp == null)
            {
                dr["Goods_No"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No");
                dr["Goods_Name"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_Name");
                dr["ColorID"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID");
                dr["Color"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Color");
                dr["Long"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long");
            }
            else
            {
                dr["Goods_No"] = drTemp["Goods_No"];
                dr["Goods_Name"] = drTemp["Goods_Name"];
                dr["ColorID"] = drTemp["ColorID"];
                dr["Color"] = drTemp["Color"];
                dr["Long"] = drTemp["Long"];
            }
            if (drGoods != null)
            {
                // Every other column present in both tables is copied from drGoods, while the
                // three key columns keep the values from the template or focused row.
                List<string> except = new List<string> { "Goods_No", "ColorID", "Long" };
                foreach (DataColumn col in dt.Columns)
                {
                    if (!except.Contains(col.ColumnName) &&
                        drGoods.Table.Columns.Contains(col.ColumnName))
                    {
                        dr[col.ColumnName] = drGoods[col.ColumnName];
                    }
                }
            }
            // The duplicate lookup compares goods number, colour, length, out item, in item and
            // bill type, all trimmed and case-insensitive.
            DataRow drFind =
                                    (from row in dt.AsEnumerable()
                                     where
                                         ConvertService.ConvertToString(row["Goods_No"])
                                             .Trim()
                                             .Equals(ConvertService.ConvertToString(dr["Goods_No"]).Trim(),
                                                 StringComparison.OrdinalIgnoreCase)
                                         && ConvertService.ConvertToString(row["ColorID"])
                                             .Trim()
                                             .Equals(ConvertService.ConvertToString(dr["ColorID"]).Trim(),
                                                 StringComparison.OrdinalIgnoreCase)
                                         && ConvertService.ConvertToString(row["Long"])
                                             .Trim()
                                             .Equals(ConvertService.ConvertToString(dr["Long"]).Trim(),
                                                 StringComparison.OrdinalIgnoreCase)
                                         && ConvertService.ConvertToString(row["OutItem"])
                                             .Trim().Equals(outItem.Trim(), StringComparison.OrdinalIgnoreCase)
                                         && ConvertService.ConvertToString(row["InItem"])
                                             .Trim().Equals(inItem.Trim(), StringComparison.OrdinalIgnoreCase)
                                         && ConvertService.ConvertToString(row["BillType"])
                                             .Trim().Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)
                                     select row).FirstOrDefault();
            // A new line carries only this size's quantity. An existing line adds it to the same
            // size column, so S3 quantities of 2 and then 5 give 7, and the row built above is
            // discarded.
            if (drFind == null)
            {
                dr[sizeFieldName] = qty;
                dt.Rows.Add(dr);
            }
            else
            {
                drFind[sizeFieldName] = ConvertService.ConvertToInt(drFind[sizeFieldName]) + qty;
            }
        }
        #endregion

        #region 自动调货方法

        /// <summary>
        /// Reloads the rule-scheme combo from the AutoAdjustGoodsRuleScheme table and keeps the
        /// previous choice when its key still exists.
        /// </summary>
        private void GetAutoAdjustRuleScheme()
        {
            // The selected key is captured before the items are cleared, so the choice can be
            // restored afterwards.
            string selectKey = ConvertService.ConvertToString((cboRule.EditValue as ComboxData)?.Value);
            cboRule.Properties.Items.Clear();
            DataSet ds = Generic.GetTableData("AutoAdjustGoodsRuleScheme", "SchemeID, SchemeName", "");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string key = ConvertService.ConvertToString(row["SchemeID"]).Trim();
                string val = ConvertService.ConvertToString(row["SchemeName"]).Trim();
                // Each item displays as ID/name, while Value keeps the bare trimmed ID that is
                // used for matching.
                var item = new ComboxData
                {
                    Text = key + "/" + val,
                    Value = key
                };
                cboRule.Properties.Items.Add(item);
            }
            int selectIndex = -1;
            for (var i = 0; i < cboRule.Properties.Items.Count; i++)
            {
                if (((ComboxData)cboRule.Properties.Items[i]).Value == selectKey)
                {
                    selectIndex = i;
                    break;
                }
            }
            // Falls back to the first item when the old key is gone, and to -1 (no selection) when
            // the table returned no rows.
            cboRule.SelectedIndex = selectIndex >= 0 ? selectIndex : cboRule.Properties.Items.Count > 0 ? 0 : -1;
        }

        
        
        /// <summary>
        /// 限制自动调货执行(自动调货执行时参数传true，以限制使用)
        /// </summary>
        /// <param name="executing"></param>
        private void AutoAdjustExecution(bool executing)
        {
            // Called with true, it shows the progress bar and disables the rule, log, search,
            // save, navigation, set-out/set-in, export and cancel controls. A matching call with
            // false hides the bar and re-enables them.
            pbcAutoAdjustSchedule.Visible = executing;
            btnAutoAdjustByRule.Enabled = !executing;
            cboRule.Enabled = !executing;
            btnAutoAdjustLog.Enabled = !executing;
            btnSerchDetail.Enabled = !executing;
            btnTempSave.Enabled = !executing;
            btnSaveSorting.Enabled = !executing;
            btnPrevious.Enabled = !executing;
            btnNext.Enabled = !executing;
            btnSetOut.Enabled = !executing;
            btnSetIn.Enabled = !executing;
            btnExport.Enabled = !executing;
            barCannel.Enabled = !executing;
        }


        /// <summary>
        /// Narrows sizeStock by the predicate, then keeps only the stock rows whose ID still occurs
        /// among the remaining size rows. Distinct stops a stock row from being repeated once per
        /// matching size row. Both sequences stay deferred, so the predicate runs again each time
        /// they are enumerated.
        /// </summary>
        private static void FilterSizeAndAlsoFilterStock(ref IEnumerable<DataRow> stock, ref IEnumerable<DataRow> sizeStock, Func<DataRow, bool> predicate)
        {
            sizeStock = sizeStock.Where(predicate);
            var commonRow = sizeStock.Select(x => ConvertService.ConvertToInt(x["ID"])).Distinct();
            stock = stock.Join(commonRow, x => ConvertService.ConvertToInt(x["ID"]), y => y, (x, y) => x);
        }

        /// <summary>
        /// The reverse direction: it filters stock by the predicate, then keeps the size rows whose
        /// ID matches a remaining stock row, giving one result per matching stock row. Like the
        /// other helper, the results are deferred.
        /// </summary>
        private static void FilterStockAndAlsoFilterSize(ref IEnumerable<DataRow> stock, ref IEnumerable<DataRow> sizeStock, Func<DataRow, bool> predicate)
        {
            stock = stock.Where(predicate);
            sizeStock = sizeStock.Join(stock, x => ConvertService.ConvertToInt(x["ID"]), y => ConvertService.ConvertToInt(y["ID"]), (x, y) => x);
        }


        #endregion

        #region Auto-Adjust Log

        /// <summary>
        /// 增加调货日志
        /// </summary>
        /// <param name="dtAdjustLog">调货日志</param>
        /// <param name="logAbstract">日志摘要</param>
        /// <param name="logType">日志类型</param>
        private static void AddAdjustLog(DataTable dtAdjustLog, string logAbstract, int logType = 0)
        {
            // A null table makes both overloads do nothing, so a caller may pass null to skip
            // logging.
            if (dtAdjustLog != null)
            {
                DataRow drAdjustLog = dtAdjustLog.NewRow();
                drAdjustLog["Abstract"] = logAbstract;
                drAdjustLog["LogType"] = logType;
                // LogTime is the local time at the moment the row is added.
                drAdjustLog["LogTime"] = DateTime.Now;
                dtAdjustLog.Rows.Add(drAdjustLog);
            }
        }


        /// <summary>
        /// 增加调货日志
        /// </summary>
        /// <param name="dtAdjustLog"></param>
        /// <param name="outStockType"></param>
        /// <param name="outStockID"></param>
        /// <param name="inStockType"></param>
        /// <param name="inStockID"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorID"></param>
        /// <param name="objLong"></param>
        /// <param name="size"></param>
        /// <param name="logAbstract"></param>
        /// <param name="logContent"></param>
        /// <param name="logType"></param>
        private static void AddAdjustLog(DataTable dtAdjustLog, object outStockType, object outStockID, object inStockType, object inStockID, object goods_No, object colorID, object objLong, object size, string logAbstract, string logContent = "", int logType = 0)
        {
            // This overload also records the out and in locations with their stock types, the
            // goods/colour/length key and the size of the step being logged. Content defaults to
            // empty.
            if (dtAdjustLog != null)
            {
                DataRow drAdjustLog = dtAdjustLog.NewRow();
                drAdjustLog["OutStockType"] = outStockType;
                drAdjustLog["OutStockID"] = outStockID;
                drAdjustLog["InStockType"] = inStockType;
                drAdjustLog["InStockID"] = inStockID;
                drAdjustLog["Goods_No"] = goods_No;
                drAdjustLog["ColorID"] = colorID;
                drAdjustLog["Long"] = objLong;
                drAdjustLog["Size"] = size;
                drAdjustLog["Abstract"] = logAbstract;
                drAdjustLog["Content"] = logContent;
                drAdjustLog["LogType"] = logType;
                drAdjustLog["LogTime"] = DateTime.Now;
                dtAdjustLog.Rows.Add(drAdjustLog);
            }
        }

        /// <summary>
        /// 保存自动调货日志
        /// </summary>
        /// <param name="dt"></param>
        private static void SaveAutoAdjustLog(DataTable dt)
        {
            if (dt != null)
            {
                // Logs are kept in an AutoAdjustLog folder under the application start-up path,
                // which is created when missing.
                string path = Application.StartupPath + "\\AutoAdjustLog";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Names are Log_ followed by a millisecond timestamp. GetAutoAdjustLog and
                // CompressAutoAdjustLogs parse exactly this format to order the files.
                string fileName = "Log_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml";
                string filePath = path + "\\" + fileName;
                // The schema is written with the data, so DataTable.ReadXml in GetAutoAdjustLog
                // can rebuild the columns into a new, empty table.
                dt.WriteXml(filePath, XmlWriteMode.WriteSchema);
                // Compressing right after writing leaves the file just saved as the newest,
                // uncompressed log, and older logs are zipped.
                CompressAutoAdjustLogs();
            }
        }
        /// <summary>
        /// 获取自动调货日志
        /// </summary>
        private static DataTable GetAutoAdjustLog()
        {
            string path = Application.StartupPath + "\\AutoAdjustLog";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            DataTable dt = null;
            // Only loose .xml logs are considered; zipped history is not read.
            string[] files = Directory.GetFiles(path + "\\", "*.xml", SearchOption.TopDirectoryOnly);
            //按文件名时间排序
            var list = files.OrderByDescending(x =>
            {
                string fileName = Path.GetFileNameWithoutExtension(x);
                var fileNameDate = fileName.Split('_')[1];//Log_20191115114500000
                DateTime date;
                if (DateTime.TryParseExact(fileNameDate, "yyyyMMddHHmmssfff", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    return date;
                }
                return DateTime.MinValue;
            });
            if (files.Any())
            {
                string ff = list.FirstOrDefault();
                try
                {
                    // The table is created before reading, so a read failure is written to the
                    // text log and an empty or partly filled table is returned rather than null.
                    // Null is returned only when no .xml file exists.
                    dt = new DataTable();
                    dt.ReadXml(ff);
                }
                catch (Exception ex)
                {
                    GenericCommon.WriteTextLog("打开自动调货日志错误" + ff + Environment.NewLine + ex.ToString());
                }
            }
            return dt;
        }

        /// <summary>
        /// 压缩历史自动调货日志
        /// </summary>
        private static void CompressAutoAdjustLogs()
        {
            string path = Application.StartupPath + "\\AutoAdjustLog";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            //压缩除最新一个以外的自动调货日志
            string[] files = Directory.GetFiles(path + "\\", "*.xml", SearchOption.TopDirectoryOnly);
            //按文件名时间排序
            var list = files.OrderByDescending(x =>
            {
                string fileName = Path.GetFileNameWithoutExtension(x);
                var fileNameDate = fileName.Split('_')[1];//Log_20191115114500000
                DateTime date;
                if (DateTime.TryParseExact(fileNameDate, "yyyyMMddHHmmssfff", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    return date;
                }
                return DateTime.MinValue;
            });
            if (!files.Any())
                return;
            foreach (var ff in list.Skip(1))
            {
                try
                {
                    string fname = Path.GetFileName(ff);
                    // Only names starting with log_, in any letter case, are compressed. If a zip
                    // with the same base name already exists, the XML file is left as it is.
                    if (fname.ToLower().StartsWith("log_"))
                    {
                        // The zip takes the log's path with .zip in place of the extension and
                        // holds one entry named after the original file.
                        string fileNameNew = Path.ChangeExtension(ff, ".zip");
                        if (!File.Exists(fileNameNew))
                        {
                            Crc32 crc = new Crc32();
                            FileStream zipStream = null;
                            FileStream fis = null;
                            try
                            {
                                zipStream = File.Create(fileNameNew);
                                ZipOutputStream newFile = new ZipOutputStream(zipStream);
                                newFile.SetLevel(5);
                                fis = File.OpenRead(ff);
                                // The whole log is read into memory, and its length and CRC-32 are
                                // set on the entry before the bytes are written at compression
                                // level 5.
                                byte[] filebuff = new byte[fis.Length];
                                fis.Read(filebuff, 0, filebuff.Length);
                                ZipEntry zipentry = new ZipEntry(fname) { DateTime = DateTime.Now, Size = fis.Length };
                                fis.Close();
                                crc.Reset();
                                crc.Update(filebuff);
                                zipentry.Crc = crc.Value;
                                newFile.PutNextEntry(zipentry);
                                newFile.Write(filebuff, 0, filebuff.Length);
                                newFile.Finish();
                                newFile.Close();
                            }
                            catch
                            {
                                if (fis != null) fis.Close();
                                if (zipStream != null) zipStream.Close();
                                File.Delete(fileNameNew);
                                throw;
                            }
                            GC.Collect();
                            // The XML original is deleted only once its zip exists.
                            if (File.Exists(fileNameNew))
                            {
                                File.Delete(ff);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    GenericCommon.WriteTextLog("压缩日志异常：" + ff + ";" + ex.Message);
                }
            }
        }

        #endregion

        #region Accounting

        /// <summary>
        /// 获取相应单据的记账数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetAccountData()
        {
            // Works on a copy, so upper-casing the locations and changing the row filter leave the
            // form's bill list untouched.
            DataTable dtBillList = GetBillListDataSource();
            dtBillList = dtBillList.Copy();
            //去掉出入库仓库的尾部空格,以便进行过滤
            foreach (DataRow row in dtBillList.Rows)
            {
                // Upper-casing as well as trimming makes routes that differ only in letter case or
                // trailing blanks identical when they are later reduced to distinct out/in pairs.
                row["OutItem"] = row["OutItem"].ToString().ToUpper().TrimEnd();
                row["InItem"] = row["InItem"].ToString().ToUpper().TrimEnd();
            }
            DataTable dt = null;
            //配货单
            dtBillList.DefaultView.RowFilter = "BillType = 'Sorting'";
            // Each bill type reuses the copy's default view: setting RowFilter selects that type,
            // and ToTable(true, ...) returns its distinct OutItem/InItem/ID rows.
            DataTable dtOutInItem = dtBillList.DefaultView.ToTable(true, "OutItem", "InItem", "ID");
            if (dtOutInItem != null && dtOutInItem.Rows.Count > 0)
            {
                DataSet ds = GenericCommon.GetDataTableDataSet(dtOutInItem);
                DataTable dt1 = GetAccountingDataByBatchForSorting("Sorting", ds.Tables[0], cboType.Text);
                // The first non-empty type supplies the result table, and later types are merged
                // into it. With no bill lines of these four types, the method returns null.
                if (dt == null)
                {
                    dt = dt1;
                }
                else
                {
                    dt.Merge(dt1);
                }
            }
            //退货通知
            dtBillList.DefaultView.RowFilter = "BillType = 'Renotice'";
            dtOutInItem = dtBillList.DefaultView.ToTable(true, "OutItem", "InItem", "ID");
            if (dtOutInItem != null && dtOutInItem.Rows.Count > 0)
            {
                // For return notices the two columns are swapped through a temporary name, so the
                // in location is passed as OutItem and the out location as InItem.
                dtOutInItem.Columns["InItem"].ColumnName = "OutItem1";
                dtOutInItem.Columns["OutItem"].ColumnName = "InItem";
                dtOutInItem.Columns["OutItem1"].ColumnName = "OutItem";
                DataSet ds = GenericCommon.GetDataTableDataSet(dtOutInItem);
                // Renotice goes through the generic bill-type builder with the argument 2.
                // Sorting, ApplyOut and ShopApplyOut each use their own builder.
                DataTable dt1 = GetAccountingDataByBatchForBillType("Renotice", 2, ds.Tables[0], cboType.Text);
                if (dt == null)
                {
                    dt = dt1;
                }
                else
                {
                    dt.Merge(dt1);
                }
            }
            //仓库调拨
            dtBillList.DefaultView.RowFilter = "BillType = 'ApplyOut'";
            dtOutInItem = dtBillList.DefaultView.ToTable(true, "OutItem", "InItem", "ID");
            if (dtOutInItem != null && dtOutInItem.Rows.Count > 0)
            {
                DataSet ds = GenericCommon.GetDataTableDataSet(dtOutInItem);
                DataTable dt1 = GetAccountingDataByBatchForApplyOut("ApplyOut", ds.Tables[0], cboType.Text);
                if (dt == null)
                {
                    dt = dt1;
                }
                else
                {
                    dt.Merge(dt1);
                }
            }
            //店铺调拨
            dtBillList.DefaultView.RowFilter = "BillType = 'ShopApplyOut'";
            dtOutInItem = dtBillList.DefaultView.ToTable(true, "OutItem", "InItem", "ID");
            if (dtOutInItem != null && dtOutInItem.Rows.Count > 0)
            {
                DataSet ds = GenericCommon.GetDataTableDataSet(dtOutInItem);
                DataTable dt1 = GetAccountingDataByBatchForShopApplyOut("ShopApplyOut", ds.Tables[0], cboType.Text);
                if (dt == null)
                {
                    dt = dt1;
                }
                else
                {
                    dt.Merge(dt1);
                }
            }
            return dt;
        }

        /// <summary>
        /// 按渠道生成配货单记账数据
        /// </summary>
        /// <param name="moduleID"></param>
        /// <param name="dtOutInItem"></param>
        /// <param name="priceType1"></param>
        /// <returns></returns>
        private static DataTable GetAccountingDataByBatchForSorting(string moduleID, DataTable dtOutInItem, string priceType1)
        {
            // Builds one accounting row for each parent-channel record returned for a distinct
            // out/in pair, and links it back to a bill line ID.
            DataTable dtAccounting = new DataTable("Accounting");
            dtAccounting.Columns.Add("ModuleID", typeof(string));
            dtAccounting.Columns.Add("BillID", typeof(string));
            dtAccounting.Columns.Add("RegistrationID", typeof(string));
            dtAccounting.Columns.Add("AccountingType", typeof(string));
            dtAccounting.Columns.Add("PriceType", typeof(string));
            // The distinct pairs drop the ID column, so several bill lines on one route yield a
            // single set of rows.
            DataTable dtOutInItem1 = dtOutInItem.DefaultView.ToTable(true, "OutItem", "InItem");
            //获取出入库客户的父渠道
            DataTable dtOutInItem2 = dtOutInItem1.Copy();
            dtOutInItem2.Columns["InItem"].ColumnName = "ToID";
            dtOutInItem2.Columns["OutItem"].ColumnName = "FromID";
            DataSet ds = GenericCommon.GetDataTableDataSet(dtOutInItem2);
            //获取最近一级的父渠道
            DataTable dtCustomer = Customer.SelectParentChannelByBatch(ds, 1, "cus.Customer_ID,cus.Abbrev");
            foreach (DataRow drOrderCustomer in dtOutInItem1.Rows)
            {
                // Results are matched back where OldCustomer_ID is the in item and OldFrom_ID is
                // the out item. Single quotes are doubled so that IDs containing them stay valid
                // in the filter expression.
                DataRow[] drsCustomer = dtCustomer.Select(
                    $"OldCustomer_ID = '{drOrderCustomer["InItem"].ToString().Replace("'", "''")}' AND OldFrom_ID = '{drOrderCustomer["OutItem"].ToString().Replace("'", "''")}' ");
                foreach (DataRow drCustomer in drsCustomer)
                {
                    if (drCustomer == null)
                    {
                        continue;
                    }
                    DataRow drAccounting = dtAccounting.NewRow();
                    // The row is added to the table first and filled afterwards.
                    dtAccounting.Rows.Add(drAccounting);
                    drAccounting["RegistrationID"] =
                        ConvertService.ConvertToString(drCustomer["Customer_ID"]).Trim();
                    drAccounting["ModuleID"] = moduleID;
                    // BillID comes from the first bill line with the same out/in pair, compared
                    // trimmed and case-insensitive. The pair was taken from this table, so a match
                    // exists, but later lines on the same route are not referenced.
                    DataRow dr = (from row in dtOutInItem.AsEnumerable()
                                  where
                                      ConvertService.ConvertToString(row["OutItem"])
                                          .Trim()
                                          .Equals(ConvertService.ConvertToString(drOrderCustomer["OutItem"]).Trim(),
                                              StringComparison.OrdinalIgnoreCase)
                                      && ConvertService.ConvertToString(row["InItem"])
                                          .Trim()
                                          .Equals(ConvertService.ConvertToString(drOrderCustomer["InItem"]).Trim(),
                                              StringComparison.OrdinalIgnoreCase)
                                  select row).FirstOrDefault();
                    drAccounting["BillID"] = dr["ID"];
                    string name = ConvertService.ConvertToString(drCustomer["AccountingName"]).Trim();
                    // An AccountingName of 应收增加 maps to type 1 and any other value maps to 2.
                    // PriceType is the text shown in the type combo.
                    drAccounting["AccountingType"] = name == "应收增加" ? 1 : 2;
                    drAccounting["PriceType"] = priceType1;
                }
            }
            return dtAccounting;
        }
        #endregion
    }
}
