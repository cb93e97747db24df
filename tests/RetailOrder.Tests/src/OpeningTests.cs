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
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), new ServiceHost.HostLog()))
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

namespace RetailOrder.Tests
{
    /// <summary>077's jobs from its toolbar and buttons, on the services' stand-in.</summary>
    public class OrderJobTests
    {
        private static void WithForm(Action<frmRetailOrder, Func<string, object>> job)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), new ServiceHost.HostLog()))
            using (frmRetailOrder form = new frmRetailOrder())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
                Replies.Messages(form.Show);
                job(form, name => typeof(frmRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
        }

        [Fact]
        public void New_OpensAnEmptyOrder_UnderTheServersBillNumber()
        {
            WithForm((form, field) =>
            {
                typeof(frmRetailOrder).GetMethod("ToolbarNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

                DataSet order = form._DsMain;
                Assert.Equal("RO000005", ((TextEdit)field("txtRetailOrderID")).Text);
                Assert.Equal("RO000005", order.Tables["KS2_RetailOrder"].Rows.Cast<DataRow>().Single()["RetailOrderID"]);
                Assert.Empty(order.Tables["KS2_RetailOrderGoods"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Detached && !string.IsNullOrEmpty(r["Goods_No"].ToString())));
            });
        }

        [Fact]
        public void SmartParseButtonOfANewOrder_FillsTheReceiverFromThePastedAddress()
        {
            WithForm((form, field) =>
            {
                typeof(frmRetailOrder).GetMethod("ToolbarNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                ((TextEdit)field("txtReceiverAddress")).EditValue = "张三，13800138000，广东省深圳市南山区科技园路1号";

                ((SimpleButton)field("btnParse")).PerformClick();

                Assert.Equal(new[] { "张三", "13800138000", "广东省" }, new[] { ((TextEdit)field("txtReceiverName")).Text, ((TextEdit)field("txtReceiverMobile")).Text, ((ComboBoxEdit)field("cmbReceiverState")).Text });
            });
        }
    }
}
