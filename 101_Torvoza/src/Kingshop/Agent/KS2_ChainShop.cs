/*
 * Client-side wrappers for one back-end type, KS2_OnlineWarehouseGoodsConfig in
 * Torvoza.Kingshop.Bll.OnlineGoods.dll. Each method builds a one-element object array and passes
 * it to Torvoza.General.Agent.General together with the assembly file name, the type name and the
 * method name. DataSet and DataTable inputs are compressed through ZipService first, while the two
 * download methods send their JSON string as it is. The methods share no state and do not need to
 * be called in any order.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Core;
    
    
    /// <summary>
    /// 门店相关类
    /// </summary>
    public class KS2_ChainShop
    {
        
        public static ResultDataSet FindOnlineWarehouseGoodsConfig(DataSet dsFindCondition)
        {
            // The query DataSet leaves as the byte array from CompressBigData rather than as a
            // DataSet, and the answer comes back wrapped in a ResultDataSet.
            byte[] compressBuff = Torvoza.Core.ZipService.CompressBigData(dsFindCondition);
            object[] Parameters = new object[1];
            Parameters[0] = compressBuff;
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.OnlineGoods.dll", "Torvoza.Kingshop.NewBll.KS2_OnlineWarehouseGoodsConfig", "FindOnlineWarehouseGoodsConfig", Parameters);
        }
        
        public static ResultObject UpdateOnlineWarehouseGoodsConfig(DataTable data)
        {
            object[] Parameters = new object[1];
            // A DataTable is compressed with CompressFromDataTable, which is a different
            // ZipService call from the CompressBigData used for the query DataSet.
            Parameters[0] = Torvoza.Core.ZipService.CompressFromDataTable(data);
            return Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Kingshop.Bll.OnlineGoods.dll", "Torvoza.Kingshop.NewBll.KS2_OnlineWarehouseGoodsConfig", "UpdateOnlineWarehouseGoodsConfig", Parameters);
        }
        
        public static ResultDataSet CheckImportOnlineWarehouseGoodsConfig(DataTable data)
        {
            object[] Parameters = new object[1];
            Parameters[0] = Torvoza.Core.ZipService.CompressFromDataTable(data);
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.OnlineGoods.dll", "Torvoza.Kingshop.NewBll.KS2_OnlineWarehouseGoodsConfig", "CheckImportOnlineWarehouseGoodsConfig", Parameters);
        }
        
        /// <summary>
        /// 批量下载门店商品配置
        /// </summary>
        public static ResultObject DownOnlineChainWarehouse(string json)
        {
            object[] Parameters = new object[1];
            // The JSON text goes into the array uncompressed, and it is the only argument.
            Parameters[0] = json;
            return Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Kingshop.Bll.OnlineGoods.dll", "Torvoza.Kingshop.NewBll.KS2_OnlineWarehouseGoodsConfig", "DownOnlineChainWarehouse", Parameters);
        }
        
        public static ResultObject DownloadOnlineChainShop(string json)
        {
            object[] Parameters = new object[1];
            Parameters[0] = json;
            return Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Kingshop.Bll.OnlineGoods.dll", "Torvoza.Kingshop.NewBll.KS2_OnlineWarehouseGoodsConfig", "DownloadOnlineChainShop", Parameters);
        }
    }
}
