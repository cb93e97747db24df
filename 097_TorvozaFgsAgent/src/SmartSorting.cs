/*
 * Client-side calls for smart sorting of goods across orders and customers. Every method calls the
 * matching method on the service from Service.GetFgsService, compressing its DataSet arguments
 * first and decompressing any DataSet reply. The parameters suggest a flow: finding orders and
 * credit information, then goods information per customer, then computing sorting results and
 * saving them. The class keeps no state and enforces no call order. Several overloads forward to a
 * fuller version with string.Empty or null for the extra arguments. Null input sets become null
 * arrays, and null replies are returned as null.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
	public class SmartSorting {

		/// <summary>
		/// A null condition is passed on as a null array, so the service decides what an empty
		/// search means.
		/// </summary>
		public static DataSet FindOrders(DataSet dsCondition)
		{
			byte[] compressedCon = null;
			if(dsCondition != null)
				compressedCon = RegentZip.ZIP.CompressDS(dsCondition);
			
			byte[] compressedResult = Service.GetFgsService().SmartSortingFindOrders(compressedCon);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// Batch form of GetCreditInformation: all customers travel in one compressed DataSet, so a
		/// single service call covers them.
		/// </summary>
		public static DataSet GetCreditInformationByBatch(DataSet dsCustomer)
		{
			byte[] compressedCon = null;
			if(dsCustomer != null)
				compressedCon = RegentZip.ZIP.CompressDS(dsCustomer);
			
			byte[] compressedResult = Service.GetFgsService().SmartSortingGetCreditInformationByBatch(compressedCon);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static DataSet GetCreditInformation(string customer_id)
		{
			byte[] compressedResult = Service.GetFgsService().SmartSortingGetCreditInformation(customer_id);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// Only dsInformation is compressed. The order, warehouse, customer, style, color and
		/// length keys are sent alongside it as plain strings.
		/// </summary>
		public static DataSet GetGoodsInformationForCustomer(DataSet dsInformation, string orderId, string warehouse_no, 
			string customer_id, string goods_No, string colorId, string goodsLong)
		{
			byte[] compressedDsInformation = null;
			if(dsInformation != null)
				compressedDsInformation = RegentZip.ZIP.CompressDS(dsInformation);

			byte[] compressedResult = Service.GetFgsService().SmartSortingGetGoodsInformationForCustomer(compressedDsInformation, 
				orderId, warehouse_no, customer_id, goods_No, colorId, goodsLong);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// 获取按客户与款式(及颜色、长度)智能分货成功数据，最终由界面指定客户与相应款式后颜色后长度来完成
		/// </summary>
		/// <param name="warehouse_no">仓库编号</param>
		/// <param name="dsInformation">客户智能分货成功数据</param>
		/// <param name="dsDetailData">款式(及颜色、长度)智能分货成功数据</param>
		/// <returns></returns>
		public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no,DataSet dsInformation,DataSet dsDetailData,string registerKey)
		{
			// Forwards with a null filter. The five-argument version then sends a null filter
			// array to SmartSortingGetGoodsInformationBatchForCustomer2.
			return GetGoodsInformationBatchForCustomer(warehouse_no, dsInformation, dsDetailData, registerKey,null); 
		}



		/// <summary>
		/// This is the version the shorter overloads reach. Each of the three sets is compressed on
		/// its own, so any of them may be null and is then sent as a null array. registerKey is
		/// passed through unchanged.
		/// </summary>
		public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no,DataSet dsInformation,DataSet dsDetailData,string registerKey,DataSet dsFilter)
		{
			byte[] compressedDsInformation = null;
			if(dsInformation != null)
				compressedDsInformation = RegentZip.ZIP.CompressDS(dsInformation);

			byte[] compressedDsDetailData = null;
			if(dsDetailData != null)
				compressedDsDetailData = RegentZip.ZIP.CompressDS(dsDetailData);

			byte[] compressedDsFilter = null;
			if(dsFilter != null)
				compressedDsFilter = RegentZip.ZIP.CompressDS(dsFilter);

			byte[] compressedResult = Service.GetFgsService().SmartSortingGetGoodsInformationBatchForCustomer2(
				warehouse_no,compressedDsInformation,compressedDsDetailData,registerKey,compressedDsFilter);

			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);

		}


		public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no,DataSet dsInformation,DataSet dsDetailData)
		{
			// Chains through the four-argument overload, so the call ends with registerKey =
			// string.Empty and dsFilter = null.
			return GetGoodsInformationBatchForCustomer(warehouse_no, dsInformation, dsDetailData, string.Empty);

		}

		/// <summary>
		/// 获取智能分货分配结果
		/// </summary>
		/// <param name="warehouse_no">仓库编号</param>
		/// <param name="dsOrders">订单数据集</param>
		/// <param name="dsGoods">商品资料数据集</param>
		/// <returns></returns>
		public static DataSet SelectSortingData(string warehouse_no,DataSet dsOrders,DataSet dsGoods)
		{
			// Orders and goods are compressed independently, so either may be null.
			byte[] compressedDsOrders = null;
			if(dsOrders != null)
				compressedDsOrders = RegentZip.ZIP.CompressDS(dsOrders);

			byte[] compressedDsGoods = null;
			if(dsGoods != null)
				compressedDsGoods = RegentZip.ZIP.CompressDS(dsGoods);

			// This overload calls the service's SmartSortingSelectSortingData2, which takes the
			// warehouse number. The two-argument overload below calls a different service method,
			// so the two are not interchangeable.
			byte[] compressedResult = Service.GetFgsService().SmartSortingSelectSortingData2(warehouse_no,compressedDsOrders,compressedDsGoods);

			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// Variant without a warehouse: it does not forward to the overload above but calls
		/// SmartSortingSelectSortingData directly.
		/// </summary>
		public static DataSet SelectSortingData(DataSet dsOrders,DataSet dsGoods)
		{
			byte[] compressedDsOrders = null;
			if(dsOrders != null)
				compressedDsOrders = RegentZip.ZIP.CompressDS(dsOrders);

			byte[] compressedDsGoods = null;
			if(dsGoods != null)
				compressedDsGoods = RegentZip.ZIP.CompressDS(dsGoods);

			byte[] compressedResult = Service.GetFgsService().SmartSortingSelectSortingData(compressedDsOrders,compressedDsGoods);

			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		#region 按客户横批智能分货

		/// <summary>
		/// 按客户智能分货横批 查询客户本册档+累计欠款
		/// </summary>
		/// <param name="customer_id">客户ID</param>
		/// <returns>DataSet</returns>
		public static DataSet GetCreditInformationForCustomerHorizontal(string customer_id)
		{
			// Single-customer credit lookup for the horizontal-batch flow. It reaches a separate
			// service method from GetCreditInformation.
			byte[] compressedResult = Service.GetFgsService().SmartSortingGetCreditInformationForCustomerHorizontal(
				customer_id);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}


		
		/// <summary>
		/// 按客户智能分货横批  根据订单明细 查询订单合并罚单（查询按客户智能分货 横批 的 按客户批量 分配 数据源）
		/// </summary>
		/// <param name="dsInformation">订单明细数据源</param>
		/// <param name="dsCustomer">客户数据源</param>
		/// <param name="goods_No">款号</param>
		/// <param name="colorId">颜色</param>
		/// <param name="goodsLong">长度</param>
		/// <param name="size">尺码</param>
		/// <returns>智能 按客户横批 按客户批量 分配 数据源</returns>
		public static DataSet GetGoodsInformationForCustomerHorizontal(DataSet dsInformation, DataSet dsCustomer, string goods_No, string colorId, string goodsLong, string size)
		{
			// dsInformation and dsCustomer are compressed separately. The goods keys, including
			// size, go as strings.
			byte[] compressedDsInformation = null;
			if(dsInformation != null)
				compressedDsInformation = RegentZip.ZIP.CompressDS(dsInformation);

			byte[] compressedDsCustomer = null;
			if(dsCustomer != null)
				compressedDsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);

			byte[] compressedResult = Service.GetFgsService().SmartSortingGetGoodsInformationForCustomerHorizontal(
				compressedDsInformation, compressedDsCustomer, goods_No, colorId, goodsLong, size);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// 按客户智能分货横批  按客户批量分配 横批查询
		/// </summary>
		/// <param name="dsInformation">订单横批智能分货 合并后的 订单明细数据源</param>
		/// <param name="dsOrder">订单数据源</param>
		/// <param name="dsDetailData">客户开启智能分货成功设定，订单记录，实际可以分货 所查询的款、颜色、长度 的数据集</param>
		/// <returns>智能 按客户批量 分配 数据源</returns>
		public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData)
		{
			// This three-set form calls SmartSortingGetGoodsInformationBatchForCustomerHorizontal
			// directly. Unlike the warehouse-based batch overloads, it does not forward to the
			// filtered version.
			byte[] compressedDsInformation = null;
			if(dsInformation != null)
				compressedDsInformation = RegentZip.ZIP.CompressDS(dsInformation);
			byte[] compressedDsOrder = null;
			if(dsOrder != null)
				compressedDsOrder = RegentZip.ZIP.CompressDS(dsOrder);
			byte[] compressedDsDetailData = null;
			if(dsDetailData != null)
				compressedDsDetailData = RegentZip.ZIP.CompressDS(dsDetailData);

			byte[] compressedResult = Service.GetFgsService().SmartSortingGetGoodsInformationBatchForCustomerHorizontal(
				compressedDsInformation, compressedDsOrder, compressedDsDetailData);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}


		/// <summary>
		/// Filtered variant that calls the Horizontal2 service method. Passing a null dsFilter here
		/// still goes to that method, not to the one the three-argument overload uses.
		/// </summary>
		public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData, DataSet dsFilter)
		{
			byte[] compressedDsInformation = null;
			if(dsInformation != null)
				compressedDsInformation = RegentZip.ZIP.CompressDS(dsInformation);
			
			byte[] compressedDsOrder = null;
			if(dsOrder != null)
				compressedDsOrder = RegentZip.ZIP.CompressDS(dsOrder);
			
			byte[] compressedDsDetailData = null;
			if(dsDetailData != null)
				compressedDsDetailData = RegentZip.ZIP.CompressDS(dsDetailData);

			byte[] compressedDsFilter = null;
			if(dsFilter != null)
				compressedDsFilter = RegentZip.ZIP.CompressDS(dsFilter);

			byte[] compressedResult = Service.GetFgsService().SmartSortingGetGoodsInformationBatchForCustomerHorizontal2(
				compressedDsInformation, compressedDsOrder, compressedDsDetailData,compressedDsFilter);

			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);



		}




		/// <summary>
		/// 按客户智能分货横批 获取智能分货分配结果
		/// </summary>
		/// <param name="warehouse_no">仓库编号</param>
		/// <param name="dsOrders">订单数据集</param>
		/// <param name="dsGoods">商品资料数据集</param>
		/// <returns></returns>
		public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods,string registerKey)
		{
			byte[] compressedDsOrders = null;
			if(dsOrders != null)
				compressedDsOrders = RegentZip.ZIP.CompressDS(dsOrders);

			byte[] compressedDsGoods = null;
			if(dsGoods != null)
				compressedDsGoods = RegentZip.ZIP.CompressDS(dsGoods);

			// registerKey is forwarded unchanged. The three-argument overload below supplies
			// string.Empty for it.
			byte[] compressedResult = Service.GetFgsService().SmartSortingSelectSortingDataForCustomerHorizontal(
				warehouse_no, compressedDsOrders, compressedDsGoods,registerKey);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods)
		{
			return SelectSortingDataForCustomerHorizontal(warehouse_no, dsOrders, dsGoods, string.Empty);
		}


		#endregion

		#region 多客户查询智能 分货信控额信息

		/// <summary>
		/// 智能分货 多客户 查询 各客户 账户总额
		/// </summary>
		/// <param name="dsCustomer">临时客户表(Customer_ID)</param>
		/// <returns>DataSet</returns>
		public static DataSet GetCreditInformationForMultipleCustomer(DataSet dsCustomer)
		{
			// The customer IDs go as one compressed table, so one call returns the figures for
			// every listed customer.
			byte[] compressedCon = null;
			if(dsCustomer != null)
				compressedCon = RegentZip.ZIP.CompressDS(dsCustomer);
			
			byte[] compressedResult = Service.GetFgsService().SmartSortingGetCreditInformationForMultipleCustomer(compressedCon);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}


		/// <summary>
		/// 智能分货 多ID 查询 各订单 本批发货额 本次冻结额 累计欠款
		/// </summary>
		/// <param name="dsOrders">临时订单ID表(ORDER_ID)</param>
		/// <returns>DataSet</returns>
		public static DataSet GetCreditInformationForMultipleOrders(DataSet dsOrders)
		{
			// As with the customer version, all order IDs travel in one compressed table and come
			// back in one decompressed set.
			byte[] compressedCon = null;
			if(dsOrders != null)
				compressedCon = RegentZip.ZIP.CompressDS(dsOrders);
			
			byte[] compressedResult = Service.GetFgsService().SmartSortingGetCreditInformationForMultipleOrders(
				compressedCon);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}
		#endregion

		/// <summary>
		/// Returns the service's string reply unchanged. sortingDate and the other scalar arguments
		/// are passed through without checks here.
		/// </summary>
		public static string Save(string warehouse_no, DateTime sortingDate, DataSet dsData, string userNo, string manual_id, string remark)
		{
			byte[] compressedDs = null;
			if(dsData != null)
				compressedDs = RegentZip.ZIP.CompressDS(dsData);

			return Service.GetFgsService().SmartSortingSave(warehouse_no, sortingDate, compressedDs, userNo, manual_id, remark);
		}

		public static string SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, DataSet dsOrders, DataSet dsData, string userNo, string manual_id, string remark)
		{
			// The horizontal save adds a separate orders set. It is compressed on its own, before
			// the data set, and either may be null.
			byte[] compressedDsOrders = null;
			if(dsOrders != null)
				compressedDsOrders = RegentZip.ZIP.CompressDS(dsOrders);
			byte[] compressedDsData = null;
			if(dsData != null)
				compressedDsData = RegentZip.ZIP.CompressDS(dsData);

			return Service.GetFgsService().SmartSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, compressedDsOrders,
				compressedDsData, userNo, manual_id, remark);
		}

		/// <summary>
		///根据业务员获取智能分货列表
		/// </summary>
		/// <param name="userNo">用户编号(业务员)</param>
		/// <returns></returns>
		public static DataSet SelectSmartSortingList(string userNo)
		{
			byte[] compressedResult = Service.GetFgsService().SmartSortingSelectSmartSortingList(userNo);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}


		/// <summary>
		/// 根据智能分货单号,获取智能分货单主表和明细表数据
		/// </summary>
		/// <param name="smartSortingID">智能分货ID</param>
		/// <returns></returns>
		public static DataSet SelectSmartSortingByID(string	smartSortingID)
		{
			byte[] compressedResult = Service.GetFgsService().SmartSortingSelectSmartSortingByID(smartSortingID);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		/// <summary>
		/// 根据智能分货单号,删除智能分货单
		/// </summary>
		/// <param name="smartSortingID">智能分货ID</param>
		public static void DeleteByID(string smartSortingID)
		{
			// This wrapper returns nothing to the caller.
			Service.GetFgsService().SmartSortingDeleteByID(smartSortingID);
		}

		/// <summary>
		/// 获取智能分货智能分货单编号
		/// </summary>
		/// <returns></returns>
		public static string GetNewBillNo()
		{
			// Sends no arguments; the new bill number comes entirely from the service.
			return Service.GetFgsService().SmartSortingGetNewBillNo();
		}

		/// <summary>
		/// 保存智能分货单
		/// </summary>
		/// <param name="dsSmartSorting">智能分货集</param>
		/// <returns></returns>
		public static string SaveSmartSorting(DataSet dsSmartSorting)
		{
			byte[] compressedDs = null;
			if(dsSmartSorting != null)
				compressedDs = RegentZip.ZIP.CompressDS(dsSmartSorting);

			// The whole smart sorting set goes as one compressed array, and the service's string
			// reply is returned.
			return Service.GetFgsService().SmartSortingSaveSmartSorting(compressedDs);
		}

		public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsOrders)
		{
			// The orders set is compressed first here, but the service receives the sorting set as
			// its first argument and the orders second.
			byte[] compressedDsOrders = null;
			if(dsOrders != null)
				compressedDsOrders = RegentZip.ZIP.CompressDS(dsOrders);

			byte[] compressedDs = null;
			if(dsSmartSorting != null)
				compressedDs = RegentZip.ZIP.CompressDS(dsSmartSorting);

			return Service.GetFgsService().SmartSortingSaveSmartSortingForCustomerHorizontal(compressedDs, compressedDsOrders);
		}




		/// <summary>
		/// 按条件取库存占用
		/// </summary>
		public static DataSet GetStockOccupy(DataSet dsFilter)
		{
			// Same pattern as the rest of the class: a null filter is sent as a null array, and a
			// null reply is returned as null.
			byte[] bFilter = null;
			if (dsFilter != null) bFilter = RegentZip.ZIP.CompressDS(dsFilter);
			byte[] buff = Service.GetFgsService().SmartSortingGetStockOccupy(bFilter);
			if (buff == null)
				return null;
			return RegentZip.ZIP.DecompressDS(buff);
		}
	}
}
