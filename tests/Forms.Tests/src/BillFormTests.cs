using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

namespace Forms.Tests
{
    /// <summary>
    /// The bill programs' forms, through their toolbars, on the services' stand-in.
    /// </summary>
    public class BillFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "formsdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            return host;
        }

        private static void Click(Control form, string caption)
        {
            ToolStripItem item = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
            item.PerformClick();
        }

        [Theory]
        [InlineData(typeof(ShopArrivalForm), "MathodRoutingSave", "Arrival")]
        [InlineData(typeof(ShopPuRenoticeForm), "MathodRoutingSave", "Purenotice")]
        [InlineData(typeof(ShopReceiveBySupplyForm), "MathodRoutingSave", "ShopTin")]
        [InlineData(typeof(RenoticeForm), "MathodRoutingSave", "Renotice")]
        [InlineData(typeof(PaymentsForm), "PaymentsSave", "Payments")]
        public void ANewBill_IsSavedThroughItsAgent_AsTheUserEnteredIt(Type formType, string operation, string mainTable)
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new StringWriter();
            using (Start(log))
            using (FormBill form = (FormBill)Activator.CreateInstance(formType))
            {
                Click(form, "新增");
                DataTable header = form.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DevGridControl>())
                    .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == mainTable);
                header.Rows[0]["Manual_ID"] = "M-17";
                Click(form, "保存");

                string call = log.ToString().Split('\n').First(l => l.StartsWith(operation + "("));
                Assert.Contains("<Manual_ID>M-17</Manual_ID>", call);
                Assert.Contains("<Operator>SYSTEM</Operator>", call);
                Assert.Equal(FormBill.EditStatus.Browse, form.CurrentEditStatus);
            }
        }
    }
}
