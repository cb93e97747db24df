/*
 * Forwards stock-count and loss bill operations to the FGS service. Most calls carry a
 * PdStockBillType, so one set of methods serves several bill types. DataSet arguments are
 * compressed before sending and byte replies are decompressed afterwards, with no null handling in
 * between. GetPdStockDate takes a DataTable directly from the service, and UpdateStocktakeToStock
 * passes dsGoods uncompressed. Find and GetSummary return only the first table, while the
 * stocktake and print queries return the whole DataSet.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PdStock
	{
		//Function 按ID查数据
		public static DataSet SelectByID(string pdStockID)
		{
			byte[] returnBuf = Service.GetFgsService().PdStockSelectByID(pdStockID);

			return ZIP.DecompressDS(returnBuf);
		}

        //Function 按ID删除
        public static int DeleteByID(string pdStockID, string userNo)
        {
            return Service.GetFgsService().PdStockDeleteByID(pdStockID, userNo);
        }

		//Function 保存计损单资料
		public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo,FgsService.PdStockBillType billType) 
		{
			// billType is sent as a separate argument next to the compressed bill, so the same
			// Save serves each PdStockBillType.
			return Service.GetFgsService().PdStockSave(ZIP.CompressDS(ds), isModify, pdStockID, userNo,billType);
		}

		//Function 查询计损单
		public static DataTable Find(DataSet dsFindCondition,FgsService.PdStockBillType billType)
		{
			// The conditions are compressed inline, with billType sent beside them; only the first
			// table of the reply is returned.
			byte[] returnBuf = Service.GetFgsService().PdStockFind( ZIP.CompressDS(dsFindCondition) ,billType);
			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds.Tables[0];		
		}

		//Function 跳单记账
		public static int Post(string pdStockID, string userNo)
		{
			return Service.GetFgsService().PdStockPost(pdStockID, userNo);
		}

		//Function 查询返回某日期当前月份最后一次的盘点日期
		public static DataTable GetPdStockDate(string unitID,FgsService.PdStockBillType billType)
		{
			// Nothing is compressed or decompressed here, because the service returns a DataTable
			// itself.
			return Service.GetFgsService().PdStockGetPdStockDate(unitID, billType);
		}

		//Function 同步门店盘点单到库存
		public static void UpdateStocktakeToStock(string unitID, string date, bool isSample, DataSet dsGoods, string userNo, bool createBalance, FgsService.PdStockBillType billType)
		{
			// dsGoods is passed as a DataSet without ZIP.CompressDS, unlike GetSummary, which
			// compresses its dsGoods.
			Service.GetFgsService().PdStockUpdateStocktakeToStock(unitID, date, isSample, dsGoods, userNo, createBalance, billType);
		}

		//Function 根据单号ID查询盘点数据(正常数量按Size分开)
		public static DataSet GetShopStocktakeForMergSizeQuantity(string billId, FgsService.OrderType orderType)
		{
			// The three stocktake queries differ only in the service operation called; each takes
			// a billId and an OrderType.
			byte[] returnBuf = Service.GetFgsService().PdStockGetShopStocktakeForMergSizeQuantity(billId, orderType);

			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds;
		}

		//Function 根据单号ID查询盘点数据(横向Size)
		public static DataSet GetShopStocktakeForSizeHorizontal(string billId, FgsService.OrderType orderType)
		{
			byte[] returnBuf = Service.GetFgsService().PdStockGetShopStocktakeForSizeHorizontal(billId,orderType);

			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds;
		}

        //Function 根据单号ID查询盘点数据(竖向Size报表)
        public static DataSet GetShopStocktakeForSizeVertical(string billId, FgsService.OrderType orderType)
        {
            byte[] returnBuf = Service.GetFgsService().PdStockGetShopStocktakeForSizeVertical(billId, orderType);

            DataSet ds = ZIP.DecompressDS(returnBuf);

            return ds;
        }

		//Function 根据计损单据ID(PdStockID)取得打印数据
		public static DataSet GetPrintDataByID(string pdStockID)
		{
			byte[] returnBuf = Service.GetFgsService().PdStockGetPrintDataByID(pdStockID);

			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds;
		}

        //Function 根据计损单据ID(PdStockID)取得打印数据(竖向Size报表)
        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            // This is the size-vertical version of GetPrintDataByID, sent to a separate service
            // operation.
            byte[] returnBuf = Service.GetFgsService().PdStockGetPrintSizeVerticalDataByID(pdStockID);

            DataSet ds = ZIP.DecompressDS(returnBuf);

            return ds;
        }

		//Function 计算计损
		public static DataTable GetSummary(string unitID, string date, DataSet dsGoods, FgsService.PdStockBillType billType)
		{
			// dsGoods is compressed inline, so it goes to ZIP.CompressDS even when it is null.
			byte[] returnBuf = Service.GetFgsService().PdStockGetSummary(unitID, date, ZIP.CompressDS(dsGoods), billType);

			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds.Tables[0];
		}
	}
}
