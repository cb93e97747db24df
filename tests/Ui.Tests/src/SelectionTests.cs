using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Xunit;

namespace Ui.Tests
{
    /// <summary>Moving rows between the lists of the multi-select control, and the report output items.</summary>
    public class SelectionTests
    {
        private static void Click(object owner, string button)
        {
            SimpleButton b = (SimpleButton)owner.GetType().GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            b.PerformClick();
        }

        [Fact]
        public void SelectMovesTheChosenRowsToTheRightAndBackReturnsThem()
        {
            BaseMultiSelect select = new BaseMultiSelect();
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            form.Controls.Add(select);
            form.Show();
            DataTable goods = Grids.Goods();
            goods.PrimaryKey = new[] { goods.Columns["Code"] };
            select.SelectProperties.DataSource = goods;
            select.GridViewLeft.ClearSelection();
            select.GridViewLeft.SelectRow(1);

            Click(select, "buttonSelect");

            Assert.Equal(2, select.GridViewLeft.RowCount);
            Assert.Equal(1, select.GridViewRight.RowCount);
            Assert.Equal("B2", select.SelectProperties.GetSelectedDataTable(false).Rows[0]["Code"]);

            // A second query lists the rows again, the picked one (matched by its text key) still picked.
            select.SelectProperties.DataSource = Grids.Goods();
            Assert.Equal(2, select.GridViewLeft.RowCount);
            Assert.Equal("B2", select.SelectProperties.GetSelectedDataTable(false).Rows[0]["Code"]);

            select.GridViewRight.SelectRow(0);
            Click(select, "buttonBack");
            Assert.Equal(3, select.GridViewLeft.RowCount);
            Assert.Equal(0, select.GridViewRight.RowCount);

            select.ToAll();
            Assert.Equal(3, select.GridViewRight.RowCount);
            form.Close();
        }

        /// <summary>A double click on a row of a picker's list picks that row: the dialog closes and the picker shows it.</summary>
        [Fact]
        public void ADoubleClickOnARowOfThePickersList_PicksThatRow()
        {
            ButtonEditSingleSelect picker = new ButtonEditSingleSelect();
            picker.SelectProperties.DataSource = Grids.Goods();
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            picker.FormSingleSelect.Shown += (s, e) =>
            {
                DataGridView grid = all(picker.FormSingleSelect).OfType<DataGridView>().Single();
                grid.CurrentCell = grid[0, 1];
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
                if (picker.FormSingleSelect.DialogResult != DialogResult.OK) picker.FormSingleSelect.DialogResult = DialogResult.Cancel;
            };

            picker.PerformClick(picker.Properties.Buttons[0]);

            Assert.Equal("B2", picker.Text);
        }

        /// <summary>A picker's list cleared by a null source shows no text, and its value is null.</summary>
        [Fact]
        public void APickerWhoseListIsCleared_ShowsNoText()
        {
            ButtonEditSingleSelect picker = new ButtonEditSingleSelect();
            picker.SelectProperties.DataSource = Grids.Goods();

            picker.SelectProperties.DataSource = null;
            picker.ResetDisplayText();

            Assert.Equal("", picker.Text);
            Assert.Null(picker.SelectProperties.SelectedValue);
        }

