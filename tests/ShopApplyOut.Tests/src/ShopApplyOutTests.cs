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

// The forms and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopApplyOut.Tests
{
    /// <summary>
    /// 店铺调出通知: the notice as a link opens it, and 022's checks on it, on the services' stand-in.
    /// </summary>
    public class ShopApplyOutTests
    {
        private readonly StringWriter log = new ServiceHost.HostLog();

        private SoapHost Start()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "applyoutdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            GlobalObject.UserID = "SYSTEM";
            CacheManager.MaxSizeCount = 2;
            return host;
        }

        /// <summary>A file of the test's folder named as the program names it: from the program's folder.</summary>
        private static string FromStartup(string file)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            return Uri.UnescapeDataString(new Uri(Application.StartupPath + Path.DirectorySeparatorChar).MakeRelativeUri(new Uri(path)).ToString());
        }

        /// <summary>
        /// The CheckDataSetting rows that attach 022's checks to the ShopApplyOut module: each "type:method"
        /// (1 save, 2 post).
        /// </summary>
        private static void Register(params string[] checks)
        {
            DataTable rows = new DataTable("CheckDataSetting");
            foreach (string column in new[] { "ModuleID", "Type", "DllName", "ObjectName", "MethodName" }) rows.Columns.Add(column);
            rows.Columns.Add("DisplayIndex", typeof(int));
            rows.Columns.Add("IsValidate", typeof(bool));
            foreach (string check in checks)
            {
                rows.Rows.Add("ShopApplyOut", check.Split(':')[0], FromStartup("022_TorvozaEip.dll"),
                    "Torvoza.Eip.ShopApplyOutValidator", check.Split(':')[1], rows.Rows.Count, true);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(rows);
            ds.WriteXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "applyoutdata", "SelectTableDataByID.CheckDataSetting.xml"), XmlWriteMode.WriteSchema);
        }

        private string[] Calls(string operation)
        {
            return log.ToString().Split('\n').Where(l => l.StartsWith(operation + "(")).ToArray();
        }

        private static DataTable Table(Form form, string grid)
        {
            return (DataTable)((DevGridControl)typeof(AgentBillForm).GetField(grid, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource;
        }

        private static void Click(Form form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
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
        public void ShopApplyOut_OpenedByItsDllAsALinkOpensIt_ReadsTheNoticeByID()
        {
            using (Start())
            using (Form form = BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.ShopApplyOutForm", FromStartup("Torvoza.Eip.ShopApplyOut.dll"),
                new[] { typeof(string) }, new object[] { "SA0001" }, null, false))
            {
                Assert.Contains(Calls("MathodRoutingSelectByID"), c => c.Contains("=55, ") && c.Contains("SA0001"));
                Assert.Equal("SA0001", Table(form, "dgMain").Rows[0]["ShopApplyOutID"]);
                Assert.Equal("G001", Table(form, "dgGoodsDetail").Rows[0]["Goods_No"]);
            }
        }

        [Fact]
        public void ShopApplyOutChecks_RefuseOneShopToItself_AShopOverCredit_AndNegativeQuantities()
        {
            Register("1:CheckData", "1:IsAllowNegative");
            using (Start())
            using (Form form = BusinessCommon.OpenFormByCheckPlugin(typeof(ShopApplyOutForm), new[] { typeof(string) }, new object[] { "SA0001" }, null, false))
            {
                ShopApplyOutForm applyOut = (ShopApplyOutForm)form;
                Click(form, "修改");
                DataRow head = Table(form, "dgMain").Rows[0];
                DataSet bill = (DataSet)typeof(AgentBillForm).GetField("_DsMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                head["TinShop"] = "A2";
                Assert.Contains(Answering(() => Click(form, "保存")), m => m.Contains("调出店铺与调入店铺不能相同"));
                head["TinShop"] = "A3";
                Answering(() => Click(form, "保存"));
                Assert.Contains("A3", Calls("SmartSortingGetCreditInformation").Single());
                head["TinShop"] = "A1";
                bill.Tables["ShopApplyOutDetail"].Rows[0]["S1"] = -1;
                Assert.Contains(Answering(() => Click(form, "保存")), m => m.Contains("数量不能输入负数"));
                Assert.Empty(Calls("MathodRoutingSave"));

                bill.Tables["ShopApplyOutDetail"].Rows[0]["S1"] = 1;
                Click(form, "保存");
                Assert.Contains("=SA0001, ", Calls("MathodRoutingSave").Single());
            }
        }

        [Fact]
        public void ShopApplyOutStockCheck_PostsOnlyWhatTheSendingShopHolds()
        {
            Register("2:CheckStock");
            using (Start())
            using (Form form = BusinessCommon.OpenFormByCheckPlugin(typeof(ShopApplyOutForm), new[] { typeof(string) }, new object[] { "SA0001" }, null, false))
            {
                // A2 holds one of each size; the notice asks for two of S2.
                Assert.Contains(Answering(() => Click(form, "審核")), m => m.Contains("库存不足"));
                Assert.Contains("A2", Calls("StockGetCustomerStockByBill").Single());
                Assert.Empty(Calls("MathodRoutingPost"));

                DataSet bill = (DataSet)typeof(AgentBillForm).GetField("_DsMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                bill.Tables["ShopApplyOutDetail"].Rows[0]["S2"] = 1;
                Click(form, "審核");
                Assert.Contains("=SA0001, ", Calls("MathodRoutingPost").Single());
            }
        }
    }
}
