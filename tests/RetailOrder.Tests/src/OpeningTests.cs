using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Kingshop.RetailOrder;
using Xunit;

// The forms share the agents' static service addresses, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RetailOrder.Tests
{
    /// <summary>077's program: its order form, opened on the services' stand-in.</summary>
    public class OpeningTests
    {
        [Fact]
        public void OpeningTheOrderForm_LoadsTheShopsStatusesAndProvinces()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), new StringWriter()))
            using (frmRetailOrder form = new frmRetailOrder())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";

                Replies.Messages(form.Show);

                Func<string, object> field = name => typeof(frmRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new[] { "TB01", "JD01" }, ((DataTable)((Torvoza.Controls.SelectControl)field("selectSellerNo")).DataSource).Rows.Cast<DataRow>().Select(r => r["KSCustomer_ID"]));
                Assert.Equal("等待买家付款", ((LookUpEdit)field("lookUpPayStatus")).Text);
                Assert.Equal(new object[] { "广东省", "北京市" }, ((ComboBoxEdit)field("cmbReceiverState")).Properties.Items.Cast<object>());
            }
        }
    }
}
