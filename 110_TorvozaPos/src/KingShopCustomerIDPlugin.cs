/*
 * Gives the KingShop customer ID for the retail bill. The factory returns a registered
 * IKingShopCustomerID plugin if found, otherwise the nested default, which reads the
 * KS2_AllChannelO2oKsCustomerID option through the web service object the caller passes in.
 */
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 获取零售单对应的KingShop Customer_ID
    /// 创建时间：2017年07月18日
    /// </summary>
    public class KingShopCustomerIDPluginFactory
    {
        /// <summary>
        /// True only after a lookup has found a plugin; it is never reset.
        /// </summary>
        private static bool _HasPlugin = false;

        /// <summary>
        /// 是否存在插件
        /// </summary>
        public static bool HasPlugin
        {
            get
            {
                return _HasPlugin;
            }
        }

        public static IKingShopCustomerID GetIKingShopCustomerIDPlugin()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            IKingShopCustomerID IKingShopCustomerID = PluginManager.GetPluginFunction(typeof(IKingShopCustomerID).Name) as IKingShopCustomerID;
            if (IKingShopCustomerID != null)
            {
                _HasPlugin = true;
                return IKingShopCustomerID;
            }

            return new KingShopCustomerIDPlugin();
        }

        public class KingShopCustomerIDPlugin : IKingShopCustomerID
        {
            string IKingShopCustomerID.GetSaleKSCustomer_ID(GridView gridView, PosForm form, WebServiceRegentGeneric _WsRegentGeneric)
            {
                // Trimmed so spaces around the stored ID don't reach callers; the grid and form
                // arguments are not used.
                return _WsRegentGeneric.GetOptions("KS2_AllChannelO2oKsCustomerID").Trim();
            }
        }
    }
}
