using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// 036's shop balance form, through its toolbar.
    /// </summary>
    public class ShopBalanceFormTests
    {
        [Fact]
        public void ANewBalance_IsSavedThroughTheAgent_AsTheUserEnteredIt()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (ShopBalanceForm form = new ShopBalanceForm())
            {
                form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "新增").PerformClick();
                DataTable header = form.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DevGridControl>())
                    .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == "Balance");
                header.Rows[header.Rows.Count - 1]["Customer_ID"] = "A1";
                WashingWaysFormTests.AnsweringMessages(() =>
                    form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "保存").PerformClick());

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingSave("));
                Assert.Contains("<Customer_ID>A1</Customer_ID>", call);
                Assert.Contains("<Operator>SYSTEM</Operator>", call);
                Assert.Equal(FormBill.EditStatus.Browse, form.CurrentEditStatus);
            }
        }
    }
}
