using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 反提交申请单
	/// </summary>
	public class UnPostApply
	{
		/// <summary>
		/// 取全部数据
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAll()
		{
			// Every call goes through a fresh proxy from Service.GetFgsService.
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			byte[] bs = gClass.UnPostApplySelectAll();

			// Indexing Tables[0] assumes the reply holds at least one table; there is no null or
			// empty check here.
			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="unPostApplyID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string unPostApplyID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.UnPostApplySelectByID(unPostApplyID);

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 检查是否存在记录
		/// </summary>
		/// <param name="unPostApplyID">反提交申请单ID</param>
		/// <returns>如果存在则返回true,如果不存在则返回false</returns>
		public static bool ExistsByID(string unPostApplyID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			bool b = gClass.UnPostApplyExistsByID(unPostApplyID);

			return b;
		}

		/// <summary>
		/// 删除单条记录
		/// </summary>
		/// <param name="unPostApplyID">反提交申请单ID</param>
		/// <returns>成功时返回 1， 失败时返回 0</returns>
		public static int DeleteByID(string unPostApplyID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.UnPostApplyDeleteByID(unPostApplyID, userNo);
		}

		/// <summary>
		/// 保存,返回反提交申请单ID, isModify = false 新增，isModify = true 修改
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="unPostApplyID">如果是修改,就是修改前的反提交申请单ID</param>
		/// <returns></returns>
		public static string Save(DataSet ds,
			bool isModify,
			string unPostApplyID,
			string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The dataset is compressed inline, so a null ds goes to ZIP.CompressDS unchecked.
			string s = gClass.UnPostApplySave(ZIP.CompressDS(ds),
				isModify,
				unPostApplyID,
				userNo);

			return s;
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>返回查询的数据</returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The condition is compressed inline, and only the first table of the reply is
			// returned.
			byte[] bs = gClass.UnPostApplyFind(ZIP.CompressDS(dsFindCondition));

			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}

		/// <summary>
		/// 获取单证类型(可以反提交的)
		/// </summary>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static DataTable GetUnPostBillType(string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.UnPostApplyGetUnPostBillType(userNo);

			// Only the first table is used and a reply with no tables is not checked for.
			DataSet ds = ZIP.DecompressDS(bs);

			return ds.Tables[0];
		}

		/// <summary>
		/// 校验某个单据类型的office_no中是否有该单据编号
		/// </summary>
		/// <param name="billTypeID">单据类型ID</param>
		/// <param name="billNo">该单证类型
		/// 中的配置的编号字段的an_ce_control_field_value值)</param>
		/// <returns></returns>
		public static bool IsHasBillNo(string billTypeID, string billNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			bool b = gClass.UnPostApplyIsHasBillNo(billTypeID, billNo);

			return b;
		}

		/// <summary>
		/// 获取某个单号且未反提交的反提交申请单ID
		/// </summary>
		/// <param name="billType"></param>
		/// <param name="billNo"></param>
		/// <param name="UnPostedApplyID">获取上一次的单据ID</param>
		/// <returns></returns>
		public static string GetUnPostedApplyBillIDOfUnPosted(string billType,
			string billNo,
			string UnPostedApplyID)
		{
			// The previous apply ID is passed through so the service can take that earlier bill
			// into account.
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			string s = gClass.UnPostApplyGetUnPostedApplyBillIDOfUnPosted(
				billType,
				billNo,
				UnPostedApplyID);

			return s;
		}

		public static bool IsCreditShortTakeEffect(string creditShortNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.UnPostApplyIsCreditShortTakeEffect(creditShortNo);
		}

		/// <summary>
		/// 单据是否存在且属于该店铺 (shopField 为单据的店铺字段)
		/// </summary>
		public static bool IsHasBillNoByShopID(string billTypeID, string billNo, string shopField, string shopID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.UnPostApplyIsHasBillNoByShopID(billTypeID, billNo, shopField, shopID);
		}
	}
}
