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
