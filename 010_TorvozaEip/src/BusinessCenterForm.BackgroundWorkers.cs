/*
 * Loads the form's summary, KPI and alert data on three BackgroundWorkers and binds the results to
 * DevExpress grids on the UI thread. Each DoWork handler works on a DataSet field (_DsSummary,
 * _DsKPI, or the one read as _DsAlert), and the matching completed or progress handler reads that
 * same field, so it must run only after its DoWork has assigned it. The KPI worker adds one table
 * per KPI panel and reports a step code after each. The progress handler turns each code into one
 * panel: it binds the table, sets Chinese captions, best-fits the columns, and shows or hides the
 * panel. The last code then computes each panel's date range from its cycle length and calls that
 * panel's loader.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PluginManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Regent.Common;
using static Regent.Generic.GlobalRegent;
using Regent.LocalBusiness;
using Torvoza.Core;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public partial class BusinessCenterForm : Torvoza.Controls.Form
    {
        #region Background Worker：WorkKPIData
        /// <summary>
        /// Runs on the thread that started WorkKPIData, so controls are touched directly here. The
        /// percentage is a step code, not real progress: 10 through 80 each name one table added by
        /// GetKPIData, and 90 follows them all, so the numbers here and in GetKPIData must change
        /// together.
        /// </summary>
        private void WorkKPIData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress messages are posted asynchronously and can arrive after the form has
            // closed; touching a disposed control would throw ObjectDisposedException.
            if (this.IsDisposed) return;

            // Every branch from 10 to 80 keeps one pattern: if IsShowKpiItem allows the panel,
            // bind its table, caption and best-fit the grid, and show its layout item; otherwise
            // hide the item. GetKPIData adds each table under the same IsShowKpiItem check.
            if (e.ProgressPercentage == 10)
            {
                if (IsShowKpiItem("SalesRankingList"))
                {
                    // This lock pairs with the locks in GetKPIData. The worker may still be adding
                    // later tables to _DsKPI while this reads the table collection, and a DataSet
                    // does not allow a concurrent read and write.
                    lock (_DsKPI) dgSalesRankingList.DataSource = _DsKPI.Tables["SalesRankingList"];
                    // The two arrays run in parallel: each field name sits at the same index as
                    // its caption, so an entry added to one belongs at the same place in the
                    // other.
                    LanguageManager.GridViewSetCaption(gvSalesRankingList, "", new string[] { "Goods_No", "Goods_Name", "SaleQuantity", "SaleAmount", "SaleDpAmount", "AverageDiscount", "AveragePrice", "StockQuantity", "SizeRate", "SaleDays", "FirstDate" }
                                        , new string[] { "货号", "品名", "销售数", "生意额", "吊牌额", "平均折扣", "均价", "库存", "齐码率", "销售天数", "上货日期" });
                    GenericCommon.GridViewBestFitColumns(gvSalesRankingList);
                    // Setting Always restores a layout item that an earlier run had set to Never.
                    lciSalesRankingList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciSalesRankingList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 20)
            {
                if (IsShowKpiItem("Objective"))
                {
                    lock (_DsKPI) dgObjective.DataSource = _DsKPI.Tables["Objective"];
                    LanguageManager.GridViewSetCaption(gvObjective, "", new string[] { "DayAmount", "DayTarget", "DayEfficiency", "MonthTarget", "MonthAmount", "MonthEfficiency" },
                        new string[] { "本日生意额", "本日销售目标", "本日达标率", "本月销售目标", "本月生意额", "本月达标率" });
                    // The n2 format shows two decimals with group separators; with comma grouping
                    // and point decimals, 1234.5 displays as 1,234.50.
                    gvObjective.Columns["DayTarget"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvObjective.Columns["DayTarget"].DisplayFormat.FormatString = "n2";
                    GenericCommon.GridViewBestFitColumns(gvObjective);
                    lciObjective.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciObjective.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 30)
            {
                if (IsShowKpiItem("Overstorage"))
                {
                    lock (_DsKPI) dgOverstorage.DataSource = _DsKPI.Tables["Overstorage"];
                    LanguageManager.GridViewSetCaption(gvOverstorage, "", new string[] { "Goods_No", "Goods_Name", "SaleQuantity", "SaleAmount", "SaleDpAmount", "AverageDiscount", "AveragePrice", "StockQuantity", "SizeRate", "SaleDays", "FirstDate" }
                                        , new string[] { "货号", "品名", "销售数", "生意额", "吊牌额", "平均折扣", "均价", "库存", "齐码率", "销售天数", "上货日期" });

                    GenericCommon.GridViewBestFitColumns(gvOverstorage);
                    lciOverstorage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciOverstorage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

            }
            else if (e.ProgressPercentage == 40)
            {
                if (IsShowKpiItem("SalesmanAchievement"))
                {
                    lock (_DsKPI) dgSalesmanAchievement.DataSource = _DsKPI.Tables["SalesmanAchievement"];
                    LanguageManager.GridViewSetCaption(gvSalesmanAchievement, "", new string[] { "SalesmanID", "SalesmanName", "DaySaleAmount", "DaySaleQuantity", "DayAverageDiscount", "MonthSaleAmount", "DayRank", "MonthRank" },
                        new string[] { "导购员编号", "导购名称", "日生意额", "日数量", "平均折扣", "本月累计", "日排名", "月排名" });
                    GenericCommon.GridViewBestFitColumns(gvSalesmanAchievement);
                    lciSalesmanAchievement.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciSalesmanAchievement.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 50)
            {
                if (IsShowKpiItem("SalesStructure"))
                {
                    lock (_DsKPI) dgSalesStructure.DataSource = _DsKPI.Tables["SalesStructure"];
                    LanguageManager.GridViewSetCaption(gvSalesStructure, "", new string[] { "Category", "Range", "DaySaleAmount", "DayAverageDiscount", "DayAveragePrice", "DayRate", "DaySKUQuantity", "MonthSaleAmount", "MonthAverageDiscount", "MonthAveragePrice", "MonthRate", "MonthSKUQuantity" },
                        new string[] { "类别", "系列", "本日生意额", "本日平均折扣", "本日均价", "本日占比", "本日SKU数", "本月生意额", "本月平均折扣", "本月均价", "本月占比", "本月SKU数", "当前库存", "库存SKU数" });
                    // Both rate columns use n2, so a stored rate of 0.456 shows as 0.46; the value
                    // is rounded for display only and is not scaled to a percentage.
                    gvSalesStructure.Columns["DayRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvSalesStructure.Columns["DayRate"].DisplayFormat.FormatString = "n2";
                    gvSalesStructure.Columns["MonthRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvSalesStructure.Columns["MonthRate"].DisplayFormat.FormatString = "n2";
                    // The structure table also carries StockQuantity and StockSKUQuantity; they
                    // stay in the data but are hidden from the grid.
                    gvSalesStructure.Columns["StockQuantity"].Visible = false;
                    gvSalesStructure.Columns["StockSKUQuantity"].Visible = false;
                    GenericCommon.GridViewBestFitColumns(gvSalesStructure);
                    lciSalesStructure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciSalesStructure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 60)
            {
                if (IsShowKpiItem("SalesAnalysis"))
                {
                    lock (_DsKPI) dgSalesAnalysis.DataSource = _DsKPI.Tables["SalesAnalysis"];
                    LanguageManager.GridViewSetCaption(gvSalesAnalysis, "", new string[] { "EnterCustomerCount", "TryCustomerCount", "SaleBillCount", "TransCustomerRate", "CustomerPrice", "CustomerQuantityRate" },
                        new string[] { "进店人数", "试衣数", "销售小票数", "转化率", "客单价", "联单率" });
                    GenericCommon.GridViewBestFitColumns(gvSalesAnalysis);
                    lciSalesAnalysis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciSalesAnalysis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 70)
            {
                if (IsShowKpiItem("MoneyStatus"))
                {
                    lock (_DsKPI) dgMoneyStatus.DataSource = _DsKPI.Tables["MoneyStatus"];
                    LanguageManager.GridViewSetCaption(gvMoneyStatus, "", new string[] { "ClassName", "Amount", "TotalAmount" },
                        new string[] { "班次", "生意额", "合计" });
                    GenericCommon.GridViewBestFitColumns(gvMoneyStatus);
                    lciMoneyStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMoneyStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 80)
            {
                if (IsShowKpiItem("VipConsume"))
                {
                    lock (_DsKPI) dgVipConsume.DataSource = _DsKPI.Tables["VipConsume"];
                    LanguageManager.GridViewSetCaption(gvVipConsume, "", new string[] { "DaySaleAmount", "DayVipSaleAmount", "DayRate", "DayNewVipCount", "MonthVipSaleAmount", "MonthNewVipCount" },
                        new string[] { "生意额", "会员消费额", "占比", "新建会员数", "本月累计会员消费额", "本月累计新会员数" });
                    gvVipConsume.Columns["DayRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvVipConsume.Columns["DayRate"].DisplayFormat.FormatString = "n2";
                    GenericCommon.GridViewBestFitColumns(gvVipConsume);
                    lciVipConsume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciVipConsume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (e.ProgressPercentage == 90)
            {
                // Step 90 arrives after every table is loaded. For each panel, the cycle length
                // from GetCycle goes into its text box, the begin date becomes the end date minus
                // that many days, and the panel's loader receives the range.
                txtObjectiveDay.Text = GetCycle("ObjectiveDay");
                // Example: if GetCycle returns 7, deObjectiveDayBegin is set seven days before
                // deObjectiveDay's date, and GetXSMBData receives that begin date with
                // deObjectiveDay's date as the end.
                deObjectiveDayBegin.DateTime = deObjectiveDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtObjectiveDay.Text));
                this.GetXSMBData("ObjectiveDay", deObjectiveDayBegin.DateTime, deObjectiveDay.DateTime);

                txtSalesmanAchievementDay.Text = GetCycle("SalesmanAchievementDay");
                deSalesmanAchievementDayBegin.DateTime = deSalesmanAchievementDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesmanAchievementDay.Text));
                GetDGData("SalesmanAchievementDay", deSalesmanAchievementDayBegin.DateTime, deSalesmanAchievementDay.DateTime);

                txtSalesStructureDay.Text = GetCycle("SalesStructureDay");
                deSalesStructureDayBegin.DateTime = deSalesStructureDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesStructureDay.Text));
                GetXSJGData("SalesStructureDay", deSalesStructureDayBegin.DateTime, deSalesStructureDay.DateTime);

                txtSalesAnalysisDay.Text = GetCycle("SalesAnalysisDay");
                deSalesAnalysisDayBegin.DateTime = deSalesAnalysisDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesAnalysisDay.Text));
                GetXSFXData("SalesAnalysisDay", deSalesAnalysisDayBegin.DateTime, deSalesAnalysisDay.DateTime);

                txtMoneyStatusDay.Text = GetCycle("MoneyStatusDay");
                deMoneyStatusDayBegin.DateTime = deMoneyStatusDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtMoneyStatusDay.Text));
                GetZJinData("MoneyStatusDay", deMoneyStatusDayBegin.DateTime, deMoneyStatusDay.DateTime);

                txtVipConsumeDay.Text = GetCycle("VipConsumeDay");
                deVipConsumeDayBegin.DateTime = deVipConsumeDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtVipConsumeDay.Text));
                GetHYData("VipConsumeDay", deVipConsumeDayBegin.DateTime, deVipConsumeDay.DateTime);

                txtSalesRankingListDay.Text = GetCycle("SalesRankingListDay");
                // The ranking and overstorage panels take their end date from separate End editors
                // rather than a Day editor; their begin date is still that end date minus the
                // cycle.
                deSalesRankingListDayBegin.DateTime = deSalesRankingListEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesRankingListDay.Text));
                GetCXiaoData("SalesRankingListDay", deSalesRankingListDayBegin.DateTime, deSalesRankingListEnd.DateTime);

                txtOverstorageDay.Text = GetCycle("OverstorageDay");
                deOverstorageBegin.DateTime = deOverstorageEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtOverstorageDay.Text));
                GetZXiaoData("OverstorageDay", deOverstorageBegin.DateTime, deOverstorageEnd.DateTime);
            }
        }
        #endregion

        #region Background Worker: WorkSummary
        /// <summary>
        /// Runs after WorkSummary_DoWork has built _DsSummary through InitSummary. Table 0 is the
        /// sales summary and table 1 the money summary, so InitSummary's table order must be kept.
        /// </summary>
        private void WorkSummary_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form may have closed while the worker ran.
            if (this.IsDisposed) return;
            // When DoWork threw, e.Error holds the exception and the grids are left unchanged with
            // no message. InitSummary assigns _DsSummary before fetching, so a failed fetch can
            // leave it with fewer than two tables.
            if (e != null && e.Error != null) return;
            
            DataSet ds = _DsSummary;
            dgSaleSummary.DataSource = ds.Tables[0];
            gvSaleSummary.Columns["ItemKey"].Visible = false;
            gvSaleSummary.Columns["ItemName"].Caption = "项目";
            gvSaleSummary.Columns["Amount"].Caption = "值";

            dgMoneySummary.DataSource = ds.Tables[1];
            gvMoneySummary.Columns["ItemKey"].Visible = false;
            gvMoneySummary.Columns["ItemName"].Caption = "项目";
            gvMoneySummary.Columns["Amount"].Caption = "值";

            GenericBusiness GBusiness = new GenericBusiness();
            // The reserve money is read separately from GenericBusiness under LoginReserveMoney,
            // with a key built from the shop ID and shop date. It is trimmed here and converted to
            // decimal below.
            string strValue = GBusiness.GetValue("LoginReserveMoney", Utility.CreateLoginReserveMoneyKey2(GlobalRegentObject.ShopID, GlobalRegentObject.ShopDate), "").ToString().Trim();
            // Tables["MoneySummary"] is the same table bound to dgMoneySummary, because
            // InitSummary gives table 1 that name. Writing Amount on the row therefore reaches the
            // bound grid through DataTable change notifications. If no row has ItemKey
            // ReserveMoney, the stored value is not shown.
            DataRow Row = GenericCommon.GetDataRowByDataTableSelect(ds.Tables["MoneySummary"], string.Format("ItemKey = '{0}'", "ReserveMoney"));
            if (Row != null)
                Row["Amount"] = ConvertService.ConvertToDecimal(strValue);
        } 
        #endregion

        #region Background Worker：WorkAlertData
        /// <summary>
        /// Binds the first table of _DsAlert as a to-do list whose Action column is a clickable
        /// link handled by riHyperLinkEdit_Click.
        /// </summary>
        private void WorkAlertData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.IsDisposed) return;
            if (e != null && e.Error != null) return;

            DataTable dt = _DsAlert.Tables[0];
            // Adding a column whose name already exists throws DuplicateNameException, so this
            // check lets the handler run again on a table that already has Action.
            if (!dt.Columns.Contains("Action"))
                dt.Columns.Add("Action", typeof(string));
            dgAlert.DataSource = dt;
            LanguageManager.GridViewSetCaption(gvAlert, "", new string[] { "ItemName", "BillCount", "Quantity", "Action" },
                new string[] { "待办业务描述", "涉及单据数量", "涉及商品数量", " " });
            gvAlert.Columns["ItemKey"].Visible = false;
            // Fills the Action field of dt with the text LanguageManager.GetLanguage returns for
            // 查看; that text becomes the visible link in the Action cells.
            GenericCommon.SetDataTableFieldValue("Action", LanguageManager.GetLanguage("", "", "查看"), dt);
            // Only Action is editable, so a click on that cell activates its hyperlink editor and
            // raises Click; all other columns stay read-only.
            foreach (GridColumn gc in gvAlert.Columns)
            {
                if (gc.FieldName == "Action")
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
            // A new repository item and a new Click subscription are created on every completion;
            // the handler hangs on the repository item, not on the grid view.
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            riHyperLinkEdit.Click += new EventHandler(riHyperLinkEdit_Click);
            gvAlert.Columns["Action"].ColumnEdit = riHyperLinkEdit;
            gvAlert.BestFitColumns();
        } 
        #endregion

        /// <summary>
        /// 初始化摘要数据
        /// </summary>
        private void InitSummary()
        {
            _DsSummary = new DataSet();
            // Both agent queries take the shop ID and GlobalRegentObject.ShopDate converted to
            // DateTime, so the summary covers that one date.
            DataSet ds1 = Torvoza.Fgs.Agent.Warning.GetSaleInformation(GlobalRegentObject.ShopID, Convert.ToDateTime(GlobalRegentObject.ShopDate));
            // Copy is required because a DataTable that belongs to one DataSet cannot be added to
            // another; Add would throw ArgumentException. Only the first table of each result is
            // kept.
            _DsSummary.Tables.Add(ds1.Tables[0].Copy());
            _DsSummary.Tables[0].TableName = "SaleSummary";

            DataSet ds2 = Torvoza.Fgs.Agent.Warning.GetFundingInformation(GlobalRegentObject.ShopID, Convert.ToDateTime(GlobalRegentObject.ShopDate));
            _DsSummary.Tables.Add(ds2.Tables[0].Copy());
            _DsSummary.Tables[1].TableName = "MoneySummary";
        }

        #region Background Worker：WorkKPIData
        /// <summary>
        /// Runs on a worker thread and touches no controls; WorkSummary_RunWorkerCompleted binds
        /// the result afterwards.
        /// </summary>
        private void WorkSummary_DoWork(object sender, DoWorkEventArgs e)
        {
            InitSummary();
        }

        private void WorkKPIData_DoWork(object sender, DoWorkEventArgs e)
        {
            this.GetKPIData();
        }
        /// <summary>
        /// Builds _DsKPI table by table on the worker thread and reports a step code after each
        /// one, so each panel can appear as soon as its data exists instead of after all eight.
        /// Each code is reported whether or not its item is shown, so a disabled panel is hidden at
        /// the same step.
        /// </summary>
        private void GetKPIData()
        {
            // A fresh DataSet is assigned on every run, and both threads lock whichever instance
            // _DsKPI holds at that moment.
            _DsKPI = new DataSet();
            DateTime ShopDate = GlobalObject.ShopDate;

            if (IsShowKpiItem("SalesRankingList"))
            {
                // Ranking and overstorage cover the period from one month before the shop date up
                // to the shop date. AddMonths clamps the day, so starting from the 31st it lands
                // on the last day of a shorter month.
                DataSet dsSalesRankingList = Torvoza.Pos.Agent.KPI.BestSellersRankingList(GlobalRegentObject.ShopID, ShopDate.AddMonths(-1), ShopDate);
                dsSalesRankingList.Tables[0].TableName = "SalesRankingList";
                // The table is renamed before copying, so the copy carries the name the progress
                // handler looks up. Copy also detaches it from the agent's DataSet, which Add
                // requires.
                lock (_DsKPI) _DsKPI.Tables.Add(dsSalesRankingList.Tables[0].Copy());
            }
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // enabled on WorkKPIData; otherwise it posts the code to the UI thread and returns
            // without waiting.
            WorkKPIData.ReportProgress(10);

            if (IsShowKpiItem("Objective"))
            {
                DataSet dsObjective = Torvoza.Pos.Agent.KPI.SalesTargetEfficiency(GlobalRegentObject.ShopID, ShopDate);
                dsObjective.Tables[0].TableName = "Objective";
                lock (_DsKPI) _DsKPI.Tables.Add(dsObjective.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(20);

            if (IsShowKpiItem("Overstorage"))
            {
                DataSet dsOverstorage = Torvoza.Pos.Agent.KPI.UnsalableRankingList(GlobalRegentObject.ShopID, ShopDate.AddMonths(-1), ShopDate);
                dsOverstorage.Tables[0].TableName = "Overstorage";
                lock (_DsKPI) _DsKPI.Tables.Add(dsOverstorage.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(30);

            if (IsShowKpiItem("SalesmanAchievement"))
            {
                DataSet dsSalesmanAchievement = Torvoza.Pos.Agent.KPI.SalesmanPerformance(GlobalRegentObject.ShopID, ShopDate);
                dsSalesmanAchievement.Tables[0].TableName = "SalesmanAchievement";
                lock (_DsKPI) _DsKPI.Tables.Add(dsSalesmanAchievement.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(40);

            if (IsShowKpiItem("SalesStructure"))
            {
                DataSet dsSalesStructure = Torvoza.Pos.Agent.KPI.SaleStruct(GlobalRegentObject.ShopID, ShopDate);
                dsSalesStructure.Tables[0].TableName = "SalesStructure";
                lock (_DsKPI) _DsKPI.Tables.Add(dsSalesStructure.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(50);

            if (IsShowKpiItem("SalesAnalysis"))
            {
                DataSet dsSalesAnalysis = Torvoza.Pos.Agent.KPI.SaleAnalysis(GlobalRegentObject.ShopID, ShopDate);
                dsSalesAnalysis.Tables[0].TableName = "SalesAnalysis";
                lock (_DsKPI) _DsKPI.Tables.Add(dsSalesAnalysis.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(60);

            if (IsShowKpiItem("MoneyStatus"))
            {
                DataSet dsMoneyStatus = Torvoza.Pos.Agent.KPI.FundsStatus(GlobalRegentObject.ShopID, ShopDate);
                dsMoneyStatus.Tables[0].TableName = "MoneyStatus";
                lock (_DsKPI) _DsKPI.Tables.Add(dsMoneyStatus.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(70);

            if (IsShowKpiItem("VipConsume"))
            {
                DataSet dsVipConsume = Torvoza.Pos.Agent.KPI.VipConsume(GlobalRegentObject.ShopID, ShopDate);
                dsVipConsume.Tables[0].TableName = "VipConsume";
                lock (_DsKPI) _DsKPI.Tables.Add(dsVipConsume.Tables[0].Copy());
            }
            WorkKPIData.ReportProgress(80);

            // 90 follows 80 with no work in between, so the date-range setup in the progress
            // handler starts only once all eight KPI steps have run.
            WorkKPIData.ReportProgress(90);
        } 
        #endregion

        #region Background Worker：WorkAlertData
        /// <summary>
        /// Runs GetAlertData on the worker thread; WorkAlertData_RunWorkerCompleted then reads the
        /// first table of _DsAlert and binds it.
        /// </summary>
        private void WorkAlertData_DoWork(object sender, DoWorkEventArgs e)
        {
            this.GetAlertData();
        } 
        #endregion

        /// <summary>
        /// Makes the begin date editors read-only. The progress handler fills the KPI begin dates
        /// from each end date minus the cycle, so they are set by code rather than typed.
        /// </summary>
        private void BeginDateTimeEdit()
        {
            GenericCommon.SetButtonEditReadOnly(deObjectiveDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deSalesAnalysisDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deSalesmanAchievementDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deSalesStructureDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deMoneyStatusDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deVipConsumeDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(deOverstorageBegin, true);
            GenericCommon.SetButtonEditReadOnly(deSalesRankingListDayBegin, true);
            GenericCommon.SetButtonEditReadOnly(dePiBegin, true);
        }
        private void BusinessCenterForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
