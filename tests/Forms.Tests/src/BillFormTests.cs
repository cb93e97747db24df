using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;
using Form = System.Windows.Forms.Form;
using static Pos.Tests.FormControls;

// The forms and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Forms.Tests
{
    /// <summary>
    /// The written bill programs' forms, as their Mains open them, through their toolbars on the services' stand-in.
    /// </summary>
    public class BillFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "formsdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            GlobalObject.UserID = "SYSTEM";
            return host;
        }

        private static void Click(Control form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        private static DataTable Header(Form form)
        {
            return (DataTable)((DevGridControl)typeof(AgentBillForm).GetField("dgMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource;
        }

        private static DevGridView Goods(Form form)
        {
            return (DevGridView)typeof(AgentBillForm).GetField("gvGoodsDetail", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The source bill that the picker of the given box lists first (F4, as the user opens it), taken with 确定; returns the
        /// picker's title and its columns' heads.
        /// </summary>
        private static string PickSource(Form form, string picker)
        {
            string shown = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.OfType<SelectForm>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        shown = box.Text + ": " + string.Join(" ", ((DevExpress.XtraGrid.Views.Grid.GridView)Descendants(box).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView).VisibleColumns.Select(c => c.GetCaption()));
                        ((DevExpress.XtraEditors.SimpleButton)typeof(SelectForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).PerformClick();
                    }
                };
                timer.Start();
                DevExpress.XtraEditors.ButtonEdit bill = (DevExpress.XtraEditors.ButtonEdit)form.Controls.Find(picker, true)[0];
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bill.MaskBox, new object[] { new KeyEventArgs(Keys.F4) });
            }
            return shown;
        }

        /// <summary>Types a goods number into a new row of the bill's goods grid, which hands it to the form's check.</summary>
        private static void EnterGoods(Form form, string goodsNo)
        {
            DevGridView goods = Goods(form);
            goods.AddNewRow();
            goods.FocusedColumn = goods.Columns["Goods_No"];
            goods.UpdateCurrentRow();
            Delegate validating = (Delegate)typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetField("ValidatingEditor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(goods);
            validating.DynamicInvoke(goods, new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(goodsNo));
        }

        /// <summary>
        /// In the size dialog that Enter on the focused goods' 数量 opens (or the given action): 2 M and 1 L on its first
        /// colour and 3 S on its second, typed as a user moves from cell to cell.
        /// </summary>
        private static void EnterSizes(Form form, Action open = null)
        {
            DevGridView goods = Goods(form);
            using (Timer timer = new Timer { Interval = 100 })
            {
                bool typed = false;
                timer.Tick += (s, e) =>
                {
                    // A message that the dialog shows on a refused cell is closed.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = DialogResult.OK;
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name.StartsWith("SizeDetailForm"));
                    if (dialog == null || typed) return;
                    typed = true;
                    // Typed outside the tick, so that the timer closes the messages that the typing shows.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        // Tab from the last size moves to the next row's colour, as the grid moves: column, then row.
                        foreach (var cell in new[] { Tuple.Create(0, "S2", "2"), Tuple.Create(0, "S3", "1"), Tuple.Create(1, "ColorID", ""), Tuple.Create(1, "S1", "3") })
                        {
                            sizes.FocusedColumn = sizes.Columns[cell.Item2];
                            sizes.FocusedRowHandle = cell.Item1;
                            if (cell.Item3 == "") continue;
                            sizes.ShowEditor();
                            sizes.EditingValue = cell.Item3;
                        }
                        sizes.CloseEditor();
                        dialog.DialogResult = DialogResult.OK;
                    }));
                };
                timer.Start();
                goods.FocusedColumn = goods.Columns["Quantity"];
                (open ?? (() => BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return))))();
            }
        }

        /// <summary>Runs the action, closing each message box it shows with the answer; returns their texts.</summary>
        private static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box)));
                        // A list shown (差异明细): its rows.
                        if (box is FormBillEx list) shown.AddRange(((DataTable)list.devGridControl1.DataSource).Select().Select(r => string.Join(" ", r.ItemArray)));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// A new bill: refused while the field that its module requires is empty, then saved through its agent with
        /// the header as typed, today's date, the user as its operator, and two goods entered by number with their colours' size lines.
        /// </summary>
        [Theory]
        [InlineData(typeof(ApplyOutForm), "MathodRoutingSave", "Warehouse_No", "请输入调出仓库")]
        [InlineData(typeof(WareLoadOutForm), "MathodRoutingSave", "ToWarehouse_No", "请输入调入仓库")]
        [InlineData(typeof(PaymentsForm), "PaymentsSave", null, null)]
        [InlineData(typeof(PureceiptForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        [InlineData(typeof(Torvoza.Pos.Check2Form), "CheckSave", "BuisnessManID", "请选择营业员")]
        [InlineData(typeof(ShopDealereturnForm), "MathodRoutingSave", null, null)]
        [InlineData(typeof(RenoticeForm), "MathodRoutingSave", null, null)]
        [InlineData(typeof(PurchaseForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        [InlineData(typeof(ShopArrivalForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        [InlineData(typeof(ShopPuRenoticeForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        [InlineData(typeof(ShopReceiveBySupplyForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        [InlineData(typeof(ShopReturnBySupplyForm), "MathodRoutingSave", "Supply_No", "请输入供应商")]
        public void ANewBill_IsCheckedByItsModule_AndSavedThroughItsAgent_AsTheUserEnteredIt(Type formType, string operation, string required, string message)
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = (Form)Activator.CreateInstance(formType))
            {
                form.Show();
                Click(form, "新增");
                DataTable header = Header(form);
                header.Rows[0]["Manual_ID"] = "M-17";
                bool hasGoods = typeof(AgentBillForm).GetField("GOODDETAILTABLE", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) != null;
                if (hasGoods) EnterGoods(form, "G001");
                if (hasGoods) EnterSizes(form);
                if (hasGoods) EnterGoods(form, "G002");
                if (hasGoods) EnterSizes(form);
                if (required != null)
                {
                    Assert.Contains(message, Answering(() => Click(form, "保存")));
                    Assert.DoesNotContain(operation + "(", log.ToString());
                    header.Rows[0][required] = "X9";
                }
                Click(form, "保存");

                string call = log.ToString().Split('\n').First(l => l.StartsWith(operation + "("));
                Assert.Contains("<Manual_ID>M-17</Manual_ID>", call);
                Assert.Contains("<Operator>SYSTEM</Operator>", call);
                Assert.Matches("_Date>" + DateTime.Today.ToString("yyyy-MM-dd") + "T", call);
                if (hasGoods) Assert.Contains("<Goods_No>G001</Goods_No>", call);
                // G002's first size line has its own key, after G001's two.
                if (hasGoods) Assert.Matches("Detail> <AutoID>3</AutoID> <[A-Za-z]+GoodsID>新增状态00002</[A-Za-z]+GoodsID> <ColorID>01</ColorID>", call);
                if (required != null) Assert.Contains("<" + required + ">X9</" + required + ">", call);
                if (hasGoods)
                {
                    Assert.Contains("<Quantity>6</Quantity>", call);
                    Assert.Contains("<ColorID>01</ColorID><Color>白</Color><Long>00</Long><Quantity>3</Quantity>", call.Replace(" ", ""));
                    Assert.Contains("<ColorID>02</ColorID><Color>黑</Color><Long>00</Long><Quantity>3</Quantity>", call.Replace(" ", ""));
                }
                Assert.Equal(FormBill.EditStatus.Browse, ((FormBill)form).CurrentEditStatus);
            }
        }

        /// <summary>
        /// After 查询, the bill's list, header, goods and size grids head each column that they show in Chinese, in the words of
        /// the form's messages (调出仓库, 调入仓库, 供应商 …), and the sizes by the goods' size class: not by its field name.
        /// </summary>
        [Theory]
        [InlineData(typeof(ApplyOutForm), "调出仓库")]
        [InlineData(typeof(WareLoadOutForm), "调入仓库")]
        [InlineData(typeof(PaymentsForm), "付款单")]
        [InlineData(typeof(PureceiptForm), "到货单")]
        [InlineData(typeof(Torvoza.Pos.Check2Form), "营业员")]
        [InlineData(typeof(ShopDealereturnForm), "送货地址")]
        [InlineData(typeof(RenoticeForm), "退货通知单")]
        [InlineData(typeof(PurchaseForm), "采购单")]
        [InlineData(typeof(ShopArrivalForm), "收货通知单")]
        [InlineData(typeof(ShopPuRenoticeForm), "采购退货通知单")]
        [InlineData(typeof(ShopReceiveBySupplyForm), "收货单")]
        [InlineData(typeof(ShopReturnBySupplyForm), "采购退货通知单")]
        public void TheBillsGrids_HeadTheirColumnsInChinese(Type formType, string caption)
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = (Form)Activator.CreateInstance(formType))
            {
                form.Show();
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                List<DevExpress.XtraGrid.Columns.GridColumn> shown = Descendants(form).OfType<DevGridControl>().Where(g => g.DataSource != null).SelectMany(g => ((DevGridView)g.MainView).VisibleColumns).ToList();
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in shown)
                    Assert.True(BusinessCommon.IsSizeColumn(column.FieldName) ? column.GetCaption() != column.FieldName : System.Text.RegularExpressions.Regex.IsMatch(column.GetCaption(), @"\p{IsCJKUnifiedIdeographs}"), column.FieldName);
                Assert.Contains(caption, shown.Select(c => c.GetCaption()));
            }
        }

        /// <summary>
        /// 026's source boxes and 012's warehouse stand after their labels; a source box's picker is titled by it, its columns in Chinese.
        /// </summary>
        [Fact]
        public void TheBillsBoxes_StandAfterTheirLabels_AndTitleTheirPickers()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form receipt = new PureceiptForm())
            using (Form loadOut = new WareLoadOutForm())
            {
                receipt.Show();
                loadOut.Show();
                Func<Control, string> label = box => box.Parent.Controls.OfType<Label>().Single().Text;
                Assert.Equal(new[] { "到货单", "采购单", "送货单", "调出仓库" },
                    new[] { "btnArrivalID", "btnPurchase_ID", "bteDeliveryID" }.Select(box => label(receipt.Controls.Find(box, true)[0])).Concat(new[] { label(Descendants(loadOut).OfType<SelectControl>().Single()) }));
                Click(receipt, "新增");
                Assert.Equal("到货单: 到货单 供应商 预计日期", PickSource(receipt, "btnArrivalID"));
            }
        }

        /// <summary>A payment's 金额 typed as text is refused as the grid refuses a bad number: the payment is saved without it.</summary>
        [Fact]
        public void APaymentsAmountTypedAsText_IsRefused_AndNotSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PaymentsForm())
            {
                form.Show();
                Click(form, "新增");
                DataGridView grid = ((DevGridControl)typeof(AgentBillForm).GetField("dgMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Controls.OfType<DataGridView>().Single();
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "金额").Index, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                Click(form, "保存");

                Assert.DoesNotContain("<Amount>", log.ToString().Split('\n').First(l => l.StartsWith("PaymentsSave(")));
            }
        }

        /// <summary>
        /// Two new receipts, saved one after the other, are each listed after their saves, and after 查询 beside the file's receipt.
        /// </summary>
        [Fact]
        public void NewReceipts_StayListed_AfterTheirSavesAndAfterFind()
        {
            using (Start(new ServiceHost.HostLog()))
            using (PureceiptForm form = new PureceiptForm())
            {
                form.Show();
                List<object> saved = new List<object>();
                Func<object[]> listed = () => ((DataTable)form.DataSource).Rows.Cast<DataRow>().Select(r => r["PureceiptID"]).ToArray();
                for (int i = 0; i < 2; i++)
                {
                    Click(form, "新增");
                    Header(form).Rows[0]["Supply_No"] = "S01";
                    Answering(() => Click(form, "保存"));
                    saved.Add(Header(form).Rows[0]["PureceiptID"]);
                }

                Assert.Equal(saved, listed());
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                Assert.Equal(new object[] { "PR0001" }.Concat(saved), listed());
            }
        }

        /// <summary>
        /// 删除 of a new receipt takes its row off the list and shows the receipt that the list then focuses; neither it nor the
        /// file's receipt, deleted, is listed by 查询 or read back.
        /// </summary>
        [Fact]
        public void DeletedReceipts_LeaveTheList_AndAreNotFoundAgain()
        {
            using (Start(new ServiceHost.HostLog()))
            using (PureceiptForm form = new PureceiptForm())
            {
                form.Show();
                Func<object[]> listed = () => ((DataTable)form.DataSource).Select().Select(r => r["PureceiptID"]).ToArray();
                Action find = () => Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                find();
                Click(form, "新增");
                Header(form).Rows[0]["Supply_No"] = "S01";
                Answering(() => Click(form, "保存"));
                Assert.Equal(new object[] { "PR0001", Header(form).Rows[0]["PureceiptID"] }, listed());
                Answering(() => Click(form, "刪除"), DialogResult.Yes);
                Assert.Equal(new object[] { "PR0001" }, listed());
                Assert.Equal("PR0001", Header(form).Rows[0]["PureceiptID"]);
                find();
                Assert.Equal(new object[] { "PR0001" }, listed());
                Answering(() => Click(form, "刪除"), DialogResult.Yes);
                find();
                Assert.Empty(listed());
                form.ShowData("PR0001");
                Assert.Empty(Header(form).Rows);
            }
        }

        /// <summary>
        /// While a new payment is entered, a click on another payment of the list and 查询 leave it shown: 保存 sends what
        /// was typed. 放棄 then gives the list back, whose 下一筆 (its caption blank, as on the form) shows the next payment.
        /// </summary>
        [Fact]
        public void ABillBeingEntered_StaysShown_AndTheListMovesAgainOnceItEnds()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PaymentsForm form = new PaymentsForm())
            {
                form.Show();
                Action find = () => Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                find();
                Click(form, "新增");
                Header(form).Rows[0]["Manual_ID"] = "M-22";
                DataGridView list = Descendants(form.devGridControl1).OfType<DataGridView>().Single();
                Application.DoEvents();
                System.Drawing.Rectangle cell = list.GetCellDisplayRectangle(0, 1, false);
                // The mouse's button pressed on PA0002's row, as the window system hands it to the list.
                Message down = Message.Create(list.Handle, 0x201, (IntPtr)1, (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5)));
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { down });
                Application.DoEvents();
                find();
                Click(form, "保存");
                Assert.Contains("<Manual_ID>M-22</Manual_ID>", log.ToString().Split('\n').First(l => l.StartsWith("PaymentsSave(")));

                Click(form, "新增");
                Click(form, "放棄");
                form.devGridView1.FocusedRowHandle = 0;
                form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                    .First(i => (i.Tag as DevExpress.XtraBars.BarItem)?.Id == (int)ToolbarItems.Next).PerformClick();
                Assert.Equal("PA0002", Header(form).Rows[0]["Payment_No"]);
            }
        }

        /// <summary>
        /// A receipt or return that 027's alert list makes from its source bill (办理: the form opened with the source's ID)
        /// takes the source's shop and goods with their size lines, and 保存 sends them with the source's ID.
        /// </summary>
        [Theory]
        [InlineData(typeof(ShopReceiveBySupplyForm), "AR0001", "ArrivalID")]
        [InlineData(typeof(ShopReturnBySupplyForm), "PU0001", "PuReNoticeID")]
        [InlineData(typeof(ShopDealereturnForm), "RE0001", "RenoticeID")]
        public void ABillMadeFromItsSourceBill_TakesItsGoods_AndIsSavedWithThem(Type formType, string source, string sourceField)
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = (Form)Activator.CreateInstance(formType, source, HandleBillType.Add))
            {
                form.Show();
                DataTable header = Header(form);
                foreach (string field in new[] { "BuisnessManID", "SendAddress" }) if (header.Columns.Contains(field)) header.Rows[0][field] = "B01";
                Answering(() => Click(form, "保存"));

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<" + sourceField + ">" + source + "</" + sourceField + ">", call);
                Assert.Contains("<Customer_ID>A1</Customer_ID>", call);
                Assert.Contains("<Goods_No>G002</Goods_No>", call);
                Assert.Contains("<ColorID>01</ColorID><Color>白</Color><Long>00</Long><Quantity>3.00</Quantity><S1>1</S1><S2>2</S2>", call.Replace(" ", ""));
            }
        }

        /// <summary>
        /// 保存's check of a return of its notice PU0001 against the notice: with the notice's quantities it passes and shows nothing;
        /// with other quantities (G001 6 against 3) it shows 差异明细, the goods that differ, and asks whether to go on (No stops the save).
        /// </summary>
        [Fact]
        public void AReturnsCheckAgainstItsNotice_ShowsTheGoodsThatDiffer()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopReturnBySupplyForm form = new ShopReturnBySupplyForm("PU0001", HandleBillType.Add))
            {
                form.Show();
                ValidatorParameters save = new ValidatorParameters { Form = form, ValidatorType = ValidatorType.Save };
                bool passed = false;
                Assert.Empty(Answering(() => passed = ShopReturnBySupplyValidator.CheckRenoticeDifferent(save), DialogResult.No));
                Assert.True(passed && form.IsEquals);

                ((DataTable)Goods(form).GridControl.DataSource).Select("Goods_No = 'G001'")[0]["Quantity"] = 6;
                List<string> shown = Answering(() => passed = ShopReturnBySupplyValidator.CheckRenoticeDifferent(save), DialogResult.No);
                Assert.Contains("G001 衬衫 3 6 3", shown);
                Assert.DoesNotContain(shown, l => l.StartsWith("G002"));
                Assert.False(passed || form.IsEquals);
            }
        }

        /// <summary>
        /// 打印 of a bill just saved previews, on the module's template, the print data that its agent reads by the
        /// saved bill's ID: the header and the goods as they were entered.
        /// </summary>
        [Fact]
        public void Print_PreviewsTheSavedBillsPrintData()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new ShopDealereturnForm())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Manual_ID"] = "M-17";
                EnterGoods(form, "G001");
                Answering(() => Click(form, "保存"));
                List<DataTable> shown = new List<DataTable>();
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text.EndsWith("DealeReturn.repx"));
                        if (preview == null) return;
                        shown.AddRange(Descendants(preview).OfType<DataGridView>().Select(grid => (DataTable)grid.DataSource));
                        preview.Close();
                    };
                    timer.Start();
                    // 打印 is a split button: its button part prints.
                    form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripSplitButton>()).First(i => i.Text == "打印").PerformButtonClick();
                }

                Assert.Contains("MathodRoutingGetPrintDataByID(shopTout=53, shopToutID=B0003)", log.ToString());
                Assert.Equal("M-17", shown.Single(t => t.TableName == "DealeReturn").Rows[0]["Manual_ID"]);
                Assert.Equal("G001", shown.Single(t => t.TableName == "DealeReturnGoods").Rows[0]["Goods_No"]);
            }
        }

        /// <summary>
        /// 匯出 › 完整資料 of a bill with two goods writes the size lines of both into the file chosen, not only those
        /// of the focused goods that the size grid shows.
        /// </summary>
        [Fact]
        public void ExportFull_WritesTheSizeLinesOfEveryGoodsOfTheBill()
        {
            string file = Path.Combine(Path.GetTempPath(), "bill-" + Guid.NewGuid().ToString("N") + ".xls");
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new PurchaseForm())
            {
                form.Show();
                Click(form, "新增");
                EnterGoods(form, "G001");
                EnterGoods(form, "G002");
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && Descendants(f).OfType<Button>().Any(b => b.Text == "Save"));
                        if (dialog == null) return;
                        Descendants(dialog).OfType<ComboBox>().First(c => c.Text == "Book1.xls").Text = file;
                        Descendants(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    };
                    timer.Start();
                    ToolStripSplitButton export = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripSplitButton>()).First(i => i.Text == "匯出");
                    export.ShowDropDown();
                    // The file written is then opened by the program that the machine gives .xls files: none here.
                    try { export.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "匯出完整資料").PerformClick(); }
                    catch (System.ComponentModel.Win32Exception) { }
                    export.HideDropDown();
                }

                string written = File.ReadAllText(file);
                Assert.Contains("新增状态00001", written);
                Assert.Contains("新增状态00002", written);
            }
        }

        /// <summary>
        /// In a new notice's size dialog (009 opens it in add mode), Down in the last row's open size cell adds a line
        /// of the focused goods with the AutoID after the table's highest, and the saved notice carries it.
        /// </summary>
        [Fact]
        public void DownOnTheSizeDialogsLastRow_AddsALineOfTheGoods_WithTheNextAutoID()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new ApplyOutForm())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Warehouse_No"] = "W01";
                EnterGoods(form, "G001");
                DevGridView goods = Goods(form);
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm1");
                        if (dialog == null) return;
                        timer.Stop();
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedRowHandle = sizes.RowCount - 1;
                        sizes.FocusedColumn = sizes.Columns["S2"];
                        sizes.ShowEditor();
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sizes.ActiveEditor, new object[] { new KeyEventArgs(Keys.Down) });
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return));
                }
                Answering(() => Click(form, "保存"));

                Assert.Contains("<AutoID>3</AutoID> <ApplyOutGoodsID>新增状态00001</ApplyOutGoodsID>", log.ToString());
            }
        }

        /// <summary>Enter in the size dialog passes over a size cancelled for the row's colour and length: S1 to S3.</summary>
        [Fact]
        public void EnterInTheSizeDialog_PassesOverACancelledSize()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new ApplyOutForm())
            {
                form.Show();
                Click(form, "新增");
                EnterGoods(form, "G001");
                DevGridView goods = Goods(form);
                string focused = null;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm1");
                        if (dialog == null) return;
                        timer.Stop();
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        DataTable cancel = new DataTable();
                        foreach (string c in new[] { "ColorID", "Long", "S2" }) cancel.Columns.Add(c);
                        cancel.Rows.Add(sizes.GetRowCellValue(0, "ColorID"), sizes.GetRowCellValue(0, "Long"), "1");
                        dialog.GetType().GetProperty("GoodsSizeCancelDetailTable").SetValue(dialog, cancel);
                        sizes.FocusedRowHandle = 0;
                        sizes.FocusedColumn = sizes.Columns["S1"];
                        dialog.GetType().GetMethod("gvGoodsColor_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { sizes, new KeyEventArgs(Keys.Return) });
                        focused = sizes.FocusedColumn.FieldName;
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return));
                }

                Assert.Equal("S3", focused);
            }
        }

        /// <summary>Auto-fill after 3 in 白's S fills both colours' other sizes and sets each row's subtotal: 黑 3+3+3.</summary>
        [Fact]
        public void AutoFillInTheSizeDialog_SetsEachRowsSubtotal()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new ApplyOutForm())
            {
                form.Show();
                Click(form, "新增");
                EnterGoods(form, "G001");
                DevGridView goods = Goods(form);
                object subtotal = null;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm1");
                        if (dialog == null) return;
                        timer.Stop();
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedRowHandle = 0;
                        sizes.FocusedColumn = sizes.Columns["S1"];
                        sizes.SetRowCellValue(0, "S1", 3);
                        dialog.GetType().GetMethod("btnAutoFullQty_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, null });
                        subtotal = sizes.GetRowCellValue(1, "Quantity");
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return));
                }

                Assert.Equal("9", Convert.ToString(subtotal));
            }
        }

        /// <summary>
        /// In the size dialog, a press on the row header of the second colour (黑), Delete and Yes delete that colour's
        /// line, as the press focused its row; the first colour (白), on which the dialog opened, stays.
        /// </summary>
        [Fact]
        public void APressOnASizeLinesRowHeader_ThenDelete_DeletesThatLine()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new ApplyOutForm())
            {
                form.Show();
                Click(form, "新增");
                EnterGoods(form, "G001");
                DevGridView goods = Goods(form);
                string[] kept = null;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = DialogResult.Yes;
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "SizeDetailForm1");
                        if (dialog == null || kept != null) return;
                        kept = new string[0];
                        // Pressed and typed outside the tick, so that the timer answers the question that Delete asks.
                        dialog.BeginInvoke(new Action(() =>
                        {
                            var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.GetType().GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                            DataGridView grid = Descendants(sizes.GridControl).OfType<DataGridView>().Single();
                            System.Drawing.Rectangle row = grid.GetRowDisplayRectangle(1, false);
                            // The mouse's button pressed and let go on the row's header, as the window system hands it to the grid.
                            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                            foreach (int message in new[] { 0x201, 0x202 })
                                wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((row.Y + 5) << 16 | 5)) });
                            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
                            kept = ((DataTable)sizes.GridControl.DataSource).Select().Select(r => Convert.ToString(r["Color"])).ToArray();
                            dialog.DialogResult = DialogResult.OK;
                        }));
                    };
                    timer.Start();
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    BusinessCommon.BillGoodsDetailKeyDown(goods, new KeyEventArgs(Keys.Return));
                }

                Assert.Equal(new[] { "白" }, kept);
            }
        }

        /// <summary>Delete on a goods line, confirmed, takes its size lines with it: 保存 sends the other goods' alone.</summary>
        [Fact]
        public void AGoodsLineDeleted_IsSavedWithoutItsSizeLines()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Supply_No"] = "S01";
                EnterGoods(form, "G001");
                EnterSizes(form);
                EnterGoods(form, "G002");
                EnterSizes(form);
                DataGridView grid = Descendants(Goods(form).GridControl).OfType<DataGridView>().Single();
                Answering(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) }));
                Answering(() => Click(form, "保存"));

                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<PureceiptGoodsID>新增状态00001</PureceiptGoodsID>", save);
                Assert.DoesNotContain("新增状态00002", save);
            }
        }

        /// <summary>Down in a new bill's empty goods grid adds a row that starts on its goods number.</summary>
        [Fact]
        public void DownInANewBillsEmptyGoodsGrid_AddsARowOnTheGoodsNumber()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });

                Assert.Equal(1, goods.RowCount);
                Assert.Equal("Goods_No", goods.FocusedColumn.FieldName);
            }
        }

        /// <summary>Down in a new bill's header adds no second header row: the header typed stays on the bill's one row.</summary>
        [Fact]
        public void DownInANewBillsHeader_AddsNoHeaderRow()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                DevGridView header = (DevGridView)typeof(AgentBillForm).GetField("gvMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                DataGridView grid = Descendants(header.GridControl).OfType<DataGridView>().Single();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });

                Assert.Equal(1, header.RowCount);
                Assert.Equal(0, header.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Down on the last of PO0001's two lines adds an empty line; 保存, with nothing typed into it, sends the two lines
        /// alone (the grid keeps no new line that is left unwritten).
        /// </summary>
        [Fact]
        public void DownOnTheLastLine_ThenSave_SendsNoEmptyLine()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                PickSource(form, "btnPurchase_ID");
                Header(form).Rows[0]["Supply_No"] = "S01";
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                goods.FocusedRowHandle = 1;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.Equal(3, goods.RowCount);
                Answering(() => Click(form, "保存"));

                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<Goods_No>G002</Goods_No>", save);
                Assert.DoesNotContain("<PureceiptGoods />", save);
            }
        }

        /// <summary>
        /// A double click on the goods' current 数量, whose first click opens the cell's text editor, opens the size
        /// dialog; the total that the dialog writes stays as the editor is left, and is saved.
        /// </summary>
        [Fact]
        public void ADoubleClickOnTheCurrentQuantity_OpensTheSizeDialog_WhoseTotalIsSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Supply_No"] = "S01";
                EnterGoods(form, "G001");
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                EnterSizes(form, () =>
                {
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex, false);
                    mouseDown.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
                    mouseDown.Invoke(grid.EditingControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    Application.DoEvents();
                });
                goods.CloseEditor();
                Answering(() => Click(form, "保存"));

                Assert.Contains("<Goods_No>G001</Goods_No> <Goods_Name>衬衫</Goods_Name> <Quantity>6</Quantity>", log.ToString());
            }
        }

        /// <summary>
        /// Text typed into the goods grid's current cell, then a key pressed there as the message loop hands it on: its
        /// preprocessing (the grid's dialog keys), then the editor itself.
        /// </summary>
        private static void TypeInCurrentCell(DataGridView grid, string text, Keys key)
        {
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Message m = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (grid.EditingControl.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid.EditingControl, new object[] { m });
        }

        /// <summary>
        /// G002, already on line 2, typed on a new line and entered, is refused once: the focus goes to line 2, the new line
        /// left with nothing written into it is dropped, and 保存 sends G002 once.
        /// </summary>
        [Fact]
        public void AGoodsNumberAlreadyOnALine_EnteredOnANewLine_IsRefusedOnce_AndNotWritten()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Supply_No"] = "S01";
                EnterGoods(form, "G001");
                EnterGoods(form, "G002");
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                goods.AddNewRow();

                List<string> shown = Answering(() => TypeInCurrentCell(grid, "G002", Keys.Enter));
                Assert.Single(shown, t => t.StartsWith("货号重复"));
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.Equal(2, goods.RowCount);
                Click(form, "保存");
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave(")), "<Goods_No>G002</Goods_No>"));
            }
        }

        /// <summary>
        /// G999, no goods of the user's, entered on a new line opens the goods picker; G001 picked there (its filter G00)
        /// stands in the cell and is saved.
        /// </summary>
        [Fact]
        public void TheGoodsPickedForAnUnknownNumber_StandsInTheCell_AndIsSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["Supply_No"] = "S01";
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                goods.AddNewRow();
                timer.Tick += (s, e) =>
                {
                    foreach (SelectForm picker in Application.OpenForms.OfType<SelectForm>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        Func<string, object> member = n => typeof(SelectForm).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker);
                        ((Control)member("txtFilter")).Text = "G00";
                        ((DevExpress.XtraEditors.SimpleButton)member("btnOK")).PerformClick();
                    }
                };
                timer.Start();
                TypeInCurrentCell(grid, "G999", Keys.Enter);
                timer.Stop();

                Assert.Equal("G001", goods.GetRowCellValue(0, "Goods_No"));
                Click(form, "保存");
                Assert.Contains("<Goods_No>G001</Goods_No> <Goods_Name>衬衫</Goods_Name>", log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave(")));
            }
        }

        /// <summary>
        /// 新增, then the 采购单, 到货单 or 送货单 picked: the receipt takes the bill's goods with the size lines that it holds
        /// and saves them with the bill's number.
        /// </summary>
        [Theory]
        [InlineData("btnPurchase_ID", "<Purchase_ID>PO0001</Purchase_ID>", "<Quantity>4</Quantity>", "<PureceiptGoodsID>2</PureceiptGoodsID><ColorID>01</ColorID><Color>白</Color><Long>00</Long><Quantity>4.00</Quantity><S1>0</S1><S2>2</S2><S3>2</S3>")]
        [InlineData("btnArrivalID", "<ArrivalID>AR0002</ArrivalID>", "<Quantity>6</Quantity>", "<PureceiptGoodsID>2</PureceiptGoodsID><ColorID>01</ColorID><Color>白</Color><Long>00</Long><Quantity>6.00</Quantity><S1>0</S1><S2>4</S2><S3>2</S3>")]
        [InlineData("bteDeliveryID", "<DeliveryID>AD0001</DeliveryID>", "<Quantity>7</Quantity>", "</PureceiptGoods></NewDataSet>")]
        public void ANewReceipt_FromItsSourceBill_TakesItsGoodsWithTheirSizeLines_AndSavesThem(string picker, string source, string quantity, string sizes)
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Click(form, "新增");
                PickSource(form, picker);
                Header(form).Rows[0]["Supply_No"] = "S01";
                Answering(() => Click(form, "保存"));

                string save = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave(")).Replace(" ", "");
                Assert.Contains(source, save);
                Assert.Contains("<PureceiptGoodsID>2</PureceiptGoodsID><Goods_No>G002</Goods_No><Goods_Name>长裤</Goods_Name>" + quantity, save);
                Assert.Contains(sizes, save);
            }
        }

        /// <summary>
        /// A receipt follows its source bill once that is posted (the form's 进货流程校验, that its module runs on 審核): one from the
        /// posted AR0002 or AD0001 passes, and 審核 posts it, read back posted with its 審核 off; one from PO0001 is refused
        /// 来源单据未审核 until 054's 審核 has posted PO0001.
        /// </summary>
        [Fact]
        public void AReceipt_FollowsItsSourceBillOnceThatIsPosted_AndIsReadBackPosted()
        {
            using (Start(new ServiceHost.HostLog()))
            using (PureceiptForm form = new PureceiptForm())
            {
                form.Show();
                ToolStripItem post = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "審核");
                bool follows = false;
                Func<List<string>> check = () => Answering(() => follows = form.CheckFlow());
                foreach (string picker in new[] { "btnArrivalID", "bteDeliveryID", "btnPurchase_ID" })
                {
                    Click(form, "新增");
                    PickSource(form, picker);
                    Header(form).Rows[0]["Supply_No"] = "S01";
                    Answering(() => Click(form, "保存"));
                    if (picker == "btnPurchase_ID") break;
                    Assert.Empty(check());
                    Assert.True(follows);
                    Click(form, "審核");
                    Assert.True((bool)Header(form).Rows[0]["Posted"]);
                    Assert.False(post.Enabled);
                }

                Assert.Equal(new[] { "来源单据未审核: PO0001" }, check());
                Assert.False(follows);
                using (PurchaseForm purchase = new PurchaseForm())
                {
                    purchase.Show();
                    purchase.BillID = "PO0001";
                    Click(purchase, "審核");
                }
                Assert.Empty(check());
                Assert.True(follows);
            }
        }

        /// <summary>
        /// 店铺核销's 審核 of a new check (CheckPosted, sent its ID and Posted true) leaves it read back posted, 修改 and 删除 off.
        /// </summary>
        [Fact]
        public void ACheckPosted_IsReadBackPosted_WithModifyAndDeleteOff()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Pos.Check2Form form = new Torvoza.Pos.Check2Form())
            {
                form.Show();
                Click(form, "新增");
                Header(form).Rows[0]["BuisnessManID"] = "E01";
                Click(form, "保存");
                Click(form, "審核");
                Assert.Equal("CK0002", Header(form).Rows[0]["CheckID"]);
                Assert.True((bool)Header(form).Rows[0]["Posted"]);
                Assert.DoesNotContain(form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => (i.Text == "修改" || i.Text == "删除") && i.Enabled);
            }
        }

        /// <summary>
        /// 保存 with a price left open in its cell, then 修改: a click on a cell focuses the goods grid again, so that the
        /// text typed next reaches the cell (the editor's closing left no control focused, while the grid's container
        /// still named it active).
        /// </summary>
        [Fact]
        public void AClickOnACell_AfterASaveWithItsEditorOpen_FocusesTheGrid()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Form form = new PureceiptForm())
            {
                form.Show();
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                Click(form, "修改");
                DevGridView goods = Goods(form);
                DataGridView grid = Descendants(goods.GridControl).OfType<DataGridView>().Single();
                goods.FocusedColumn = goods.Columns["UnitPrice"];
                grid.Focus();
                goods.ShowEditor();
                grid.EditingControl.Text = "120";
                Click(form, "保存");
                Click(form, "修改");
                Application.DoEvents();
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, 1, false);
                // The mouse's button pressed on the cell, as the window system hands it to the grid.
                Message down = Message.Create(grid.Handle, 0x201, (IntPtr)1, (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5)));
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { down });
                Application.DoEvents();

                Assert.True(grid.ContainsFocus);
            }
        }

        /// <summary>
        /// A module's check that lives in the running program (009's ApplyOutValidator) is made from the program's
        /// loaded assembly, so that it can take the program's form as its own.
        /// </summary>
        [Fact]
        public void AValidatorInTheRunningProgram_IsMadeFromItsLoadedAssembly()
        {
            // Named as Validator names it: the program's folder, a backslash and the file.
            string exe = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\009_TorvozaEip.exe";

            object validator = GenericCommon.GetObjectFromDll(exe, "Torvoza.Eip.ApplyOutValidator", null);

            Assert.IsType<ApplyOutValidator>(validator);
        }
    }
}
