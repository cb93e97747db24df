using System.Collections.Generic;
using System.Data;
using Torvoza.Fgs.DAL;
using Xunit;

namespace Dal.Tests
{
    /// <summary>An enhancement that the DAL finds in its plug-in folder by the interface's name.</summary>
    public class PriceForShopMovePlugin : IGetPriceForShopMove
    {
        public DataSet GetPriceForShopMove(string tinShop, string toutShop, string goods_no, DataTable dtGoods, Dictionary<string, object> args)
        {
            return new DataSet(tinShop + ">" + toutShop);
        }
    }

    public class PluginTests
    {
        [Fact]
        public void APlugInIsFoundByItsInterfacesName()
        {
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            pm.PluginPath = System.IO.Path.GetDirectoryName(typeof(PluginTests).Assembly.Location);

            var plugin = (IGetPriceForShopMove)pm.GetPluginFunction(typeof(IGetPriceForShopMove).Name);

            Assert.Equal("A1>B2", plugin.GetPriceForShopMove("A1", "B2", "", null, null).DataSetName);
            Assert.Null(pm.GetPluginFunction("INoSuchPlugin"));
            pm.PluginPath = System.IO.Path.Combine(pm.PluginPath, "Enhancement");
            Assert.Null(pm.GetPluginFunction(typeof(IGetPriceForShopMove).Name));
        }
    }
}
