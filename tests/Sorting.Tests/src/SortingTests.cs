using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

// The forms share the agents' static service address, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sorting.Tests
{
    /// <summary>
    /// The smart sorting forms (063, 062) on the services' stand-in.
    /// </summary>
    public class SortingTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "sortingdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
            // The forms keep the user's settings in the program's Data folder when they close.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Data"));
            return host;
        }

        /// <summary>Runs action while a timer closes each message box that it opens; returns their texts.</summary>
        private static List<string> AnsweringMessages(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text + " " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void SmartSorting_FindsTheOrdersOfTheTypeAndDates_AndListsThem()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartSortingForm form = new SmartSortingForm())
            {
                List<string> shown = AnsweringMessages(() =>
                {
                    form.Show();
                    Field<Torvoza.Controls.SelectControl>(form, "sltWarehouse").Value = "W01";
                    Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSearchOrder").PerformClick();
                });
                Assert.Empty(shown);

                string find = log.ToString().Split('\n').First(l => l.StartsWith("SmartSortingFindOrders("));
                Assert.Contains("期货", find);
                Assert.Contains("SYSTEM", find);
                Assert.Equal(2, ((DataTable)Field<Torvoza.Controls.DevGridControl>(form, "dgMain").DataSource).Rows.Count);
            }
        }
    
        [Fact]
        public void SmartPuSorting_AsksForTheSortingDataWithStockInTheWarehouse_WhenStockOnlyIsTicked()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartPuSortingForm form = new SmartPuSortingForm())
            {
                List<string> shown = AnsweringMessages(() =>
                {
                    form.Show();
                    Field<Torvoza.Controls.SelectControl>(form, "sltWarehouse").Value = "W01";
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "chkstockempty").Checked = true;
                    // The find button stands on the sorting tab, which the form opens behind the conditions.
                    form.GetType().GetMethod("btnSerchDetail_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                });
                Assert.Empty(shown);

                string select = log.ToString().Split('\n').First(l => l.StartsWith("SmartPuSortingSelectSortingDataByStock("));
                Assert.Contains("type=期货", select);
                Assert.Contains("stockWarehouse_no=W01", select);
            }
        }
    
        [Fact]
        public void SmartPuSorting_Save_ShowsTheRowsOverTheUsableStock_AndSavesNothing()
        {
            GlobalObject.UserID = "SYSTEM";
            CacheManager.MaxSizeCount = 1;
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartPuSortingForm form = new SmartPuSortingForm())
            {
                List<string> shown = AnsweringMessages(() =>
                {
                    form.Show();
                    Field<Torvoza.Controls.SelectControl>(form, "sltWarehouse").Value = "W01";
                    form.GetType().GetMethod("btnSerchDetail_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    // 7 asked of size 1 against a usable stock of 5, as an edit of the loaded rows.
                    DataTable detail = (DataTable)Field<Torvoza.Controls.DevGridControl>(form, "dgDetail").DataSource;
                    detail.AcceptChanges();
                    detail.Rows[0]["S1"] = 7;
                    form.GetType().GetMethod("btnSaveSorting_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                });

                Assert.Contains(shown, text => text.StartsWith("配货数超出可用库存"));
                Assert.DoesNotContain(log.ToString().Split('\n'), l => l.StartsWith("SmartPuSortingSave"));
            }
        }

        [Fact]
        public void SmartPuSorting_SortingARowThatNoRuleCovers_ClearsItAndGivesItsQuantityBackToTheUsableStock()
        {
            GlobalObject.UserID = "SYSTEM";
            CacheManager.MaxSizeCount = 1;
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartPuSortingForm form = new SmartPuSortingForm())
            {
                AnsweringMessages(() =>
                {
                    form.Show();
                    Field<Torvoza.Controls.SelectControl>(form, "sltWarehouse").Value = "W01";
                    form.GetType().GetMethod("btnSerchDetail_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    form.GetType().GetMethod("barItemSorting_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                });

                // The row asked 2 of size 1 with 5 left usable; no rule covers it, so it is cleared and the stock is 7 again.
                Assert.Equal(0, ((DataTable)Field<Torvoza.Controls.DevGridControl>(form, "dgDetail").DataSource).Rows[0]["S1"]);
                Assert.Equal(7, Convert.ToInt32(((DataTable)Field<Torvoza.Controls.DevGridControl>(form, "dgOtherInfo").DataSource).Select("ItemKey = 'UsableStock'")[0]["S1"]));
            }
        }

        [Fact]
        public void SmartPuSorting_SaveBeforeAnySearch_AsksForTheQuantities()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartPuSortingForm form = new SmartPuSortingForm())
            {
                List<string> shown = AnsweringMessages(() =>
                {
                    form.Show();
                    form.GetType().GetMethod("btnSaveSorting_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                });

                Assert.Single(shown);
            }
        }
    }
}
