using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KingshopSettings.Tests;
using Torvoza.Common;
using Torvoza.Pos;
using Xunit;

namespace PosReturns.Tests
{
    public class ScBackstoreTests
    {
        [Fact]
        public void AReturnOpenedForAnApply_TakesItsHeader_AndOnlyTheGoodsStillToReturn()
        {
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (FormScBackstore form = new FormScBackstore("ZA0001", HandleBillType.Order))
            {
                // Shown opens a new bill for the apply, and asks whether to bring in its goods.
                Host.Answering(DialogResult.Yes, () => { form.Show(); Application.DoEvents(); });

                Assert.Single(Host.Calls(log, "ScBackstoreApplyGetRemainDetail(scBackstoreApplyID=ZA0001"));
                Assert.Equal("王五", Host.Field<Control>(form, "txtContractMan").Text);
                DataSet bill = Host.Field<DataSet>(form, "_DsMain");
                DataRow goods = bill.Tables["ScBackstoreGoods"].Rows.Cast<DataRow>().Single();
                Assert.Equal("G1", goods["Goods_No"]);
                Assert.Equal(2, Convert.ToInt32(goods["Quantity"]));
                Assert.Equal(new[] { "01", "02" }, bill.Tables["ScBackstoreDetail"].Rows.Cast<DataRow>().Select(r => r["ColorID"].ToString()));
            }
        }
    }
}
