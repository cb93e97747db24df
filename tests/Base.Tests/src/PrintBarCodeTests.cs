using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Base;
using Xunit;

namespace Base.Tests
{
    /// <summary>
    /// Barcode printing (044): the chosen goods' input rows and the printed fields' settings, on the services' stand-in.
    /// </summary>
    public class PrintBarCodeTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "basedata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            return host;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void CountInput_QueriesTheChosenGoods_AndNamesSizeColumnsByTheRowsSizeClass()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PrintBarCode form = new PrintBarCode())
            {
                form.Show();
                Regent.Report.Component.PopupEditM2 goods = Field<Regent.Report.Component.PopupEditM2>(form, "pemGoods");
                DataTable chosen = new DataTable("Goods");
                chosen.Columns.Add("货号");
                chosen.Rows.Add("G01");
                goods.DataTable2 = chosen;

                Field<SimpleButton>(form, "btnCalc").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("PrintBarCodeQueryGoodsData("));
                Assert.Contains("<ID>m_g_goods_no</ID>", call);
                Assert.Contains("<Data>G01</Data>", call);
                DevExpress.XtraGrid.GridControl input = Field<DevExpress.XtraGrid.GridControl>(form, "gdInput");
                Assert.Equal("G01", ((DataTable)input.DataSource).Rows[0]["Goods_No"]);
                Assert.Equal("M", ((DevExpress.XtraGrid.Views.Grid.GridView)input.MainView).Columns["s1"].Caption);
            }
        }

        [Fact]
        public void Settings_SaveTheFieldsDisplayFlags()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SettingForm form = new SettingForm())
            {
                form.Show();
                DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                ((DataTable)grid.DataSource).Rows[1]["IsDisPlay"] = false;
                form.Controls.OfType<Panel>().Single().Controls.OfType<Button>().First(b => b.Text == "保存").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("PrintBarCodeSaveSetting("));
                Assert.Contains("<FieldName>Price</FieldName>", call);
                Assert.Contains("<IsDisPlay>False</IsDisPlay>", call);
            }
        }
    }
}
