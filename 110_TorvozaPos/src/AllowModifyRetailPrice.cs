using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using PluginManager;

namespace Torvoza.Pos
{
    /// <summary>
    /// 创建时间：2017年05月02日
    /// </summary>
    /// 这个插件用于收银零售改价
    /// 输入参数 GoodsId 货号， ColorId 颜色编号， GoodsLong 内长， GoodsSize 尺码， Warehouse_No 仓库编号
    /// Price 当前零售价 ，CurrTaxPrice 当前零售价含税（改价时优先使用该参数） args是传进来的参数
    /// 返回值 如果可以改价则返回true，不能改则返回false
    /// 返回值 PriceResult新的零售价(传123.11表示新的零售价为123.11),CurrTaxPrice如果新的零售价中包含税价的，这里传出来的就是零售单元格的值传进来
    public class AllowModifyRetailPriceFactory
    {
        /// <summary>
        /// A registered plugin takes precedence; otherwise the default, which returns null, is
        /// used.
        /// </summary>
        public static IAllowModifyRetailPrice GetIAllowModifyRetailPrice()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            // The plugin is looked up by the interface's simple type name, so a plugin must
            // register under exactly that name.
            IAllowModifyRetailPrice IAllowModifyRetailPrice = PluginManager.GetPluginFunction(typeof(IAllowModifyRetailPrice).Name) as IAllowModifyRetailPrice;
            if (IAllowModifyRetailPrice != null) return IAllowModifyRetailPrice;

            return new AllowModifyRetailPrice();

        }

    }

    public class AllowModifyRetailPrice : IAllowModifyRetailPrice
    {
        /// <summary>
        /// Default behaviour returns null and leaves every price decision to the caller.
        /// </summary>
        object IAllowModifyRetailPrice.AllowModifyRetailPrice(DataRow dr, GridView gridView, Dictionary<string, object> args)
        {
            return null;
        }
    }
}
