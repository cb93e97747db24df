/*
 * Stores and loads barcode-print settings and queries goods and print data through the Fgs
 * service. Every DataSet argument is compressed, and every reply is decompressed, with
 * RegentZip.ZIP.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 商品条码打印
	/// </summary>
	public class PrintBarCode
	{
		/// <summary>
		/// 保存设置数据
		/// </summary>
		/// <param name="dsSetting"></param>
		public static void SaveSettingData(DataSet dsSetting)
		{
			// Saving returns nothing. The whole settings set, with all of its tables, is sent as
			// one compressed payload.
			byte[] bigData = RegentZip.ZIP.CompressDS(dsSetting);
			Service.GetFgsService().PrintBarCodeSaveSetting(bigData);
		}
		/// <summary>
		/// 获取设置数据(FgsPrintBarCode,FgsPrintBarCodeTitle)
		/// </summary>
		/// <returns></returns>
		public static DataSet GetSettingData()
		{
			// The decompressed reply is returned whole, so both settings tables arrive in one
			// DataSet.
			byte[] dsData = Service.GetFgsService().PrintBarCodeGetSettingData();
		    return RegentZip.ZIP.DecompressDS(dsData);
		}
		/// <summary>
		/// 查询商品，返回fgsgoods,fgsgoodsUnit，fgsgoodsProcessPrice,fgsGoodsColor,fgsGoodsBarcode5个表
		/// </summary>
		/// <param name="dsCondition"></param>
		/// <returns>返回fgsgoods,fgsgoodsUnit，fgsgoodsProcessPrice,fgsGoodsColor,fgsGoodsBarcode5个表</returns>
        public static DataSet QueryGoodsData(DataSet dsCondition)
        {
            // The condition set goes in compressed, and the multi-table goods reply comes back as
            // a single DataSet.
            byte[] bigData = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] dsData = Service.GetFgsService().PrintBarCodeQueryGoodsData(bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
        }
		/// <summary>
		/// 查询条码打印数据，包括商品，颜色，尺码，价格
		/// </summary>
		/// <param name="dsCondition"></param>
		/// <returns>返回fgsDataTransport，fgsDataTransportDate两个单据的字段</returns>
        public static DataSet GetPrintBarCodeData(DataSet dsCondition)
        {
            // Same round trip as QueryGoodsData, but it calls the service's print-data query.
            byte[] bigData = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] dsData = Service.GetFgsService().PrintBarCodeGetPrintBarCodeData(bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
        }
	}
}