        /// <summary>A pick in the dialog after text typed in the box hands the ValueChanged listeners the picked rows, not the text.</summary>
        [Fact]
        public void APickAfterTypedText_GivesTheValueChangedListenersThePickedRows()
        {
            ButtonEditMultiSelect picker = new ButtonEditMultiSelect();
            picker.SelectProperties.DataSource = Grids.Goods();
            ButtonEditCheckedMultiSelect checkedPicker = new ButtonEditCheckedMultiSelect();
            checkedPicker.SelectProperties.DataSource = Grids.Goods();
            List<object> got = new List<object>();
            picker.ValueChanged += (s, e) => got.Add(picker.GetData());
            checkedPicker.ValueChanged += (s, e) => got.Add(checkedPicker.GetData());
            foreach (ButtonEdit edit in new ButtonEdit[] { picker, checkedPicker })
            {
                edit.Text = "A1";
                edit.IsModified = true;
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { new System.ComponentModel.CancelEventArgs() });
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) box.DialogResult = DialogResult.OK;
                };
                timer.Start();
                try { edit.PerformClick(edit.Properties.Buttons[0]); } finally { timer.Dispose(); }
            }

            Assert.Equal(2, got.Count);
            Assert.All(got, value => Assert.IsType<DataTable>(value));
        }

        /// <summary>Filter controls that an InitFilter handler registers, as the control loads, keep the filter panel shown.</summary>
        [Fact]
        public void FilterControlsRegisteredInInitFilter_KeepTheFilterPanelShown()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                SingleSelect single = new SingleSelect();
                MultiSelect multi = new MultiSelect();
                single.InitFilter += (s, e) => single.FilterProperties.AlFilterControls.Add(new RegentControl { Caption = "Code", Control = new TextBox() });
                multi.InitFilter += (s, e) => multi.FilterProperties.AlFilterControls.Add(new RegentControl { Caption = "Code", Control = new TextBox() });
                single.FilterProperties.ShowFilterPanel = true;
                multi.FilterProperties.ShowFilterPanel = true;
                form.Controls.AddRange(new Control[] { single, multi });

                form.Show();

                Assert.True(single.FilterProperties.ShowFilterPanel);
                Assert.True(multi.FilterProperties.ShowFilterPanel);
            }
        }

        [Fact]
        public void SelectControlShowsTheCodeAndNameOfAKnownValueOnly()
        {
            SelectControl select = new SelectControl { DataSource = Grids.Goods(), ValueMember = "Code", DisplayMember = "Name" };

            select.SetValue("B2");
            Assert.Equal("B2<=>Skirt", select.Text);
            Assert.Equal("B2", select.Value);

            select.SetValue("Z9");
            Assert.Equal("", select.Text);
            Assert.Null(select.CurrentRow);
        }

        /// <summary>Tab from a code that the list does not hold warns and keeps the focus in the box; a known code then leaves it for the grid after it.</summary>
        [Fact]
        public void TabFromACodeTheListDoesNotHold_WarnsAndKeepsTheFocus()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                SelectControl select = new SelectControl { DataSource = Grids.Goods(), ValueMember = "Code", DisplayMember = "Name" };
                // The next control is a grid, a container of its own.
                DevExpress.XtraGrid.GridControl next = new DevExpress.XtraGrid.GridControl();
                form.Controls.AddRange(new Control[] { select, next });
                // Bound as a bill's header binds it: the binding writes the value as the box is validated.
                DataTable bill = new DataTable("Bill");
                bill.Columns.Add("Code", typeof(string));
                bill.Rows.Add(DBNull.Value);
                select.DataBindings.Add("Value", bill, "Code");
                form.Show();
                select.Focus();
                List<string> shown = new List<string>();
                Action<string> typeAndTab = code =>
                {
                    select.MaskBox.Text = code;
                    Message tab = Message.Create(select.MaskBox.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        {
                            shown.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                            box.DialogResult = DialogResult.OK;
                        }
                    };
                    timer.Start();
                    try { select.MaskBox.PreProcessMessage(ref tab); Application.DoEvents(); } finally { timer.Dispose(); }
                };

                typeAndTab("Z9");
                Assert.Contains(TextDefine.WarningEnterError, string.Join(" ", shown));
                Assert.True(select.ContainsFocus);
                Assert.Equal("", select.Value);

                shown.Clear();
                typeAndTab("B2");
                Assert.Empty(shown);
                Assert.Equal("B2<=>Skirt", select.Text);
                Assert.Equal("B2", bill.Rows[0]["Code"]);
                Assert.True(next.ContainsFocus);
            }
        }

        [Fact]
        public void OutputItemsGiveTheSelectGroupAndOrderClauses()
        {
            BaseOutputItemSelectProperties items = new BaseOutputItemSelectProperties();
            items.AddOutputItem("Shop", "s.ShopID", "s.ShopID", true);
            items.AddOutputItem("Qty", "$SUM(q.Qty) Qty", "$SUM(q.Qty) Qty", false);
            DataSet data = items.OutputData;
            int order = 0;
            foreach (DataRow row in data.Tables["OutputItem"].Rows) row["OrderIndex"] = order++;
            string output = null, group = null, orderBy = null;

            BaseOutputItemSelectProperties.GetOutputItem(data, ref output, ref group, ref orderBy);

            Assert.Equal("s.ShopID s.ShopID,$SUM(q.Qty) Qty", output);
            Assert.Equal("group by s.ShopID", group);
            Assert.Equal("order by s.ShopID", orderBy);
        }

        [Fact]
        public void AnOutputItemAddedAfterADictionaryGroup_HangsUnderTheOutputRoot()
        {
            BaseOutputItemSelectProperties items = new BaseOutputItemSelectProperties();
            items.AddOutputItem(new Dictionary<string, string> { { "ShopID", "店铺" } }, "s");
            items.AddOutputItem("Qty", "数量", "$SUM(q.Qty) Qty", false);

            DataTable rows = items.OutputData.Tables["OutputItem"];
            DataRow qty = rows.Select("FieldID = 'Qty'")[0];
            Assert.Equal("ROOT", rows.Select("ID = " + qty["ParentID"]).Single()["FieldID"]);
        }
    }
}
