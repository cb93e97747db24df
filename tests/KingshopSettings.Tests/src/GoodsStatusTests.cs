using System;
using System.Data;
using System.IO;
using System.Linq;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Kingshop.GoodsStatus;
using Xunit;

namespace KingshopSettings.Tests
{
    public class GoodsStatusTests
    {
        [Fact]
        public void TheChannelsGoodsAreFound_AndSelectAllTicksOnlyTheRowsTheFilterShows()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmPostOnlineGoodsSetting form = new frmPostOnlineGoodsSetting())
            {
                Host.Run(form, "frmPostOnlineGoodsSetting_Load", null, EventArgs.Empty);
                Host.Field<SelectControl>(form, "selectKSCustomer_ID").Value = "TM01";
                Host.Run(form, "btnQury_ItemClick", null, null);

                Assert.Contains("{\"ID\":\"KSCustomer_ID\",\"Data\":\"TM01\"", Host.Calls(log, "CallAction(action=KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingFind").Single());
                DataTable goods = (DataTable)Host.Field<DevGridControl>(form, "devOnlineWarehouseGoodsConfig").DataSource;
                Assert.Equal(new[] { "B01", "B02" }, goods.Rows.Cast<DataRow>().Select(r => r["BarCode"].ToString()));

                Host.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvOnlineWarehouseGoodsConfig").ActiveFilterString = "[Goods_No] = 'G2'";
                Host.Run(form, "btnChoseAll_ItemClick", null, null);
                Assert.Equal(new[] { false, true }, goods.Rows.Cast<DataRow>().Select(r => (bool)r["Selected"]));
            }
        }
    }
}
