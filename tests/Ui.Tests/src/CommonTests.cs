using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Torvoza.Common;
using Xunit;

namespace Ui.Tests
{
    /// <summary>The grid, editor and layout helpers of Torvoza.Common.GenericCommon, and GridViewExport.</summary>
    public class CommonTests
    {
        [Fact]
        public void CheckRecordExistFindsAnotherRowButNotTheFocusedOne()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());
            view.FocusedRowHandle = 0;

            Assert.Equal(2, GenericCommon.GridViewCheckRecordExist(new[] { "Code" }, new object[] { "C3" }, view));
            Assert.Equal(-1, GenericCommon.GridViewCheckRecordExist(new[] { "Code" }, new object[] { "A1" }, view));
        }

        [Fact]
        public void IsExistsSameRecordComparesThePendingValueWithTheOtherRows()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());
            view.FocusedRowHandle = 1;
            view.FocusedColumn = view.Columns["Code"];

            Assert.True(GenericCommon.GridViewIsExistsSameRecord(view, new[] { "Code" }, "A1"));
            Assert.False(GenericCommon.GridViewIsExistsSameRecord(view, new[] { "Code" }, "B2"));
        }

        [Fact]
        public void AppendedSelectFieldIsTheOnlyEditableColumnAndSetsEveryRow()
        {
            DataTable data = Grids.Goods();
            GridView view = Grids.Bind(new GridView(), data);

            GenericCommon.GridViewAppendSelectField(view, "");
            GenericCommon.GridViewSetSelectFieldValue(view, true, "Select");

            Assert.Equal("Select", view.VisibleColumns[0].FieldName);
            Assert.True(view.Columns["Select"].OptionsColumn.AllowEdit);
            Assert.False(view.Columns["Code"].OptionsColumn.AllowEdit);
            Assert.All(data.Select(), r => Assert.True((bool)r["Select"]));
        }

        [Fact]
        public void SetControlStatusLocksEditorsAndGridsAndHidesTheirButtonButKeepsExclusions()
        {
            Panel panel = new Panel();
            TextEdit text = new TextEdit();
            ButtonEdit button = new ButtonEdit();
            TextEdit excluded = new TextEdit();
            GridControl grid = new GridControl();
            panel.Controls.AddRange(new Control[] { text, button, excluded, new LabelControl(), grid });

            GenericCommon.SetControlStatus(panel.Controls, false, new Control[] { excluded });

            Assert.True(text.Properties.ReadOnly);
            Assert.True(button.Properties.ReadOnly);
            Assert.False(button.Properties.Buttons[0].Visible);
            Assert.False(excluded.Properties.ReadOnly);
            Assert.True(((GridView)grid.MainView).OptionsCustomization.AllowFilter);
            Assert.False(((GridView)grid.MainView).OptionsBehavior.Editable);
        }

        [Fact]
        public void ControlsOfALayoutGroupAreItsItemsControls()
        {
            LayoutControlGroup group = new LayoutControlGroup();
            TextEdit edit = new TextEdit();
            group.AddItem("Code", edit);
            group.Items.Add(new EmptySpaceItem());

            List<Control> controls = GenericCommon.GetControlFromLayoutControlGroup(group);

            Assert.Equal(new Control[] { edit }, controls);
        }

        [Fact]
        public void ComboboxListsTheFieldAndFindsAValueInASeparatedItem()
        {
            ComboBoxEdit combo = new ComboBoxEdit();
            GenericCommon.InitCombobox(combo, Grids.Goods(), "Code");

            Assert.Equal(3, combo.Properties.Items.Count);
            combo.Properties.Items.Add("D4-Hat");
            Assert.Equal(3, GenericCommon.GetComboboxListIndex(combo, "D4", "-"));
        }

        [Fact]
        public void NodeHasVisibleChildrenOnlyWhileAChildIsShown()
        {
            DataTable tree = new DataTable();
            tree.Columns.Add("ID", typeof(int));
            tree.Columns.Add("ParentID", typeof(int));
            tree.Columns.Add("Name", typeof(string));
            tree.Rows.Add(1, 0, "Clothes");
            tree.Rows.Add(2, 1, "Shirts");
            TreeList list = new TreeList { DataSource = tree };

            Assert.True(GenericCommon.IsNodeHasVisibleChildren(list.Nodes[0]));
            list.Nodes[0].Nodes[0].Visible = false;
            Assert.False(GenericCommon.IsNodeHasVisibleChildren(list.Nodes[0]));
        }

        [Fact]
        public void ExportWritesTheVisibleRowsAndTheSummaryFooter()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());
            view.Columns["Qty"].SummaryItem.SummaryType = SummaryItemType.Sum;
            string file = Path.GetTempFileName();

            new GridViewExport(view) { XlsSheetName = "Goods" }.ExportToXls(file, false);

            string xml = File.ReadAllText(file);
            Assert.Contains("<Worksheet ss:Name=\"Goods\">", xml);
            Assert.Contains("<Data ss:Type=\"String\">Coat</Data>", xml);
            Assert.Contains("<Data ss:Type=\"Number\">8</Data>", xml);
        }

        [Fact]
        public void GroupedExportWritesEachGroupsRowsThenItsSubtotal()
        {
            DataTable data = Grids.Goods();
            data.Columns.Add("Kind", typeof(string));
            data.Rows[0]["Kind"] = "Top";
            data.Rows[1]["Kind"] = "Bottom";
            data.Rows[2]["Kind"] = "Top";
            GridView view = Grids.Bind(new GridView(), data);
            view.Columns["Qty"].SummaryItem.SummaryType = SummaryItemType.Sum;
            view.GroupSummary.Add(SummaryItemType.Sum, "Qty", view.Columns["Qty"], "{0}");
            view.Columns["Kind"].GroupIndex = 0;
            string file = Path.GetTempFileName();

            new GridViewExport(view).ExportToXls(file, false);

            string xml = File.ReadAllText(file);
            int skirt = xml.IndexOf(">Skirt<"), bottom = xml.IndexOf(">Kind: Bottom<"), shirt = xml.IndexOf(">Shirt<"), coat = xml.IndexOf(">Coat<"), top = xml.IndexOf(">Kind: Top<");
            Assert.True(skirt > 0 && skirt < bottom && bottom < shirt && shirt < coat && coat < top);
            Assert.Contains("<Data ss:Type=\"Number\">8</Data>", xml.Substring(top));
        }

        [Fact]
        public void BandedExportWritesBandsAboveTheirColumns()
        {
            BandedGridView view = new BandedGridView();
            GridBand goods = view.Bands.AddBand("Goods");
            goods.Name = "bandGoods";
            BandedGridColumn code = view.Columns.AddVisible("Code");
            BandedGridColumn qty = view.Columns.AddVisible("Qty");
            goods.Columns.Add(code);
            goods.Columns.Add(qty);
            Grids.Bind(view, Grids.Goods());
            string file = Path.GetTempFileName();

            new GridViewExport(view).ExportToXls(file, false);

            string xml = File.ReadAllText(file);
            Assert.Contains("ss:MergeAcross=\"1\" ss:MergeDown=\"0\" ss:Index=\"1\">\r\n<Data ss:Type=\"String\">Goods</Data>".Replace("\r\n", System.Environment.NewLine), xml);
            Assert.Contains("ss:MergeAcross=\"0\" ss:MergeDown=\"0\" ss:Index=\"2\">" + System.Environment.NewLine + "<Data ss:Type=\"String\">Qty</Data>", xml);
        }
    }
}
