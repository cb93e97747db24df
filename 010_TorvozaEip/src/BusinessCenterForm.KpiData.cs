/*
 * Builds the two KPI pickers on the business center form and fills the per-item KPI grids for a
 * date range. InitData loads each picker with a fixed list of KPI items and pre-selects the items
 * from the user's saved settings, which are fetched per user under "BusinessCenter" and
 * "BusinessCenterDay". For the cycle picker, the saved "area" value is copied into each item's
 * editable Cycle column. Later, each Get…Data loader asks IsShowKpiItemDay whether its item is
 * selected in the cycle picker. A selected item has its KPI result bound, captioned, formatted and
 * its layout group shown; an unselected item has its group hidden, so InitData must run before any
 * loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.Utils;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using static Regent.Generic.GlobalRegent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 经营中心
    /// </summary>
    public partial class BusinessCenterForm : Torvoza.Controls.Form
    {
        #region 初始化数据 ...
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitData()
        {
            //根据基本经营指标的按日目标
            bcsKpiSetting.NewMultiFrom();
            // Maps column names to localized headers; the third argument is the default text when
            // no translation exists.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["ItemName"] = LanguageManager.GetLanguage("G009193", "Name", "编号");
            dic["ItemCaption"] = LanguageManager.GetLanguage("G009215", "Caption", "项目");
            // Captions must be set on SelectProperties before DataSource, so the grid can title
            // the columns when it binds.
            bcsKpiSetting.SelectProperties.DataSourceCaptions = dic;
            // The full item list is fixed in code, so it never depends on saved settings; saved
            // settings only choose which of these rows start selected.
            bcsKpiSetting.SelectProperties.DataSource =this.GetOtherInfoItemInit().Tables[0];
            // Only the selection column and ItemCaption are shown, so the ItemName key stays
            // hidden from the user.
            bcsKpiSetting.SelectProperties.VisibleColumns = new List<string>
                {bcsKpiSetting.SelectProperties.SelColName,"ItemCaption"};
            // GetOtherInfoItemSelect also stores the raw saved-settings DataSet in
            // bcsKpiSetting.Tag as a side effect, so calling it here sets that Tag.
            bcsKpiSetting.SelectProperties.SetSelectData(this.GetOtherInfoItemSelect().Tables[0], "ItemName");            
            bcsKpiSetting.SelectProperties.DisplayFieldName = "ItemCaption";
            // Refreshes the control's text from the selection applied above, using
            // DisplayFieldName, so it shows item captions rather than keys.
            bcsKpiSetting.ResetDisplayText();

            //根据基本经营指标的周期目标 
            bcsKpiDaySetting.NewMultiFrom();
            // A new dictionary is used rather than the first one being modified, which keeps
            // bcsKpiSetting's caption map unchanged.
            dic = new Dictionary<string, string>();
            dic["ItemName"] = LanguageManager.GetLanguage("G009193", "Name", "编号");
            dic["ItemCaption"] = LanguageManager.GetLanguage("G009215", "Caption", "项目");
            dic["Cycle"] = LanguageManager.GetLanguage("G009284", "Cycle", "周期");
            
            bcsKpiDaySetting.SelectProperties.DataSourceCaptions = dic;
            // Besides the selection check box, only Cycle is editable, so the user can change each
            // item's cycle length but not its name or caption.
            bcsKpiDaySetting.SelectProperties.AllowEditColumns = new List<string>
                {bcsKpiDaySetting.SelectProperties.SelColName,"Cycle"};
            // The table is fetched by its name "DayOutItem", which matches the name
            // GetOtherInfoItemInitByCycle gives the table.
            DataTable dt = this.GetOtherInfoItemInitByCycle().Tables["DayOutItem"];
            // Saved cycle settings are read here to seed Cycle values;
            // GetOtherInfoItemSelectByCycle reads the same settings again for the selection.
            DataSet ds = Torvoza.Fgs.Agent.Generic.SelectOutSettingData(GlobalObject.UserID, "BusinessCenterDay");
            DataRow[] drs;
            // Each saved row whose Caption matches an item's ItemName writes its area into that
            // item's Cycle. Saved captions with no matching item are skipped, and items with no
            // saved row keep the column default of 0.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The saved Caption field holds the item key, not display text, which is why it is
                // compared with ItemName.
                drs = dt.Select(string.Format("ItemName = '{0}'", ConvertService.ConvertToString(dr["Caption"])));
                if (drs.Length > 0)
                {
                    // Only the first match is updated; ItemName values in the fixed list are
                    // distinct, so at most one row matches.
                    drs[0]["Cycle"] = dr["area"];
                }
            }
            
            // Binding happens after the Cycle values are filled, so the grid shows the saved
            // cycles from the start.
            bcsKpiDaySetting.SelectProperties.DataSource = dt;
            bcsKpiDaySetting.SelectProperties.VisibleColumns = new List<string>
                {bcsKpiDaySetting.SelectProperties.SelColName,"ItemCaption","Cycle"};
            // Each selection row carries ItemName and Cycle; ItemName is the key used to match
            // rows in the data source.
            bcsKpiDaySetting.SelectProperties.SetSelectData(this.GetOtherInfoItemSelectByCycle().Tables["DayOutItem"], "ItemName");
            bcsKpiDaySetting.SelectProperties.DisplayFieldName = "ItemCaption";
            bcsKpiDaySetting.ResetDisplayText();
        }

        /// <summary>
        /// Returns the fixed set of eight KPI item keys and their default Chinese captions in a
        /// single unnamed table. InitData reads it through Tables[0].
        /// </summary>
        private DataSet GetOtherInfoItemInit()
        {
            DataSet dsResult = new DataSet();
            DataTable dt = new DataTable();
            dsResult.Tables.Add(dt);
            dt.Columns.Add("ItemName", typeof(string));
            dt.Columns.Add("ItemCaption", typeof(string));
            dt.Rows.Add("SalesRankingList", "畅销排行榜");
            dt.Rows.Add("Objective", "销售目标达标率");
            dt.Rows.Add("Overstorage", "滞销排行榜");
            dt.Rows.Add("SalesmanAchievement", "导购业绩");
            dt.Rows.Add("SalesStructure", "销售结构");
            dt.Rows.Add("SalesAnalysis", "销售分析");
            dt.Rows.Add("MoneyStatus", "资金状况");
            dt.Rows.Add("VipConsume", "会员消费");
            return dsResult;
        }
        /// <summary>
        /// Returns the eight cycle KPI items, each key ending in "Day", in a table named
        /// "DayOutItem" with an integer Cycle column. These keys are the item names that the
        /// Get…Data loaders test with IsShowKpiItemDay.
        /// </summary>
        private DataSet GetOtherInfoItemInitByCycle()
        {
            DataSet dsResult = new DataSet();
            DataTable dt = new DataTable("DayOutItem");
            dsResult.Tables.Add(dt);
            dt.Columns.Add("ItemName", typeof(string));
            dt.Columns.Add("ItemCaption", typeof(string));
            // A default of 0 lets rows added with only two values get a Cycle without the code
            // passing one.
            dt.Columns.Add("Cycle", typeof(int)).DefaultValue = 0;
            dt.Rows.Add("ObjectiveDay", "销售目标达标率按日目标");
            dt.Rows.Add("SalesmanAchievementDay", "导购业绩按日目标");
            dt.Rows.Add("SalesStructureDay", "销售结构按日目标");
            dt.Rows.Add("SalesAnalysisDay", "销售分析按日目标");
            dt.Rows.Add("MoneyStatusDay", "资金状况按日目标");
            dt.Rows.Add("VipConsumeDay", "会员消费按日目标");
            dt.Rows.Add("SalesRankingListDay", "畅销排行榜按日目标");
            dt.Rows.Add("OverstorageDay", "滞销排行榜按日目标");
            return dsResult;
        }
        /// <summary>
        /// Builds a one-column ItemName table from the user's saved "BusinessCenter" settings, one
        /// row per saved row, for use as the picker's initial selection.
        /// </summary>
        private DataSet GetOtherInfoItemSelect()
        {
            DataSet dsResult = new DataSet();
            DataTable dt = new DataTable();
            dsResult.Tables.Add(dt);
            dt.Columns.Add("ItemName", typeof(string));
            DataSet ds = Torvoza.Fgs.Agent.Generic.SelectOutSettingData(GlobalObject.UserID, "BusinessCenter");
            // Keeps the fetched settings DataSet on the control's Tag, so it stays attached to
            // bcsKpiSetting after this method returns.
            bcsKpiSetting.Tag = ds;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dt.Rows.Add(dr["Caption"]);
            }
            return dsResult;
        }
        /// <summary>
        /// Builds the initial selection for the cycle picker from the saved "BusinessCenterDay"
        /// settings, copying each row's Caption to ItemName and its area to Cycle. Here Cycle is a
        /// string column, unlike the integer column in the data-source table.
        /// </summary>
        private DataSet GetOtherInfoItemSelectByCycle()
        {
            DataSet dsResult = new DataSet();
            DataTable dt = new DataTable("DayOutItem");
            dsResult.Tables.Add(dt);
            dt.Columns.Add("ItemName", typeof(string));
            dt.Columns.Add("Cycle", typeof(string));
            DataSet ds = Torvoza.Fgs.Agent.Generic.SelectOutSettingData(GlobalObject.UserID, "BusinessCenterDay");
            // Stores the saved cycle settings on bcsKpiDaySetting.Tag, in the same way
            // GetOtherInfoItemSelect does for the other picker.
            bcsKpiDaySetting.Tag = ds;
            DataRow drTemp;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                drTemp = dt.NewRow();
                drTemp["ItemName"] = dr["Caption"];
                drTemp["Cycle"] = dr["area"];
                dt.Rows.Add(drTemp);
            }
            return dsResult;
        }
        #endregion

        #region 加载数据 ...
        /// <summary>
        /// Returns true when a row with the given ItemName exists in bcsKpiSetting's selected-rows
        /// table, and false when no row matches.
        /// </summary>
        private bool IsShowKpiItem(string itemName)
        {
            bool result = false;
            //按日目标
            DataTable dt = this.bcsKpiSetting.SelectProperties.GetSelectedDataTable(true);
            // The filter is built by inserting itemName between single quotes, so itemName is
            // expected to be a plain key such as "Objective".
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("ItemName = '{0}'", itemName));
            result = dr!=null;
            return result;
        }

        /// <summary>
        /// Same check as IsShowKpiItem but against the cycle picker. Every Get…Data loader in this
        /// file uses it to decide whether to show or hide its grid.
        /// </summary>
        private bool IsShowKpiItemDay(string itemName)
        {
            bool result = false;
            //按周期目标
            DataTable dt = this.bcsKpiDaySetting.SelectProperties.GetSelectedDataTable(true);
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("ItemName = '{0}'", itemName));
            result = dr != null;
            return result;
        }

        /// <summary>
        /// Returns the Cycle value of the selected cycle item as text, or an empty string when the
        /// item is not selected. For example, a selected "ObjectiveDay" whose Cycle is 7 gives "7".
        /// </summary>
        private string GetCycle(string itemName)
        {
            DataTable dt = this.bcsKpiDaySetting.SelectProperties.GetSelectedDataTable(true);
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("ItemName = '{0}'", itemName));
            string result ="";
            if (dr != null)
            {
                result = ConvertService.ConvertToString(dr["Cycle"]);
            }
            return result;
        }

        /// <summary>
        /// Each loader in this region follows the same pattern: if its item is selected, fetch for
        /// the current ShopID and date range, bind Tables[0], set localized captions, format
        /// columns, best-fit, and show the layout group; otherwise it hides the group without
        /// fetching.
        /// </summary>
        private void GetXSMBData(string itemName, DateTime beginData, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                // Only the first table of the returned DataSet is displayed.
                var dsKpi = Torvoza.Pos.Agent.KPI.SalesTargetEfficiencyByCycle(GlobalRegentObject.ShopID, beginData, endDate);
                this.dgObjectiveDay.DataSource = dsKpi.Tables[0];

                // The column-name and default-caption arrays are paired by index, so reordering
                // one array without the other would put the wrong headers on the columns.
                LanguageManager.GridViewSetCaption(this.gvObjectiveDay,
                    "G009289",
                        new string[] { "DayAmount", "DayTarget", "DayEfficiency", "CycleTarget", "CycleAmount", "CycleEfficiency" },
                        new string[] { "本日生意额", "本日销售目标", "本日达标率", "周期销售目标", "周期生意额", "周期达标率" });
                // The format lines that follow need these columns to exist in the KPI result,
                // because each one looks its column up by name.
                gvObjectiveDay.Columns["DayTarget"].DisplayFormat.FormatType = FormatType.Numeric;
                gvObjectiveDay.Columns["DayTarget"].DisplayFormat.FormatString = "n2";
                gvObjectiveDay.Columns["DayEfficiency"].DisplayFormat.FormatType = FormatType.Numeric;
                // The percent format multiplies by 100, so a stored ratio of 0.8567 is shown as
                // "85.67%".
                gvObjectiveDay.Columns["DayEfficiency"].DisplayFormat.FormatString = "{0:0.00%}";
                gvObjectiveDay.Columns["CycleEfficiency"].DisplayFormat.FormatType = FormatType.Numeric;
                gvObjectiveDay.Columns["CycleEfficiency"].DisplayFormat.FormatString = "{0:0.00%}";
                // Column widths are fitted after captions and formats are set, so the fit accounts
                // for the final header and cell text.
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvObjectiveDay);
                this.lcgObjectiveDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // Hiding the group leaves the grid's previous DataSource in place; only its
                // visibility changes.
                this.lcgObjectiveDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads salesman performance for the cycle; only the completion rate gets a display
        /// format, and other numeric columns use the grid's default formatting.
        /// </summary>
        private void GetDGData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.SalesmanPerformanceByCycle(GlobalRegentObject.ShopID, beginDate, endDate);
                this.dgSalesmanAchievementDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvSalesmanAchievementDay,
                    "G009290",
                        new string[] { "SalesmanID", "SalesmanName", "DaySaleAmount", "DaySaleQuantity", "DayAverageDiscount", "DayTargetAmount", "DayTargetCompleteRate", "DaySaleBillCount", "CustomerPrice", "CustomerQtRate", "CycleSaleAmount", "DayRank", "CycleRank" },
                        new string[] { "导购员编号", "导购名称", "日生意额", "日数量", "平均折扣", "日指标", "达成率", "销售小票数", "客单价", "联单率", "周期累计", "日排名", "周期排名" });
                // A completion value of 1.2 is shown as "120.00%".
                gvSalesmanAchievementDay.Columns["DayTargetCompleteRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvSalesmanAchievementDay.Columns["DayTargetCompleteRate"].DisplayFormat.FormatString = "{0:0.00%}";
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvSalesmanAchievementDay);
                this.lcgSalesmanAchievementDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgSalesmanAchievementDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads the sales structure by category, range and sex, with same-day and cycle measures
        /// side by side.
        /// </summary>
        private void GetXSJGData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.SaleStructByCycle(GlobalRegentObject.ShopID,
                    beginDate, endDate);
                this.dgSalesStructureDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvSalesStructureDay,
                    "G009291",
                        new string[] { "Category", "Range", "Sex", "DaySaleAmount", "DayAverageDiscount", "DayAveragePrice", "DayRate", "DaySKUQuantity", "CycleSaleAmount", "CycleAverageDiscount", "CycleAveragePrice", "CycleRate", "CycleSKUQuantity", "StockQuantity", "StockSKUQuantity", "DaySaleCount", "CycleSaleCount" },
                        new string[] { "类别", "系列", "性别", "本日生意额", "本日平均折扣", "本日均价", "本日占比", "本日SKU数", "周期生意额", "周期平均折扣", "周期均价", "周期占比", "周期SKU数", "当前库存", "库存SKU数", "日销售数", "周期销售数" });
                // DayRate is assigned a format twice; the later percent format is the one that
                // applies, so 0.25 is shown as "25.00%" and not "0.25".
                gvSalesStructureDay.Columns["DayRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvSalesStructureDay.Columns["DayRate"].DisplayFormat.FormatString = "n2";
                gvSalesStructureDay.Columns["DayRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvSalesStructureDay.Columns["DayRate"].DisplayFormat.FormatString = "{0:0.00%}";
                gvSalesStructureDay.Columns["CycleRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvSalesStructureDay.Columns["CycleRate"].DisplayFormat.FormatString = "{0:0.00%}";
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvSalesStructureDay);
                this.lcgSalesStructureDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgSalesStructureDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads store traffic analysis (entries, fittings, receipts and derived rates) for the day
        /// and the cycle; only TransCustomerRate is formatted as a percent.
        /// </summary>
        private void GetXSFXData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.SaleAnalysisByCycle(
                    GlobalRegentObject.ShopID, beginDate, endDate);           
                this.dgSalesAnalysisDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvSalesAnalysisDay,
                    "G009292",
                        new string[] { "EnterCustomerCount", "TryCustomerCount", "SaleBillCount", "TransCustomerRate", "CustomerPrice", "CustomerQuantityRate", "CycleEnterCustomerCount", "CycleTryCustomerCount", "CycleSaleBillCount", "CycleTransCustomerRate", "CycleCustomerPrice", "CycleCustomerQuantityRate" },
                        new string[] { "进店人数", "试衣数", "销售小票数", "转化率", "客单价", "联单率", "周期进店人数", "周期试衣数", "周期销售小票数", "周期转化率", "周期客单价", "周期联单率" });
                gvSalesAnalysisDay.Columns["TransCustomerRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvSalesAnalysisDay.Columns["TransCustomerRate"].DisplayFormat.FormatString = "{0:0.00%}";
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvSalesAnalysisDay);
                this.lcgSalesAnalysisDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgSalesAnalysisDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads fund status per shift; none of its three columns gets a custom format, so amounts
        /// use the grid's default formatting.
        /// </summary>
        private void GetZJinData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.FundsStatusByCycle(
                    GlobalRegentObject.ShopID, beginDate, endDate);
                this.dgMoneyStatusDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvMoneyStatusDay,
                "G009293",
                    new string[] { "ClassName", "Amount", "TotalAmount" },
                    new string[] { "班次", "生意额", "合计" });
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvMoneyStatusDay);
                this.lcgMoneyStatusDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgMoneyStatusDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads member spending per salesman for the day and the cycle.
        /// </summary>
        private void GetHYData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.VipConsumeByCycle(
                    GlobalRegentObject.ShopID, beginDate, endDate);
                this.dgVipConsumeDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvVipConsumeDay,
                    "G009294",
                        new string[] { "SalesmanID", "SalesmanName", "DaySaleAmount", "DayVipSaleAmount", "DayRate", "DayNewVipCount", "CycleSaleAmount", "CycleVipSaleAmount", "CycleRate", "CycleNewVipCount" },
                        new string[] { "导购员编号", "导购员名称", "生意额", "会员消费额", "占比", "新建会员数", "周期生意额", "周期会员消费额", "周期占比", "周期累计新会员数" });
                gvVipConsumeDay.Columns["DayRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvVipConsumeDay.Columns["DayRate"].DisplayFormat.FormatString = "n2";
                // As in the sales structure loader, this later percent format replaces the "n2"
                // format set just above for DayRate.
                gvVipConsumeDay.Columns["DayRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvVipConsumeDay.Columns["DayRate"].DisplayFormat.FormatString = "{0:0.00%}";
                gvVipConsumeDay.Columns["CycleRate"].DisplayFormat.FormatType = FormatType.Numeric;
                gvVipConsumeDay.Columns["CycleRate"].DisplayFormat.FormatString = "{0:0.00%}";
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvVipConsumeDay);
                this.lcgVipConsumeDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgVipConsumeDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads the best-seller list and, unlike most loaders here, calls a KPI method whose name
        /// has no "ByCycle" suffix, while still passing the same shop and date range.
        /// </summary>
        private void GetCXiaoData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.BestSellersRankingList(GlobalRegentObject.ShopID, beginDate, endDate);
                this.dgSalesRankingListDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvSalesRankingListDay,
                "G009295",
                        new string[] { "Goods_No", "Goods_Name", "SaleQuantity", "SaleAmount", "SaleDpAmount", "AverageDiscount", "AveragePrice", "StockQuantity", "SizeRate", "SaleDays", "FirstDate" },
                        new string[] { "货号", "品名", "销售数", "生意额", "吊牌额", "平均折扣", "均价", "当前库存", "齐码率", "销售天数", "上货日期" });
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvSalesRankingListDay);
                this.lcgSalesRankingListDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgSalesRankingListDay.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Loads the slow-seller list with the same column set and captions as the best-seller
        /// loader, under its own language key, "G009296".
        /// </summary>
        private void GetZXiaoData(string itemName, DateTime beginDate, DateTime endDate)
        {
            if (this.IsShowKpiItemDay(itemName))
            {
                var dsKpi = Torvoza.Pos.Agent.KPI.UnsalableRankingList(GlobalRegentObject.ShopID, beginDate, endDate);
                this.dgOverstorageDay.DataSource = dsKpi.Tables[0];

                LanguageManager.GridViewSetCaption(this.gvOverstorageDay,
                "G009296",
                        new string[] { "Goods_No", "Goods_Name", "SaleQuantity", "SaleAmount", "SaleDpAmount", "AverageDiscount", "AveragePrice", "StockQuantity", "SizeRate", "SaleDays", "FirstDate" },
                        new string[] { "货号", "品名", "销售数", "生意额", "吊牌额", "平均折扣", "均价", "当前库存", "齐码率", "销售天数", "上货日期" });
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvOverstorageDay);
                this.lcgOverstorageDay.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcgOverstorageDay.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion
    }
}
