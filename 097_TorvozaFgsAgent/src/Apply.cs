/*
 * Static wrappers for one bill kind that call the shared MathodRouting service operations with the
 * MathodRouting.Apply selector, plus three calls that go to dedicated Apply operations. These
 * methods hand their DataSet arguments straight to ZIP.CompressDS and pass every reply straight to
 * ZIP.DecompressDS, with no null checks on either side.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class Apply
	{

		//查找某铺货计划单
		public static DataSet SelectByID(string applyID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSelectByID(Torvoza.Fgs.Agent.MathodRouting.Apply,applyID);
			return ZIP.DecompressDS(returnData);
		}

		//删除铺货计划单 
		public static int DeleteByID(string applyID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingDeleteByID(Torvoza.Fgs.Agent.MathodRouting.Apply,applyID,userNo);
		}

		//添加 修改 铺货计划单 
		public static string Save(DataSet ds,bool isModify,string applyID,string userNo)
		{
			byte[] zippedData=ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingSave(Torvoza.Fgs.Agent.MathodRouting.Apply,zippedData,isModify,applyID,userNo);
		}

		//查询铺货计划单 
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] zippedDataFindCondition=ZIP.CompressDS(dsFindCondition);

			// The Apply selector tells the shared routing operation which bill kind to search; the
			// same call serves ApplyOut and Balance with their own selectors.
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingFind(Torvoza.Fgs.Agent.MathodRouting.Apply,zippedDataFindCondition);
			
			DataSet ds=ZIP.DecompressDS(returnData);
			// Only the first table of the reply is returned; any further tables in the set are
			// dropped.
			return ds.Tables[0];
		}

		//保存铺货计划单
		public static int Post(string applyID,string userNo)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingPost(Torvoza.Fgs.Agent.MathodRouting.Apply,applyID,userNo);
		}

		public static DataSet GetPrintDataByID(string applyID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().MathodRoutingGetPrintDataByID(Torvoza.Fgs.Agent.MathodRouting.Apply,applyID);
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds;
		}

		/// <summary>
		/// 根据铺货单获得铺货出库比对明细
		/// </summary>
		/// <returns>铺货出库比对明细</returns>
		public static DataSet GetCompareByApply(string applyID, string applyOutID)
		{
			// Calls a dedicated service operation rather than the routing one, passing both
			// identifiers as given.
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().ApplyGetCompareByApply(applyID, applyOutID);
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds;
		}
		/// <summary>
		/// 根据铺货计划生成的商品信息
		/// </summary>
		//铺货出库生成的商品信息
		public static DataSet SelectGoodsForApplyOut(string applyID, string applyOutID)
		{
			byte[] returnData = Torvoza.Fgs.Agent.Service.GetFgsService().ApplySelectGoodsForApplyOut(applyID, applyOutID);
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// 根据铺货生成出库的明细信息
		/// </summary>
		public static DataSet SelectDetailForApplyOut(string applyID, DataSet dsGoods, string applyOutID)
		{
			// dsGoods is compressed without a null check, unlike the wrappers that substitute a
			// null byte array.
			byte[] zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData = Torvoza.Fgs.Agent.Service.GetFgsService().ApplySelectDetailForApplyOut(
				applyID,
				zippedDataGoods, 
				applyOutID);
			return ZIP.DecompressDS(returnData);
		}


	}
}
