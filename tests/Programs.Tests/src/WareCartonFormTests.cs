using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Torvoza.Eip;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// 069's carton form, on the services' stand-in.
    /// </summary>
    public class WareCartonFormTests
    {
        [Fact]
        public void Opening_LoadsTheStoreAndWarehouseLists_AndAddsTheCartonMarkButtonAfterPrint()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (WareCartonForm form = new WareCartonForm())
            {
                WashingWaysFormTests.AnsweringMessages(() => form.Show());

                string calls = log.ToString();
                Assert.Contains("CustomerFind(", calls);
                Assert.Contains("WarehouseFind(", calls);
                var items = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                Assert.Equal(items.IndexOf("打印") + 1, items.IndexOf("箱唛"));
            }
        }

        [Fact]
        public void TheCartonsHeaderBoxes_AreDrawnWithTheirCaptions()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            using (WashingWaysFormTests.Start(new ServiceHost.HostLog()))
            using (WareCartonForm form = new WareCartonForm())
            {
                WashingWaysFormTests.AnsweringMessages(() => form.Show());
                Control box = form.Controls.Find("txtCartonID", true).Single(), layout = box.Parent;
                using (System.Drawing.Bitmap drawn = new System.Drawing.Bitmap(layout.Width, layout.Height))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(drawn))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(layout, new object[] { new PaintEventArgs(graphics, layout.ClientRectangle) });
                    // 装箱单, left of its box.
                    Assert.Contains(Enumerable.Range(box.Left - 50, 45).SelectMany(x => Enumerable.Range(box.Top, box.Height).Select(y => drawn.GetPixel(x, y))), p => p.GetBrightness() < 0.5f);
                }
            }
        }

        [Fact]
        public void New_WithTheCartonRight_ShowsTheServersNewCartonNumber_AndTheServerDate()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (WareCartonForm form = new WareCartonForm())
            {
                AccessRightManager.Init("SYSTEM");
                WashingWaysFormTests.AnsweringMessages(() => form.Show());
                ToolStripItem newItem = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "新增");
                Assert.True(newItem.Enabled);
                WashingWaysFormTests.AnsweringMessages(() => newItem.PerformClick());

                Assert.Contains("GetNewBillNo(pre=B, tableName=Carton, fieldName=CartonID", log.ToString());
                Assert.Contains("GetServerDate()", log.ToString());
                Assert.Equal("B0007", form.Controls.Find("txtCartonID", true).Single().Text);
            }
        }
            private static T Field<T>(object form, string name)
        {
            return (T)typeof(WareCartonForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Types the text into the goods grid's cell of the field on the row, in the editor that a click on it opens, then
        /// presses the key there (on the grid, for a cell that opens none).
        /// </summary>
        private static void TypeInCell(DataGridView grid, int row, string field, string text, Keys key)
        {
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index, row];
            Control target = grid.IsCurrentCellInEditMode || grid.BeginEdit(true) ? grid.EditingControl : grid;
            if (text != null) target.Text = text;
            // The key as the message loop hands it on: its preprocessing (dialog keys), then the control itself.
            Message m = Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (target.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { m });
        }

        /// <summary>Runs action while a timer types 2 in the first colour's first size of the size dialog that it opens, and confirms it.</summary>
        private static void EnteringSizes(Action action)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    System.Windows.Forms.Form dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm");
                    if (dialog == null) return;
                    var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    sizes.FocusedRowHandle = 0;
                    sizes.FocusedColumn = sizes.Columns["S1"];
                    sizes.ShowEditor();
                    sizes.EditingValue = "2";
                    sizes.CloseEditor();
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// 069's carton form shown for the user SYSTEM with the carton rights, on a stand-in of its own whose size count it
        /// reads (not one read by an earlier test); job is given the form and the stand-in's log.
        /// </summary>
        private static void WithCarton(Action<WareCartonForm, StringWriter> job)
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            Regent.Generic.GlobalRegent.CacheManager.MaxSizeCount = -1;
            StringWriter log = new ServiceHost.HostLog();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (ServiceHost.SoapHost host = new ServiceHost.SoapHost(folder, Path.Combine(folder, "servicedata"), log))
            using (WareCartonForm form = new WareCartonForm())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                AccessRightManager.Init("SYSTEM");
                WashingWaysFormTests.AnsweringMessages(() => form.Show());
                job(form, log);
            }
        }

        private static ToolStripItem Item(Control form, string caption)
        {
            return form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
        }

        /// <summary>Runs action while a timer types the carton mark into its dialog and reads the tables of each preview.</summary>
        private static List<DataTable> Previewed(Action action)
        {
            List<DataTable> shown = new List<DataTable>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        if (box is FindXMForm)
                        {
                            box.Controls.OfType<TextBox>().Single().Text = "1";
                            box.DialogResult = DialogResult.OK;
                            continue;
                        }
                        shown.AddRange(box.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).SelectMany(p => p.Controls.OfType<DataGridView>()).Select(g => (DataTable)g.DataSource));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// A new carton saved is listed under the number the server answers and read back from it; its print and its
        /// carton mark's label show its goods, from the server's print data of that carton (the shipped stand-in data).
        /// </summary>
        /// <summary>With findFirst, 查找 lists no carton before 新增: the saved one is added to that list and read from it.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ASavedCarton_IsListed_AndItsPrintAndCartonMarkShowItsGoods(bool findFirst)
        {
            WithCarton((form, log) =>
            {
                if (findFirst) WashingWaysFormTests.AnsweringMessages(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnFind").PerformClick());
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                DataSet bill = Field<DataSet>(form, "_DsMain");
                bill.Tables["CartonGoods"].Rows.Clear();
                bill.Tables["CartonGoods"].Rows.Add("B000100001", "B0001", "1", "G001", "衬衫");
                bill.Tables["CartonGoods"].Rows[0]["Quantity"] = 3;
                bill.Tables["CartonDetail"].Rows.Add(1, "B000100001", "B0001", "01", "白", "00", 3);
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());

                if (!findFirst) Assert.Contains("MathodRoutingFind(shopTout=15, byteDataSetDs=<NewDataSet> <Table1> <ID>CartonID</ID> <Data>B0003</Data>", log.ToString());
                Assert.Equal("B0003", ((DataTable)form.DataSource).Rows.Cast<DataRow>().Single()["CartonID"]);
                Assert.Equal("B0003", form.Controls.Find("txtCartonID", true).Single().Text);
                List<DataTable> print = Previewed(() => ((ToolStripSplitButton)Item(form, "打印")).PerformButtonClick());
                Assert.Equal(new object[] { "G001", 3 }, new[] { "Goods_No", "Quantity" }.Select(c => print.Single(t => t.TableName == "Goods").Rows[0][c]));
                DataRow mark = Previewed(() => Item(form, "箱唛").PerformClick()).Single(t => t.TableName == "CartonMark").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "B0003", "1", "G001", "白", 3 }, new[] { "CartonID", "CartonMark", "Goods_No", "Color", "Quantity" }.Select(c => mark[c]));
            });
        }
        /// <summary>Two new cartons saved in one run get two numbers (B0003, B0004), and each reads back with its own goods.</summary>
        [Fact]
        public void TwoNewCartonsSavedInOneRun_GetTwoNumbers_EachReadBackWithItsGoods()
        {
            WithCarton((form, log) =>
            {
                foreach (string goods in new[] { "G001", "G002" })
                {
                    WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                    Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                    Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                    DataSet bill = Field<DataSet>(form, "_DsMain");
                    bill.Tables["CartonGoods"].Rows.Clear();
                    bill.Tables["CartonGoods"].Rows.Add("B000100001", "B0001", "1", goods)["Quantity"] = 3;
                    bill.Tables["CartonDetail"].Rows.Add(1, "B000100001", "B0001", "01", "白", "00", 3);
                    WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());
                }

                Assert.Equal("B0004", form.Controls.Find("txtCartonID", true).Single().Text);
                Assert.Equal(new[] { "B0003", "B0004" }, ((DataTable)form.DataSource).Rows.Cast<DataRow>().Select(r => r["CartonID"]).OrderBy(i => i));
                Assert.Equal("G001", Torvoza.Fgs.Agent.Carton.SelectByID("B0003").Tables["CartonGoods"].Rows[0]["Goods_No"]);
                Assert.Equal("G002", Torvoza.Fgs.Agent.Carton.SelectByID("B0004").Tables["CartonGoods"].Rows[0]["Goods_No"]);
            });
        }

        /// <summary>
        /// Down in the goods number's editor that a click opened, on the carton's last line, adds a line, where the next
        /// goods is typed; the carton is saved with both.
        /// </summary>
        [Fact]
        public void DownInTheClickedGoodsNumberOfTheLastLine_AddsALine_SavedWithTheFirst()
        {
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                Torvoza.Controls.DevGridView goods = Field<Torvoza.Controls.DevGridView>(form, "gvGoodsDetail");
                DataGridView grid = goods.GridControl.Controls.OfType<DataGridView>().Single();
                TypeInCell(grid, 0, "Goods_No", "G001", Keys.Return);
                EnteringSizes(() => TypeInCell(grid, 0, "Quantity", null, Keys.Return));

                TypeInCell(grid, 0, "Goods_No", null, Keys.Down);
                Assert.Equal(2, goods.RowCount);
                Assert.Equal(1, goods.FocusedRowHandle);
                TypeInCell(grid, 1, "Goods_No", "G002", Keys.Return);
                EnteringSizes(() => TypeInCell(grid, 1, "Quantity", null, Keys.Return));
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());

                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<CartonGoodsID>B000100001</CartonGoodsID> <CartonID>B0001</CartonID> <Goods_No>G001</Goods_No>", save);
                Assert.Contains("<CartonGoodsID>B000100002</CartonGoodsID> <CartonID>B0001</CartonID> <Goods_No>G002</Goods_No>", save);
                Assert.Contains("<CartonGoodsID>B000100001</CartonGoodsID> <ColorID>01</ColorID> <Color>白</Color> <Long>00</Long> <S1>2</S1>", save);
                Assert.Contains("<CartonGoodsID>B000100002</CartonGoodsID> <ColorID>01</ColorID> <Color>白</Color> <Long>00</Long> <S1>2</S1>", save);
            });
        }

        /// <summary>
        /// The 配货单 picker lists the server's posted sortings; S0001 picked fills warehouse, store and remark, Yes takes its
        /// goods and sizes, and the carton is saved with the sorting's number.
        /// </summary>
        [Fact]
        public void APickedSorting_FillsTheCarton_SavedWithItsNumber()
        {
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // The picker is confirmed on its first line, the question answered Yes.
                    timer.Tick += (s, e) =>
                    {
                        foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            if (box is Torvoza.Controls.SelectForm)
                                ((DevExpress.XtraEditors.SimpleButton)typeof(Torvoza.Controls.SelectForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).PerformClick();
                            else box.DialogResult = DialogResult.Yes;
                        }
                    };
                    timer.Start();
                    DevExpress.XtraEditors.ButtonEdit sorting = Field<DevExpress.XtraEditors.ButtonEdit>(form, "bteSortingID");
                    sorting.PerformClick(sorting.Properties.Buttons[0]);
                }

                Assert.Equal(new[] { "W01", "A1" }, new[] { "bteWarehouse_No", "bteCustomer_ID" }.Select(n => Field<Torvoza.Controls.SelectControl>(form, n).Value));
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());
                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<SortingID>S0001</SortingID>", save);
                Assert.Contains("<Remark>一店冬装配货</Remark>", save);
                Assert.Contains("<Goods_No>G001</Goods_No>", save);
                Assert.Contains("<S1>1</S1> <S2>2</S2>", save);
            });
        }

        /// <summary>Enter on a new line's empty goods number opens the picker of the user's goods; G002 picked fills the line as a typed G002 does.</summary>
        [Fact]
        public void EnterOnAnEmptyGoodsNumber_PicksFromTheUsersGoods_AndFillsTheLine()
        {
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                Torvoza.Controls.DevGridView goods = Field<Torvoza.Controls.DevGridView>(form, "gvGoodsDetail");
                List<object> listed = new List<object>();
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // The picker's second line (G002) is focused and taken with its OK button; any other dialog is closed.
                    timer.Tick += (s, e) =>
                    {
                        foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            if (!(box is FormFilterTableGoods)) { box.Close(); continue; }
                            Func<string, object> member = n => typeof(Torvoza.Controls.SelectForm).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                            listed.AddRange(((FormFilterTableGoods)box).FilterTable.Rows.Cast<DataRow>().Select(r => r["GoodsID"]));
                            ((DevExpress.XtraGrid.Views.Grid.GridView)member("gridView")).FocusedRowHandle = 1;
                            ((DevExpress.XtraEditors.SimpleButton)member("btnOK")).PerformClick();
                        }
                    };
                    timer.Start();
                    TypeInCell(goods.GridControl.Controls.OfType<DataGridView>().Single(), 0, "Goods_No", null, Keys.Return);
                }

                Assert.Equal(new object[] { "G001", "G002" }, listed);
                Assert.Equal(new object[] { "G002", "长裤" }, new[] { "Goods_No", "Goods_Name" }.Select(c => goods.GetRowCellValue(0, c)));
                Assert.Equal(new[] { "01", "02" }, Field<DataSet>(form, "_DsMain").Tables["CartonDetail"].Rows.Cast<DataRow>().Select(r => r["ColorID"]));
            });
        }

        /// <summary>匯出 of a carton that holds G001 白 00 twice under one carton mark writes it as one line with both counts.</summary>
        [Fact]
        public void Export_OfTheSameGoodsColourAndLengthTwiceInOneMark_WritesOneLine()
        {
            string file = Path.Combine(Path.GetTempPath(), "carton-export.xls");
            File.Delete(file);
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                DataSet bill = Field<DataSet>(form, "_DsMain");
                bill.Tables["CartonGoods"].Rows.Clear();
                bill.Tables["CartonGoods"].Rows.Add("B000100001", "B0001", "1", "G001", "衬衫");
                bill.Tables["CartonGoods"].Rows.Add("B000100002", "B0001", "1", "G001", "衬衫");
                bill.Tables["CartonDetail"].Rows.Add(1, "B000100001", "B0001", "01", "白", "00", 2);
                bill.Tables["CartonDetail"].Rows.Add(2, "B000100002", "B0001", "01", "白", "00", 3);
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // The file dialog is answered with the file's name, then every other dialog (the export's report) is closed.
                    timer.Tick += (s, e) =>
                    {
                        foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        {
                            List<Control> controls = new List<Control> { box };
                            for (int i = 0; i < controls.Count; i++) controls.AddRange(controls[i].Controls.Cast<Control>());
                            Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                            if (save == null) { box.Close(); continue; }
                            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            save.PerformClick();
                        }
                    };
                    timer.Start();
                    ((ToolStripSplitButton)Item(form, "匯出")).PerformButtonClick();
                }
            });
            NPOI.SS.UserModel.ISheet sheet;
            using (FileStream stream = File.OpenRead(file)) sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
            var lines = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null && r.GetCell(1)?.ToString() == "G001").ToList();
            Assert.Equal("5", lines.Single().GetCell(8).ToString());
        }

            /// <summary>
        /// 匯入 of a file of two goods (as 匯出 writes it: 箱号 … sizes … 金额) adds each as its own line with its own
        /// size line, numbered after the carton's highest, takes G002 in its colour 02 (黑), and is saved and shown again.
        /// </summary>
        [Fact]
        public void Import_OfTwoGoods_AddsTwoLinesEachWithItsOwnSizeLine()
        {
            string file = Path.Combine(Path.GetTempPath(), "carton-import.xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Carton");
            string[][] rows =
            {
                new[] { "箱号", "货号", "货品名称", "款型", "项目", "颜色编号", "颜色", "内长", "S", "M", "L", "数量", "单价", "金额" },
                new[] { "1", "G001", "衬衫", "", "", "01", "白", "00", "2", "3", "", "5", "99", "495" },
                new[] { "1", "G002", "长裤", "", "", "02", "黑", "00", "", "", "1", "1", "129", "129" },
            };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) sheet.CreateRow(r).CreateCell(c);
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) sheet.GetRow(r).GetCell(c, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rows[r][c]);
            using (FileStream stream = File.Create(file)) book.Write(stream);
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // The file dialog is answered with the file's name, then every other dialog (the import's report) is closed.
                    timer.Tick += (s, e) =>
                    {
                        foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        {
                            List<Control> controls = new List<Control> { box };
                            for (int i = 0; i < controls.Count; i++) controls.AddRange(controls[i].Controls.Cast<Control>());
                            Button open = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                            if (open == null) { box.Close(); continue; }
                            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            open.PerformClick();
                        }
                    };
                    timer.Start();
                    ((ToolStripSplitButton)Item(form, "匯入")).PerformButtonClick();
                }

                DataSet bill = Field<DataSet>(form, "_DsMain");
                DataRow[] goods = bill.Tables["CartonGoods"].Select("Goods_No <> ''", "Goods_No");
                Assert.Equal(new[] { "G001", "G002" }, goods.Select(g => g["Goods_No"]));
                Assert.Equal(new[] { "01", "02" }, goods.Select(g => bill.Tables["CartonDetail"].Select("CartonGoodsID = '" + g["CartonGoodsID"] + "'").Single()["ColorID"]));
                Assert.Equal(2, bill.Tables["CartonDetail"].Rows.Cast<DataRow>().Select(r => r["AutoID"]).Distinct().Count());

                // Saved, the carton shows its two goods again in the goods grid that the import bound.
                Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());
                Assert.Equal("B0003", form.Controls.Find("txtCartonID", true).Single().Text);
                Assert.Equal(2, Field<Torvoza.Controls.DevGridView>(form, "gvGoodsDetail").RowCount);
            });
        }

        /// <summary>
        /// In the size dialog that Enter on 数量 opens, an 11-digit quantity is refused with a message, and the 2 typed
        /// after it is the size saved.
        /// </summary>
        [Fact]
        public void AnElevenDigitSizeQuantity_IsRefused_AndTheSizeTypedAfterItIsSaved()
        {
            WithCarton((form, log) =>
            {
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "新增").PerformClick());
                Field<Torvoza.Controls.SelectControl>(form, "bteWarehouse_No").Value = "W01";
                Field<Torvoza.Controls.SelectControl>(form, "bteCustomer_ID").Value = "C002";
                DataGridView grid = Field<Torvoza.Controls.DevGridView>(form, "gvGoodsDetail").GridControl.Controls.OfType<DataGridView>().Single();
                TypeInCell(grid, 0, "Goods_No", "G001", Keys.Return);
                List<string> messages = new List<string>();
                bool taken = true;
                Exception error = null;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        System.Windows.Forms.Form dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm");
                        if (dialog == null) return;
                        timer.Stop();
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedRowHandle = 0;
                        sizes.FocusedColumn = sizes.Columns["S1"];
                        sizes.ShowEditor();
                        sizes.EditingValue = "12345678901";
                        using (Timer answer = new Timer { Interval = 100 })
                        {
                            // The refusal's message box is answered; the size dialog stays open.
                            answer.Tick += (s2, e2) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != dialog).ToList().ForEach(box => { messages.Add(box.Text); box.Close(); });
                            answer.Start();
                            try { taken = sizes.ValidateEditor(); }
                            catch (Exception ex) { error = ex; }
                        }
                        sizes.EditingValue = "2";
                        sizes.CloseEditor();
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    TypeInCell(grid, 0, "Quantity", null, Keys.Return);
                }
                Assert.Null(error);
                Assert.False(taken);
                Assert.Single(messages);
                WashingWaysFormTests.AnsweringMessages(() => Item(form, "保存").PerformClick());
                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<Long>00</Long> <S1>2</S1>", save);
            });
        }
    }
}
