/*
 * Reads, saves, posts and executes market-place entry discounts through the Fgs service. Outgoing
 * DataSets are compressed with RegentZip.ZIP, or sent as null when the caller passes null, and
 * replies are decompressed back into DataSets. GetExecList and ExecAdjustDiscount both take a user
 * number, an execution date as a string and a data set. This means a caller can feed the set
 * obtained from the first call into the second.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 集市入场折扣
	/// </summary>
	public class MarketPlaceDiscount
	{
		/// <summary>
		/// 查询所有数据(返回fgsMarketPlaceDiscount,FgsMarketPlaceDiscountDetail两个表)
		/// </summary>
		/// <returns></returns>
		public static DataSet SelectAll()
		{
			byte[] dsData = Service.GetFgsService().MarketPlaceDiscountSelectAll();
			return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 根据ID查询集市入场折扣
		/// </summary>
		/// <param name="marketplaceDiscountID">集市入场折扣ID</param>
		/// <returns></returns>
		public static DataSet SelectByID(string marketplaceDiscountID)
		{
			byte[] dsData = Service.GetFgsService().MarketPlaceDiscountSelectByID(marketplaceDiscountID);
			// A null reply returns null, so callers must check before reading any table.
			if (dsData == null)
				return null;
			else
				return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="marketplaceDiscountID">集市入场折扣ID</param>
		/// <param name="userNo">用户编号</param>
		/// <returns></returns>
		public static int DeleteByID(string marketplaceDiscountID, string userNo)
		{
			return Service.GetFgsService().MarketPlaceDiscountDeleteByID(marketplaceDiscountID, userNo);
		}

		/// <summary>
		/// 增加/修改
		/// </summary>
		/// <param name="ds">要保存的数据集（该数据集必须只含一个FgsMarketPlaceDiscount表)</param>
		/// <param name="isModify">是否更改(True－更改,False－新增)</param>
		/// <param name="marketplaceDiscountID"></param>
		/// <param name="userNo">要保存的用户编号</param>
		/// <returns> 成功返回单据号,失败返回string.Empty</returns>
		public static string Save(DataSet ds, bool isModify, string marketplaceDiscountID, string userNo)
		{
		    // A null ds is forwarded as null and not compressed. The string result comes straight
		    // from the service.
		    byte[] bigData = null;
            if (ds != null) bigData = RegentZip.ZIP.CompressDS(ds);
			return Service.GetFgsService().MarketPlaceDiscountSave(bigData, isModify, marketplaceDiscountID, userNo);
		}

		/// <summary>
		/// 按指定条件查询(返回fgsMarketPlaceDiscount,FgsMarketPlaceDiscountDetail两个表)
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns></returns>
		public static DataSet Find(DataSet dsFindCondition)
		{
            byte[] bigData = null;
            // A missing condition set is sent as null, and the reply is decompressed directly into
            // the returned DataSet.
            if (dsFindCondition != null) bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] dsData = Service.GetFgsService().MarketPlaceDiscountFind(bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
        }

		/// <summary>
		/// 过账集市入场折扣
		/// </summary>
		/// <param name="marketplaceDiscountID">集市入场折扣ID</param>
		/// <param name="userNo">用户编号</param>
		/// <returns></returns>
		public static int Post(string marketplaceDiscountID, string userNo)
		{
			return Service.GetFgsService().MarketPlaceDiscountPost(marketplaceDiscountID, userNo);
		}

		/// <summary>
		/// 获取执行折扣条件数据集
		/// </summary>
		/// <param name="userNo"></param>
		/// <param name="execDate"></param>
		/// <param name="ExData"></param>
		/// <returns></returns>
        public static DataSet GetExecList(string userNo, string execDate, DataSet ExData)
        {
            // execDate is a string here rather than a DateTime and is passed through as given.
            // ExData is optional and goes out as null when absent.
            byte[] bigData = null;
            if (ExData != null) bigData = RegentZip.ZIP.CompressDS(ExData);
            byte[] dsData = Service.GetFgsService().MarketPlaceDiscountGetExecList(userNo, execDate, bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
        }
		/// <summary>
		/// 开始执行折扣
		/// </summary>
		/// <param name="userNo"></param>
		/// <param name="execDate"></param>
		/// <param name="dsCustList"></param>
		/// <returns></returns>
		public static bool ExecAdjustDiscount(string userNo, string execDate, DataSet dsCustList)
		{
            // The customer list is optional in the same way, and the boolean result is the
            // service's reply passed back unchanged.
            byte[] bigData = null;
            if (dsCustList != null) bigData = RegentZip.ZIP.CompressDS(dsCustList);
            return Service.GetFgsService().MarketPlaceDiscountExecAdjustDiscount(userNo, execDate, bigData);
		}
	}
}
