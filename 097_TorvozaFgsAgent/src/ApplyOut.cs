/*
 * Static wrappers for out-bound bills, built on the routing operations with the
 * MathodRouting.ApplyOut selector, plus lookups that go through dedicated service operations.
 * Requests are compressed with ZIP.CompressDS and replies decompressed with ZIP.DecompressDS; only
 * SelectParentChannelByBatch guards against a null DataSet or a null reply. The three-argument
 * SelectForDelivery3 and ExistsForDelivery3 both funnel into the four-argument overload, so that
 * overload's single service call is the one place delivery rows are fetched.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class ApplyOut
	{
		public ApplyOut()
		{

		}

		//查询某铺货出库单
		public static DataSet SelectByID(string applyOutID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSelectByID(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,applyOutID);
			return ZIP.DecompressDS(returnData);
		}

		//删除铺货出库单 
		public static int DeleteByID(string applyOutID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingDeleteByID(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,applyOutID,userNo);
		}

		//添加 修改 铺货出库单 
		public static string Save(DataSet ds,bool isModify,string applyOutID,string userNo)
		{
			byte[] zippedData=ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSave(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,zippedData,isModify,applyOutID,userNo);
		}

		//查询铺货出库单 
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] zippedDataFindCondition=ZIP.CompressDS(dsFindCondition);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingFind(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,zippedDataFindCondition);
			
			DataSet ds=ZIP.DecompressDS(returnData);
			return ds.Tables[0];
		}

		//保存铺货出库单
		public static int Post(string applyOutID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingPost(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,applyOutID,userNo);
		}

		public static DataSet GetPrintDataByID(string applyOutID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingGetPrintDataByID(Torvoza.Fgs.Agent.MathodRouting.ApplyOut,applyOutID);
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds;
		}

		/// <summary>
		/// 根据铺货出库单号得到铺货出库列表
		/// </summary>
		public static DataTable SelectForDelivery3(
			string frmWarehouse_no,			
			string toWarehouse_no,
			string userno
			)
		{
			// Delegates with an empty applyOutID, so the service receives "" rather than null for
			// that argument.
			return SelectForDelivery3(frmWarehouse_no,toWarehouse_no,userno,"");
		}


		/// <summary>
		/// 根据铺货出库单号得到铺货出库列表
		/// </summary>
		/// <param name="applyOutID">铺货出库单号</param>
		public static DataTable SelectForDelivery3(
			string frmWarehouse_no,			
			string toWarehouse_no,
			string userno,
			string applyOutID
			)
		{
			// Calls the Ex service operation with all four filters; the other overload reaches the
			// service only through this line.
			byte[] data=Torvoza.Fgs.Agent.Service.GetFgsService().ApplyOutSelectForDelivery3Ex(frmWarehouse_no,toWarehouse_no,userno,applyOutID);
			DataSet ds = ZIP.DecompressDS(data);

			return ds.Tables[0];
		}

		public static bool ExistsForDelivery3(
			string frmWarehouse_no,			
			string toWarehouse_no,
			string applyOutID
			)
		{
			// Passes an empty userno and the given applyOutID, then reports true when the first
			// table of the reply has at least one row; for example, two matching rows give true
			// and zero rows give false.
			DataTable dt = SelectForDelivery3(frmWarehouse_no, toWarehouse_no, "", applyOutID);
			return (dt.Rows.Count >= 1);
		}

		/// <summary>
		/// 根据铺货出库单号得到铺货单号
		/// </summary>
		/// <param name="applyOutID">铺货出库单号</param>
		/// <returns>铺货单号</returns>
		public static string GetApplyID(string applyOutID)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().ApplyOutGetApplyID(applyOutID);

		}

		/// <summary>
		/// 根据给定的铺货出库经销商得到铺货经销商
		/// </summary>
		public static DataTable SelectAccountCustomerID(string frmID, string toID, string columnNames)
		{
			byte[] returnData = Torvoza.Fgs.Agent.Service.GetFgsService().ApplyOutSelectAccountCustomerID(
				frmID, 
				toID, 
				columnNames);

			DataSet ds = ZIP.DecompressDS(returnData);

			// columnNames is forwarded as a single string; only the first table of the reply is
			// returned.
			return ds.Tables[0];
		}

		/// <summary>
		/// 批量取渠道的上级渠道
		/// </summary>
		public static DataSet SelectParentChannelByBatch(DataSet dsChannel, string columnNames)
		{
			byte[] bytDS = null;
			// A null dsChannel is sent as a null byte array, and a null reply yields null instead
			// of a decompressed set.
			if (dsChannel != null)
				bytDS = RegentZip.ZIP.CompressDS(dsChannel);
			byte[] outData = Service.GetFgsService().ApplyOutSelectParentChannelByBatch(bytDS, columnNames);
			if (outData == null)
				return null;
			return RegentZip.ZIP.DecompressDS(outData);
		}
	}
}
