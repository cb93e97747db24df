using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using ServiceHost;
using Torvoza.Erp;
using Xunit;
using static Pos.Tests.FormControls;

namespace Dict.Tests
{
    /// <summary>
    /// 042's program: the dictionaries (Base_Dict), on the services' stand-in with its shipped data.
    /// </summary>
    public class BaseDictTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)typeof(Base_Dict).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static BarItem Item(Form form, string caption)
        {
            return Field<Torvoza.Controls.ToolbarManager>(form, "_BarManager").GetBarItem(
                Enum.GetValues(typeof(Torvoza.Controls.ToolbarItems)).Cast<Torvoza.Controls.ToolbarItems>()
                    .First(i => { BarItem b = Field<Torvoza.Controls.ToolbarManager>(form, "_BarManager").GetBarItem(i); return b != null && b.Caption.StartsWith(caption); }));
        }

        /// <summary>Runs action while a timer closes each dialog that it opens; returns their texts.</summary>
        private static string Answering(Action action)
        {
            string shown = "";
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown += box.Text + "\n";
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Opens 042's form on the stand-in's dictionary data with the dictionary moduleID chosen in its tree, and runs test on it with the services' log.</summary>
        private static void WithDictionary(string moduleID, Action<Base_Dict, StringWriter> test)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            StringWriter log = new StringWriter();
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "dictdata"), log))
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                Torvoza.Eip.AccessRightManager.Init("System");
                using (Base_Dict form = Opened(moduleID)) test(form, log);
            }
        }

        /// <summary>042's form shown, with the dictionary moduleID chosen in its tree.</summary>
        private static Base_Dict Opened(string moduleID)
        {
            Base_Dict form = new Base_Dict();
            form.Show();
            TreeList tree = Field<TreeList>(form, "tvwType");
            tree.FocusedNode = tree.FindNodeByFieldValue("ModuleID", moduleID);
            return form;
        }

        /// <summary>
        /// The service card types saved (周卡 added, 年卡's days changed, 服务卡类型1 deleted) are what the form opened again on
        /// the same services lists.
        /// </summary>
        [Fact]
        public void SavedCardTypes_AreListedByTheFormOpenedAgain()
        {
            WithDictionary("DictCardType", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataTable types = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").DataSource;
                types.Rows.Add("周卡", 7);
                types.Select("CardType = '年卡'")[0]["UseDays"] = 366;
                types.Select("CardType = '服务卡类型1'")[0].Delete();
                Answering(() => Item(form, "保存").PerformClick());
                using (Base_Dict again = Opened("DictCardType"))
                {
                    DataTable listed = (DataTable)Field<DevExpress.XtraGrid.GridControl>(again, "dgBase").DataSource;
                    Assert.Equal(new[] { "服务卡类型2 2", "年卡 366", "月卡 30", "周卡 7" }, listed.Select().Select(r => r["CardType"] + " " + r["UseDays"]));
                }
            });
        }

        [Fact]
        public void ADictionaryChosenInTheTree_IsEditedAndSaved_AndAnAccountWithoutItsBankIsRefused()
        {
            WithDictionary("DictAccounts", (form, log) =>
            {
                BarItem edit = Item(form, "编辑");
                Assert.True(edit.Enabled);
                edit.PerformClick();
                DataTable accounts = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").DataSource;
                accounts.Rows[0]["Bank"] = "";
                Assert.Contains("提示信息", Answering(() => Item(form, "保存").PerformClick()));
                Assert.DoesNotContain("SaveDataSet(", log.ToString());

                accounts.Rows[0]["Bank"] = "工商银行";
                accounts.Rows[1]["AccountsName"] = "门店二";
                Answering(() => Item(form, "保存").PerformClick());
                string call = log.ToString().Split('\n').First(l => l.StartsWith("SaveDataSet("));
                Assert.Contains("<Bank>工商银行</Bank>", call);
                Assert.Contains("<AccountsName>门店二</AccountsName>", call);
            });
        }
        /// <summary>
        /// The service card types' days typed into the grid (the first cell's edit ended, the second's editor still open) are
        /// sent by one click on 保存: the form's ValidatingEditor, which posts the editor, does not validate the value again.
        /// </summary>
        [Fact]
        public void ServiceCardDaysTypedIntoTheGrid_AreSavedByOneClick()
        {
            WithDictionary("DictCardType", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                int days = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "天数").Index;
                grid.CurrentCell = grid[days, 2];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "366";
                grid.EndEdit();
                grid.CurrentCell = grid[days, 3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "31";
                Answering(() => Item(form, "保存").PerformClick());
                string call = log.ToString().Split('\n').Single(l => l.StartsWith("SaveDataSet("));
                Assert.Contains("<CardType>年卡</CardType> <UseDays>366</UseDays>", call);
                Assert.Contains("<CardType>月卡</CardType> <UseDays>31</UseDays>", call);
            });
        }

        /// <summary>
        /// A dictionary whose text column comes without a length limit (MaxLength -1, as a server's filled table) is saved:
        /// the row check measures a value only against a limit that is set.
        /// </summary>
        [Fact]
        public void ADictionaryWithoutColumnLengths_IsSaved()
        {
            WithDictionary("DictCardType", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataTable types = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").DataSource;
                types.Columns["CardType"].MaxLength = -1;
                types.Select("CardType = '年卡'")[0]["UseDays"] = 366;
                Answering(() => Item(form, "保存").PerformClick());
                Assert.Contains("<CardType>年卡</CardType> <UseDays>366</UseDays>", log.ToString().Split('\n').Single(l => l.StartsWith("SaveDataSet(")));
            });
        }

        /// <summary>
        /// After a save whose days editor was still open, 编辑, one click on 月卡 (the last row) and Down add a row: the editor's
        /// end left the keyboard focus on no window, and the click gave it back to the grid.
        /// </summary>
        [Fact]
        public void AfterASaveWithTheEditorOpen_OneClickOnTheLastRowAndDown_AddsARow()
        {
            WithDictionary("DictCardType", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                grid.Focus();
                grid.CurrentCell = grid[1, 2];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "366";
                Answering(() => Item(form, "保存").PerformClick());
                Item(form, "编辑").PerformClick();
                // Mono's message queue, as X hands it the press on 月卡 and then the key to the focused window.
                Rectangle cell = grid.GetCellDisplayRectangle(0, 3, false);
                Post(grid.Handle, 0x201, 1, (cell.Y + 5) << 16 | (cell.X + 5));
                Post(grid.Handle, 0x202, 0, (cell.Y + 5) << 16 | (cell.X + 5));
                Application.DoEvents();
                Post(Focused(), 0x100, (int)Keys.Down, 0);
                Application.DoEvents();
                Assert.Equal(5, grid.RowCount);
            });
        }

        /// <summary>
        /// 年卡, a card type already held, typed on a new row and entered (then tabbed) is refused once each time (the program's
        /// message, then the grid's), the focus stays in 卡类型, and 周卡 Enter 7 Enter typed there then are its card type and days, saved.
        /// </summary>
        [Fact]
        public void ADuplicateCardTypeEntered_IsRefusedOnce_AndTheFocusStaysInItsCell()
        {
            WithDictionary("DictCardType", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                grid.Focus();
                grid.CurrentCell = grid[0, 3];
                Key(Keys.Down);
                grid.BeginEdit(true);
                foreach (Keys key in new[] { Keys.Enter, Keys.Tab })
                {
                    grid.EditingControl.Text = "年卡";
                    Assert.Equal("提示信息\nError\n", Answering(() => Key(key)));
                    Assert.Equal(0, grid.CurrentCell.ColumnIndex);
                    // The window manager gives the form its focus back as the boxes close.
                    grid.Focus();
                    grid.BeginEdit(true);
                }
                grid.EditingControl.Text = "周卡";
                Key(Keys.Enter);
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
                Assert.Equal("周卡", grid[0, 4].Value);
                // Enter moved to 天数 (the grid's EnterMoveNextColumn), so that the 7 typed next is its days; both are saved.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "7";
                Key(Keys.Enter);
                Answering(() => Item(form, "保存").PerformClick());
                Assert.Contains("<CardType>周卡</CardType> <UseDays>7</UseDays>", log.ToString().Split('\n').Single(l => l.StartsWith("SaveDataSet(")));
            });
        }

        /// <summary>款型1, a pattern already held, typed on a new row and entered is refused.</summary>
        [Fact]
        public void ADuplicatePatternEntered_IsRefused()
        {
            WithDictionary("DictPattern", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                grid.Focus();
                grid.CurrentCell = grid[0, 1];
                Key(Keys.Down);
                grid.BeginEdit(true);
                grid.EditingControl.Text = "款型1";
                Assert.StartsWith("提示信息\n", Answering(() => Key(Keys.Enter)));
            });
        }

        /// <summary>
        /// On the replenishment rules, a mode already held picked in a new row's drop-down and entered is refused once, the
        /// editor closed and the focus left in 订货方式.
        /// </summary>
        [Fact]
        public void ADuplicateModePickedAndEntered_IsRefusedOnce_AndTheFocusStaysInItsCell()
        {
            WithDictionary("DictModeOrder", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvBase");
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                grid.Focus();
                grid.CurrentCell = grid[0, 1];
                Key(Keys.Down);
                view.ShowEditor();
                view.ActiveEditor.EditValue = "补货规则1";
                // Mono's message loop hands the key on as X does: the editor asks for Enter before the grid takes it.
                Assert.Equal("提示信息\nError\n", Answering(() => { Post(Focused(), 0x100, (int)Keys.Enter, 0); Application.DoEvents(); }));
                Assert.Null(view.ActiveEditor);
                Assert.Equal(0, grid.CurrentCell.ColumnIndex);
            });
        }

        /// <summary>On the replenishment rules, 编辑 and a new row, whose 订货方式 drop-down is opened; returns its list.</summary>
        private static ListBox OpenModeList(Base_Dict form, DataGridView grid)
        {
            Item(form, "编辑").PerformClick();
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvBase");
            grid.Focus();
            grid.CurrentCell = grid[0, 1];
            Key(Keys.Down);
            view.ShowEditor();
            DevExpress.XtraEditors.PopupBaseEdit edit = (DevExpress.XtraEditors.PopupBaseEdit)view.ActiveEditor;
            edit.ShowPopup();
            Application.DoEvents();
            ToolStripDropDown popup = (ToolStripDropDown)typeof(DevExpress.XtraEditors.PopupBaseEdit).GetField("popupForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
            return (ListBox)((ToolStripControlHost)popup.Items[0]).Control;
        }

        /// <summary>
        /// Down, Down, Up and Enter in the open 订货方式 list (keys as Mono's message loop hands them on) take its first mode;
        /// the next Enter moves on to 排名, and 保存 sends the row.
        /// </summary>
        [Fact]
        public void DownAndEnterInTheOpenModeList_TakeTheHighlightedMode_AndTheNextEnterMovesOn()
        {
            WithDictionary("DictModeOrder", (form, log) =>
            {
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                OpenModeList(form, grid);
                foreach (Keys key in new[] { Keys.Down, Keys.Down, Keys.Up, Keys.Enter, Keys.Enter }) Key(key);
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
                Answering(() => Item(form, "保存").PerformClick());
                Assert.Contains("<Mode>方式1</Mode> <OrderID>3</OrderID>", log.ToString().Split('\n').Single(l => l.StartsWith("SaveDataSet(")));
            });
        }

        /// <summary>After a mode clicked in the open list, the editor has the keys again: Enter moves on to 排名.</summary>
        [Fact]
        public void AfterAModeClickedInTheList_EnterMovesOn()
        {
            WithDictionary("DictModeOrder", (form, log) =>
            {
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").Controls.OfType<DataGridView>().Single();
                ListBox list = OpenModeList(form, grid);
                Rectangle item = list.GetItemRectangle(1);
                Post(list.Handle, 0x201, 1, (item.Y + 2) << 16 | (item.X + 5));
                Post(list.Handle, 0x202, 0, (item.Y + 2) << 16 | (item.X + 5));
                Application.DoEvents();
                Key(Keys.Enter);
                Assert.Equal("方式2", grid[0, 2].Value);
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            });
        }

        /// <summary>导入 on the form's dictionary of a sheet 颜色 with the colours 07 紫 and 08 灰 (or those given), as the user picks the file and 导入s it.</summary>
        private static void ImportTwoColours(Base_Dict form, params string[][] colours)
        {
            string file = Path.Combine(Path.GetTempPath(), "colours-import.xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("颜色");
            string[][] rows = new[] { new[] { "颜色编号", "颜色说明", "颜色组", "停用" } }.Concat(colours.Length > 0 ? colours : new[] { new[] { "07", "紫", "", "0" }, new[] { "08", "灰", "", "false" } }).ToArray();
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo choose = box.GetType().GetField("bteFile", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (choose == null) { box.Close(); continue; }
                        ((Control)choose.GetValue(box)).Text = file;
                        ((DevExpress.XtraEditors.SimpleButton)box.GetType().GetField("btnImport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)).PerformClick();
                    }
                };
                timer.Start();
                Field<Torvoza.Controls.ToolbarManager>(form, "_BarManager").GetBarItem(Torvoza.Controls.ToolbarItems.Other5).PerformClick();
            }
        }

        /// <summary>
        /// 导入 on the colours, after 03 saved, reads the module's import fields from the server, matches the sheet's headers to
        /// them and sends the dictionary as saved with the file's two colours added; the form opened again lists them all.
        /// </summary>
        [Fact]
        public void ImportOnTheColours_SendsTheSavedDictionaryWithTheFilesTwoColours_ListedWhenOpenedAgain()
        {
            WithDictionary("DictColor", (form, log) =>
            {
                Item(form, "编辑").PerformClick();
                ((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").DataSource).Rows.Add("03", "红", "03", false);
                Answering(() => Item(form, "保存").PerformClick());
                ImportTwoColours(form);
                string call = log.ToString().Split('\n').First(l => l.StartsWith("GenericSaveImportDataSet("));
                Assert.Contains("<ColorID>03</ColorID> <Color>红</Color>", call);
                Assert.Contains("<ColorID>07</ColorID> <Color>紫</Color> <ColorGroup /> <ShutOut>false</ShutOut>", call);
                Assert.Contains("<ColorID>08</ColorID> <Color>灰</Color>", call);
                using (Base_Dict again = Opened("DictColor"))
                {
                    DataTable listed = (DataTable)Field<DevExpress.XtraGrid.GridControl>(again, "dgBase").DataSource;
                    Assert.Equal(new[] { "01", "02", "03", "07", "08" }, listed.Select().Select(r => r["ColorID"]));
                }
            });
        }

        /// <summary>
        /// 导入 on the colours as they are listed (01 白 in group 01, 02 黑 in group 02 and 停用) keeps them as listed beside the two
        /// imported: the import reads the same table as the list.
        /// </summary>
        [Fact]
        public void ImportOnTheListedColours_KeepsTheirGroupsAndStopped()
        {
            WithDictionary("DictColor", (form, log) =>
            {
                ImportTwoColours(form);
                using (Base_Dict again = Opened("DictColor"))
                {
                    DataTable listed = (DataTable)Field<DevExpress.XtraGrid.GridControl>(again, "dgBase").DataSource;
                    Assert.Equal(new[] { "01 白 01 False", "02 黑 02 True", "07 紫  False", "08 灰  False" },
                        listed.Select().Select(r => r["ColorID"] + " " + r["Color"] + " " + r["ColorGroup"] + " " + r["ShutOut"]));
                }
            });
        }

        /// <summary>
        /// 导入 of a listed colour (01 白) with its explanation unchanged and its group changed is no repeated explanation: the
        /// colour is saved with its new group.
        /// </summary>
        [Fact]
        public void ImportOfAListedColourWithItsOwnExplanation_UpdatesIt()
        {
            WithDictionary("DictColor", (form, log) =>
            {
                ImportTwoColours(form, new[] { "01", "白", "02", "0" });
                Assert.Contains("<ColorID>01</ColorID> <Color>白</Color> <ColorGroup>02</ColorGroup>", log.ToString().Split('\n').First(l => l.StartsWith("GenericSaveImportDataSet(")));
            });
        }
    }
}
