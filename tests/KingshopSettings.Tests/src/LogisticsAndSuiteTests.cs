using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Kingshop.Logistics;
using Torvoza.Kingshop.Suite;
using Xunit;

namespace KingshopSettings.Tests
{
    public class LogisticsAndSuiteTests
    {
        [Fact]
        public void TickedCouriers_AreStoppedOneByOne_InTheServiceAndTheList()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmLogistics form = new frmLogistics())
            {
                Host.Run(form, "frmLogistics_Load", null, EventArgs.Empty);
                Host.Run(form, "btnFind_Click", null, EventArgs.Empty);
                DataTable couriers = (DataTable)Host.Field<DevGridControl>(form, "devGridControl1").DataSource;
                couriers.Rows[1]["Select"] = true;

                Host.Answering(DialogResult.Yes, () => Host.Run(form, "ToolbarOther2_Click", null, null));

                Assert.Matches("tableName=KS2_Logistics, keyFields=LogisticsID, keyValues=YTO, columns=ShutOut, values=1", Host.Calls(log, "KS2_CommonsUpdateTableColumnValue(").Single());
                Assert.Equal(new[] { false, true }, couriers.Rows.Cast<DataRow>().Select(r => (bool)r["ShutOut"]));
            }
        }

        [Fact]
        public void StoppingWithNoCourierTicked_OnlyAsksForOne()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmLogistics form = new frmLogistics())
            {
                Host.Run(form, "frmLogistics_Load", null, EventArgs.Empty);
                Host.Run(form, "btnFind_Click", null, EventArgs.Empty);

                var shown = Host.Answering(DialogResult.Yes, () => Host.Run(form, "ToolbarOther2_Click", null, null));

                // The confirmation, then the note that no row is ticked.
                Assert.Equal(new[] { "提示信息:Yes No", "提示信息:OK" }, shown);
                Assert.Empty(Host.Calls(log, "KS2_CommonsUpdateTableColumnValue("));
            }
        }

        [Fact]
        public void ANewCourierWhoseCodeExists_IsNotSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmLogistics form = new frmLogistics())
            {
                Host.Run(form, "frmLogistics_Load", null, EventArgs.Empty);
                Host.Answering(DialogResult.Cancel, () => Host.Run(form, "ToolbarNew_Click", null, null));
                Host.Field<Control>(form, "slcCode").Text = "SF";
                Host.Field<Control>(form, "txtName").Text = "顺丰速运";

                var shown = Host.Answering(DialogResult.OK, () => Host.Run(form, "ToolbarSave_Click", null, null));

                Assert.Contains("fieldName=LogisticsID, value=SF", Host.Calls(log, "IsExistsValue(").Single());
                Assert.Single(shown);
                Assert.Empty(Host.Calls(log, "KS2_LogisticsSave("));
            }
        }

        [Fact]
        public void TheSuiteOpensWithItsImportAndStockButtons_AndStockStatisticsSetEachShopsQuantityByItsScale()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmSuite form = new frmSuite())
            {
                Host.Run(form, "frmSuite_Load", null, EventArgs.Empty);
                ToolbarManager bar = Host.Field<ToolbarManager>(form, "_BarManager");
                Assert.Equal("导入", bar.GetBarItem(ToolbarItems.CheckIn).Caption);
                Assert.Equal("统计库存", bar.GetBarItem(ToolbarItems.CheckOut).Caption);

                DataSet suite = new DataSet();
                DataTable shops = suite.Tables.Add("KS2_SuiteKSCustomer");
                shops.Columns.Add("KSCustomer_ID");
                shops.Columns.Add("UpdateScale", typeof(decimal));
                shops.Columns.Add("StockQuantity", typeof(int));
                shops.Columns.Add("UpdateQuantity", typeof(decimal));
                shops.Rows.Add("TM01", 0.555m, 0, 0m);
                shops.Rows.Add("JD01", 1m, 0, 0m);
                suite.Tables.Add("KS2_SuiteGoods").Columns.Add("Barcode");
                Host.Set(form, "_DsMain", suite);
                Host.Run(form, "ToolbarStatisticsStock_Click", null, null);

                Assert.Contains("KS2_StockSync.GetSuitStockForKsCustomerID", Host.Calls(log, "CallAction(").Single());
                Assert.Equal(new[] { 7, 10 }, shops.Rows.Cast<DataRow>().Select(r => (int)r["StockQuantity"]));
                Assert.Equal(new[] { 3m, 10m }, shops.Rows.Cast<DataRow>().Select(r => (decimal)r["UpdateQuantity"]));
            }
        }
    }
}
