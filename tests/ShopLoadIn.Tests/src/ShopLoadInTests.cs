using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

// The form and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopLoadIn.Tests
{
    /// <summary>
    /// 店铺调入 (011): the receipt of goods that another shop sent, on the services' stand-in.
    /// </summary>
    public class ShopLoadInTests
    {
        private static SoapHost Start(TextWriter log)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "loadindata"), log);
            host.Start(port);
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            GlobalObject.VersionMode = VersionMode.Direct;
            CacheManager.MaxSizeCount = 2;
            AccessRightManager.Init("SYSTEM");
            return host;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)typeof(ShopLoadInForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs action while a timer gives each message box it opens the answer; returns their texts.</summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text + " " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static void Click(Form form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        private static string Call(StringWriter log, string operation)
        {
            return log.ToString().Split('\n').FirstOrDefault(l => l.StartsWith(operation + "("));
        }

        private static DataTable Table(ShopLoadInForm form, string grid)
        {
            return (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, grid).DataSource;
        }

        [Fact]
        public void Find_ListsTheBillsOfTheShopTypedInTheFilter_AndShowsTheFocusedOne()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Control filter = Field<Control>(form, "shopLoadInFilter1");
                filter.Controls.Cast<Control>().First(c => c.Name == "TinShop").Text = "A1";
                Field<SimpleButton>(form, "btnFind").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingFind("));
                Assert.Contains("<ID>TinShop</ID>", call);
                Assert.Contains("<Data>A1</Data>", call);
                Assert.Equal(2, ((DataTable)form.DataSource).Rows.Count);
                Assert.Equal("SI0001", Field<Control>(form, "txtShopTinID").Text);
            }
        }

        [Fact]
        public void NewBillFromATransferOut_TakesItsShopsAndGoods()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm("ST0001", HandleBillType.NewBillFrom))
            {
                Answering(DialogResult.Yes, () => { form.Show(); Application.DoEvents(); });
                DataRow goods = Table(form, "dgSSGoodsDetail").Rows[0];
                Assert.Equal("G001", goods["Goods_No"]);
                Assert.Equal(70m, goods["BalancePrice"]);
                Assert.Equal(75m, goods["OutPrice"]);
                Assert.Equal("A2", Field<Torvoza.Controls.SelectControl>(form, "sltToutShop").Value);
            }
        }

        /// <summary>Goods scanned on a receipt from a transfer-out bill that holds them take that bill's prices.</summary>
        [Fact]
        public void GoodsScannedOnAReceiptFromATransferOut_TakeItsRetailBalanceAndOutPrices()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopLoadInForm form = new ShopLoadInForm("ST0001", HandleBillType.NewBillFrom))
            {
                Answering(DialogResult.No, () => { form.Show(); Application.DoEvents(); });
                BarcodeScan scan = Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").barcodeScan1;
                TextBox barcode = (TextBox)typeof(BarcodeScan).GetField("txtBarcode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scan);
                barcode.Text = "BC001";
                Answering(DialogResult.Yes, () => typeof(BarcodeScan).GetMethod("Input_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scan, new object[] { barcode, new KeyEventArgs(Keys.Return) }));

                DataRow goods = Table(form, "dgSSGoodsDetail").Rows.Cast<DataRow>().Single(r => Convert.ToString(r["Goods_No"]) == "G001");
                Assert.Equal(new object[] { 100m, 70m, 75m }, new[] { goods["UnitPrice"], goods["BalancePrice"], goods["OutPrice"] });
                Assert.Equal(0.58m, goods["Discount"]); // 70 over the receiving shop's tag price, 120
            }
        }

        /// <summary>
        /// A new bill in 010's session (Standard): the transfer-out bill typed in 调出单号 gives the receiving shop from
        /// the customer list, and the header keeps its number, date and shops as the focus moves on, so 保存 sends them.
        /// </summary>
        [Fact]
        public void NewBill_OfATypedTransferOutBill_IsSavedWithItsReceivingShop()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                GlobalObject.VersionMode = VersionMode.Standard;
                form.Show();
                for (int i = 0; i < 100 && Field<Torvoza.Controls.SelectControl>(form, "sltTinShop").DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Click(form, "新增");
                ButtonEdit bill = Field<ButtonEdit>(form, "bteShopToutID");
                bill.Focus();
                bill.Text = "ST0001";
                Answering(DialogResult.Yes, () => Field<Control>(form, "txtRemark").Focus());
                Answering(DialogResult.Yes, () => Click(form, "保存"));

                string save = Call(log, "MathodRoutingSave");
                Assert.Contains("<TinShop>A1</TinShop>", save);
                Assert.Contains("<ShopToutID>ST0001</ShopToutID>", save);
                Assert.Contains("<Tin_Date>" + DateTime.Today.ToString("yyyy-MM-dd"), save);
            }
        }

        /// <summary>One Tab leaves 调出单号 (its button takes no Tab), and the transfer-out bill typed gives its goods.</summary>
        [Fact]
        public void OneTabFromATypedTransferOutBill_FetchesItsGoods()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                GlobalObject.VersionMode = VersionMode.Standard;
                form.Show();
                Click(form, "新增");
                ButtonEdit bill = Field<ButtonEdit>(form, "bteShopToutID");
                bill.Focus();
                bill.Text = "ST0001";
                Message tab = Message.Create(bill.MaskBox.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                Answering(DialogResult.Yes, () => bill.MaskBox.PreProcessMessage(ref tab));

                Assert.Contains("MathodRoutingSelectByID(shopTout=58, shopToutID=ST0001)", log.ToString());
                Assert.Equal("G001", Table(form, "dgSSGoodsDetail").Rows[0]["Goods_No"]);
                Assert.False(bill.ContainsFocus);
            }
        }

        /// <summary>
        /// Tab in a new bill's header goes from 调入店铺 to 调出店铺 to 营业员, past the link labels, which Mono's LinkLabel made
        /// tab stops again (and a focused one kept Tab).
        /// </summary>
        [Fact]
        public void TabInTheHeader_MovesFromBoxToBox_PastTheLinkLabels()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                GlobalObject.VersionMode = VersionMode.Standard;
                form.Show();
                Click(form, "新增");
                Application.DoEvents();
                Field<TextEdit>(form, "sltTinShop").MaskBox.Focus();
                foreach (string next in new[] { "sltToutShop", "sltBuisnessManID" })
                {
                    Control focused = form.ActiveControl is TextEdit edit ? edit.MaskBox : form.ActiveControl;
                    Message tab = Message.Create(focused.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    Answering(DialogResult.Yes, () => focused.PreProcessMessage(ref tab));
                    Assert.True(Field<Control>(form, next).ContainsFocus, next);
                }
            }
        }

        /// <summary>
        /// A new bill's 调入店铺: F4, the Shortcut that the box gives its one button, opens the shops' picker as the mouse
        /// does, and the shop taken there with 确定 is the bill's.
        /// </summary>
        [Fact]
        public void F4InANewBillsReceivingShop_OpensItsPicker_WhoseShopTheBillTakes()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopLoadInForm form = new ShopLoadInForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                GlobalObject.VersionMode = VersionMode.Standard;
                form.Show();
                Torvoza.Controls.SelectControl shop = Field<Torvoza.Controls.SelectControl>(form, "sltTinShop");
                for (int i = 0; i < 100 && shop.DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Click(form, "新增");
                Assert.Single(shop.Properties.Buttons);
                timer.Tick += (s, e) =>
                {
                    foreach (Form picker in Application.OpenForms.OfType<Torvoza.Controls.SelectForm>().Where(f => f.Modal && f.Visible).ToList())
                        ((SimpleButton)typeof(Torvoza.Controls.SelectForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker)).PerformClick();
                };
                timer.Start();
                shop.Focus();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(shop.MaskBox, new object[] { new KeyEventArgs(Keys.F4) });

                Assert.Equal(shop.DataSource.Rows[0]["Customer_ID"], shop.Value);
            }
        }

        /// <summary>
        /// 放棄 with the focus in an empty 调出店铺, then 新增: the box shows the new row's empty shop, which the user did not
        /// edit, so leaving it compares no shops (the warning '调入渠道与调出渠道不能一致！' stood between two empty ones).
        /// </summary>
        [Fact]
        public void NewAfterCancel_WithTheFocusInTheEmptySendingShop_LeavesItWithoutTheSameShopsWarning()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                GlobalObject.VersionMode = VersionMode.Standard;
                form.Show();
                Click(form, "新增");
                Field<Control>(form, "sltToutShop").Focus();
                List<string> shown = Answering(DialogResult.Yes, () =>
                {
                    Click(form, "放棄");
                    Field<Control>(form, "sltToutShop").Focus(); // as the closed question gives it back
                    Click(form, "新增");
                    Field<Control>(form, "txtRemark").Focus();
                });

                Assert.Single(shown); // 放棄's question alone
            }
        }

        [Fact]
        public void ABillHandedToEdit_IsListedAndShown_ItsGoodsGridsShowingRows()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm("SI0001", HandleBillType.Edit))
            {
                Answering(DialogResult.Yes, () => { form.Show(); Application.DoEvents(); });
                Assert.Equal("SI0001", Field<Control>(form, "txtShopTinID").Text);
                // The goods grids take the split's first 100 pixels (SplitterPosition unset), enough to show their rows.
                Assert.Equal(100, Field<Control>(form, "dgGoodsDetail").Height);
                Assert.Equal(100, Field<Control>(form, "dgSSGoodsDetail").Height);
            }
        }

        [Fact]
        public void Save_SendsTheEditedBillBackAsAModification()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Field<SimpleButton>(form, "btnFind").PerformClick();
                Click(form, "修改");
                // the bill being modified keeps its transfer-out bill: 调出单号 shows no button to pick another
                Assert.DoesNotContain(Field<ButtonEdit>(form, "bteShopToutID").Properties.Buttons, b => b.Visible);
                Field<TextEdit>(form, "txtManual_ID").Text = "M2";
                Answering(DialogResult.Yes, () => Click(form, "保存"));

                string save = Call(log, "MathodRoutingSave");
                Assert.Contains("=59, ", save);
                Assert.Contains("<Manual_ID>M2</Manual_ID>", save);
                Assert.Contains("=True, ", save);
                Assert.Equal(Torvoza.Controls.FormBill.EditStatus.Browse, form.CurrentEditStatus);
            }
        }

        [Fact]
        public void Scan_AddsTheScannedGoodsToANewBill_AtTheBatchPricesOfBothShops()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Click(form, "新增");
                Field<Torvoza.Controls.SelectControl>(form, "sltTinShop").Value = "A1";
                Field<Torvoza.Controls.SelectControl>(form, "sltToutShop").Value = "A2";
                BarcodeScan scan = Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").barcodeScan1;
                TextBox barcode = (TextBox)typeof(BarcodeScan).GetField("txtBarcode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scan);
                barcode.Text = "BC001";
                typeof(BarcodeScan).GetMethod("Input_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scan, new object[] { barcode, new KeyEventArgs(Keys.Return) });

                DataRow goods = Table(form, "dgSSGoodsDetail").Rows.Cast<DataRow>().Single(r => (string)r["Goods_No"] == "G001");
                Assert.Equal(60m, goods["BalancePrice"]);
                Assert.Equal(65m, goods["OutPrice"]);
                Assert.Equal(0.5m, goods["Discount"]);
                Assert.Equal(1, Table(form, "dgSSSizeDetail").Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["S2"])));
            }
        }

        /// <summary>
        /// A goods number typed on a new line and entered is checked on the server (IsExistGoodsByCustBrand) and fills the line.
        /// </summary>
        [Fact]
        public void AGoodsNumberTypedOnANewLine_FillsItWithTheGoods()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Click(form, "新增");
                Field<Torvoza.Controls.SelectControl>(form, "sltTinShop").Value = "A1";
                Field<Torvoza.Controls.SelectControl>(form, "sltToutShop").Value = "A2";
                DevExpress.XtraGrid.Views.Grid.GridView goods = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvSSGoodsDetail");
                goods.AddNewRow();
                goods.FocusedColumn = goods.Columns["Goods_No"];
                goods.ShowEditor();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "dgSSGoodsDetail").Controls.OfType<DataGridView>().Single();
                grid.EditingControl.Text = "G002";
                Answering(DialogResult.Cancel, () => BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return)));

                Assert.Contains("goods_No=G002", Call(log, "IsExistGoodsByCustBrand"));
                Assert.Equal("长裤", Table(form, "dgSSGoodsDetail").Rows.Cast<DataRow>().Single(r => Convert.ToString(r["Goods_No"]) == "G002")["Goods_Name"]);
            }
        }

        /// <summary>
        /// Down on the size dialog's last row adds a line of the goods, numbered after the bill's highest AutoID.
        /// </summary>
        [Fact]
        public void DownOnTheSizeDialogsLastRow_AddsALineOfTheGoods_WithTheNextAutoID()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Click(form, "新增");
                Field<Torvoza.Controls.SelectControl>(form, "sltTinShop").Value = "A1";
                Field<Torvoza.Controls.SelectControl>(form, "sltToutShop").Value = "A2";
                BarcodeScan scan = Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").barcodeScan1;
                TextBox barcode = (TextBox)typeof(BarcodeScan).GetField("txtBarcode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scan);
                barcode.Text = "BC001";
                typeof(BarcodeScan).GetMethod("Input_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scan, new object[] { barcode, new KeyEventArgs(Keys.Return) });
                DevExpress.XtraGrid.Views.Grid.GridView goods = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvSSGoodsDetail");
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f is SizeDetailForm);
                        if (dialog == null) return;
                        timer.Stop();
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(SizeDetailForm).GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedRowHandle = sizes.RowCount - 1;
                        sizes.FocusedColumn = sizes.Columns["S2"];
                        sizes.ShowEditor();
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sizes.ActiveEditor, new object[] { new KeyEventArgs(Keys.Down) });
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    goods.FocusedRowHandle = 0;
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return));
                }

                Assert.Equal(new[] { 1, 2 }, Table(form, "dgSSSizeDetail").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AutoID"])).OrderBy(i => i).ToArray());
            }
        }

        [Fact]
        public void Post_PostsTheShownBill_OnceConfirmed()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Field<SimpleButton>(form, "btnFind").PerformClick();
                Answering(DialogResult.No, () => Click(form, "審核"));
                Assert.Null(Call(log, "MathodRoutingPost"));

                Answering(DialogResult.Yes, () => Click(form, "審核"));
                Assert.Contains("=59, ", Call(log, "MathodRoutingPost"));
                Assert.Contains("=SI0001, ", Call(log, "MathodRoutingPost"));
            }
        }

        [Fact]
        public void Filter_HoldsTheUserAndEachFilledBox()
        {
            GlobalObject.UserID = "SYSTEM";
            ShopLoadInFilter filter = new ShopLoadInFilter();
            filter.Controls.Cast<Control>().First(c => c.Name == "ShopToutID").Text = " ST0001 ";
            DataTable rows = filter.GetFilter().Tables[0];
            Assert.Equal(new[] { "__UserNo=SYSTEM", "ShopToutID=ST0001" }, rows.Rows.Cast<DataRow>().Select(r => r["ID"] + "=" + r["Data"]).ToArray());
        }

        [Fact]
        public void Validator_AsksForTheTransferOutBill_ItsDateAndThatNoOtherReceiptQuotesIt()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                ValidatorParameters args = new ValidatorParameters { Form = form };
                ButtonEdit slip = Field<ButtonEdit>(form, "bteShopToutID");
                Assert.Contains(Answering(DialogResult.OK, () => Assert.False(ShopLoadInValidator.CheckShopToutID(args))), s => s.Length > 0);
                slip.Text = "ST0001";
                Assert.True(ShopLoadInValidator.CheckShopToutID(args));

                DateEdit date = Field<DateEdit>(form, "deTin_Date");
                date.DateTime = new DateTime(2026, 12, 8);
                Answering(DialogResult.OK, () => Assert.False(ShopLoadInValidator.CheckLoadInDate(args)));
                date.DateTime = new DateTime(2026, 12, 9);
                Assert.True(ShopLoadInValidator.CheckLoadInDate(args));

                Assert.True(ShopLoadInValidator.ShopToutIDIsBeQuoted(args));
                form.CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.New;
                Answering(DialogResult.OK, () => Assert.False(ShopLoadInValidator.ShopToutIDIsBeQuoted(args)));
            }
        }

        [Fact]
        public void Validator_RefusesANegativeQuantity_WithoutTheRightToIt()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Field<SimpleButton>(form, "btnFind").PerformClick();
                ValidatorParameters args = new ValidatorParameters { Form = form };
                Assert.True(ShopLoadInValidator.IsAllowNegative(args));

                Field<DataSet>(form, "_DsMain").Tables["ShopTinDetail"].Rows[0]["S1"] = -1;
                Answering(DialogResult.OK, () => Assert.False(ShopLoadInValidator.IsAllowNegative(args)));
            }
        }

        /// <summary>
        /// Delete on a label row of 3 (G001 01/00 in S1), as 011's label grid hands it on, when the first received line holds 5 of that size:
        /// that line gives up the 3, and the second line's 4 stay.
        /// </summary>
        [Fact]
        public void DeletingALabelRow_TakesItsQuantityFromTheFirstLineThatHoldsIt_AndLeavesTheNext()
        {
            DataTable goods = new DataTable("ShopTinSSGoods");
            goods.Columns.Add("ShopTinSSGoodsID", typeof(int));
            goods.Columns.Add("Goods_No");
            goods.Columns.Add("Quantity", typeof(int));
            goods.Rows.Add(1, "G001", 5);
            goods.Rows.Add(2, "G001", 4);
            DataTable sizes = new DataTable("ShopTinSSDetail");
            sizes.Columns.Add("ShopTinSSGoodsID", typeof(int));
            sizes.Columns.Add("ColorID");
            sizes.Columns.Add("Long");
            sizes.Columns.Add("Quantity", typeof(int));
            sizes.Columns.Add("S1", typeof(int));
            sizes.Rows.Add(1, "01", "00", 5, 5);
            sizes.Rows.Add(2, "01", "00", 4, 4);
            DataTable labels = new DataTable("GoodsLabel");
            foreach (string column in new[] { "Goods_No", "ColorID", "Long", "FieldName" })
                labels.Columns.Add(column);
            labels.Columns.Add("Quantity", typeof(int));
            labels.Rows.Add("G001", "01", "00", "S1", 3);
            using (LabelViewer viewer = new LabelViewer { DataSource = labels })
            {
                Answering(DialogResult.Yes, () => BusinessControlComm.DeleteRowsFromGoodsDetail(new KeyEventArgs(Keys.Delete), goods, sizes, "ShopTinSSGoodsID", viewer));

                Assert.Equal(new[] { 2, 4 }, sizes.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["S1"])).ToArray());
                Assert.Equal(new[] { 2, 4 }, goods.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Quantity"])).ToArray());
            }
        }

        /// <summary>
        /// 批量导入's form (005's, as 011 opens it) on a sheet whose codes are numbers and which has an empty row between its
        /// lines: both lines are read, the codes as their text (the colours' import fields of the stand-in).
        /// </summary>
        [Fact]
        public void BatchImport_ReadsNumericCodes_AndTheLinesPastAnEmptyRow()
        {
            string file = Path.Combine(Path.GetTempPath(), "batch-import-" + Guid.NewGuid().ToString("N") + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("颜色");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            string[] captions = { "颜色编号", "颜色说明", "颜色组", "停用" };
            for (int c = 0; c < captions.Length; c++) header.CreateCell(c).SetCellValue(captions[c]);
            foreach (object[] line in new[] { new object[] { 1, 7, "紫" }, new object[] { 3, 8, "灰" } })
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow((int)line[0]);
                row.CreateCell(0).SetCellValue((int)line[1]);
                row.CreateCell(1).SetCellValue((string)line[2]);
                row.CreateCell(3).SetCellValue("0");
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);

            using (Start(new ServiceHost.HostLog()))
            using (BillBatchImportForm form = new BillBatchImportForm("DictColor", "颜色"))
            {
                form.Show();
                ((Control)typeof(BillBatchImportForm).GetField("bteFile", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = file;
                DataTable read = (DataTable)typeof(BillBatchImportForm).GetMethod("Import", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

                Assert.Equal(new[] { "7 紫", "8 灰" }, read.Rows.Cast<DataRow>().Select(r => r["ColorID"] + " " + r["Color"]).ToArray());
            }
            File.Delete(file);
        }
    }
}
