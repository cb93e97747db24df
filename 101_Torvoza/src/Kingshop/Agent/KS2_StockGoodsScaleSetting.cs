/*
 * Wraps the customer goods-scale settings held in the StockSync business layer: two reads, a save,
 * a delete, a lookup of guide details, an import check and a save-conflict check. Each is
 * forwarded by name to KS2_StockGoodsScaleSetting in the NewBll namespace. DataSet arguments are
 * packed with ZipService.CompressBigData before sending, while strings are sent as they are. Calls
 * that return data go through InvokeMemberZip and return a DataSet, and save and delete go through
 * InvokeMember and unbox the result to bool.
 */
using System.Data;
using System.CodeDom.Compiler;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// KS2_StockGoodsScaleSetting 的摘要说明。
    /// </summary>
	public class KS2_StockGoodsScaleSetting
	{
		
        /// <summary>
        /// 获取客户商品占货比设置
        /// </summary>  
		public static DataSet GetGoodsScaleSetting(string KSCustomer_ID)
		{
            // The DataSet from InvokeMemberZip is returned directly, and the customer ID is not
            // checked for null here.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "GetGoodsScaleSetting", new object[] { KSCustomer_ID });
		}

        /// <summary>
        /// 根据客户ID取得客户商品占货比RFC
        /// </summary>  
        public static DataSet GetStockGoodsScaleByKSCustomer_ID(string KSCustomer_ID)
        {
            // This method takes the same customer-ID argument as GetGoodsScaleSetting but names a
            // different target method.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "GetStockGoodsScaleByKSCustomer_ID", new object[] { KSCustomer_ID });
        }

        /// <summary>
        /// 客户商品占货比RFC保存
        /// </summary>  
        public static bool SaveStockGoodsScale(DataSet dsStockGoodsScale)
        {
            // The (bool) cast unboxes the returned object, so a null or non-bool result throws
            // instead of giving false.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "SaveStockGoodsScale", new object[] { ZipService.CompressBigData(dsStockGoodsScale) });
        }

        /// <summary>
        /// 删除客户商品占货比设定RFC
        /// </summary>  
        public static bool DeleteGoodsScaleSettingByKSCustomer_ID(string KSCustomer_ID)
        {
            // This uses the same bool unboxing as SaveStockGoodsScale, with the customer ID as the
            // only argument.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "DeleteGoodsScaleSettingByKSCustomer_ID", new object[] { KSCustomer_ID });
        }

        /// <summary>
        /// 读取仓库、客户、商品信息
        /// </summary>  
        public static DataSet GetGuideDetail(DataSet dsWarehouse, DataSet dsCustomer, DataSet dsGoods)
        {
            // The three DataSets are compressed separately and sent in the order warehouse,
            // customer, goods, which is the parameter order.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "GetGuideDetail", new object[] { ZipService.CompressBigData(dsWarehouse), ZipService.CompressBigData(dsCustomer), ZipService.CompressBigData(dsGoods) });
        }
        /// <summary>
        /// 模板数据，检查数据
        /// </summary>  
        public static DataSet CheckImportData(DataSet dsData)
        {
            // The import DataSet is compressed before it is sent, and the checked result comes
            // back as a DataSet.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "CheckImportData", new object[] { ZipService.CompressBigData(dsData) });
        }

        /// <summary>
        /// 检查客户商品占货比保存有没有冲突
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static DataSet CheckStockIDBySave(string KSCustomer_ID, DataSet dsData, string userNo)
        {
            // Only dsData is compressed. KSCustomer_ID and userNo are sent as they are, one before
            // it and one after it.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.StockSync", "Torvoza.Kingshop.NewBll.KS2_StockGoodsScaleSetting", "CheckStockIDBySave", new object[] { KSCustomer_ID, ZipService.CompressBigData(dsData), userNo });
        }
    }
}
