/*
 * Fills the begin/end date editors from quick-pick items and runs four background queries for the
 * goods board. Each query follows the same path. A refresh button or Refresh* method checks the
 * date range, switches on a run indicator and starts its BackgroundWorker. DoWork reads filter
 * controls on the UI thread via Invoke, builds a QueryManager and calls
 * GlobalDisplayBoard.GoodsGetDataByID with a numeric board id (0, 1 or 2). RunWorkerCompleted
 * turns the returned ResultDataSet into a doughnut chart or a bar/line chart. The quick-pick
 * handler shares currentDate with RefreshCurrentDate, which reloads it from the server date once
 * the day has rolled over.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip.GoodsDisplayBoard
{
    /// <summary>
    /// 货品综合看板
    /// </summary>
    public partial class frmGoodsDisplayBoard : Torvoza.Controls.Form
    {
        /// <summary>
        /// 单击Item项时触发事件(根据查询条件选择不同时间)
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件数据</param>
        /// <returns>无</returns>
        private void Manager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The date is reloaded first so every range below is computed from the server's
            // current day rather than a stale one.
            RefreshCurrentDate();
            // Item names are compared in lower case. An unrecognised item falls to default and
            // leaves both editors unchanged.
            switch (e.Item.Name.ToLower())
            {
                case "bbilastyear":
                    // Subtracting (DayOfYear - 1) days from the same day last year lands on day 1
                    // of that year. For example, day 74 minus 73 days gives day 1.
                    this.BeginDateEdit.EditValue = currentDate.AddYears(-1).AddDays(-currentDate.AddYears(-1).DayOfYear + 1);
                    // Going back DayOfYear days from today steps past day 1 of this year into the
                    // last day of the previous year.
                    this.EndDateEdit.EditValue = currentDate.AddDays(-currentDate.DayOfYear);
                    break;
                case "bbithisyear":
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.DayOfYear + 1);
                    this.EndDateEdit.EditValue = currentDate;
                    break;
                case "bbilastmonth":
                    // The date is moved to day 1 before subtracting a month, so AddMonths never
                    // has to clamp a day that the shorter month lacks. The result is day 1 of the
                    // previous month.
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.Day + 1).AddMonths(-1);
                    // Going back Day days from today lands on the last day of the previous month.
                    this.EndDateEdit.EditValue = currentDate.AddDays(-currentDate.Day);
                    break;
                case "bbithismonth":
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.Day + 1);
                    this.EndDateEdit.EditValue = currentDate;
                    break;
                case "bbilastweek":
                    // The offset ((int)DayOfWeek + 6) % 7 counts days since Monday, and Sunday (0)
                    // maps to 6. For a Wednesday a week ago it is (3+6)%7 = 2, so begin is that
                    // week's Monday.
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-7).AddDays(-(((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7));
                    // End is 6 - offset days after the same day a week back. For the Wednesday
                    // example that is 4 days later, the Sunday closing the week.
                    this.EndDateEdit.EditValue = currentDate.AddDays(-7).AddDays(6 - ((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7);
                    break;
                case "bbithisweek":
                    // A date seven days back has the same DayOfWeek as today, so this offset moves
                    // today back to this week's Monday.
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-(((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7));
                    this.EndDateEdit.EditValue = currentDate;
                    break;
                case "bbiyesterday":
                    this.BeginDateEdit.EditValue = currentDate.AddDays(-1);
                    this.EndDateEdit.EditValue = currentDate.AddDays(-1);
                    break;
                case "bbitoday":
                    this.BeginDateEdit.EditValue = currentDate;
                    this.EndDateEdit.EditValue = currentDate;
                    break;
                // Any other bar item leaves the editors as they are.
                default:
                    break;
            }
        }
        /// <summary>
        /// 刷新当前日期
        /// </summary>
        /// <returns>无</returns>
        private void RefreshCurrentDate()
        {
            //更改日期
            if ((DateTime.Now - currentDate).Days != 0)
                currentDate = Generic.GetServerDate().Date;
        }
        /// <summary>
        /// 初始化创建时间数据
        /// </summary>
        /// <returns>无</returns>
        private void InitDateControlData(DateEdit begin, DateEdit end)
        {
            // The default range of one month back through today uses the local clock, not the
            // server date held in currentDate.
            begin.DateTime = DateTime.Now.Date.AddMonths(-1);
            end.DateTime = DateTime.Now.Date;

            // With the clear button hidden, the user cannot blank a date from the dropdown.
            begin.Properties.ShowClear = false;
            end.Properties.ShowClear = false;

            begin.Properties.ShowToday = true;
            // The "无" prompt is shown whenever the editor's value is empty.
            begin.Properties.NullValuePrompt = "无";
            begin.Properties.NullValuePromptShowForEmptyValue = true;

            end.Properties.ShowToday = true;
            end.Properties.NullValuePrompt = "无";
            end.Properties.NullValuePromptShowForEmptyValue = true;

            // The same pattern is used for typing and display, so both editors read and show
            // year-month-day.
            string mask = @"yyyy-MM-dd";
            begin.Properties.EditMask = mask;
            begin.Properties.DisplayFormat.FormatString = mask;

            end.Properties.EditMask = mask;
            end.Properties.DisplayFormat.FormatString = mask;
        }

        #region 库存结构
        /// <summary>
        /// 刷新库存结构占比
        /// </summary>
        private void btn_Refresh_ISP_Click(object sender, EventArgs e)
        {
            // Each of the four refresh buttons only forwards to its Refresh* method, which holds
            // the busy check and validation.
            RefreshISP();
        }

        /// <summary>
        /// 刷新存货销比图
        /// </summary>
        private void btn_Refresh_SIC_Click(object sender, EventArgs e)
        {
            RefreshSIC();
        }

        /// <summary>
        /// 刷新在指定时段货品销售量
        /// </summary>
        private void btn_Refresh_AOPSS_Click(object sender, EventArgs e)
        {
            RefreshAOPSS();
        }

        /// <summary>
        /// 刷新客户货品采购历史
        /// </summary>
        private void btn_RefreshPASBA_Click(object sender, EventArgs e)
        {
            RefreshPASBA();
        }
        #endregion

        #region 刷新各页面方法
        /// <summary>
        /// 刷新库存结构占比
        /// </summary>
        private void RefreshISP()
        {
            // While this worker is still running, a click is silently ignored, so at most one ISP
            // query is in flight.
            if (!backISP.IsBusy)
            {
                // A reversed range stops here with a message. The indicator is not touched and the
                // worker is not started.
                if (deBegin_ISP.DateTime > deEnd_ISP.DateTime)
                {
                    BusinessCommon.ShowMessage("开始时间不能大于结束时间！");
                    return;
                }
                //开始刷新
                SetPicToRun(this.pic_Run_ISP);
                // RunWorkerAsync raises BackISP_DoWork on a thread-pool thread. The completed
                // handler later resets pic_Run_ISP.
                backISP.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 刷新存货销比图
        /// </summary>
        private void RefreshSIC()
        {
            // Same guard, validation and start sequence as RefreshISP, using the SIC editors and
            // backSIC.
            if (!backSIC.IsBusy)
            {
                if (deBegin_SIC.DateTime > deEnd_SIC.DateTime)
                {
                    BusinessCommon.ShowMessage("开始时间不能大于结束时间！");
                    return;
                }
                //开始刷新
                SetPicToRun(this.pic_Run_SIC);
                backSIC.RunWorkerAsync();
            }
        }
        /// <summary>
        /// 刷新在指定时段货品销售量
        /// </summary>
        private void RefreshAOPSS()
        {
            // Same sequence for the AOPSS page, starting backAOPSS.
            if (!backAOPSS.IsBusy)
            {
                if (deBegin_AOPSS.DateTime > deEnd_AOPSS.DateTime)
                {
                    BusinessCommon.ShowMessage("开始时间不能大于结束时间！");
                    return;
                }
                //开始刷新
                SetPicToRun(this.pic_Run_AOPSS);
                backAOPSS.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 刷新客户货品采购历史
        /// </summary>
        private void RefreshPASBA()
        {
            // Same sequence for the PASBA page, starting backPASBA.
            if (!backPASBA.IsBusy)
            {
                if (deBegin_PASBA.DateTime > deEnd_PASBA.DateTime)
                {
                    BusinessCommon.ShowMessage("开始时间不能大于结束时间！");
                    return;
                }
                //开始刷新
                SetPicToRun(this.pic_Run_PASBA);
                backPASBA.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 从指定标记中刷新库存结构
        /// </summary>
        private void BackISP_DoWork(object sender, DoWorkEventArgs e)
        {
            // If the form is gone, e.Result stays null and the completed handler returns without
            // drawing.
            if (this.IsDisposed)
                return;

            //构建查询条件
            QueryManager manager = new QueryManager();

            manager.Clear();
            DateTime beginDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            // Controls may only be read on the UI thread, so they are read through Invoke. Invoke
            // blocks until the delegate finishes, so beginDate and endDate are set before the
            // service call below.
            this.Invoke((MethodInvoker)delegate
            {
                // Customer and warehouse picks become In conditions, matching any of the selected
                // values.
                manager.AddCondition("Customer_ID", this.bteSelectCustomer_ISP.GetData(), QueryManager.ConditionType.In);
                manager.AddCondition("Warehouse_No", this.bteSelectWarehouse_ISP.GetData(), QueryManager.ConditionType.In);

                // The checked goods values become a separate table. ReplaceEmpty turns the "无"
                // placeholder back into an empty string before it is sent.
                DataTable criteriaTable = Torvoza.Eip.Controls.Common.CheckedItems2DataTable(cbeQueryGoodsValue_ISP);
                ReplaceEmpty(criteriaTable);
                // The table travels inside QueryCondition, so it is named QueryGoodsValue to label
                // it there.
                criteriaTable.TableName = "QueryGoodsValue";
                manager.AddCondition("QueryGoodsType", this.cbxQueryGoodsType_ISP.Text, QueryManager.ConditionType.Equal);
                manager.QueryCondition.Tables.Add(criteriaTable);
                manager.AddCondition("Target", this.cbxTarget_ISP.Text, QueryManager.ConditionType.Equal);
                beginDate = deBegin_ISP.DateTime;
                endDate = deEnd_ISP.DateTime;
            });

            //获取数据
            ResultDataSet r = GlobalDisplayBoard.GoodsGetDataByID(0, GlobalObject.UserID, beginDate, endDate, manager.QueryCondition);
            // The result is wrapped in an object array, and BackISP_RunWorkerCompleted reads
            // element 0.
            e.Result = new object[] { r };
        }



        /// <summary>
        /// ReplaceEmpty edits the table in place and expects a column named data. The DataRow
        /// indexer throws ArgumentException if that column is missing.
        /// </summary>
        private static void ReplaceEmpty(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Only the exact text "无" is replaced. Other values, including ones with spaces
                // around it, are kept.
                if (ConvertService.ConvertToString(dr["data"]) == "无")
                {
                    dr["data"] = "";
                }
            }
        }
        /// <summary>
        /// 刷新库存结构占比完成
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件数据</param>
        /// <returns>无</returns>
        private void BackISP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A disposed form leaves the chart and indicator untouched.
            if (this.IsDisposed)
                return;

            // The indicator is reset before the error check, so it stops even when the query
            // failed.
            SetPicToEmypt(this.pic_Run_ISP);

            //处理带出现异常
            if (e.Error != null)
                throw e.Error;

            //处理完成后返回值信息
            if (e.Result == null)
                return;
            // A null e.Result was returned just above, so only a non-array Result would fail the
            // index below.
            object[] ResultList = e.Result as object[];
            ResultDataSet rdsResult = ResultList[0] as ResultDataSet;
            // A missing dataset or missing Result is reported as an exception rather than drawn as
            // an empty chart.
            if (rdsResult == null || rdsResult.Result == null)
            {
                throw new Exception("查询数据失败，未返回信息！");
            }

            // Only the first table is charted. It needs Name and Value columns.
            System.Data.DataTable data = rdsResult.Result.Tables[0];

            // Clearing the series before the row check means an empty result leaves the chart
            // showing the empty-chart text.
            this.chart_StockStruct_ISP.EmptyChartText.Text = "暂无更多数据";
            this.chart_StockStruct_ISP.Series.Clear();
            if (data != null && data.Rows.Count > 0)
            {
                foreach (DataRow dr in data.Rows)
                {
                    // Blank names are written back as "无" so each slice has a visible argument
                    // label.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Name"])))
                    {
                        dr["Name"] = "无";
                    }
                }
                // One doughnut series is rebuilt on each refresh, bound to Name for slices and
                // Value for sizes.
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("库存结构占比", ViewType.Doughnut);
                series.DataSource = data;
                series.ArgumentDataMember = "Name";
                series.ValueDataMembers.AddRange(new string[] { "Value" });
                series.Visible = true;
                // Decimal values get two decimals in labels, and other types none. For example,
                // 12.5 shows as "A:12.50" for decimal and 12 shows as "A:12" for an integer
                // column.
                if (data.Columns["Value"].DataType == typeof(decimal))
                {
                    series.Label.TextPattern = "{A}:{V:f2}";
                }
                else
                {
                    series.Label.TextPattern = "{A}:{V:f0}";
                }
                series.Label.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
                series.Label.BackColor = Color.Transparent;
                (series.Label as DevExpress.XtraCharts.DoughnutSeriesLabel).Position = PieSeriesLabelPosition.TwoColumns;
                series.Label.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                // The legend shows each slice's share of the total. A slice of 25 out of 200 reads
                // "Name(12.50%)".
                series.LegendTextPattern = "{A}({VP:P2})";
                this.chart_StockStruct_ISP.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                this.chart_StockStruct_ISP.Legend.Direction = LegendDirection.TopToBottom;
                // Anchoring the legend outside on the right, in a vertical list, keeps it clear of
                // the doughnut.
                this.chart_StockStruct_ISP.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                this.chart_StockStruct_ISP.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                this.chart_StockStruct_ISP.Series.Add(series);
            }
        }
        #region 存货销比
        /// <summary>
        /// 从指定标记中刷新存货销比
        /// </summary>
        private void BackSIC_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same flow as BackISP_DoWork, but it reads the SIC controls and passes board id 1.
            if (this.IsDisposed)
                return;
            //构建查询条件
            QueryManager manager = new QueryManager();

            manager.Clear();
            DateTime beginDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            // The SIC controls are read through Invoke for the same thread reason.
            this.Invoke((MethodInvoker)delegate
            {
                manager.AddCondition("Customer_ID", this.bteSelectCustomer_SIC.GetData(), QueryManager.ConditionType.In);
                manager.AddCondition("Warehouse_No", this.bteSelectWarehouse_SIC.GetData(), QueryManager.ConditionType.In);

                DataTable criteriaTable = Torvoza.Eip.Controls.Common.CheckedItems2DataTable(cbeQueryGoodsValue_SIC);
                ReplaceEmpty(criteriaTable);
                criteriaTable.TableName = "QueryGoodsValue";
                manager.AddCondition("QueryGoodsType", this.cbxQueryGoodsType_SIC.Text, QueryManager.ConditionType.Equal);
                manager.QueryCondition.Tables.Add(criteriaTable);
                manager.AddCondition("Target", this.cbxTarget_SIC.Text, QueryManager.ConditionType.Equal);
                beginDate = deBegin_SIC.DateTime;
                endDate = deEnd_SIC.DateTime;
            });
            //获取数据
            ResultDataSet r = GlobalDisplayBoard.GoodsGetDataByID(1, GlobalObject.UserID, beginDate, endDate, manager.QueryCondition);
            // BackSIC_RunWorkerCompleted takes the ResultDataSet from element 0.
            e.Result = new object[] { r };
        }
        /// <summary>
        /// 刷新存货销比完成
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件数据</param>
        /// <returns>无</returns>
        private void BackSIC_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same early exit and indicator reset as the ISP handler.
            if (this.IsDisposed)
                return;
            SetPicToEmypt(this.pic_Run_SIC);
            //处理带出现异常
            if (e.Error != null)
                throw e.Error;

            //处理完成后返回值信息
            if (e.Result == null)
                return;
            object[] ResultList = e.Result as object[];

            ResultDataSet rdsResult = ResultList[0] as ResultDataSet;
            if (rdsResult == null || rdsResult.Result == null)
            {
                throw new Exception("查询数据失败，未返回信息！");
            }
            // The Sale and Stock tables are looked up by name, each with Name and Value columns.
            DataTable saleTable = rdsResult.Result.Tables["Sale"];
            DataTable stockTable = rdsResult.Result.Tables["Stock"];
            // Sale and stock rows are each grouped by Name with trailing spaces trimmed, summing
            // Value as decimal. Names that differ only in trailing spaces merge.
            EnumerableRowCollection<DataRow> saleCollection = saleTable.AsEnumerable();
            EnumerableRowCollection<DataRow> stockCollection = stockTable.AsEnumerable();

            //id相同的销售出库总量
            var saleQuantity = from sale in saleCollection
                               group sale by sale["Name"].ToString().TrimEnd() into g
                               select new { Key = g.Key, Quantity = g.Sum(sale => ConvertService.ConvertToDecimal(sale["Value"])) };
            //id相同的客户库存总量
            var CustomerStockQuantity = from q in stockCollection
                                        group q by q["Name"].ToString().TrimEnd() into a
                                        select new { Key = a.Key, Quantity = a.Sum(q => ConvertService.ConvertToDecimal(q["Value"])) };


            // The join, left-only and right-only queries together form a full outer join on the
            // name. Sales-only names get stock 0, and stock-only names get sale 0.
            var joinStock = from a in saleQuantity
                            join b in CustomerStockQuantity on a.Key equals b.Key
                            select new { Key = a.Key, Sale = a.Quantity, Stock = b.Quantity };

            // Names found only in sales are kept with stock zero.
            var noJoin_Left = from a in saleQuantity
                              where !CustomerStockQuantity.Any(b => a.Key == b.Key)
                              select new { Key = a.Key, Sale = a.Quantity, Stock = decimal.Zero, };
            // Names found only in stock are kept with sale zero.
            var noJoin_Right = from a in CustomerStockQuantity
                               where !saleQuantity.Any(b => a.Key == b.Key)
                               select new { Key = a.Key, Sale = decimal.Zero, Stock = a.Quantity, };

            // Order is matched names first, then sales-only, then stock-only. For sales A=10, B=5
            // and stock A=30, C=8, the rows are A(10,30), B(5,0), C(0,8).
            var resultData = joinStock.Concat(noJoin_Left).Concat(noJoin_Right);
            // Old series are removed, and sales, stock and ratio series are rebuilt from scratch.
            chart_SIC.Series.Clear();
            Series StockValue = new Series() { Name = "实际库存", LabelsVisibility = DevExpress.Utils.DefaultBoolean.False };
            StockValue.View.Color = Color.FromArgb(192, 80, 77);
            Series SalesValue = new Series() { Name = "销售", LabelsVisibility = DevExpress.Utils.DefaultBoolean.False };
            SalesValue.View.Color = Color.FromArgb(79, 129, 189);
            // The ratio is drawn as a line with circle markers on a secondary Y axis, because its
            // scale differs from the quantities.
            Series SIC = new Series("存销比", ViewType.Line) { LabelsVisibility = DevExpress.Utils.DefaultBoolean.False };

            //创建辅助轴Y，显示存销比
            LineSeriesView lineView = SIC.View as LineSeriesView;
            lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
            lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            lineView.Color = Color.FromArgb(155, 187, 89);
            // Both maxima start at 0, so negative values never raise them.
            decimal maxSIC = 0;//计算存销比最大值
            decimal maxData = 0;//计算销售和库存最大值
            // The ratio is stock divided by sale, rounded to 2 decimals with Math.Round's default
            // to-even rule. It is 0 when sale is 0, so A=3.00, B=0 and C=0, even though C has
            // stock.
            var seriesPoints1 = from Data in resultData
                                let ratio = Data.Sale == decimal.Zero ? decimal.Zero : Math.Round(Data.Stock / Data.Sale, 2)
                                select new { Key = Data.Key, Stock = Data.Stock, Sale = Data.Sale, SIC = ratio };
            // resultData is a deferred query, so this loop and the later First/Last/Count/Skip
            // calls each re-run the grouping. The order is the same each time.
            foreach (var item in seriesPoints1)
            {
                // A blank name is shown as "无" in all three series, matching the labels used for
                // the visual range below.
                StockValue.Points.Add(new SeriesPoint(string.IsNullOrWhiteSpace(item.Key) ? "无" : item.Key, item.Stock));
                SalesValue.Points.Add(new SeriesPoint(string.IsNullOrWhiteSpace(item.Key) ? "无" : item.Key, item.Sale));
                SIC.Points.Add(new SeriesPoint(string.IsNullOrWhiteSpace(item.Key) ? "无" : item.Key, item.SIC));
                if (item.SIC > maxSIC)
                {
                    maxSIC = item.SIC;
                }
                if (item.Sale > maxData)
                {
                    maxData = item.Sale;
                }
                if (item.Stock > maxData)
                {
                    maxData = item.Stock;
                }
            }
            // Qualitative argument scales make the names discrete categories. The two quantity
            // series are added before the diagram is read.
            SalesValue.ArgumentScaleType = ScaleType.Qualitative;
            StockValue.ArgumentScaleType = ScaleType.Qualitative;
            this.chart_SIC.Series.Add(SalesValue);
            this.chart_SIC.Series.Add(StockValue);
            //设置图表控件的显示
            XYDiagram diagram = (XYDiagram)this.chart_SIC.Diagram;
            // Zooming is off and scrolling on, so the user scrolls through categories beyond the
            // visible window set below.
            diagram.EnableAxisXZooming = false;
            diagram.EnableAxisXScrolling = true;
            diagram.DefaultPane.BackColor = Color.Transparent;
            diagram.DefaultPane.BorderVisible = false;

            // The secondary axis is found by name and created only when absent, so repeated
            // refreshes reuse one axis.
            Axis2D axis2D = diagram.FindAxisYByName("secondaryAxisY1");
            SecondaryAxisY secondAxis = axis2D as SecondaryAxisY;
            if (secondAxis == null)
            {
                secondAxis = new SecondaryAxisY();
                // 打开网格
                secondAxis.GridLines.Visible = true;

                //辅助Y轴名称

                secondAxis.Name = "secondaryAxisY1";
                secondAxis.VisibleInPanesSerializable = "-1";
                diagram.SecondaryAxesY.Add(secondAxis);
            }

            // The secondary axis runs from 0 to the largest ratio, but never less than 1. Ratios
            // that all sit at 0.5 give a 0–1 axis.
            secondAxis.WholeRange.MinValue = 0;
            secondAxis.WholeRange.MaxValue = maxSIC < decimal.One ? decimal.One : maxSIC;
            //当所有值一致的情况下，保留1/2长格，防止遮挡，导致无法鼠标选中
            secondAxis.WholeRange.AutoSideMargins = true;
            // Binding the line view to the secondary axis must happen before SIC is added, so the
            // line uses the ratio scale.
            lineView.AxisY = secondAxis;
            SIC.ArgumentScaleType = ScaleType.Qualitative;
            this.chart_SIC.Series.Add(SIC);

            AxisY axisY = diagram.AxisY;
            axisY.WholeRange.MinValue = 0;
            // The primary axis runs from 0 to the largest sale or stock value, with a floor of 5.
            // All-zero data still gets a 0–5 axis.
            axisY.WholeRange.MaxValue = maxData < 5 ? 5 : maxData;
            axisY.WholeRange.AutoSideMargins = true;


            AxisX axisX = diagram.AxisX;
            Range visualRange = axisX.VisualRange;
            // The visible X window is set by hand from the first category to a cut-off category.
            visualRange.Auto = false;
            // When there are no rows, both bounds stay unset.
            var minTmp = resultData.FirstOrDefault();
            if (minTmp != null)
            {
                visualRange.MinValue = string.IsNullOrWhiteSpace(minTmp.Key) ? "无" : minTmp.Key;
            }
            var maxTmp = resultData.LastOrDefault();
            // With more than 10 categories the window ends at the 11th (Skip(10)). For 15 rows,
            // categories 1–11 show and the rest are reached by scrolling. Otherwise it ends at the
            // last one.
            if (resultData != null && resultData.Count() > 10)
            {
                maxTmp = resultData.Skip(10).First();
            }
            if (maxTmp != null)
            {
                visualRange.MaxValue = string.IsNullOrWhiteSpace(maxTmp.Key) ? "无" : maxTmp.Key;
            }
            chart_SIC.Legend.BackColor = Color.Transparent;
            chart_SIC.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        #endregion
        #region 在指定时段内销售的货品

        /// <summary>
        /// 刷新在指定时段货品销售量
        /// </summary>
        private void BackAOPSS_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same early exit as the other workers. e.Result stays null.
            if (this.IsDisposed)
                return;
            //构建查询条件
            QueryManager manager = new QueryManager();

            manager.Clear();
            string target = null;
            DateTime beginDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            // Only customer and goods picks, the target text and the dates are read from controls
            // here. No goods-type or warehouse filter is built.
            this.Invoke((MethodInvoker)delegate
            {
                manager.AddCondition("Customer_ID", bteSelectCustomer_AOPSS.GetData(), QueryManager.ConditionType.In);
                manager.AddCondition("Goods_No", bteSelectGoods_AOPSS.GetData(), QueryManager.ConditionType.In);
                target = cbxTarget_AOPSS.Text;
                beginDate = deBegin_AOPSS.DateTime;
                endDate = deEnd_AOPSS.DateTime;
            });
            // The Target condition is added after Invoke returns, using the text copied on the UI
            // thread.
            manager.AddCondition("Target", target, QueryManager.ConditionType.Equal);
            //获取数据
            ResultDataSet r = GlobalDisplayBoard.GoodsGetDataByID(2, GlobalObject.UserID, beginDate, endDate, manager.QueryCondition);
            // Board id 2 is queried, and the target text travels with the result as the second
            // element of e.Result.
            e.Result = new object[] { r, target };
        }


        #endregion
        #endregion
    }
}
