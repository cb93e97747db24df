using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// Delivery bills. The billType argument selects which kind of bill every call acts on, so the
	/// same ID with a different billType refers to a different document.
	/// </summary>
	public class Delivery
	{
		/// <summary>
		/// 获取所有订货单记录
		/// </summary>
		/// <returns>订货单表</returns>
		public static DataTable SelectAll(Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			byte[] outData =  Service.GetFgsService().DeliverySelectAll(billType);
			DataSet ds=ZIP.DecompressDS(outData);
			// Takes the first table without checking it. A null or tableless reply throws.
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据指定的权限查询返回资料表
		/// </summary>
		/// <param name="userNo">操作员代码</param>
		/// <param name="editRight">Alter权限</param>
		/// <param name="billType">类型为调出,订货,返单等</param>
		/// <returns>返回资料表,标记忽视记录数等</returns>
		public static DataTable SelectAllByRight(string userNo, bool editRight, Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			byte[] outData =  Service.GetFgsService().DeliverySelectAllByRight(userNo, editRight, billType);
			DataSet ds=ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据订货单编号获取订货单记录，包括了订货单头表(Delivery)与订货单身表(DeliveryDetail)相关字段。
		/// </summary>
		/// <param name="deliveryID">订货单编号</param>
		/// <returns>订货单资料</returns>
		public static DataSet SelectByID(string deliveryID)
		{
			byte[] outData =  Service.GetFgsService().DeliverySelectByID(deliveryID);
			return ZIP.DecompressDS(outData);
		}

		/// <summary>
		/// 删除订货单记录
		/// </summary>
		/// <param name="deliveryID">订货单编号</param>
		/// <param name="userNo">执行删除操作的操作员</param>
		/// <returns>删除记录条数</returns>
		public static int DeleteByID(string deliveryID, string userNo, Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			return Service.GetFgsService().DeliveryDeleteByID(deliveryID, userNo, billType);
		}

		/// <summary>
		/// 保存订货单记录
		/// </summary>
		/// <param name="ds">订货单数据集合</param>
		/// <param name="isModify">是否为修改原来的记录</param>
		/// <param name="deliveryID">订货单编号</param>
		/// <param name="userNo">保存记录的操作员</param>
		public static string Save(DataSet ds, bool isModify, string deliveryID, string userNo, Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			// Returns the service's string result, which holds the saved bill's number or a
			// message.
			return Service.GetFgsService().DeliverySave(ZIP.CompressDS(ds), isModify, deliveryID, userNo, billType);
		}

		/// <summary>
		/// 查找订货单记录
		/// </summary>
		/// <param name="dsFindCondition">查找条件</param>
		/// <returns>订货单记录表</returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] outData =  Service.GetFgsService().DeliveryFind(ZIP.CompressDS(dsFindCondition));
			DataSet ds=ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 订货单过账
		/// </summary>
		/// <param name="deliveryID">订货单编号</param>
		/// <param name="userNo">执行过账的操作员</param>
		/// <returns>过账记录条数</returns>
		public static int Post(string deliveryID, string userNo, Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			return Service.GetFgsService().DeliveryPost(deliveryID, userNo, billType);
		}

		/// <summary>
		/// 订货单自动记账
		/// </summary>
		/// <param name="deliveryID">订货单编号</param>
		/// <param name="userNo">执行过账的操作员</param>
		public static void JiZhang(string deliveryID, string userNo, Torvoza.Fgs.Agent.FgsService.DeliveryBillType billType)
		{
			// Automatic bookkeeping for the bill. Nothing is returned, so failures surface only as
			// exceptions from the service.
			Service.GetFgsService().DeliveryJiZhang(deliveryID, userNo, billType);
		}
		

		/// <summary>
		/// 获取相应的订货单记录集，用于打印
		/// </summary>
		/// <param name="deliveryID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string deliveryID)
		{
			byte[] outData =  Service.GetFgsService().DeliveryGetPrintDataByID(deliveryID);

			return ZIP.DecompressDS(outData);
		}
		
		///<summary>
		///查找出可入仓的订单，过滤申报后尚未受单的订单
		///</summary>
		///<param name="userNo">用户编号</param>
		///<param name="frmWarehouse_no">调入仓编号,与调出仓名称越过</param>
		///<param name="toWarehouse_no">调出仓编号</param>
		///<returns>符合条件的调出仓订货单</returns>
		public static DataTable SelectForPureceipt2(string userNo,string frmWarehouse_no,string toWarehouse_no)
		{
			// An empty deliveryID means no specific bill, so the lookup is not narrowed to one
			// order.
			return SelectForPureceipt2(userNo, frmWarehouse_no, toWarehouse_no, "");
		}

		///<summary>
		///查找出可入仓的订单，过滤申报后尚未受单的订单
		///</summary>
		///<param name="userNo">用户编号</param>
		///<param name="frmWarehouse_no">调入仓编号,与调出仓名称越过</param>
		///<param name="toWarehouse_no">调出仓编号</param>
		///<param name="deliveryID">订单编号,指定订单</param>
		///<returns>符合条件的调出仓订货单</returns>
		public static DataTable SelectForPureceipt2(string userNo,string frmWarehouse_no,string toWarehouse_no,string deliveryID)
		{
			// Both overloads go through the Ex service method. The short form differs only in
			// passing an empty deliveryID.
			byte[] outData =  Service.GetFgsService().DeliverySelectForPureceipt2Ex(userNo, frmWarehouse_no, toWarehouse_no, deliveryID);
			DataSet ds=ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 是否存在符合入库的单据{C62BC0A7-E33F-488b-9FF4-A860ED18D552}
		/// </summary>
		/// <param name="userNo">用户编号</param>
		/// <param name="frmWarehouse_no">调入仓编号</param>
		/// <param name="toWarehouse_no">调出仓编号</param>
		/// <param name="deliveryID">单据编号</param>
		/// <returns>是否存在</returns>
		public static bool ExistsForPureceipt2(string userNo,string frmWarehouse_no,string toWarehouse_no,string deliveryID)
		{
			// Existence is the count of rows from the full query, not a separate lookup, so it
			// costs a full transfer and decompression. A missing result table throws rather than
			// returning false.
			return SelectForPureceipt2(userNo, frmWarehouse_no, toWarehouse_no, deliveryID).Rows.Count >= 1;
		}

		/// <summary>
		/// 获取指定客户的指定货品的已用订货数量
		/// </summary>
		/// <param name="customer_ID">客户编号</param>
		/// <param name="goods_No">货品编号</param>
		/// <returns>已用订货数量</returns>
		public static int GetDeliveryCount(string customer_ID, string goods_No)
		{
			// Quantity already ordered by this customer for this goods item, as counted by the
			// service.
			return Service.GetFgsService().GetDeliveryCount(customer_ID, goods_No);
		}
	}
}
