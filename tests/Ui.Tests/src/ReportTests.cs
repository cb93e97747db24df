using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using Torvoza.Common;
using Torvoza.Eip.Controls;
using Torvoza.Report.Client.Sale;
using Torvoza.Report.Client.Vip;
using Torvoza.Report.Common;
using Torvoza.Report.Core;
using Xunit;

namespace Ui.Tests
{
    /// <summary>The query conditions of the selection dialogs and reports, and the report grid.</summary>
    public class ReportTests
    {
        private static DataTable Warehouses(params string[] numbers)
        {
            DataTable table = new DataTable("Warehouse");
            table.Columns.Add("Warehouse_No", typeof(string));
            table.Columns.Add("Warehouse_Na", typeof(string));
            foreach (string no in numbers) table.Rows.Add(no, "仓库" + no);
            return table;
        }

        private static DataRow Condition(DataSet condition, string id)
        {
            DataRow[] rows = condition.Tables[0].Select("ID = '" + id + "'");
            return rows.Length == 0 ? null : rows[0];
        }

        private static void SetDate(object report, string field, DateTime date)
        {
            ((DateEdit)report.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).EditValue = date;
        }

        [Fact]
        public void ChosenWarehousesBecomeTheUsersConditionAndTheEditorsSummary()
        {
            GlobalObject.UserID = "SYSTEM";
            FormSelect select = new FormSelect { QueryControl = new QueryWarehouse(), IsMultiSelect = true };

            DataSet condition = select.SetSelectedDataAndQueryCondition(Warehouses("W1", "W2", "W1"));
            ButtonEditSelect editor = new ButtonEditSelect { FormSelect = select };
            editor.ResetDisplayText(condition);

            Assert.Equal("SYSTEM", Condition(condition, QueryManager.ID_USER)["Data"]);
            Assert.Equal(2, select.GetSelectedData().Rows.Count);
            Assert.Equal(3, new QueryManager(condition, QueryManager.CONDITION_TABLENAME_WAREHOUSE).GetSelectDataByID("warehouse_no").Rows.Count);
            Assert.Equal("[仓库编号:W1,W2,W1]\r\n", editor.Text);
        }

        [Fact]
        public void TypedWarehouseNumbersAreMatchedAsTextAndEmptyConditionsAreLeftOut()
        {
            GlobalObject.UserID = "SYSTEM";
            ButtonEditSelect editor = new ButtonEditSelect { FormSelect = new FormSelect { QueryControl = new QueryWarehouse() } };
            editor.EditValue = "W1,W2";

            DataSet condition = (DataSet)editor.GetData();

            DataRow number = Condition(condition, "Warehouse_No");
            Assert.Equal("W1,W2", number["Data"]);
            Assert.Equal((int)QueryManager.ConditionType.Contain, number["ConditionType"]);
            Assert.Equal(2, condition.Tables[0].Rows.Count);
        }

        [Fact]
        public void DepositReportSendsTheChannelConditionAndTheBillDates()
        {
            GlobalObject.UserID = "SYSTEM";
            DepositTrackDetail report = new DepositTrackDetail();
            report.Initialize();
            SetDate(report, "dtePureturn_Date1", new DateTime(2026, 1, 1));
            SetDate(report, "dtePureturn_Date2", new DateTime(2026, 1, 31, 18, 0, 0));

            DataSet condition = report.GetCondition();

            Assert.Equal("2026-01-01", Condition(condition, "BillDateBegin")["Data"]);
            Assert.Equal("2026-01-31", Condition(condition, "BillDateEnd")["Data"]);
            Assert.Equal("__customer_id__", Condition(condition, "Customer_ID")["Data"]);
            Assert.Equal("SYSTEM", condition.Tables["__customer_id__"].Rows[0]["Data"]);
            Assert.Equal("Sale.DepositTrackDetail", report.ModuleID);
        }

        [Fact]
        public void VipReportLeavesOutAnEmptyDate()
        {
            GlobalObject.UserID = "SYSTEM";
            VipGradeChangeList report = new VipGradeChangeList();
            report.Initialize();
            SetDate(report, "dtePureturn_Date1", new DateTime(2026, 2, 1));

            DataSet condition = report.GetCondition();

            Assert.Equal("2026-02-01", Condition(condition, "BillDateBegin")["Data"]);
            Assert.Null(Condition(condition, "BillDateEnd"));
            Assert.Equal("__vip__", Condition(condition, "VIP")["Data"]);
        }

        [Fact]
        public void ReportGridShowsLayeredHeadersInBandsAndTurnsItsFilterIntoSql()
        {
            DataTable page = new DataTable();
            page.Columns.Add("Goods_No", typeof(string));
            page.Columns.Add("数量#S01", typeof(decimal));
            page.Columns.Add("数量#S02", typeof(decimal));
            page.Rows.Add("G001", 1m, 2m);
            page.Rows.Add("G002", 3m, 0m);
            ReportControl grid = new ReportControl();
            string sql = null;
            grid.ActiveFilter_Changed += (s, e) => sql = e.StrMSSqlFilterString;

            grid.DataSource = page;
            grid.GridView.ActiveFilterString = "Contains([Goods_No], '002')";

            BandedGridView view = Assert.IsAssignableFrom<BandedGridView>(grid.GridView);
            Assert.Equal(2, view.Bands.Count);
            Assert.Equal("S01", view.Columns["数量#S01"].Caption);
            Assert.Equal("([Goods_No] LIKE '%002%')", sql);
            Assert.Equal("G002", grid.CurrentGoods_No);
        }

        [Fact]
        public void SchemeOutputItemsFollowTheSchemeOrderAndSizeColumnsAreFound()
        {
            DataTable all = new DataTable();
            all.Columns.Add("FieldName", typeof(string));
            all.Columns.Add("OrderIndex", typeof(int));
            all.Rows.Add("Goods_No", 1);
            all.Rows.Add("Qty", 2);
            DataTable scheme = new DataTable();
            scheme.Columns.Add("FieldName", typeof(string));
            scheme.Rows.Add("Qty");
            scheme.Rows.Add("Missing");
            scheme.Rows.Add("Goods_No");

            DataTable selected = ReportCommon.ConvertSelectedOutputItem(all, scheme);

            Assert.Equal(new object[] { "Qty", 1 }, new[] { selected.Rows[0]["FieldName"], selected.Rows[0]["OrderIndex"] });
            Assert.Equal(2, selected.Rows[1]["OrderIndex"]);
            Assert.True(selected.Contains("goods_no"));
            Assert.Equal("s03", ReportCommon.GetSizeField("数量#S03"));
            Assert.Equal("", ReportCommon.GetSizeField("S01#数量", true));
        }
    }
}
