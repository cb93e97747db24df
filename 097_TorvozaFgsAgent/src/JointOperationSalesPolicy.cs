/*
 * Static wrappers that select, search, save, delete, post and cancel a sales policy through
 * dedicated JointOperationSalesPolicy service operations rather than the routing ones. DataSets
 * are compressed and replies decompressed with no null checks. Find returns the whole decompressed
 * set rather than a single table.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	///<summary>
	/// 联营专柜销售政策 对象
	///</summary>
	public class JointOperationSalesPolicy
	{			
		public JointOperationSalesPolicy()
		{
		}		


		//查找某联营销售政策
		public static DataSet SelectByID(string SalesPolicyID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicySelectByID(SalesPolicyID);
			return ZIP.DecompressDS(returnData);
		}


		//查询联营销售政策
		public static DataSet Find(DataSet dsCondition)
		{
			byte[] zippedDataCondition=ZIP.CompressDS(dsCondition);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicyFind(zippedDataCondition);
			
			return ZIP.DecompressDS(returnData);
		}


		//添加 修改 联营销售政策 
		public static string Save(DataSet ds,bool isModify,string SalesPolicyID,string userNo)
		{
			// isModify and SalesPolicyID go to the service beside the compressed set, and the
			// returned string is passed back as is.
			byte[] zippedData=ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicySave(
				zippedData,
				isModify,
				SalesPolicyID,
				userNo);
		}


		//删除联营销售政策 
		public static int DeleteByID(string SalesPolicyID,string userNo)
		{
			// DeleteByID, Post and Cancel each pass SalesPolicyID and userNo and return the
			// service's integer result unchanged.
			return Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicyDeleteByID(SalesPolicyID,userNo);
		}


		//单据过账
		public static int Post(string SalesPolicyID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicyPost(SalesPolicyID,userNo);
		}


		//单据撤销
		public static int Cancel(string SalesPolicyID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().JointOperationSalesPolicyCancel(SalesPolicyID,userNo);
		}

	}//联营销售政策结束
}
