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
using static Pos.Tests.FormControls;
using Form = System.Windows.Forms.Form;

// The forms and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopBills.Tests
{
    /// <summary>
    /// The shop bills that the alert list opens (店铺收货, 店铺调出, 店铺盘点), as it opens them, on the services' stand-in.
    /// </summary>
    public class ShopBillTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "billsdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            GlobalObject.UserID = "SYSTEM";
            CacheManager.MaxSizeCount = 2;
            return host;
        }

        private static Form Open(Type formType, string id, HandleBillType type)
        {
            return BusinessCommon.OpenFormByCheckPlugin(formType, new Type[] { typeof(string), typeof(HandleBillType) }, new object[] { id, type }, null, false);
        }

        private static DataTable Table(Form form, string grid)
        {
            return (DataTable)((DevGridControl)typeof(AgentBillForm).GetField(grid, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource;
        }

        private static void Click(Form form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        private static string Call(StringWriter log, string operation)
        {
            return log.ToString().Split('\n').FirstOrDefault(l => l.StartsWith(operation + "("));
        }

        /// <summary>Runs the action, closing each message box it shows; returns their texts.</summary>
        private static List<string> Answering(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text + ":" + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void ShopReceive_FromADeliveryNotYetReceived_IsANewReceiptOfItsGoods_SavedWithTheDelivery()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopReceiveForm), "D0001", HandleBillType.Add))
            {
                DataRow head = Table(form, "dgMain").Rows[0];
                Assert.Equal("D0001", head["DeliveryID"]);
                Assert.Equal("A1", head["TinShop"]);
                Assert.Equal(FormBill.EditStatus.New, ((FormBill)form).CurrentEditStatus);
                Assert.Equal("3", Table(form, "dgGoodsDetail").Rows.Cast<DataRow>().Single(r => (string)r["Goods_No"] == "G001")["ShopTinGoodsID"]);

                Click(form, "保存");
                string save = Call(log, "MathodRoutingSave");
                Assert.Contains("=54, ", save);
                Assert.Contains("<DeliveryID>D0001</DeliveryID>", save);
                Assert.Contains("<S2>2</S2>", save);
            }
        }

        [Fact]
        public void ShopLoadOut_OpenedToEdit_ReadsTheBill_AndPostsItAsSentOnItsApplyOut_TellingTheList()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopLoadOutForm), "ST0001", HandleBillType.Edit))
            {
                int handled = 0;
                form.GetType().GetEvent("HandleBill").AddEventHandler(form, new EventHandler<EventArgs>((s, e) => handled++));
                Assert.Contains("=58, ", Call(log, "MathodRoutingSelectByID"));
                Assert.Equal("ST0001", Table(form, "dgMain").Rows[0]["ShopToutID"]);
                Assert.Equal(FormBill.EditStatus.Modify, ((FormBill)form).CurrentEditStatus);

                Click(form, "保存");
                Assert.Contains("=True, ", Call(log, "MathodRoutingSave"));
                Click(form, "審核");
                string post = Call(log, "ShopToutPost");
                Assert.Contains("=ST0001, ", post);
                Assert.Contains("=True", post);
                Assert.Equal(2, handled);
            }
        }

        /// <summary>
        /// A new load-out's 審核 (ShopToutPost of its ID, which the bill is read under by MathodRoutingSelectByID) leaves it read
        /// back posted, 修改, 删除 and 審核 off, and 查询 lists it posted.
        /// </summary>
        [Fact]
        public void ShopLoadOut_NewBillPosted_IsReadBackPosted_AndListedPosted()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopLoadOutForm), "ST0001", HandleBillType.Browse))
            {
                form.Show();
                Click(form, "新增");
                Table(form, "dgMain").Rows[0]["ToutShop"] = "A1";
                Table(form, "dgMain").Rows[0]["TinShop"] = "A2";
                Click(form, "保存");
                Click(form, "審核");
                Assert.StartsWith("ShopToutPost(shopToutID=B0003, ", Call(log, "ShopToutPost"));
                Assert.True((bool)Table(form, "dgMain").Rows[0]["Posted"]);
                Assert.DoesNotContain(form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => new[] { "修改", "删除", "審核" }.Contains(i.Text) && i.Enabled);
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                Assert.True((bool)((DataTable)((AgentBillForm)form).DataSource).Select("ShopToutID = 'B0003'").Single()["Posted"]);
            }
        }

        [Fact]
        public void ShopPdStock_OpenedToEdit_IsSavedOnlyWhenItsModuleChecksPass()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopPdStockForm), "PD0001", HandleBillType.Edit))
            {
                Assert.Contains("=63, ", Call(log, "MathodRoutingSelectByID"));
                DataRow head = Table(form, "dgMain").Rows[0];
                head["Customer_ID"] = "";
                Assert.Contains(Answering(() => Click(form, "保存")), m => m.Contains("请输入盘点店铺"));
                Assert.Null(Call(log, "MathodRoutingSave"));

                head["Customer_ID"] = "A1";
                Click(form, "保存");
                Assert.Contains("=PD0001, ", Call(log, "MathodRoutingSave"));
            }
        }

        /// <summary>
        /// 新增 on a shown bill starts an empty one (a header row without ID, no goods), refused without its shop by its module's
        /// check, sent as new with it and shown under the ID that the save answers.
        /// </summary>
        [Theory]
        [InlineData(typeof(ShopPdStockForm), "PD0001", "Customer_ID", "请输入盘点店铺")]
        [InlineData(typeof(ShopLoadOutForm), "ST0001", "ToutShop", "请输入调出店铺")]
        public void New_StartsAnEmptyBill_RefusedWithoutItsShop_SavedAsNew(Type formType, string id, string shopField, string message)
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(formType, id, HandleBillType.Browse))
            {
                Click(form, "新增");
                DataTable head = Table(form, "dgMain");
                Assert.Equal("", ((AgentBillForm)form).BillID);
                Assert.Single(head.Rows);
                Assert.Empty(Table(form, "dgGoodsDetail").Rows);
                Assert.Contains(Answering(() => Click(form, "保存")), m => m.Contains(message));
                Assert.Null(Call(log, "MathodRoutingSave"));

                head.Rows[0][shopField] = "A1";
                Click(form, "保存");
                string save = Call(log, "MathodRoutingSave");
                Assert.Contains("isModify=False", save);
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(save, "<" + head.TableName + ">"));
                Assert.Equal("B0003", ((AgentBillForm)form).BillID);
            }
        }

        /// <summary>
        /// Presses the key in the goods' first cell of the field, in the text editor that a click on the current cell opens
        /// (on the grid, for a cell that opens none), as the message loop hands it on: its preprocessing, then the control.
        /// </summary>
        private static void PressInCell(Form form, string field, Keys key)
        {
            DataGridView g = ((Control)typeof(AgentBillForm).GetField("dgGoodsDetail", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Controls.OfType<DataGridView>().Single();
            g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index, 0];
            Control target = g.IsCurrentCellInEditMode || g.BeginEdit(true) ? g.EditingControl : g;
            Message m = Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (target.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { m });
        }

        /// <summary>
        /// Enter on the goods' 数量, in its editor where a click opens one, opens the size dialog (088 calls the form's OpenSizeDetailForm), where Enter in M moves to L, a2 typed in L
        /// (the letter refused) and 确定 make the goods' quantity; the bill is saved with it equal to its size lines.
        /// </summary>
        [Theory]
        [InlineData(typeof(ShopReceiveForm), "D0001", HandleBillType.Add, 5)]
        [InlineData(typeof(ShopLoadOutForm), "ST0001", HandleBillType.Edit, 5)]
        [InlineData(typeof(ShopPdStockForm), "PD0001", HandleBillType.Edit, 6)]
        public void EnterOnQuantity_OpensTheSizeDialog_WhoseSizesMakeTheSavedQuantity(Type formType, string id, HandleBillType type, int quantity)
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(formType, id, type))
            {
                form.Show();
                bool shown = false;
                string next = null, typed = null;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f is SizeDetailForm);
                        if (dialog == null || shown) return;
                        shown = true;
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(SizeDetailForm).GetField("gvGoodsColor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedRowHandle = 0;
                        sizes.FocusedColumn = sizes.Columns["S2"];
                        sizes.ShowEditor();
                        // Enter in a size's editor moves to the next size.
                        Control box = sizes.ActiveEditor.Controls.OfType<TextBox>().First();
                        Message m = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                        if (box.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { m });
                        next = sizes.FocusedColumn.FieldName;
                        sizes.ShowEditor();
                        // Typed over the size's value: its mask (digits only) refuses the letter and takes the digit.
                        TextBox size = sizes.ActiveEditor.Controls.OfType<TextBox>().First();
                        size.SelectAll();
                        foreach (char c in "a2")
                            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(size, new object[] { Message.Create(size.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                        typed = Convert.ToString(sizes.EditingValue);
                        sizes.CloseEditor();
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    PressInCell(form, "Quantity", Keys.Return);
                }
                Assert.True(shown);
                Assert.Equal("S3", next);
                Assert.Equal("2", typed);

                Click(form, "保存");
                string save = Call(log, "MathodRoutingSave");
                Assert.Contains("<Goods_No>G001</Goods_No> <Goods_Name>衬衫</Goods_Name> <Quantity>" + quantity + "</Quantity>", save);
                Assert.Contains("<Quantity>" + quantity + "</Quantity> <S1>", save);
                Assert.Contains("<S3>2</S3>", save);
            }
        }

        /// <summary>Types the text into the grid's cell of the field on the first row, as a user would; false when the cell takes no text.</summary>
        private static bool Type(Form form, string grid, string field, string text)
        {
            DataGridView g = ((Control)typeof(AgentBillForm).GetField(grid, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Controls.OfType<DataGridView>().Single();
            g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index, 0];
            if (!g.BeginEdit(true)) return false;
            g.EditingControl.Text = text;
            g.EndEdit();
            return true;
        }

        [Fact]
        public void ShopLoadOut_ShownBill_TakesTypedTextOnlyAfterModify_AndSavesIt()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopLoadOutForm), "ST0001", HandleBillType.Browse))
            {
                form.Show();
                Assert.False(Type(form, "dgMain", "Remark", "typed"));
                Click(form, "修改");
                Assert.True(Type(form, "dgMain", "Remark", "typed"));
                Click(form, "保存");
                Assert.Contains("<Remark>typed</Remark>", Call(log, "MathodRoutingSave"));
            }
        }

        /// <summary>
        /// 打印 of the shipped ST0001, which has no print data of its own, previews the bill that its agent reads by that ID:
        /// the header and its goods.
        /// </summary>
        [Fact]
        public void ShopLoadOut_Print_PreviewsTheShippedBillWithItsGoods_AndOpensNoMenu()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form form = Open(typeof(ShopLoadOutForm), "ST0001", HandleBillType.Browse))
            {
                form.Show();
                List<DataTable> shown = new List<DataTable>();
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "ShopTout.repx");
                        if (preview == null) return;
                        shown.AddRange(Descendants(preview).OfType<DataGridView>().Select(grid => (DataTable)grid.DataSource));
                        preview.Close();
                    };
                    timer.Start();
                    ToolStripSplitButton print = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripSplitButton>()).First(i => i.Text == "打印");
                    print.PerformButtonClick();
                    // The menu that 024's ToolbarManager opens on a click while no bill is shown stays shut once one is.
                    Assert.False(((DevExpress.XtraBars.PopupMenu)((DevExpress.XtraBars.BarButtonItem)print.Tag).DropDownControl).Visible);
                }

                Assert.Contains("MathodRoutingGetPrintDataByID(shopTout=58, shopToutID=ST0001)", log.ToString());
                Assert.Equal("ST0001", shown.Single(t => t.TableName == "ShopTout").Rows[0]["ShopToutID"]);
                Assert.Equal("G001", shown.Single(t => t.TableName == "ShopToutGoods").Rows[0]["Goods_No"]);
            }
        }

        /// <summary>
        /// 011's 店铺调入 list (SI0001 unposted, SI0002 posted) draws each row that is not focused in the options' colours: its
        /// text opaque on its background, a posted bill's apart from an unposted one's.
        /// </summary>
        [Fact]
        public void ShopLoadIn_List_DrawsTheRowsNotFocused_InReadablePostedAndUnpostedColours()
        {
            using (Start(new ServiceHost.HostLog()))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "查询").PerformClick();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(ShopLoadInForm).GetField("devGridView1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
                var draw = (Delegate)typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetField("CustomDrawCell", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Func<string, DevExpress.Utils.AppearanceObject> drawn = id =>
                {
                    int row = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetRowCellValue(h, "ShopTinID") == id);
                    view.FocusedRowHandle = row == 0 ? 1 : 0;
                    var appearance = new DevExpress.Utils.AppearanceObject { ForeColor = System.Drawing.Color.Black, BackColor = System.Drawing.Color.White };
                    draw.DynamicInvoke(view, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(row, view.Columns["ShopTinID"], id, id, appearance, null, System.Drawing.Rectangle.Empty));
                    return appearance;
                };
                DevExpress.Utils.AppearanceObject unposted = drawn("SI0001"), posted = drawn("SI0002");
                foreach (DevExpress.Utils.AppearanceObject a in new[] { unposted, posted })
                {
                    Assert.Equal(255, a.ForeColor.A);
                    Assert.Equal(255, a.BackColor.A);
                    Assert.NotEqual(a.BackColor.ToArgb(), a.ForeColor.ToArgb());
                }
                Assert.NotEqual(unposted.ForeColor.ToArgb(), posted.ForeColor.ToArgb());
            }
        }
    }
}
