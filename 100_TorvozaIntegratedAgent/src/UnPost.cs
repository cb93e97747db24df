/*
 * Supports undoing posted bills. It lists bill types and applicants, queries pending unpost
 * applications, runs the unpost and checks whether a credit discount scheme has taken effect.
 * Every method calls the object returned by Service.GetService(). List replies arrive as bytes,
 * are unpacked with ZIP.DecompressDS, and only their first table is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
	/// <summary>
	/// UnPost类。
	/// </summary>
	public class UnPost
	{
		/// <summary>
		/// 得到"将要反过账"的单据的"单据类型"
		/// </summary>
		/// <returns></returns>
		public static DataTable GetUnPostBillType()
		{
			byte[] tmpByte=Service.GetService().UnPostGetUnPostBillType();

			DataSet dsBillType = ZIP.DecompressDS(tmpByte);

			return dsBillType.Tables[0];
		}

		/// <summary>
		/// 得到"将要反过账"的"反过账申请人"列表
		/// </summary>
		/// <returns></returns>
		public static DataTable GetUnPostApplyUser()
		{
			byte[] tmpByte=Service.GetService().UnPostGetUnPostApplyUser();

			DataSet dsBillType = ZIP.DecompressDS(tmpByte);

			return dsBillType.Tables[0];
		}

		/// <summary>
		/// 根据条件查询"将要反过账"的单据（如果没有一条符合条件，则返回"所有"的"可反过账"的单据）
		/// </summary>
		/// <param name="unPostApplyUser">被反过账申请人</param>
		/// <param name="billType">被反过账单据类型</param>
		/// <param name="unPostApplyDateBegin">被反过账日期范围（起始日期）</param>
		/// <param name="unPostApplyDateEnd">被反过账日期范围（结束日期）</param>
		/// <param name="userNo">操作员编号</param>
		/// <returns></returns>
		public static DataTable SelectUnPostApplyList(string unPostApplyUser,string billType,DateTime unPostApplyDateBegin,DateTime unPostApplyDateEnd,string userNo)
		{
			// All five filters are forwarded unchanged. The fallback to all unpostable bills
			// happens in the service call, not here.
			byte[] tmpByte=Service.GetService().UnPostSelectUnPostApplyList(unPostApplyUser,billType,unPostApplyDateBegin,unPostApplyDateEnd,userNo);

			DataSet dsReturn = ZIP.DecompressDS(tmpByte);

			return dsReturn.Tables[0];
		}

		/// <summary>
		/// 反过账
		/// </summary>
		/// <param name="unPostApplyID">被反过账申请单编号</param>
		/// <param name="userNo">操作员编号</param>
		public static void DoUnPost(string unPostApplyID,string userNo,out string returnMessage)
		{
			// returnMessage is filled by UnPostDoUnPost through its own out parameter, so it
			// carries the service's message back to the caller.
			Service.GetService().UnPostDoUnPost(unPostApplyID,userNo,out returnMessage);
		}

		/// <summary>
		/// 账款优惠方案是否实际生效
		/// </summary>
		/// <param name="creditShortNo">账款优惠方案ID</param>
		/// <returns></returns>
        public static bool IsCreditShortTakeEffect(string creditShortNo)
        {
            // The bool answer comes straight from UnPostIsCreditShortTakeEffect for the given
            // scheme ID.
            return Service.GetService().UnPostIsCreditShortTakeEffect(creditShortNo);
        }
	}
}
