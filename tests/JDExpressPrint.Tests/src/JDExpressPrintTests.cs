using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ServiceHost;
using Torvoza.Kingshop.JDExpressPrint;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JDExpressPrint.Tests
{
    /// <summary>073: the JD express print form on the services' stand-in, and its express-number dialog.</summary>
    public class JDExpressPrintTests
    {
        /// <summary>The services' stand-in on its data, and the SYSTEM user's rights from it, as the README's host program loads them.</summary>
        private static SoapHost Start(TextWriter log = null)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), log ?? new ServiceHost.HostLog());
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            return host;
        }

        private static void Click(frmExpressPrint form, string item)
        {
            ((BarItem)typeof(frmExpressPrint).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        /// <summary>Runs the job, answering its message boxes; gives back the tables of the print preview of that title that it opens.</summary>
        private static List<DataTable> Previewed(string title, Action job)
        {
            List<DataTable> shown = new List<DataTable>();
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(all(d)));
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == title);
                    if (preview == null) return;
                    shown.AddRange(all(preview).OfType<DataGridView>().Select(grid => (DataTable)grid.DataSource));
                    preview.Close();
                };
                timer.Start();
                Assert.Empty(RetailOrder.Tests.Replies.Messages(job));
            }
            return shown;
        }

        [Fact]
        public void Query_ListsTheJingDongOrdersTheServiceReturns_AndTheFocusedOrdersGoods()
        {
            using (SoapHost host = Start())
            {
                using (frmExpressPrint form = new frmExpressPrint())
                {
                    RetailOrder.Tests.Replies.Messages(form.Show);
                    RetailOrder.Tests.Replies.Messages(() => typeof(frmExpressPrint).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));
                    DataSet shown = (DataSet)typeof(frmExpressPrint).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(new object[] { "RO000011", "RO000012" }, new object[] { shown.Tables["KS2_RetailOrder"].Rows[0]["RetailOrderID"], shown.Tables["KS2_RetailOrder"].Rows[1]["RetailOrderID"] });

                    // A query by order number lists that order, and its goods under it (not those of the order first listed before).
                    ((DevExpress.XtraEditors.TextEdit)typeof(frmExpressPrint).GetField("txtRetailOrderID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "RO000012";
                    RetailOrder.Tests.Replies.Messages(() => typeof(frmExpressPrint).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));
                    DataView goods = (DataView)((DevExpress.XtraGrid.GridControl)typeof(frmExpressPrint).GetField("devGridGoodsDetail", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                    Assert.Equal(new object[] { "G02" }, goods.Cast<DataRowView>().Select(r => r["Goods_No"]).ToArray());
                }
            }
        }

        [Fact]
        public void TheToolbarsPrintMenus_AreOnForTheUsersRightsOfTheModule()
        {
            using (SoapHost host = Start())
            using (frmExpressPrint form = new frmExpressPrint())
            {
                RetailOrder.Tests.Replies.Messages(form.Show);
                Assert.All(new[] { "barSubItem1", "barSubItem2", "barSubItem3" }, item => Assert.True(((BarItem)typeof(frmExpressPrint).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled));
            }
        }

        /// <summary>A click on an order's 选择 ticks it once (the list's own MouseUp ticks it, not the check cell too); a second click unticks it.</summary>
        [Fact]
        public void AClickOnSelected_TicksTheOrder_ASecondClickUnticksIt()
        {
            using (SoapHost host = Start())
            using (frmExpressPrint form = new frmExpressPrint())
            {
                RetailOrder.Tests.Replies.Messages(form.Show);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(frmExpressPrint).GetField("gvExpressPrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<int, object> click = row =>
                {
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(view.Columns["Selected"].VisibleIndex, row, false);
                    // The mouse's button pressed and let go on the cell's check box, as the window system hands it to the grid.
                    foreach (int message in new[] { 0x201, 0x202 })
                        wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2))) });
                    return view.GetDataRow(row)["Selected"];
                };
                Assert.Equal(new object[] { true, false, true }, new[] { click(0), click(0), click(1) });
            }
        }

        /// <summary>
        /// The README's example: both orders ticked (全选), 快递单 › 预览 asks the express bill service for their numbers and shows
        /// each order's bill with its own; the orders keep them, so the list shows them and a second ask gives the same.
        /// </summary>
        [Fact]
        public void ExpressBillPreview_ShowsEachTickedOrdersBillWithTheExpressNumberGiven_WhichTheOrderKeeps()
        {
            using (SoapHost host = Start())
            using (frmExpressPrint form = new frmExpressPrint())
            {
                RetailOrder.Tests.Replies.Messages(form.Show);
                Click(form, "btnChoseAll");
                DataTable bills = Previewed("JD.repx", () => Click(form, "barButtonItem2")).Single(t => t.TableName == "KS2_Print");
                Assert.Equal(new object[] { "RO000011", "RO000012" }, bills.Rows.Cast<DataRow>().Select(r => r["零售订单号"]).ToArray());
                string[] numbers = bills.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["快递单"])).ToArray();
                Assert.True(numbers.All(n => n.Length > 0) && numbers.Distinct().Count() == 2);
                Assert.Equal("特惠送", bills.Rows[0]["产品类型"]);

                RetailOrder.Tests.Replies.Messages(() => Click(form, "btnQuery"));
                DataSet listed = (DataSet)typeof(frmExpressPrint).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(numbers, listed.Tables["KS2_RetailOrder"].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ExpressNo"])).ToArray());
            }
        }

        /// <summary>发货单 › 预览 and 拣货单 › 预览 of the order listed (RO000012) show its sorting's goods, and no other order's.</summary>
        [Fact]
        public void DeliveryAndPickingPreviews_ShowTheGoodsOfTheTickedOrdersSortingAlone()
        {
            using (SoapHost host = Start())
            using (frmExpressPrint form = new frmExpressPrint())
            {
                RetailOrder.Tests.Replies.Messages(form.Show);
                ((DevExpress.XtraEditors.TextEdit)typeof(frmExpressPrint).GetField("txtRetailOrderID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "RO000012";
                RetailOrder.Tests.Replies.Messages(() => Click(form, "btnQuery"));
                Click(form, "btnChoseAll");

                DataTable delivered = Previewed("KSDelivery.repx", () => Click(form, "RbarDeliveryPriew")).Single(t => t.TableName == "KS2_PrintGoods");
                Assert.Equal(new object[] { "RO000012/G02/2" }, delivered.Rows.Cast<DataRow>().Select(r => r["线下订单号"] + "/" + r["货号"] + "/" + r["数量"]).ToArray());
                RetailOrder.Tests.Replies.Messages(() => Click(form, "btnChoseAll"));
                DataTable picked = Previewed("KSDeliverySum.repx", () => Click(form, "barPriewPick")).Single(t => t.TableName == "KS2_Sorting");
                Assert.Equal(new object[] { "RO000012/G02/2" }, picked.Rows.Cast<DataRow>().Select(r => r["零售订单号"] + "/" + r["货品编号"] + "/" + r["数量"]).ToArray());
            }
        }

        /// <summary>发货单 › 打印 of both orders ticked, the second with no carrier, is refused as of two carriers: no order is marked delivery-printed.</summary>
        [Fact]
        public void DeliveryPrint_OfOrdersOfTwoCarriers_IsRefused_AndMarksNoOrderPrinted()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log))
            using (frmExpressPrint form = new frmExpressPrint())
            {
                RetailOrder.Tests.Replies.Messages(form.Show);
                Click(form, "btnChoseAll");
                ((DataSet)typeof(frmExpressPrint).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Tables["KS2_RetailOrder"].Rows[1]["LogisticsId"] = "";

                Assert.Contains("一次只能打印同一个快递公司的单据", RetailOrder.Tests.Replies.Messages(() => Click(form, "barDeliveryPrint")).Single());
                Assert.DoesNotContain("UpdateIsPrintDelivery", log.ToString());
            }
        }

        private static DataSet Bill()
        {
            DataTable table = new DataTable("KS2_Print");
            table.Columns.Add("SortingID");
            table.Columns.Add("ExpressNo");
            table.Columns.Add("LogisticsID");
            table.Rows.Add("SO1", "", "JD");
            table.Rows.Add("SO2", "", "JD");
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        [Fact]
        public void BatchNumbering_NumbersEveryRowOnFromTheFirst_ScanFillsTheNextEmptyRow()
        {
            DataSet batch = Bill();
            using (frmSetLgcId f = new frmSetLgcId("修改快递单号", batch, "JD", true, null, 3)) f.FillExpressNo("JD0099");
            Assert.Equal(new object[] { "JD0099", "JD0100" }, new object[] { batch.Tables[0].Rows[0]["ExpressNo"], batch.Tables[0].Rows[1]["ExpressNo"] });

            DataSet scan = Bill();
            using (frmSetLgcId f = new frmSetLgcId("修改快递单号", scan, "JD", true, new DataRow[0], 1))
            {
                f.FillExpressNo("A1");
                f.FillExpressNo("B7");
            }
            Assert.Equal(new object[] { "A1", "B7" }, new object[] { scan.Tables[0].Rows[0]["ExpressNo"], scan.Tables[0].Rows[1]["ExpressNo"] });
        }
    }
}
