using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// Member points exchange bills, keyed by tokenCoilID. Only Save, Import and Find compress
	/// their input. The queries return DataTables uncompressed.
	/// </summary>
	public class VipIntegralExchange
	{
		/// <summary>
		/// 获取所有记录
		/// </summary>
		public static DataTable SelectAll()
		{
			return Service.GetFgsService().VipIntegralExchangeSelectAll();
		}

		/// <summary>
		/// 根据单据编号查询
		/// </summary>
		/// <param name="tokenCoilID"></param>
		/// <returns></returns>
		public static DataTable SelectByTokenCoilID(string tokenCoilID)
		{
			return Service.GetFgsService().VipIntegralExchangeSelectByTokenCoilID(tokenCoilID);
		}

		/// <summary>
		/// 根据会员编号查询
		/// </summary>
		/// <param name="vip"></param>
		/// <returns></returns>
		public static DataTable SelectByVIP(string vip)
		{
			return Service.GetFgsService().VipIntegralExchangeSelectByVIP(vip);
		}


		/// <summary>
		/// 根据会员编号删除数据
		/// </summary>
		/// <returns>删除条数</returns>
		public static int DeleteByVIP(string vip,string userNo)
		{
			return Service.GetFgsService().VipIntegralExchangeDeleteByVIP(vip,userNo);
		}

		/// <summary>
		/// 根据单据编号删除数据
		/// </summary>
		/// <returns>删除条数</returns>
		public static int DeleteByTokenCoilID(string tokenCoilID,string userNo)
		{
			return Service.GetFgsService().VipIntegralExchangeDeleteByTokenCoilID(tokenCoilID,userNo);
		}

		/// <summary>
		/// 保存资料
		/// </summary>
		/// <param name="ds">资料内容</param>
		/// <param name="isModify">是否为修改模式</param>
		/// <param name="userNo">操作员</param>
		public static void Save(DataSet ds, bool isModify, string userNo)
		{
			Service.GetFgsService().VipIntegralExchangeSave(ZIP.CompressDS(ds), isModify, userNo);
		}

		/// <summary>
		/// 导入数据，导入不成功，会有异常
		/// </summary>
		/// <param name="ds">资料内容</param>
		/// <param name="userNo">操作员</param>
		public static void Import(DataSet ds,string userNo)
		{
			// The service signals a failed import by throwing, which reaches the caller as a
			// SoapException. There is no return value to check.
			Service.GetFgsService().VipIntegralExchangeImport(ZIP.CompressDS(ds),userNo);
		}

		/// <summary>
		/// 查找资料
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			// The condition set is compressed with no null check, so a null dsFindCondition fails
			// on the client.
			return (Service.GetFgsService().VipIntegralExchangeFind(ZIP.CompressDS(dsFindCondition)));
		}


		/// <summary>
		/// 过帐
		/// </summary>
		/// <param name="tokenCoilID">单据</param>
		public static int Post(string tokenCoilID,string userNo)
		{
			// Returns the count the service reports for the posting.
			return Service.GetFgsService().VipIntegralExchangePost(tokenCoilID,userNo);
		}
		/// <summary>
		/// 获取输送带代码List
		/// </summary>
		public static DataTable GetTokenCoilList()
		{
			return Service.GetFgsService().VipIntegralExchangeGetTokenCoilList();
		}

		/// <summary>
		/// 检查积分单据是否存在
		/// </summary>
		public static bool IsExists(string tokenCoilID)
		{
			return Service.GetFgsService().VipIntegralExchangeIsExists(tokenCoilID);
		}
	}
}
