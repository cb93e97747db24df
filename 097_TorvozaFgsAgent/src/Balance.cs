/*
 * Static wrappers for one bill kind. Most use the routing operations with MathodRouting.Balance,
 * while the typed Find overload, Post, the size-vertical print, JiZhangShopBalance and the label
 * lookup call Balance-specific service operations. DataSets are compressed and replies
 * decompressed without null checks, except in SelectGoodsLabelDataByID, which returns null for a
 * null reply.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class Balance
	{

		//查找某扣款单
		public static DataSet SelectByID(string BalanceID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSelectByID(Torvoza.Fgs.Agent.MathodRouting.Balance,BalanceID);
			return ZIP.DecompressDS(returnData);
		}

		//删除扣款单 
		public static int DeleteByID(string BalanceID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingDeleteByID(Torvoza.Fgs.Agent.MathodRouting.Balance,BalanceID,userNo);
		}

		//添加 修改 扣款单 
		public static string Save(DataSet ds,bool isModify,string BalanceID,string userNo)
		{
			byte[] zippedData=ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSave(Torvoza.Fgs.Agent.MathodRouting.Balance,zippedData,isModify,BalanceID,userNo);
		}

		//查询扣款单 
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] zippedDataFindCondition=ZIP.CompressDS(dsFindCondition);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingFind(Torvoza.Fgs.Agent.MathodRouting.Balance,zippedDataFindCondition);
			
			DataSet ds=ZIP.DecompressDS(returnData);
			return ds.Tables[0];
		}

		//查询扣款单
		public static DataTable Find(DataSet dsFindCondition,int type)
		{
			byte[] data = RegentZip.ZIP.CompressDS(dsFindCondition);
			byte[] returnData = Torvoza.Fgs.Agent.Service.GetFgsService()
				.BalanceFindEx(data,type);

			DataSet ds = ZIP.DecompressDS(returnData);

			return ds.Tables[0];
		}

		//保存扣款单
		public static int Post(string BalanceID,string userNo,int type)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().BalancePost(BalanceID,userNo,type);
		}

		public static DataSet GetPrintDataByID(string BalanceID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingGetPrintDataByID(Torvoza.Fgs.Agent.MathodRouting.Balance,BalanceID);
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds;
		}

		//SKU款单打印
		public static DataSet GetPrintSizeVerticalDataByID(string BalanceID)
		{
			// Uses a dedicated print operation, and the reply is decompressed without a null
			// check.
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BalanceGetPrintSizeVerticalDataByID(BalanceID);
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds;
		}

		//记账专用：是销售按单记帐
		public static void JiZhangShopBalance(string billId,string jzUser,bool jz)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().BalanceJiZhangShopBalance(billId,jzUser,jz);
		}

		public static DataSet SelectGoodsLabelDataByID(string id)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BalanceSelectGoodsLabelDataByID(id);
			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}
	}
}
