using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Eip;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// 069's carton form, on the services' stand-in.
    /// </summary>
    public class WareCartonFormTests
    {
        [Fact]
        public void Opening_LoadsTheStoreAndWarehouseLists_AndAddsTheCartonMarkButtonAfterPrint()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (WareCartonForm form = new WareCartonForm())
            {
                WashingWaysFormTests.AnsweringMessages(() => form.Show());

                string calls = log.ToString();
                Assert.Contains("CustomerFind(", calls);
                Assert.Contains("WarehouseFind(", calls);
                var items = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                Assert.Equal(items.IndexOf("打印") + 1, items.IndexOf("箱唛"));
            }
        }

        [Fact]
        public void New_WithTheCartonRight_ShowsTheServersNewCartonNumber_AndTheServerDate()
        {
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (WareCartonForm form = new WareCartonForm())
            {
                AccessRightManager.Init("SYSTEM");
                WashingWaysFormTests.AnsweringMessages(() => form.Show());
                ToolStripItem newItem = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "新增");
                Assert.True(newItem.Enabled);
                WashingWaysFormTests.AnsweringMessages(() => newItem.PerformClick());

                Assert.Contains("GetNewBillNo(pre=B, tableName=Carton, fieldName=CartonID", log.ToString());
                Assert.Contains("GetServerDate()", log.ToString());
                Assert.Equal("B0007", form.Controls.Find("txtCartonID", true).Single().Text);
            }
        }
    }
}
