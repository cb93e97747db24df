using System.Data;
using System.IO;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Xunit;

namespace Ui.Tests
{
    /// <summary>GenericCommon's duplicate checks, grouping, combo items and zero clearing, and GridViewExport's workbook, on plain values.</summary>
    public class PlainValueTests
    {
        [Fact]
        public void DuplicateChecksFindAnotherRowWhoseValueHoldsAQuote()
        {
            DataTable data = Grids.Goods();
            data.Rows[2]["Code"] = "O'Neil";
            GridView view = Grids.Bind(new GridView(), data);
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns["Code"];

            Assert.Equal(2, GenericCommon.GridViewCheckRecordExist(new[] { "Code" }, new object[] { "O'Neil" }, view));
            Assert.True(GenericCommon.GridViewIsExistsSameRecord(view, new[] { "Code" }, "O'Neil"));
        }

        [Fact]
        public void GroupByTableGroupsATableWithAPrimaryKey()
        {
            DataTable data = Grids.Goods();
            data.PrimaryKey = new[] { data.Columns["Code"] };

            DataTable grouped = GenericCommon.GroupByTable(data, new[] { "Code" }, new[] { "Qty" }, null);

            Assert.Equal(3, grouped.Rows.Count);
            Assert.Equal(5, grouped.Rows.Find("C3")["Qty"]);
        }

        [Fact]
        public void ComboItemsComeFromANumericColumn()
        {
            RepositoryItemComboBox combo = new RepositoryItemComboBox();

            GenericCommon.InitRepositoryItemComboBox(combo, Grids.Goods(), "Qty");

            Assert.Equal(5, combo.Items[2]);
        }

        [Fact]
        public void ClearZeroToNullLeavesFalseInABooleanColumn()
        {
            DataTable data = Grids.Goods();
            data.Columns.Add("Posted", typeof(bool));
            data.Rows[0]["Posted"] = false;

            GenericCommon.DataTableClearZeroToNull(data);

            Assert.Equal(false, data.Rows[0]["Posted"]);
            Assert.Equal(System.DBNull.Value, data.Rows[1]["Qty"]);
        }

        [Fact]
        public void ExportOfASheetAndTitleWithAnAmpersandIsReadableXml()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());
            string file = Path.GetTempFileName();

            new GridViewExport(view) { XlsSheetName = "A&B", XlsExportTitle = "Tops & <Skirts>" }.ExportToXls(file, false);

            XmlDocument xml = new XmlDocument();
            xml.Load(file);
            Assert.Contains("Tops & <Skirts>", xml.InnerText);
        }

        [Fact]
        public void ExportFooterSumsSitUnderTheirColumnsWhenColumnsAreReordered()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());
            view.Columns["Qty"].SummaryItem.SummaryType = SummaryItemType.Sum;
            view.Columns["Qty"].VisibleIndex = 0;
            string file = Path.GetTempFileName();

            new GridViewExport(view).ExportToXls(file, false);

            string xml = File.ReadAllText(file);
            string footer = xml.Substring(xml.LastIndexOf("<Row"));
            Assert.True(footer.IndexOf(">8<") < footer.IndexOf("<Data ss:Type=\"String\">"));
        }
    }
}
