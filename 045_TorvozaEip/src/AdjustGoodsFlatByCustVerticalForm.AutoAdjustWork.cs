/*
 * Runs the automatic goods-adjustment job on a BackgroundWorker thread. It fetches stock, size and
 * rule data for one customer, narrows the same two tables into sender (out) and receiver (in)
 * candidates using rule types 1 and 3, and ranks receivers by type 4 rules and senders by type 2
 * rules. It then moves quantities size by size from senders to receivers, writing each move to a
 * bill table. Each move decrements the sender's UsableStock and the receiver's AdjustQuantity in
 * place, so later receivers see only what is left. Decisions go to the caller's log table,
 * progress is reported in units of the progress bar, and the result is either the server DataSet
 * with ErrorData or a new DataSet holding AdjustRecord and the log.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Eip.Controls;

using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Fgs.Agent;

using Torvoza.Json;

#endregion

namespace Torvoza.Eip
{
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region 事件处理

        /// <summary>
        /// 自动调货工作线程处理事件
        /// </summary>
        private void AutoAdjustWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument must be a three-element object array: the customer ID string, the goods
            // table and the log table. A missing array or a wrong element type throws here, and
            // BackgroundWorker then passes that exception to the completion event instead of a
            // result.
            object[] objArrArgument = e.Argument as object[];
            string strCutomerID = (string)objArrArgument[0];
            DataTable dtGoods = (DataTable)objArrArgument[1];
            DataTable dtAdjustLog = (DataTable)objArrArgument[2];


            // One progress unit is 1% of the bar's maximum, rounded up. A maximum of 1000 gives
            // 10, and a maximum of 150 gives 2 (1.5 rounded up). Later steps aim for 1, 3 and 98
            // of these units.
            int job_count = (int)Math.Ceiling(pbcAutoAdjustSchedule.Properties.Maximum * 0.01);

            AddAdjustLog(dtAdjustLog, "开始统计基础数据");
            // ToTable(true, ...) keeps distinct rows, so the query gets each StockType/StockID
            // pair and each Goods_No once even when the goods table repeats them.
            DataSet dsStockID = Torvoza.Common.GenericCommon.GetDataTableDataSet(dtGoods.DefaultView.ToTable(true, new string[] { "StockType", "StockID" }));
            DataSet dsGoodsNo = Torvoza.Common.GenericCommon.GetDataTableDataSet(dtGoods.DefaultView.ToTable(true, new string[] { "Goods_No" }));
            DataSet dsCheckTypeFilter = new DataSet();
            DataTable dtCheckTypeFilter = ReportCommon.CheckedItems2DataTable(cbeCheckType);
            // The check-type table is added only when something is checked. With nothing checked,
            // the query receives an empty DataSet with no CheckTypeFilter table.
            if (dtCheckTypeFilter != null && dtCheckTypeFilter.Rows.Count > 0)
            {
                dtCheckTypeFilter.TableName = "CheckTypeFilter";
                dsCheckTypeFilter.Tables.Add(dtCheckTypeFilter);
            }
            // The value passed is one unit minus the bar's current position, not a fixed
            // percentage. With a unit of 10 and the bar at 0 it is 10.
            autoAdjustWorker.ReportProgress(job_count - pbcAutoAdjustSchedule.Position);
            // The returned DataSet is read by table name: ErrorData, AutoAdjustData (stock rows
            // with StockType, StockID, Goods_no, ColorID, Long and an ID), AutoAdjustSizeData
            // (size rows carrying the same ID) and RuleSchemeData.
            DataSet dsInitialData = Torvoza.Fgs.Agent.AdjustGoodsFlatByCustVertical.SelectAutoAdjustData(strCutomerID, dsStockID, dsGoodsNo, dsCheckTypeFilter, deSaleFrom.DateTime, deSaleTo.DateTime);
            AddAdjustLog(dtAdjustLog, "结束统计基础数据");
            // The target is now three units. With a unit of 10 and the bar at 10, the value passed
            // is 30 - 10 = 20.
            autoAdjustWorker.ReportProgress(job_count * 3 - pbcAutoAdjustSchedule.Position);
            // Any ErrorData row stops the job before filtering. The result is then the server
            // DataSet itself, without an AdjustRecord table, and the log holds only the statistics
            // entries written above.
            if (dsInitialData.Tables.Contains("ErrorData") && dsInitialData.Tables["ErrorData"].Rows.Count > 0)
            {
                // 直接返回数据集，通知错误信息
                e.Result = dsInitialData;
            }
            else
            {
                // Stock rows and size rows share the ID column, and every join and lookup below
                // pairs them through it.
                DataTable dtAutoAdjustData = dsInitialData.Tables["AutoAdjustData"];
                DataTable dtAutoAdjustSizeData = dsInitialData.Tables["AutoAdjustSizeData"];

                DataTable dtRuleScheme = dsInitialData.Tables["RuleSchemeData"];
                // Moves found below are added to this table, which is returned under the name
                // AdjustRecord.
                DataTable dtBillList = CreateBillListTable();
                dtBillList.TableName = "AdjustRecord";

                // Lazy view over the caller's goods rows. It is searched once per receiver for the
                // row handed to SetBillList.
                EnumerableRowCollection<DataRow> datadtGoodsTable = dtGoods.AsEnumerable();

                Dictionary<Tuple<int, int>, Tuple<string, string>> billmapdic = new Dictionary<Tuple<int, int>, Tuple<string, string>> {
                    {Tuple.Create(1, 1), Tuple.Create("ShopApplyOut", "店铺调出通知")},
                    {Tuple.Create(1, 2), Tuple.Create("Renotice", "店铺退货通知")},
                    {Tuple.Create(2, 1), Tuple.Create("Sorting", "配货单")},
                    {Tuple.Create(2, 2), Tuple.Create("ApplyOut", "仓库调出通知")}
                };

                #region 过滤调出调入方

                AddAdjustLog(dtAdjustLog, "开始过滤调出调入方");
                // Sender candidates start as all stock and size rows. Each filter below replaces
                // both sequences through ref, so a later filter only sees what earlier ones kept.
                IEnumerable<DataRow> outStockData = dtAutoAdjustData.AsEnumerable();
                IEnumerable<DataRow> outSizeData = dtAutoAdjustSizeData.AsEnumerable();
                // 过滤条件，过滤调出方符合过滤条件的数据，剩余的数据首先进行调出方操作
                // 过滤库存'小于等于0'的数据
                var stockskuObj = from x in outSizeData.Where(x => ConvertService.ConvertToInt(x["UsableStock"]) <= 0)
                                  join y in outStockData
                                  on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                  select new
                                  {
                                      StockType = y["StockType"],
                                      StockID = y["StockID"],
                                      Goods_no = y["Goods_no"],
                                      ColorID = y["ColorID"],
                                      Long = y["Long"],
                                      Size = x["Size"]
                                  };
                // Only sizes with no usable stock are logged here, each joined back to its stock
                // row for the goods, color and length columns. The final argument 2 is the flag
                // this method gives every exclusion, against 1 for successful inclusions.
                foreach (var item in stockskuObj)
                {
                    AddAdjustLog(dtAdjustLog, item.StockType, item.StockID, DBNull.Value, DBNull.Value, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", "库存：0，不列入调出方", 2);
                }
                // The log loop above enumerates before this call replaces outStockData and
                // outSizeData, so it still sees the rows being removed.
                FilterSizeAndAlsoFilterStock(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["UsableStock"]) > 0);


                // 查询过滤条件
                EnumerableRowCollection<DataRow> FilterRuleRows = dtRuleScheme.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["Type"]) == 1);
                // Type 1 rules filter senders in table order. Each recognised Name narrows the
                // sets again, while an unknown Name changes nothing but still advances progress by
                // one unit at the end of the loop.
                foreach (DataRow dr in FilterRuleRows)
                {
                    // Each branch follows the same pattern: read the integer limit from Data, log
                    // the sizes or stock rows that fail it, then keep the exact complement, so
                    // every logged row is one that gets removed.
                    if (dr["Name"].ToString() == "StockMinimum")
                    {
                        // 库存下限：用户自己设置一个下限值（及小于等于这个值，存在不会被调出）
                        // 库存小于等于下限
                        int stockMinimum = ConvertService.ConvertToInt(dr["Data"]);
                        // The minimum itself excludes. With a minimum of 2, a size holding 2 is
                        // dropped and a size holding 3 stays a sender.
                        var stockObj = from x in outSizeData.Where(x => ConvertService.ConvertToInt(x["UsableStock"]) <= stockMinimum)
                                       join y in outStockData
                                       on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                       select new
                                       {
                                           StockType = y["StockType"],
                                           StockID = y["StockID"],
                                           Goods_no = y["Goods_no"],
                                           ColorID = y["ColorID"],
                                           Long = y["Long"],
                                           Size = x["Size"],
                                           UsableStock = x["UsableStock"]
                                       };
                        foreach (var item in stockObj)
                        {
                            AddAdjustLog(dtAdjustLog, item.StockType, item.StockID, DBNull.Value, DBNull.Value, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", string.Format("库存：{0}不满足库存下限{1}，不列入调出方", ConvertService.ConvertToInt(item.UsableStock), stockMinimum), 2);
                        }
                        // Strict greater-than is the complement of the at-or-below test used for
                        // the log query above.
                        FilterSizeAndAlsoFilterStock(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["UsableStock"]) > stockMinimum);
                    }
                    else if (dr["Name"].ToString() == "SalesMaximum")
                    {
                        // 销售量上限：规定销售量大于等于某个值时不能调出
                        int salesMaximum = ConvertService.ConvertToInt(dr["Data"]);
                        // 销售量大于等于上限
                        var salesObj = from x in outSizeData.Where(x => ConvertService.ConvertToInt(x["CurrentSales"]) >= salesMaximum)
                                       join y in outStockData
                                       on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                       select new
                                       {
                                           StockType = y["StockType"],
                                           StockID = y["StockID"],
                                           Goods_no = y["Goods_no"],
                                           ColorID = y["ColorID"],
                                           Long = y["Long"],
                                           Size = x["Size"],
                                           CurrentSales = x["CurrentSales"]
                                       };
                        // The maximum itself excludes. With a maximum of 5, a size that sold 5 is
                        // no longer a sender and one that sold 4 still is.
                        foreach (var item in salesObj)
                        {
                            AddAdjustLog(dtAdjustLog, item.StockType, item.StockID, DBNull.Value, DBNull.Value, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", string.Format("销售：{0}不满足销售量上限{1}，不列入调出方", ConvertService.ConvertToInt(item.CurrentSales), salesMaximum), 2);
                        }
                        // Strict less-than mirrors the at-or-above test of the logged query.
                        FilterSizeAndAlsoFilterStock(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["CurrentSales"]) < salesMaximum);
                    }
                    else if (dr["Name"].ToString() == "AverageDailySalesMaximum")
                    {
                        // 日均销量上限：规定日均销量大于等于某个值时不能调出
                        int avgDailySalesMaximum = ConvertService.ConvertToInt(dr["Data"]);
                        // 日均销量大于等于上限
                        var avgDailySalesObj = from x in outSizeData.Where(x => ConvertService.ConvertToInt(x["AverageDailySales"]) >= avgDailySalesMaximum)
                                               join y in outStockData
                                               on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                               select new
                                               {
                                                   StockType = y["StockType"],
                                                   StockID = y["StockID"],
                                                   Goods_no = y["Goods_no"],
                                                   ColorID = y["ColorID"],
                                                   Long = y["Long"],
                                                   Size = x["Size"],
                                                   AverageDailySales = x["AverageDailySales"]
                                               };
                        // As with sales, reaching the maximum excludes. A limit of 3 drops sizes
                        // whose daily average, after ConvertToInt, is 3 or more.
                        foreach (var item in avgDailySalesObj)
                        {
                            AddAdjustLog(dtAdjustLog, item.StockType, item.StockID, DBNull.Value, DBNull.Value, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", string.Format("日均销量：{0}不满足日均销量上限{1}，不列入调出方", ConvertService.ConvertToInt(item.AverageDailySales), avgDailySalesMaximum), 2);
                        }
                        FilterSizeAndAlsoFilterStock(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["AverageDailySales"]) < avgDailySalesMaximum);
                    }
                    else if (dr["Name"].ToString() == "DeliveryDaysMinimum")
                    {
                        // 上货天数下限：规定上货天数小于等于某个值时不能调出
                        // 上货天数小于等于下限
                        int deliveryDaysMinimum = ConvertService.ConvertToInt(dr["Data"]);
                        // Delivery days sit on the stock row, not on the size rows. This rule
                        // therefore tests stock rows directly and logs them with an empty size.
                        var deliveryDaysObj = outStockData.Where(x => ConvertService.ConvertToInt(x["DeliveryDays"]) <= deliveryDaysMinimum);
                        foreach (var item in deliveryDaysObj)
                        {
                            AddAdjustLog(dtAdjustLog, item["StockType"], item["StockID"], DBNull.Value, DBNull.Value, item["Goods_no"], item["ColorID"], item["Long"], "", "列入调出方", string.Format("上货天数：{0}不满足上货天数下限{1}，不列入调出方", ConvertService.ConvertToInt(item["DeliveryDays"]), deliveryDaysMinimum), 2);
                        }
                        // The stock-first helper is used when the predicate reads a stock-row
                        // column. The size-first helper is used for size-row columns.
                        FilterStockAndAlsoFilterSize(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["DeliveryDays"]) > deliveryDaysMinimum);
                    }
                    else if (dr["Name"].ToString() == "OnlyWarehouseAllowedToMoveOut")
                    {
                        // 仅仓库允许调出：规定只有仓库允许调出，商店不允许调出
                        var stockObj = outStockData.Where(x => ConvertService.ConvertToInt(x["StockType"]) != 2);
                        // Every stock type other than 2 is logged and removed, because type 2 is
                        // the only one this rule keeps.
                        foreach (var item in stockObj)
                        {
                            AddAdjustLog(dtAdjustLog, item["StockType"], item["StockID"], DBNull.Value, DBNull.Value, item["Goods_no"], item["ColorID"], item["Long"], "", "列入调出方", "不满足仅仓库允许调出，不列入调出方", 2);
                        }
                        FilterStockAndAlsoFilterSize(ref outStockData, ref outSizeData, x => ConvertService.ConvertToInt(x["StockType"]) == 2);
                    }
                    // One unit is reported per rule row, whatever its Name.
                    autoAdjustWorker.ReportProgress(job_count);
                }

                // 寻找调出方用户
                var stockObjFilter = from x in outStockData
                                     join y in outSizeData
                                     on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                     select new
                                     {
                                         StockType = x["StockType"],
                                         StockID = x["StockID"],
                                         Goods_no = x["Goods_no"],
                                         ColorID = x["ColorID"],
                                         Long = x["Long"],
                                         Size = y["Size"]
                                     };
                // What survives every sender filter is logged per size with flag 1. These rows
                // form the pool searched for each receiver during the moves.
                foreach (var item in stockObjFilter)
                {
                    AddAdjustLog(dtAdjustLog, item.StockType, item.StockID, DBNull.Value, DBNull.Value, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", "列入调出方成功", 1);
                }
                stockObjFilter = null;
                #endregion

                #region 过滤调入方
                // Receivers are filtered from the full tables again, independently of sender
                // filtering. One stock row can therefore be both sender and receiver; the matching
                // step later excludes the receiver itself.
                IEnumerable<DataRow> inStockData = dtAutoAdjustData.AsEnumerable();
                IEnumerable<DataRow> inSizeData = dtAutoAdjustSizeData.AsEnumerable();
                // 过滤条件，过滤调入方符合过滤条件的数据，剩余的数据为最终调入方
                var stockObjSor = from x in inSizeData.Where(x => ConvertService.ConvertToInt(x["AdjustQuantity"]) <= 0)
                                  join y in inStockData
                                  on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                  select new
                                  {
                                      StockType = y["StockType"],
                                      StockID = y["StockID"],
                                      Goods_no = y["Goods_no"],
                                      ColorID = y["ColorID"],
                                      Long = y["Long"],
                                      Size = x["Size"]
                                  };
                // Sizes with nothing to receive (AdjustQuantity zero or less) are logged and then
                // dropped before the type 3 rules run.
                foreach (var item in stockObjSor)
                {
                    AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调出方", "待调入数量：0，不列入调入方", 2);
                }
                FilterSizeAndAlsoFilterStock(ref inStockData, ref inSizeData, x => ConvertService.ConvertToInt(x["AdjustQuantity"]) > 0);


                // Type 3 rules filter receivers in table order, using the same
                // log-then-keep-the-complement pattern as the sender rules.
                FilterRuleRows = dtRuleScheme.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["Type"]) == 3);
                foreach (DataRow dr in FilterRuleRows)
                {
                    if (dr["Name"].ToString() == "StockMaximum")
                    {
                        // 库存上限：用户自己设置一个固定上限值（大于等于这个值，存在将不会被调入）
                        // 库存大于等于上限
                        int stockMaximum = ConvertService.ConvertToInt(dr["Data"]);
                        // With a maximum of 10, a size already holding 10 is no longer a receiver,
                        // while one holding 9 still is.
                        var stockObj = from x in inSizeData.Where(x => ConvertService.ConvertToInt(x["UsableStock"]) >= stockMaximum)
                                       join y in inStockData
                                       on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                       select new
                                       {
                                           StockType = y["StockType"],
                                           StockID = y["StockID"],
                                           Goods_no = y["Goods_no"],
                                           ColorID = y["ColorID"],
                                           Long = y["Long"],
                                           Size = x["Size"],
                                           UsableStock = x["UsableStock"]
                                       };
                        foreach (var item in stockObj)
                        {
                            AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调入方", string.Format("库存：{0}不满足库存上限{1}，不列入调入方", ConvertService.ConvertToInt(item.UsableStock), stockMaximum), 2);
                        }
                        FilterSizeAndAlsoFilterStock(ref inStockData, ref inSizeData, x => ConvertService.ConvertToInt(x["UsableStock"]) < stockMaximum);
                    }
                    else if (dr["Name"].ToString() == "SalesMinimum")
                    {
                        // 销售量下限：规定销售量小于等于某个值时不能调入
                        int salesMinimum = ConvertService.ConvertToInt(dr["Data"]);
                        // 销售量小于等于下限
                        var salesObj = from x in inSizeData.Where(x => ConvertService.ConvertToInt(x["CurrentSales"]) <= salesMinimum)
                                       join y in inStockData
                                       on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                       select new
                                       {
                                           StockType = y["StockType"],
                                           StockID = y["StockID"],
                                           Goods_no = y["Goods_no"],
                                           ColorID = y["ColorID"],
                                           Long = y["Long"],
                                           Size = x["Size"],
                                           CurrentSales = x["CurrentSales"]
                                       };
                        // The test is at or below the minimum. A minimum of 0 therefore excludes
                        // sizes that sold nothing.
                        foreach (var item in salesObj)
                        {
                            AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调入方", string.Format("销售：{0}不满足销售量下限{1}，不列入调入方", ConvertService.ConvertToInt(item.CurrentSales), salesMinimum), 2);
                        }
                        FilterSizeAndAlsoFilterStock(ref inStockData, ref inSizeData, x => ConvertService.ConvertToInt(x["CurrentSales"]) > salesMinimum);
                    }
                    else if (dr["Name"].ToString() == "AverageDailySalesMinimum")
                    {
                        // 日均销量下限：规定日均销量小于等于某个值时不能调入
                        int avgDailySalesMinimum = ConvertService.ConvertToInt(dr["Data"]);
                        // 日均销量小于等于下限
                        var avgDailySalesObj = from x in inSizeData.Where(x => ConvertService.ConvertToInt(x["AverageDailySales"]) <= avgDailySalesMinimum)
                                               join y in inStockData
                                               on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                               select new
                                               {
                                                   StockType = y["StockType"],
                                                   StockID = y["StockID"],
                                                   Goods_no = y["Goods_no"],
                                                   ColorID = y["ColorID"],
                                                   Long = y["Long"],
                                                   Size = x["Size"],
                                                   AverageDailySales = x["AverageDailySales"]
                                               };
                        foreach (var item in avgDailySalesObj)
                        {
                            AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调入方", string.Format("日均销量：{0}不满足日均销量下限{1}，不列入调入方", ConvertService.ConvertToInt(item.AverageDailySales), avgDailySalesMinimum), 2);
                        }
                        FilterSizeAndAlsoFilterStock(ref inStockData, ref inSizeData, x => ConvertService.ConvertToInt(x["AverageDailySales"]) > avgDailySalesMinimum);
                    }
                    else if (dr["Name"].ToString() == "StockForWayMaximum")
                    {
                        // 在途库存上限：指定在途库存的最大值，大于等于这个值将不被调入
                        int stockForWayMaximum = ConvertService.ConvertToInt(dr["Data"]);
                        // 在途库存大于等于上限
                        var stockForWayObj = from x in inSizeData.Where(x => ConvertService.ConvertToInt(x["ForWayStock"]) >= stockForWayMaximum)
                                             join y in inStockData
                                             on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                             select new
                                             {
                                                 StockType = y["StockType"],
                                                 StockID = y["StockID"],
                                                 Goods_no = y["Goods_no"],
                                                 ColorID = y["ColorID"],
                                                 Long = y["Long"],
                                                 Size = x["Size"],
                                                 ForWayStock = x["ForWayStock"]
                                             };
                        // In-transit stock at or above the maximum excludes a size, and the filter
                        // below keeps only sizes strictly under it.
                        foreach (var item in stockForWayObj)
                        {
                            AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调入方", string.Format("在途库存：{0}不满足在途库存上限{1}，不列入调入方", ConvertService.ConvertToInt(item.ForWayStock), stockForWayMaximum), 2);
                        }
                        FilterSizeAndAlsoFilterStock(ref inStockData, ref inSizeData, x => ConvertService.ConvertToInt(x["ForWayStock"]) < stockForWayMaximum);
                    }
                    // One unit is reported per type 3 rule row, recognised or not.
                    autoAdjustWorker.ReportProgress(job_count);
                }
                // 寻找调入方用户，待调货数量即为最终的调货数量
                var stockObjSorFilter = from x in inStockData
                                        join y in inSizeData
                                        on ConvertService.ConvertToInt(x["ID"]) equals ConvertService.ConvertToInt(y["ID"])
                                        select new
                                        {
                                            StockType = x["StockType"],
                                            StockID = x["StockID"],
                                            Goods_no = x["Goods_no"],
                                            ColorID = x["ColorID"],
                                            Long = x["Long"],
                                            Size = y["Size"],
                                            AdjustQuantity = y["AdjustQuantity"]
                                        };
                // Final receivers are logged with their AdjustQuantity. The move loop tries to
                // fill these quantities and decrements them in place.
                foreach (var item in stockObjSorFilter)
                {
                    AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, item.StockType, item.StockID, item.Goods_no, item.ColorID, item.Long, item.Size, "列入调入方", string.Format("列入调入方成功，待调入数量：{0}", ConvertService.ConvertToInt(item.AdjustQuantity)), 1);
                }
                stockObjSorFilter = null;
                AddAdjustLog(dtAdjustLog, "结束过滤调出调入方");
                #endregion

                #region 调入方排序

                AddAdjustLog(dtAdjustLog, "开始调入方排序");
                bool isAddSalesSort = false;     // 是否加入销售量排序标识
                bool isAddCustLevelSort = false;     // 是否加入渠道等级排序标识
                // Type 4 rules order receivers, and sorting them by Data makes Data a priority
                // number, with the smallest applied first as the main key. With LargeSalesPriority
                // at Data 1 and HigherCustLevelPriority at Data 2, sales decide and level breaks
                // ties.
                EnumerableRowCollection<DataRow> inStockSortObj = dtRuleScheme.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["Type"]) == 4).OrderBy(x => ConvertService.ConvertToDecimal(x["Data"]));
                // The constant key gives an ordered sequence that ThenBy calls can extend. LINQ
                // ordering is stable, so without type 4 rules receivers keep their table order.
                var orderbyStockObj = inStockData.OrderBy(x => 0);
                foreach (DataRow drInSortRule in inStockSortObj)
                {
                    if (drInSortRule["Name"].ToString() == "LargeSalesPriority")
                    {
                        // 销售量大优先：进行销售量大的优先（按照销售量高到低）排序
                        isAddSalesSort = true;
                        orderbyStockObj = orderbyStockObj.ThenByDescending(x => ConvertService.ConvertToInt(x["TotalCurrentSales"]));
                    }
                    else if (drInSortRule["Name"].ToString() == "HigherCustLevelPriority")
                    {
                        // 渠道等级高的优先（渠道等级编号值越小等级越高）排序
                        isAddCustLevelSort = true;
                        orderbyStockObj = orderbyStockObj.ThenBy(x =>
                        {
                            int inLevel = ConvertService.ConvertToInt(x["Level"]);
                            // Level 0 becomes int.MaxValue so it sorts after every real level.
                            // Levels 2, 0 and 1 come out as 1, 2, 0.
                            return inLevel == 0 ? int.MaxValue : inLevel;
                        });
                    }
                    autoAdjustWorker.ReportProgress(job_count);
                }

                AddAdjustLog(dtAdjustLog, "排序后的调入方");
                // The sort is lazy: this log loop enumerates it, and the Count calls and the
                // receiver loop below enumerate it again.
                foreach (DataRow drSor in orderbyStockObj)
                {
                    // Only keys switched on by a rule appear in the text; the others leave just
                    // the separating spaces.
                    string strVal = (isAddSalesSort ? ("销售量：" + ConvertService.ConvertToInt(drSor["TotalCurrentSales"]).ToString()) : "") +
                        " " + (isAddCustLevelSort ? ("渠道等级：" + ConvertService.ConvertToInt(drSor["Level"]).ToString()) : "") + " ";
                    AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, drSor["StockType"], drSor["StockID"], drSor["Goods_no"], drSor["ColorID"], drSor["Long"], "", "调入方排序", strVal);
                }
                AddAdjustLog(dtAdjustLog, "结束调入方排序");
                #endregion

                #region 调货
                // Zero means no limit applies. The rule is found by Name alone, whatever its Type,
                // and the first matching row wins.
                int convertStockUpperLimit = 0;
                // 移动调整后库存上限
                DataRow drtNSLimit = dtRuleScheme.AsEnumerable().FirstOrDefault(x => new string[] { "StockUpperLimitAfterMoveInAdjust" }.Contains(ConvertService.ConvertToString(x["Name"])));
                if (drtNSLimit != null)
                {
                    convertStockUpperLimit = ConvertService.ConvertToInt(drtNSLimit["Data"]);
                }

                AddAdjustLog(dtAdjustLog, "开始调货");
                // This guard also keeps the share computation below from dividing by zero.
                int orderbyStockObjCount = orderbyStockObj.Count();
                if (orderbyStockObjCount > 0)
                {
                    // Progress left up to 98 units is split evenly per receiver with integer
                    // division. A unit of 10, a bar at 50 and 3 receivers give (980 - 50) / 3 =
                    // 310 each.
                    int job_item = (job_count * 98 - pbcAutoAdjustSchedule.Position) / orderbyStockObj.Count();
                    // 调入方循环开始
                    foreach (DataRow inStockRow in orderbyStockObj)
                    {
                        // Each receiver spends its share one step at a time while more than 1
                        // remains, then reports the rest at its end. When the share is at least 1,
                        // the total reported per receiver equals its share.
                        int subProgress = job_item;
                        string goods_no = inStockRow["Goods_no"].ToString().Trim();
                        string colorID = inStockRow["ColorID"].ToString().Trim();
                        string strLong = inStockRow["Long"].ToString().Trim();
                        int inStockType = ConvertService.ConvertToInt(inStockRow["StockType"]);
                        string inStockID = inStockRow["StockID"].ToString().Trim();
                        string inStockName = inStockRow["StockName"].ToString().Trim();
                        string province = ConvertService.ConvertToString(inStockRow["Province"]).Trim();
                        string city = ConvertService.ConvertToString(inStockRow["City"]).Trim();
                        AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "开始对调入方调货");
                        // 调入方艺号对应有待调数量的尺码数据
                        var inStockSize = inSizeData.Where(x => ConvertService.ConvertToInt(x["ID"]) == ConvertService.ConvertToInt(inStockRow["ID"]) && ConvertService.ConvertToInt(x["AdjustQuantity"]) > 0);
                        // Counted once here. The size-coverage marking below compares each
                        // sender's size count with this snapshot.
                        int inStockSizeCount = inStockSize.Count();
                        if (inStockSizeCount > 0)
                        {
                            // 符合该艺色长调出方的调出数据
                            var outStockObj = outStockData.Where(x => x["Goods_no"].ToString().Trim().Equals(goods_no, StringComparison.OrdinalIgnoreCase) && x["ColorID"].ToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase) && x["Long"].ToString().Trim().Equals(strLong, StringComparison.OrdinalIgnoreCase) &&
                                (ConvertService.ConvertToInt(x["StockType"]) != inStockType || !x["StockID"].ToString().Trim().Equals(inStockID, StringComparison.OrdinalIgnoreCase)));
                            // 调出方在调入方所需尺码上有可用库存的记录ID，使用Distinct去重
                            var distSize = outSizeData.Join(outStockObj, x => ConvertService.ConvertToInt(x["ID"]), y => ConvertService.ConvertToInt(y["ID"]), (x, y) => x).Join(inStockSize, x => x["Size"], y => y["Size"], (x, y) => new { ID = ConvertService.ConvertToInt(x["ID"]), UsableStock = ConvertService.ConvertToInt(x["UsableStock"]) }).Where(x => x.UsableStock > 0).Select(x => x.ID).Distinct();
                            // Candidates share goods, color and length with the receiver (trimmed,
                            // case-insensitive) but differ in StockType or StockID. distSize lists
                            // the IDs among them with positive stock in at least one size the
                            // receiver needs, each ID once, so this join keeps each such candidate
                            // a single time.
                            outStockObj = outStockObj.Join(distSize, x => ConvertService.ConvertToInt(x["ID"]), y => y, (x, y) => x);
                            // Enumerating outStockObj re-runs the whole match each time, using
                            // whatever sender stock is current at that moment.
                            int outStockObjCount = outStockObj.Count();
                            if (outStockObjCount > 0)
                            {
                                // 开始获取齐码数据
                                // 获取调入方该艺色长对应的初始版本
                                DataRow dtSourceRow = datadtGoodsTable.Where(x => x["Goods_no"].ToString().Trim().Equals(goods_no, StringComparison.OrdinalIgnoreCase) && x["ColorID"].ToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase) && x["Long"].ToString().Trim().Equals(strLong, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "开始标识齐码");

                                foreach (DataRow outStockRow in outStockObj)
                                {
                                    // The log row is added before the sender is classified, and
                                    // its Content is overwritten later on the same row object. A
                                    // sender that fits no case keeps the not-marked text.
                                    DataRow logRow = dtAdjustLog.NewRow();
                                    logRow["OutStockType"] = outStockRow["StockType"];
                                    logRow["OutStockID"] = outStockRow["StockID"];
                                    logRow["InStockType"] = inStockType;
                                    logRow["InStockID"] = inStockID;
                                    logRow["Goods_No"] = goods_no;
                                    logRow["ColorID"] = colorID;
                                    logRow["Long"] = strLong;
                                    logRow["Abstract"] = "标识齐码";
                                    logRow["Content"] = "未标识齐码";
                                    logRow["LogTime"] = DateTime.Now;
                                    dtAdjustLog.Rows.Add(logRow);
                                    // Ticks stop at 1, so the report at the end of the receiver
                                    // carries the remainder of its share.
                                    if (subProgress > 1)
                                    {
                                        autoAdjustWorker.ReportProgress(1);
                                        subProgress--;
                                    }

                                    int outID = ConvertService.ConvertToInt(outStockRow["ID"]);
                                    // 获取此次匹配的可调货的调出方Size数据
                                    var outSize = outSizeData.Where(x => ConvertService.ConvertToInt(x["ID"]) == outID);
                                    int outSizeCount = outSize.Count();
                                    // Sender rows are shared across receivers, so any code set for
                                    // a previous receiver is cleared first. A sender that fits
                                    // none of the cases below stays DBNull.
                                    outStockRow["NeatCode"] = DBNull.Value;
                                    // 根据调出方各尺码可用库存与调入方待调数量的匹配情况，标记调出方的齐码类型
                                    if (outSizeCount > 0)
                                    {
                                        // Each needed receiver size is paired with the sender's
                                        // row for the same size. ToList fixes the pairs so both
                                        // counts read the same values.
                                        var stockSizeObj = inStockSize.Join(outSize, x => x["Size"], y => y["Size"], (x, y) => new { InStockAdjustQuantity = x["AdjustQuantity"], OutStockUsableStock = y["UsableStock"] }).ToList();
                                        int inOutEqualCountJustOnce = stockSizeObj.Count(x => ConvertService.ConvertToInt(x.InStockAdjustQuantity) == ConvertService.ConvertToInt(x.OutStockUsableStock));
                                        // 1.完全齐码：尺码数一致，且各尺码可用库存恰好等于待调数量
                                        if ((inStockSizeCount == outSizeCount) && (inOutEqualCountJustOnce == inStockSizeCount))
                                        {
                                            // Example: the receiver needs S 2 and M 1, and the
                                            // sender holds exactly S 2 and M 1.
                                            outStockRow["NeatCode"] = 1;
                                            logRow["Content"] = "标识齐码：" + 1;
                                        }
                                        else
                                        {
                                            // 2.完全齐码：尺码数一致，且各尺码可用库存均不少于待调数量
                                            int inOutInSmallCountJustOnce = stockSizeObj.Count(x => ConvertService.ConvertToInt(x.InStockAdjustQuantity) <= ConvertService.ConvertToInt(x.OutStockUsableStock));
                                            // Against the same need, a sender holding S 3 and M 1
                                            // gets code 2. Equal size counts alone are not enough,
                                            // since pairs only form on matching sizes.
                                            if ((inStockSizeCount == outSizeCount) && (inOutInSmallCountJustOnce == inStockSizeCount))
                                            {
                                                outStockRow["NeatCode"] = 2;
                                                logRow["Content"] = "标识齐码：" + 2;
                                            }
                                            // 3.部分齐码：调出方尺码多于调入方，且调入方各尺码的待调数量均可满足
                                            else if ((inStockSizeCount < outSizeCount) && (inOutInSmallCountJustOnce >= inStockSizeCount))
                                            {
                                                // Against that need, a sender holding S 2, M 1 and L
                                                // 4 gets code 3.
                                                outStockRow["NeatCode"] = 3;
                                                logRow["Content"] = "标识齐码：" + 3;
                                            }
                                            // 4.部分齐码：仅部分尺码的待调数量可满足
                                            else if (inOutInSmallCountJustOnce > 0)
                                            {
                                                // A sender holding S 1 and M 5 covers only M and
                                                // gets code 4.
                                                outStockRow["NeatCode"] = 4;
                                                logRow["Content"] = "标识齐码：" + 4;
                                            }
                                        }
                                    }
                                }

                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "结束标识齐码");

                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "开始调出方排序");
                                bool isLargeDeliveryDaysPriority = false;
                                bool isSameCityPriority = false;
                                bool isSmallSalesPriority = false;
                                bool isLowerCustLevelPriority = false;
                                // Type 2 rules order senders, again by Data with the smallest
                                // applied first, but always after NeatCode.
                                EnumerableRowCollection<DataRow> outStockSortObj = dtRuleScheme.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["Type"]) == 2).OrderBy(x => ConvertService.ConvertToDecimal(x["Data"]));
                                var orderbyOutStockObj = outStockObj.OrderBy(x => 0);
                                // NeatCode, compared as text, is the main key. The codes written
                                // above are already in place when the logging loop first
                                // enumerates this sequence.
                                orderbyOutStockObj = orderbyOutStockObj.ThenBy(x => ConvertService.ConvertToString(x["NeatCode"]));
                                foreach (DataRow drOutSortRule in outStockSortObj)
                                {
                                    if (drOutSortRule["Name"].ToString() == "LargeDeliveryDaysPriority")
                                    {
                                        // 上货天数大优先：进行上货天数大的优先（按照上货天数高到低）排序
                                        isLargeDeliveryDaysPriority = true;
                                        orderbyOutStockObj = orderbyOutStockObj.ThenByDescending(x => ConvertService.ConvertToInt(x["DeliveryDays"]));
                                    }
                                    else if (drOutSortRule["Name"].ToString() == "SameCityPriority")
                                    {
                                        // 同城优先：对于获取调货优先级最高的调出方，优先从与调入方相同城市的调出方获取，同城如有多个则按照后续优先规则排序
                                        AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "判断同城", "调入方：省：" + province + " 市：" + city);
                                        isSameCityPriority = true;
                                        // Same-city ranking is skipped when the receiver lacks a
                                        // province or city. Matching senders score 1 and come
                                        // first in the descending sort; the comparison is exact
                                        // and case-sensitive on trimmed values.
                                        if (!string.IsNullOrWhiteSpace(province) && !string.IsNullOrWhiteSpace(city))
                                        {
                                            orderbyOutStockObj = orderbyOutStockObj.ThenByDescending(x => (province.Equals(ConvertService.ConvertToString(x["Province"]).Trim()) && city.Equals(ConvertService.ConvertToString(x["City"]).Trim()) ? 1 : 0));
                                        }
                                    }
                                    else if (drOutSortRule["Name"].ToString() == "SmallSalesPriority")
                                    {
                                        //销售量小优先：进行销售量小的优先（按照销售量低到高）排序
                                        isSmallSalesPriority = true;
                                        orderbyOutStockObj = orderbyOutStockObj.ThenBy(x => ConvertService.ConvertToInt(x["TotalCurrentSales"]));
                                    }
                                    else if (drOutSortRule["Name"].ToString() == "LowerCustLevelPriority")
                                    {
                                        // 渠道等级低的优先（渠道等级编号值越大等级越低），非渠道（Level=0）排在最后
                                        isLowerCustLevelPriority = true;
                                        // Level 0 becomes int.MinValue so it lands last in the
                                        // descending order. Levels 1, 3 and 0 sort as 3, 1, 0.
                                        orderbyOutStockObj = orderbyOutStockObj.ThenByDescending(x => { int level = ConvertService.ConvertToInt(x["Level"]); return level == 0 ? int.MinValue : level; });
                                    }
                                    else if (drOutSortRule["Name"].ToString() == "WarehousePriority")
                                    {
                                        // 仓库优先：对于获取调货优先级最高的调出方，优先从仓库获取，仓库如有多个则按照后续优先规则排序
                                        AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "仓库优先");
                                        // Descending StockType puts type 2 senders ahead of type
                                        // 1.
                                        orderbyOutStockObj = orderbyOutStockObj.ThenByDescending(x => ConvertService.ConvertToInt(x["StockType"]));
                                    }
                                    // This uses the same capped tick as the other steps of this
                                    // receiver.
                                    if (subProgress > 1)
                                    {
                                        autoAdjustWorker.ReportProgress(1);
                                        subProgress--;
                                    }
                                }

                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "排序后的调出方");
                                foreach (var drOutSor in orderbyOutStockObj)
                                {
                                    // As with receivers, only keys switched on by a rule appear in
                                    // the logged text.
                                    string strVal = (isLargeDeliveryDaysPriority ? ("上货天数：" + ConvertService.ConvertToInt(drOutSor["DeliveryDays"]).ToString()) : "") +
                                        " " + (isSameCityPriority ? ("省：" + ConvertService.ConvertToString(drOutSor["Province"]) + " 市：" + ConvertService.ConvertToString(drOutSor["City"])) : "") +
                                        " " + (isSmallSalesPriority ? ("销售量：" + ConvertService.ConvertToInt(drOutSor["TotalCurrentSales"]).ToString()) : "") +
                                        " " + (isLowerCustLevelPriority ? ("渠道等级：" + ConvertService.ConvertToInt(drOutSor["Level"]).ToString()) : "") +
                                        " ";
                                    AddAdjustLog(dtAdjustLog, drOutSor["StockType"], drOutSor["StockID"], inStockType, inStockID, goods_no, colorID, strLong, "", "调出方排序", strVal);
                                }
                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "结束调出方排序");

                                // OrderBy buffers its source when enumeration starts. The sender
                                // list and order therefore stay fixed for this loop even as stock
                                // changes inside it.
                                foreach (DataRow outStockRow in orderbyOutStockObj)
                                {
                                    string outStockID = outStockRow["StockID"].ToString().Trim();
                                    string outStockName = outStockRow["StockName"].ToString().Trim();
                                    int outStockType = ConvertService.ConvertToInt(outStockRow["StockType"]);
                                    AddAdjustLog(dtAdjustLog, outStockType, outStockID, inStockType, inStockID, goods_no, colorID, strLong, "", "开始从调出方调货");
                                    // These are this sender's size rows, matched to the receiver's
                                    // sizes by FieldName below.
                                    var outCurrSizeRows = outSizeData.Where(x => ConvertService.ConvertToInt(x["ID"]) == ConvertService.ConvertToInt(outStockRow["ID"]));
                                    string billClass = "";
                                    string billTitle = "";
                                    // 对应移库规则调整
                                    if (outStockType == 1 && inStockType == 1)
                                    {
                                        billClass = "ShopApplyOut";
                                        billTitle = "店铺调出通知";
                                    }
                                    else if (outStockType == 1 && inStockType == 2)
                                    {
                                        billClass = "Renotice";
                                        billTitle = "店铺退货通知";
                                    }
                                    else if (outStockType == 2 && inStockType == 1)
                                    {
                                        billClass = "Sorting";
                                        billTitle = "配货单";
                                    }
                                    else if (outStockType == 2 && inStockType == 2)
                                    {
                                        billClass = "ApplyOut";
                                        billTitle = "仓库调出通知";
                                    }
                                    // Only sizes still needing goods at this moment are visited,
                                    // because inStockSize re-checks AdjustQuantity as it goes.
                                    foreach (DataRow inStockSizeRow in inStockSize)
                                    {
                                        string sizeFieldName = inStockSizeRow["FieldName"].ToString().Trim();
                                        int inUsableStock = ConvertService.ConvertToInt(inStockSizeRow["UsableStock"]);
                                        int iAdjustQuantity = ConvertService.ConvertToInt(inStockSizeRow["AdjustQuantity"]);
                                        // The cap keeps the receiver one below the limit. With
                                        // limit 10, usable 6 and need 5, 11 reaches 10, so the
                                        // need becomes 10 - 6 - 1 = 3 and stock ends at 9. With
                                        // usable already 9 or more, the need turns zero or
                                        // negative.
                                        if (convertStockUpperLimit > 0 && inUsableStock + iAdjustQuantity >= convertStockUpperLimit)
                                        {
                                            iAdjustQuantity = convertStockUpperLimit - inUsableStock - 1;
                                        }
                                        // 按调整后库存上限修正待调数量
                                        inStockSizeRow["AdjustQuantity"] = iAdjustQuantity;
                                        if (iAdjustQuantity > 0)
                                        {
                                            // The sender size is matched by FieldName, not by
                                            // Size. With no such row, nothing moves for this size.
                                            var outDetailRow = outCurrSizeRows.Where(x => x["FieldName"].ToString().Trim() == sizeFieldName).FirstOrDefault();
                                            if (outDetailRow != null)
                                            {
                                                int outUsableStock = ConvertService.ConvertToInt(outDetailRow["UsableStock"]);
                                                // Partial fill: with a need of 3 and sender stock of
                                                // 2, the code moves 2. The sender drops to 0 and 1
                                                // stays needed for the next sender.
                                                if (outUsableStock < iAdjustQuantity)
                                                {
                                                    iAdjustQuantity = outUsableStock;
                                                }
                                                if (iAdjustQuantity > 0)
                                                {
                                                    // Both sides are updated in the shared rows. Later
                                                    // receivers see the sender's reduced stock, and the
                                                    // next sender is asked only for the rest.
                                                    outDetailRow["UsableStock"] = outUsableStock - iAdjustQuantity;
                                                    inStockSizeRow["AdjustQuantity"] = ConvertService.ConvertToInt(inStockSizeRow["AdjustQuantity"]) - iAdjustQuantity;
                                                    // SetBillList is the only call in this method that
                                                    // writes to dtBillList.
                                                    SetBillList(dtBillList, billClass, billTitle, outStockID, outStockName, inStockID,  inStockName, iAdjustQuantity, sizeFieldName, dtSourceRow, dtSourceRow);
                                                    AddAdjustLog(dtAdjustLog, outStockType, outStockID, inStockType, inStockID, goods_no, colorID, strLong, inStockSizeRow["Size"], "", string.Format("调货成功，数量：{0}", iAdjustQuantity), 1);
                                                }
                                            }
                                        }
                                        // The per-size tick follows the same cap at 1 as the other
                                        // steps.
                                        if (subProgress > 1)
                                        {
                                            autoAdjustWorker.ReportProgress(1);
                                            subProgress--;
                                        }
                                    }
                                    AddAdjustLog(dtAdjustLog, outStockType, outStockID, inStockType, inStockID, goods_no, colorID, strLong, "", "结束从调出方调货");
                                    // Further senders are skipped once no size of this receiver
                                    // still needs goods.
                                    if (!inStockSize.Any(x => ConvertService.ConvertToInt(x["AdjustQuantity"]) > 0))
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Reached when no candidate has positive stock in a size this
                                // receiver needs.
                                AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockType, inStockID, goods_no, colorID, strLong, "", "未匹配到调出方", "", 2);
                            }
                        }
                        else
                        {
                            // Reached when none of this receiver's size rows has AdjustQuantity
                            // above zero.
                            AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockRow["StockType"], inStockRow["StockID"], inStockRow["Goods_no"], inStockRow["ColorID"], inStockRow["Long"], "", "调入方无需调货", "", 2);
                        }
                        AddAdjustLog(dtAdjustLog, DBNull.Value, DBNull.Value, inStockRow["StockType"], inStockRow["StockID"], inStockRow["Goods_no"], inStockRow["ColorID"], inStockRow["Long"], "", "结束对调入方调货");
                        // Whatever part of the share was not yet ticked off is reported here.
                        autoAdjustWorker.ReportProgress(subProgress);
                    }
                    // 调入方循环结束
                }
                AddAdjustLog(dtAdjustLog, "结束调货");
                #endregion

                DataSet dsAutoAdjustReturn = new DataSet();
                // The bill table goes first, followed by the log, so the result carries
                // AdjustRecord plus the caller's log table.
                dsAutoAdjustReturn.Tables.Add(dtBillList);
                // A DataTable can belong to only one DataSet. The caller's log table must not
                // already be in one, or Add throws.
                dsAutoAdjustReturn.Tables.Add(dtAdjustLog);
                e.Result = dsAutoAdjustReturn;
            }
        }
        #endregion
    }
}
