using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Xunit;

// WinForms under Mono pumps one message queue: a form's background work completes through it only while no other test runs forms beside it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ui.Tests
{
    /// <summary>The selection dialog and the customer form on the services' stand-in.</summary>
    public class ServiceFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "uidata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            return host;
        }

        private static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void WarehouseDialogListsTheFirstPageAndConfirmsTheChosenRow()
        {
            GlobalObject.UserID = "SYSTEM";
            // The query control loads its lists on a background worker, whose completion comes back through the message loop.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (FormSelect select = new FormSelect { QueryControl = new QueryWarehouse() })
            {
                select.Show();
                DataListControl list = Field<DataListControl>(select, "dataListControl");
                WaitFor(() => list.DataSource != null);

                Assert.Equal(new[] { "W1", "W2" }, list.DataSource.Rows.Cast<DataRow>().Select(r => r["Warehouse_No"].ToString()));
                select.btnOK_Click(null, null);
                Assert.Equal(DialogResult.OK, select.DialogResult);
                Assert.Equal("W1", new QueryManager(select.QueryCondition, QueryManager.CONDITION_TABLENAME_WAREHOUSE).GetSelectDataByID("Warehouse_No").Rows[0]["Warehouse_No"]);
                Assert.Contains("methodName=FindByPageIndex", log.ToString());
            }
        }

        [Fact]
        public void CustomerFormSavesTheChangedFieldOfTheCustomerItOpensWith()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (CustomerForm form = new CustomerForm("C001"))
            {
                form.Show();
                GridControl detailGrid = Field<GridControl>(form, "gridDetail");
                WaitFor(() => (detailGrid.DataSource as DataTable)?.Rows.Count > 0);
                DataTable detail = (DataTable)detailGrid.DataSource;
                detail.Select("Field = 'Address'")[0]["Value"] = "人民路 1 号";

                Field<SimpleButton>(form, "btnSave").PerformClick();

                string[] calls = log.ToString().Split('\n');
                Assert.Equal("基本资料", Field<ComboBoxEdit>(form, "cbeScheme").Text);
                Assert.Contains("<Data>C001</Data>", calls.First(l => l.StartsWith("CustomerFindEx(")));
                string save = calls.First(l => l.StartsWith("CustomerSave("));
                Assert.Contains("人民路 1 号", save);
                Assert.Contains("customerId=C001", save);
            }
        }
    }
}
