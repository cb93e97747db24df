using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// 036's shop balance finder, as the unposting form opens it.
    /// </summary>
    public class ShopBalanceFindTests
    {
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        [Fact]
        public void TheTypedBalance_IsSoughtForTheUser_AndTheFoundBalancesAreListed()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (WashingWaysFormTests.Start(log))
            using (ShopBalanceFind find = new ShopBalanceFind(true))
            {
                find.Show();
                All(find).OfType<TextEdit>().First(t => t.Name == "损益单号").Text = "SB0001";
                All(find).OfType<SimpleButton>().First(b => b.Name == "btnFind").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingFind("));
                Assert.Contains("<ID>__UserNo</ID><Data>SYSTEM</Data>", call.Replace("\r", "").Replace("\n", "").Replace(" ", ""));
                Assert.Contains("<ID>BalanceID</ID><Data>SB0001</Data>", call.Replace(" ", ""));
                DataTable found = (DataTable)All(find).OfType<DevGridControl>().Single().DataSource;
                Assert.Equal("SB0001", found.Rows[0]["BalanceID"]);
            }
        }
    }
}
