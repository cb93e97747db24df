using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Xunit;

namespace Ui.Tests
{
    /// <summary>The grid, toolbar and selection controls of Torvoza.Controls.</summary>
    public class ControlsTests
    {
        private static void PressKey(GridView view, Keys key)
        {
            Control grid = view.GridControl.Controls[0];
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(key) });
        }

        [Fact]
        public void DevGridViewTrimsTextAndBlanksZerosButShowsThemWhenAsked()
        {
            DevGridView view = Grids.Bind(new DevGridView(), Grids.Goods());

            Assert.Equal("Shirt", view.GetRowCellDisplayText(0, "Name"));
            Assert.Equal("", view.GetRowCellDisplayText(1, "Qty"));
            view.DisplayZeros = true;
            Assert.Equal("0", view.GetRowCellDisplayText(1, "Qty"));
        }

        [Fact]
        public void DevGridViewFocusesTheRowItAdds()
        {
            DataTable data = Grids.Goods();
            DevGridView view = Grids.Bind(new DevGridView(), data);

            view.NewRow();
            view.SetFocusedRowCellValue("Code", "D4");
            view.UpdateCurrentRow();

            Assert.Equal(3, view.FocusedRowHandle);
            Assert.Equal("D4", data.Rows[3]["Code"]);
        }

        [Fact]
        public void DeleteKeyRemovesTheFocusedRowUnlessTheHookRefuses()
        {
            DataTable data = Grids.Goods();
            DevGridView view = Grids.Bind(new DevGridView { ShowDeleteMessage = false }, data);
            view.FocusedRowHandle = 1;
            bool allow = false;
            view.BeforeDeleteRow += handle => allow;

            PressKey(view, Keys.Delete);
            Assert.Equal(3, view.RowCount);

            allow = true;
            PressKey(view, Keys.Delete);
            Assert.Equal(2, view.RowCount);
            Assert.Equal(DataRowState.Deleted, data.Rows[1].RowState);
        }

        [Fact]
        public void ExpandLastColumnFixesEveryColumnButTheLast()
        {
            GridView view = Grids.Bind(new GridView(), Grids.Goods());

            Common.ExpandLastColumn(view);

            Assert.True(view.OptionsView.ColumnAutoWidth);
            Assert.True(view.Columns["Code"].OptionsColumn.FixedWidth && view.Columns["Name"].OptionsColumn.FixedWidth);
            Assert.False(view.Columns["Qty"].OptionsColumn.FixedWidth);
        }

        private class GoodsForm : FormBillEx { }

        [Fact]
        public void ToolbarNavigationMovesTheBillGridAndFollowsItsEnds()
        {
            GoodsForm form = new GoodsForm();
            BarManager manager = new BarManager { Form = form };
            ToolbarManager toolbar = new ToolbarManager(new Bar(manager, "Tools"), new ImageList(), null);
            toolbar.InitToolbarNormal();
            form.DataSource = Grids.Goods();
            form.devGridControl1.DataSource = form.DataSource;
            toolbar.SetBarItemStatus(FormBill.EditStatus.Browse);
            Assert.False(toolbar.GetBarItem(ToolbarItems.Previous).Enabled);

            toolbar.GetBarItem(ToolbarItems.Next).PerformClick();
            Assert.Equal(1, form.devGridView1.FocusedRowHandle);
            Assert.Equal(1, form.DataManager.Position);
            Assert.True(toolbar.GetBarItem(ToolbarItems.Previous).Enabled);

            toolbar.GetBarItem(ToolbarItems.Last).PerformClick();
            Assert.Equal(2, form.devGridView1.FocusedRowHandle);
            Assert.False(toolbar.GetBarItem(ToolbarItems.Next).Enabled);
        }

        [Fact]
        public void SelectButtonsCheckClearAndInvertEveryRow()
        {
            DataTable data = Grids.Goods();
            data.Columns.Add("SELECTED", typeof(bool));
            data.Rows[0]["SELECTED"] = true;
            SelectButtonPanel panel = new SelectButtonPanel { SelectedColumnName = "SELECTED", GetGridView = Grids.Bind(new GridView(), data) };

            panel.unselect();
            Assert.Equal(new object[] { false, true, true }, data.Select().Select(r => r["SELECTED"]).ToArray());
            panel.clear();
            Assert.All(data.Select(), r => Assert.False((bool)r["SELECTED"]));
            panel.all();
            Assert.All(data.Select(), r => Assert.True((bool)r["SELECTED"]));
        }

        [Fact]
        public void OutputItemButtonShowsTheChosenItemsInTheirOrder()
        {
            DataTable items = new DataTable();
            foreach (string name in new[] { "ID", "ParentID", "FieldName", "OutputItemCode", "Tran_No", "PNo", "STOCK_QTY", "C7", "C8", "C9", "C10", "C11", "C12", "C13", "C14" })
                items.Columns.Add(name);
            items.Rows.Add("1", "0", "Goods", "G", "0");
            items.Rows.Add("2", "1", "Code", "G1", "0");
            items.Rows.Add("3", "1", "Qty", "G2", "0");
            DataTable chosen = items.Clone();
            chosen.Rows.Add("3", "1", "Qty", "G2", "2");
            chosen.Rows.Add("2", "1", "Code", "G1", "1");
            ButtonEditOutputItemSelect button = new ButtonEditOutputItemSelect();

            button.OutputItemData = items;
            button.OutputItemSelectedData = chosen;

            Assert.Equal("Code,Qty", button.Text);
        }

        /// <summary>An item removed in the output dialog of a chosen list loaded from outside leaves the others chosen.</summary>
        [Fact]
        public void AnOutputItemRemovedInTheDialog_LeavesTheOthersChosen()
        {
            DataTable items = new DataTable();
            foreach (string name in new[] { "ID", "ParentID", "FieldName", "OutputItemCode", "Tran_No", "PNo", "STOCK_QTY", "C7", "C8", "C9", "C10", "C11", "C12", "C13", "C14" })
                items.Columns.Add(name);
            items.Rows.Add("1", "0", "Goods", "G", "0");
            items.Rows.Add("2", "1", "Code", "G1", "0");
            items.Rows.Add("3", "1", "Qty", "G2", "0");
            DataTable chosen = items.Clone();
            chosen.Rows.Add("2", "1", "Code", "G1", "1");
            chosen.Rows.Add("3", "1", "Qty", "G2", "2");
            chosen.AcceptChanges();
            ButtonEditOutputItemSelect button = new ButtonEditOutputItemSelect { OutputItemData = items, OutputItemSelectedData = chosen };
            FormOutputItemSelect dialog = (FormOutputItemSelect)typeof(ButtonEditOutputItemSelect).GetField("_outputItemSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
            dialog.Shown += (s, e) =>
            {
                BaseOutputItemSelect select = (BaseOutputItemSelect)dialog.GetType().GetField("outputItemSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                GridView list = (GridView)typeof(BaseOutputItemSelect).GetField("grdOut_Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(select);
                list.ClearSelection();
                list.SelectRow(0);
                ((DevExpress.XtraEditors.SimpleButton)typeof(BaseOutputItemSelect).GetField("removeButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(select)).PerformClick();
                dialog.DialogResult = DialogResult.OK;
            };

            button.PerformClick(button.Properties.Buttons[0]);

            Assert.Equal("Qty", button.Text);
        }
    }
}
