using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ServiceHost;
using Torvoza.Kingshop.JDExpressPrint;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JDExpressPrint.Tests
{
    /// <summary>073: the JD express print form on the services' stand-in, and its express-number dialog.</summary>
    public class JDExpressPrintTests
    {
        [Fact]
        public void Query_ListsTheJingDongOrdersTheServiceReturns_AndTheFocusedOrdersGoods()
        {
            Shown(form =>
            {
                RetailOrder.Tests.Replies.Messages(() => typeof(frmExpressPrint).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));
                DataSet shown = (DataSet)typeof(frmExpressPrint).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new object[] { "RO000011", "RO000012" }, new object[] { shown.Tables["KS2_RetailOrder"].Rows[0]["RetailOrderID"], shown.Tables["KS2_RetailOrder"].Rows[1]["RetailOrderID"] });

                // A query by order number lists that order, and its goods under it (not those of the order first listed before).
                ((DevExpress.XtraEditors.TextEdit)typeof(frmExpressPrint).GetField("txtRetailOrderID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "RO000012";
                RetailOrder.Tests.Replies.Messages(() => typeof(frmExpressPrint).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));
                DataView goods = (DataView)((DevExpress.XtraGrid.GridControl)typeof(frmExpressPrint).GetField("devGridGoodsDetail", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                Assert.Equal(new object[] { "G02" }, goods.Cast<DataRowView>().Select(r => r["Goods_No"]).ToArray());
            });
        }

        /// <summary>A click on an order's 选择 ticks it once (the list's own MouseUp ticks it, not the check cell too); a second click unticks it.</summary>
        [Fact]
        public void AClickOnSelected_TicksTheOrder_ASecondClickUnticksIt()
        {
            Shown(form =>
            {
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(frmExpressPrint).GetField("gvExpressPrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                System.Windows.Forms.DataGridView grid = view.GridControl.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                MethodInfo wndProc = typeof(System.Windows.Forms.Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<int, object> click = row =>
                {
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(view.Columns["Selected"].VisibleIndex, row, false);
                    // The mouse's button pressed and let go on the cell's check box, as the window system hands it to the grid.
                    foreach (int message in new[] { 0x201, 0x202 })
                        wndProc.Invoke(grid, new object[] { System.Windows.Forms.Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2))) });
                    return view.GetDataRow(row)["Selected"];
                };
                Assert.Equal(new object[] { true, false, true }, new[] { click(0), click(0), click(1) });
            });
        }

        /// <summary>Shows the form on the services' stand-in (its Load lists the orders) and runs the job on it.</summary>
        private static void Shown(Action<frmExpressPrint> job)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), new ServiceHost.HostLog()))
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                using (frmExpressPrint form = new frmExpressPrint())
                {
                    RetailOrder.Tests.Replies.Messages(form.Show);
                    job(form);
                }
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
