using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;
using static Pos.Tests.FormControls;

namespace EipForms.Tests
{
    /// <summary>
    /// The shop and warehouse form parts, on the services' stand-in.
    /// </summary>
    public class EipFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "eipdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            return host;
        }

        [Fact]
        public void WarehouseCountDrafts_AreTheUsersOwn_NewestFirst()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                DataTable drafts = TempBillSaveManager.GetTempBillList("WPdStock", "P1", "SYSTEM");

                string call = log.ToString().Split('\n').First(l => l.StartsWith("GetTableDataEx("));
                Assert.Contains("TempBillPdStock", call);
                Assert.Contains("Operator = 'SYSTEM'", call);
                Assert.Contains("Type = 1", call);
                Assert.Equal(new[] { "T-NEW", "T-OLD" }, drafts.Rows.Cast<DataRow>().Select(r => r["TempBillID"].ToString()));
            }
        }

        [Fact]
        public void AnUnknownModule_HasNoDraftList()
        {
            Assert.False(TempBillSaveManager.GetModuleTableName("Delivery"));
            Assert.Null(TempBillSaveManager.GetTempBillList("Delivery", "P1", "SYSTEM"));
        }

        [Fact]
        public void BatchReview_FindsTheUsersVouchers_EachUnticked()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (FormBatchReview form = new FormBatchReview("TC01"))
            {
                typeof(FormBatchReview).GetMethod("btnFind_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                string call = log.ToString().Split('\n').First(l => l.StartsWith("TokenCoilFind("));
                Assert.Matches(@"<ID>RightUserNo</ID>\s*<Data>SYSTEM</Data>", call);
                DataTable found = Descendants(form).OfType<DevExpress.XtraGrid.GridControl>()
                    .Select(g => g.DataSource).OfType<DataTable>().Single();
                Assert.Equal(2, found.Rows.Count);
                Assert.Equal("Selected", found.Columns[0].ColumnName);
                Assert.All(found.Rows.Cast<DataRow>(), r => Assert.False((bool)r["Selected"]));
            }
        }

        [Fact]
        public void SalesPlans_AreFoundAmongTheUsersShops()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (FormSalesPlan form = new FormSalesPlan(null))
            {
                form.Show();
                typeof(FormSalesPlan).GetMethod("btnFind_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                string call = log.ToString().Split('\n').First(l => l.StartsWith("SalesPlanFind("));
                Assert.Matches(@"<ID>__UserNo</ID>\s*<Data>SYSTEM</Data>", call);
                Assert.Equal("SP01", ((DataTable)form.DataSource).Rows[0]["SalesPlanID"]);
                Assert.Contains(log.ToString().Split('\n'), l => l.StartsWith("SalesPlanSelectByID(") && l.Contains("SP01"));
            }
        }

        [Fact]
        public void NewSalesPlan_OutsideTheShopVersion_LetsTheShopBeChosen()
        {
            GlobalObject.UserID = "SYSTEM";
            Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Fgs;
            try
            {
                using (Start(new ServiceHost.HostLog()))
                using (FormSalesPlan form = new FormSalesPlan(null))
                {
                    form.Show();
                    typeof(FormSalesPlan).GetMethod("ToolbarNew_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });

                    // The shop starts empty here and is required on save, so it must be editable.
                    var shop = (DevExpress.XtraEditors.BaseEdit)typeof(FormSalesPlan).GetField("bteCustomer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    Assert.Equal("", shop.Text);
                    Assert.True(shop.Enabled && !shop.Properties.ReadOnly);
                }
            }
            finally { Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Standard; }
        }
    }
}
