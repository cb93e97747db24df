/*
 * Client-side calls for sorting bills and the lookups used around them: receivables, owed orders,
 * stock, analysis tables, print data and addresses. Each method calls the matching method on the
 * service from Service.GetFgsService, compressing DataSet arguments and decompressing replies.
 * Several methods return only the first table of the reply. Save also returns a comparison set
 * through an out parameter. Null handling differs per method: some test inputs and replies for
 * null, while others compress or decompress them without a test.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
	public class Sorting
	{
		public static DataSet SelectByID(string sortingID)
		{
			byte[] compressResult = Service.GetFgsService().SortingSelectByID(sortingID);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}

		/// <summary>
		/// userNo is sent with the ID, and the service's int reply is returned unchanged.
		/// </summary>
		public static int DeleteByID(string sortingID,string userNo)
		{
			return Service.GetFgsService().SortingDeleteByID(sortingID,userNo);
		}

		public static string Save(DataSet ds, bool isModify, string sortingID, string userNo, out DataSet dsCompare, bool IsCompareOrderOwe)
		{
			// Receives the compressed comparison set from the service's out argument; it is
			// decompressed below.
			byte[] compressResult;
			// IsCompareOrderOwe comes before the out argument in the service call, although it is
			// last in this method's signature.
			string result = Service.GetFgsService().SortingSave(RegentZip.ZIP.CompressDS(ds), isModify, sortingID, userNo, IsCompareOrderOwe, out compressResult);
			// A null comparison array becomes a null dsCompare, so callers must test it before
			// use. dsCompare is assigned on both branches, as C# requires for an out parameter.
			if (compressResult == null)
				dsCompare = null;
			else
				dsCompare = RegentZip.ZIP.DecompressDS(compressResult);

			return result;
		}

		/// <summary>
		/// 查找销售实单
		/// </summary>
		/// <param name="dsFindCondition">查找条件数据集.根据大关键字查询(单号,￥单号,公司单号,相关单号)</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			// The condition set is compressed and sent in one expression, and the reply is
			// decompressed straight after.
			byte[] compressResult = Service.GetFgsService().SortingFind(
				RegentZip.ZIP.CompressDS(dsFindCondition));
			DataSet ds = RegentZip.ZIP.DecompressDS(compressResult);
			// Only Tables[0] reaches the caller; any further tables in the reply are dropped.
			return ds.Tables[0];
		}

		public static int Post(string sortingID,string userNo)
		{
			return Service.GetFgsService().SortingPost(sortingID,userNo);
		}

		public static DataSet GetPrintDataByID(string sortingID)
		{
			byte[] compressResult = Service.GetFgsService().SortingGetPrintDataByID(
				sortingID);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 查找客户应收账款
		/// </summary>
		/// <param name="customer_ID"></param>
		/// <param name="date">查询于(含)此日之前的账款数据</param>
		/// <returns></returns>
		public static DataTable SelectReceivableData(string customer_ID, DateTime date,string sortingID)
		{
			byte[] compressResult = Service.GetFgsService().SortingSelectReceivableData(
				customer_ID,date,sortingID);
			DataSet ds = RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}

		/// <summary>
		/// 查找客户欠单
		/// </summary>
		/// <param name="userNo">登录用户编号</param>
		/// <param name="customer_ID">欠单客户</param>
		/// <param name="dsGoods">产品清单（远程调用传指定的款色码数据集）</param>
		/// <param name="orderID">排除此欠单</param>
		/// <param name="orderType">欠单类型．允许值:	All,GoodsColor</param>
		/// <returns></returns>
		public static DataTable SelectOrderOweData(string userNo, string customer_ID, DataSet dsGoods, string orderID, string orderType,bool showPrice)
		{
			// compressResult here holds the compressed goods list going out, not a reply.
			byte[] compressResult;
			if(dsGoods == null)
			{
				compressResult = null;
			}
			else
			{
				compressResult = RegentZip.ZIP.CompressDS(dsGoods);
			}

			// orderID, orderType and showPrice are passed through untouched. The allowed orderType
			// values are not checked on this side.
			byte[] data = Service.GetFgsService().SortingSelectOrderOweData(userNo, customer_ID, compressResult, orderID, orderType, showPrice);

			// A null reply gives a null table rather than an empty one, so callers need a null
			// check.
			if(data == null)
				return null;
			else
			{
				DataSet ds = RegentZip.ZIP.DecompressDS(data);
				return ds.Tables[0];
			}
		}
		/// <summary>
		/// 根据客户号和仓库号查询订单
		/// </summary>
		/// <param name="warehouse_No">仓库编号</param>
		/// <param name="customer_ID">客户编号</param>
		/// <returns></returns>
		public static DataTable SelectForDelivery(string warehouse_No, string customer_ID)
		{
			byte[] compressResult = Service.GetFgsService().SortingSelectForDelivery(warehouse_No,customer_ID);
			if(compressResult==null)
				return null;
			else
			{
				DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
				return ds.Tables[0];
			}
		}

		/// <summary>
		/// Returns the whole decompressed set, not just its first table as SelectForDelivery does.
		/// </summary>
		public static DataSet SelectOrderData(string orderID,string userNo)
		{
			byte[] compressResult = Service.GetFgsService().SortingSelectOrderData(orderID,userNo);
			if(compressResult==null)
				return null;
			else
			{
				return RegentZip.ZIP.DecompressDS(compressResult);
			}
		}

		/// <summary>
		/// 查找客户应收账款
		/// </summary>
		/// <param name="customer_ID"></param>
		/// <param name="date">查询于(含)此日之前的账款数据</param>
		/// <returns></returns>
		public static DataTable SelectReceivableDataEx(string customer_ID, DateTime date,string sortingID)
		{
			// Takes the same arguments as SelectReceivableData but calls the service's
			// SortingSelectReceivableDataEx.
			byte[] compressResult = Service.GetFgsService().SortingSelectReceivableDataEx(
				customer_ID,date,sortingID);
			DataSet ds = RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}

		/// <summary>
		/// Returns only the first table of the balance reply.
		/// </summary>
		public static DataTable GetBalanceAmount(string customer_ID, DateTime date)
		{
			byte[] compressResult = Service.GetFgsService().SortingGetBalanceAmount(customer_ID,date);
			DataSet ds = RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		/// <summary>
		/// 获取销售库存比
		/// </summary>
		/// <param name="customer_ID">客户编号</param>
		/// <param name="goods_No">货号</param>
		/// <returns>销售库存比</returns>
		public static DataTable GetSaleStockBi(string customer_ID,string goods_No)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetSaleStockBi(customer_ID,goods_No);
			DataSet ds = RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		/// <summary>
		/// 获取某客户指定款色的未出货部分出货
		/// </summary>
		/// <param name="goods_no">款式</param>
		/// <returns></returns>
		public static DataSet GetSortingNotOut(string goods_no)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetSortingNotOut(goods_no);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 获取某客户指定款的待出供货单
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static DataSet GetWareOutBill(string customer_id,string goods_no)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetWareOutBill(customer_id,goods_no);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 获取某客户指定款色的待出供货单
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static DataSet GetWareOutBillColor(string customer_id,string goods_no)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetWareOutBillColor(customer_id,goods_no);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 查询某客户的款系结构分析表
		/// </summary>
		/// <param name="customer_id">查询客户编号</param>
		/// <param name="dsData">款号店铺代码表</param>
		/// <returns>款系结构分析表</returns>
		public static DataSet GetGoodsStructAnalysis(string customer_id,DataSet dsData)
		{
			// A null dsData is sent as a null array. customer_id goes as a plain string.
			byte[] compressResult=null;
			if(dsData != null)
				compressResult=RegentZip.ZIP.CompressDS(dsData);
			byte[] resultData=Service.GetFgsService().SortingGetGoodsStructAnalysis(customer_id,compressResult);
			return RegentZip.ZIP.DecompressDS(resultData);
		}
		/// <summary>
		/// 查询某客户的陈列铺货能力分析表
		/// </summary>
		/// <param name="customer_id">查询客户编号</param>
		/// <param name="dsData">查看能力的款号TABLE</param>
		/// <returns>陈列铺货能力分析表</returns>
		public static DataSet GetDisplayAbilityAnalysis(string customer_id,DataSet dsData)
		{
			byte[] compressResult=null;
			if(dsData != null)
				compressResult=RegentZip.ZIP.CompressDS(dsData);
			byte[] resultData=Service.GetFgsService().SortingGetDisplayAbilityAnalysis(customer_id,compressResult);
			return RegentZip.ZIP.DecompressDS(resultData);
		}
		/// <summary>
		/// 获取期货未完成订量
		/// </summary>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static DataSet GetFuturesNotFinishTotal(string goods_no, string sortingId)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetFuturesNotFinishTotal(goods_no,sortingId);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 获取仓库中的数量,在途数量,在途期货数量
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static DataSet GetStockForWay(string warehouse_no,string goods_no)
		{
			byte[] compressResult=Service.GetFgsService().SortingGetStockForWay(warehouse_no,goods_no);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		/// <summary>
		/// 计算实单分货时可用的预订单数额
		/// </summary>
		/// <param name="customer_ID"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		public static decimal GetSubscriptionBalance(string customer_ID,DateTime endDate)
		{
			// The service returns a plain decimal, so nothing needs decompressing.
			return Service.GetFgsService().SortingGetSubscriptionBalance(customer_ID,endDate);
		}


		public static DataSet SelectSortingAddress(string sortingId)
		{
			// Pairs with SaveSortingAddress: this reads the address set for a sorting bill, and
			// the save sends an edited set back under the same sortingId.
			byte[] compressedResult = Service.GetFgsService().SortingSelectSortingAddress(sortingId);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static void SaveSortingAddress(string sortingId, DataSet dsSortingAddress)
		{
			byte[] compressedDs = null;
			if(dsSortingAddress != null)
				compressedDs = RegentZip.ZIP.CompressDS(dsSortingAddress);

			Service.GetFgsService().SortingSaveSortingAddress(sortingId, compressedDs);
		}

		/// <summary>
		/// Calls a different service method from GetPrintDataByID, although both take only the
		/// sorting ID and return the full set.
		/// </summary>
		public static DataSet SelectPrintDataByID(string sortingID)
		{
			byte[] compressResult = Service.GetFgsService().SortingSelectPrintDataByID(sortingID);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}

		/// <summary>
		/// 导出实单条码明细表
		/// </summary>
		/// <param name="dsData">data为sortingID表</param>
		/// <returns></returns>
		public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
		{
			// compressedResult holds the outgoing ID table, and compressedResult2 holds the reply.
			byte[] compressedResult=null;
			if(dsData != null)
				compressedResult=RegentZip.ZIP.CompressDS(dsData);

			byte[] compressedResult2=Service.GetFgsService().SortingExportBarcodeDetail(compressedResult, customer_id);
			if(compressedResult2 == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult2);

		}

		/// <summary>
		/// 实单审核分货时检查库存每单分货量是否已超过拟定每单分货量
		/// </summary>
		/// <param name="sortingID"></param>
		/// <param name="dsData">data为sortingData表 （单次使用）</param>
		/// <returns>bool</returns>
		public static bool CheckStockLimitAmount(string customer_id, string sortingID, DataSet dsData)
		{
			byte[] compressResult;
			// The service makes the bool decision; this method only compresses dsData and sends it
			// with the customer and sorting IDs.
			compressResult=RegentZip.ZIP.CompressDS(dsData);
			return Service.GetFgsService().SortingCheckStockLimitAmount(customer_id, sortingID, compressResult);
		}

	}
}
