using System;
using System.IO;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Eip;
using Xunit;

namespace AdjustGoods.Tests
{
    /// <summary>
    /// The flat goods adjustment form (045) on the services' stand-in.
    /// </summary>
    public class AdjustGoodsTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void AdjustGoodsFlat_Opens_OnItsConditionsTab_AndRemembersTheFixedColumnsSetting()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), TextWriter.Null);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
            // The form keeps its fixed-columns setting in the program folder; start with none.
            File.Delete(Path.Combine(Application.StartupPath, "LocalData.xml"));
            Exception shown = null;
            Application.ThreadException += (s, e) => shown = shown ?? e.Exception;
            using (AdjustGoodsFlatByCustVerticalForm form = new AdjustGoodsFlatByCustVerticalForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Null(shown);
                DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)form.Controls[0];
                Assert.Equal(0, tabs.SelectedTabPageIndex);
                Field<DevExpress.XtraEditors.CheckEdit>(form, "chkFixLeftColumn").Checked = true;
                form.Close();
            }
            using (AdjustGoodsFlatByCustVerticalForm form = new AdjustGoodsFlatByCustVerticalForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Null(shown);
                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "chkFixLeftColumn").Checked);
            }
            host.Dispose();
        }
    }
}
