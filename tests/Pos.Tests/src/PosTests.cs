using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Pos;
using Xunit;
using static Pos.Tests.FormControls;

namespace Pos.Tests
{
    /// <summary>An add-on that puts a button on the stock-check toolbar of the form that hosts it.</summary>
    public class ExpandMenu : Torvoza.Pos.ICheck2Plugin.AddExpandMenu
    {
        public void CreateExpandMenu(ToolbarManager ToolBar, System.Windows.Forms.Form frm)
        {
            ToolBar.InsertToolBarItem(ToolbarItems.Print, ToolbarItems.Import).Caption = "扩展:" + frm.Name;
        }
    }

    /// <summary>
    /// The point of sale's checks: Check2Form's stock check on the services' stand-in, and the App
    /// payment's record of a check.
    /// </summary>
    public class PosTests
    {

        private readonly StringWriter log = new ServiceHost.HostLog();

        private SoapHost Start()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "posdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            return host;
        }

        /// <summary>
        /// Runs the check with any message box it opens closed at once; true when one was shown.
        /// </summary>
        private static bool WithMessagesClosed(Action check)
        {
            bool shown = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form open in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray()) { shown = true; open.Close(); }
            };
            timer.Start();
            try { check(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        [Fact]
        public void Check2Validator_PassesACheckThatTheShopsStockCovers_AndStopsOneItDoesNot()
        {
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            CacheManager.MaxSizeCount = 2;
            using (Start())
            using (Check2Form form = new Check2Form())
            {
                form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "新增").PerformClick();
                DataSet check = Descendants(form).OfType<DevGridControl>()
                    .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == "Check").DataSet;
                check.Tables["CheckGoods"].Rows.Add("", "CG1", "G1", "Shirt", "C");
                DataRow sizes = check.Tables["CheckDetail"].Rows.Add("CG1", "01", "Red", "", 2, 2, 0);
                ValidatorParameters args = new ValidatorParameters { Form = form };

                Assert.True(Check2Validator.CheckStock(args));
                Assert.Contains("StockGetCustomerStockByBill(customer_id=A1", log.ToString());

                sizes["S1"] = 3;
                sizes["Quantity"] = 3;
                bool result = true;
                Assert.True(WithMessagesClosed(() => result = Check2Validator.CheckStock(args)));
                Assert.False(result);
            }
        }

        [Fact]
        public void Check2Form_TakesTheButtonsOfItsAddOns_FromTheProgramsEnhancementFolder()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enhancement");
            Directory.CreateDirectory(folder);
            File.Copy(typeof(PosTests).Assembly.Location, Path.Combine(folder, "Pos.Tests.dll"), true);
            try
            {
                using (Check2Form form = new Check2Form())
                    Assert.Contains(form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => i.Text == "扩展:Check2Form");
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void TorlaVio_KeepsAPresaleOrdersAppPayment_WithTheCheckThatIsSaved()
        {
            Regent.LocalBusiness.Common.DataBaseName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rg");
            DataSet save = new DataSet();
            Dictionary<string, object> appData = new Dictionary<string, object>
            {
                { "erp_secure_key", "K-1" }, { "payment_sn", "P-7" }, { "coupon_money", 0 }, { "order_amount", 120 },
                { "payment_amount", 100 }, { "payment_mode", "wx" }, { "payment_time", "2026-12-01 10:00:00" }, { "random_money", 0 },
                { "integral_money", 20 }, { "integral", 200 }, { "payment_status", "1" }, { "card_no", "V01" }, { "mobile_no", "138" },
                { "presale_order_no", "PS-3" }
            };

            new TorlaVio().SaveToLocal(new Dictionary<string, object> { { "SaveDataSet", save }, { "Manual_ID", "C-5" }, { "AppData", appData } });

            DataRow pay = save.Tables["CheckAppPay"].Rows.Cast<DataRow>().Single();
            Assert.Equal("C-5", pay["CheckID"]);
            Assert.Equal("P-7", pay["payment_sn"]);
            Assert.Equal(100m, Convert.ToDecimal(pay["payment_amount"]));
            Assert.Equal(0, Regent.LocalBusiness.GenericBusiness.GetTableData("CheckAppPay", "*", "").Rows.Count);
        }
    }
}
