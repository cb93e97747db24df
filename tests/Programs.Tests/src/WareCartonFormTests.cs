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
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            // The size count of this server's data, not one read by an earlier test.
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
            }
        }
            /// <summary>
        /// 匯入 of a file of two goods (as 匯出 writes it: 箱号 … sizes … 金额) adds each as its own line with its own
        /// size line, numbered after the carton's highest, takes G002 in its colour 02 (黑), and is saved and shown again.
        /// </summary>
        [Fact]
        public void Import_OfTwoGoods_AddsTwoLinesEachWithItsOwnSizeLine()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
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
            // The size count of this server's data, not one read by an earlier test.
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
            }
        }
    }
}
