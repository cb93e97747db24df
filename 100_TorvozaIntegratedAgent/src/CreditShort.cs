using System;
using System.Data;
using Torvoza.Finance.Agent;
namespace Torvoza.Integrated.Agent
{
	/// <summary>
	/// CretidShort类。
	/// </summary>
	public class CreditShort
	{
		#region 账款优惠方案
		/// <summary>
		/// 作废账款优惠方案
		/// </summary>
		/// <param name="creditShortNo"></param>
		public static void SetCreditShortInvalid(string creditShortNo)
		{
			// This class only forwards calls to the Finance agent; no compression or validation
			// happens at this level.
			Torvoza.Finance.Agent.CreditShort.SetCreditShortInvalid(creditShortNo);
		}
		#endregion

		/// <summary>
		/// 根据账款优惠方案ID，返回账款优惠方案类别
		/// </summary>
		/// <param name="creditShortNo"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string creditShortNo)
		{
			return Torvoza.Finance.Agent.CreditShort.SelectByID(creditShortNo);
		}

		/// <summary>
		/// 检查指定编号的账款优惠方案是否存在
		/// </summary>
		/// <param name="creditShortNo"></param>
		/// <returns></returns>
		public static bool ExistsByID(string creditShortNo)
		{
			return Torvoza.Finance.Agent.CreditShort.ExistsByID(creditShortNo);
		}

		/// <summary>
		/// 删除账款优惠方案
		/// </summary>
		/// <param name="creditShortNo">账款优惠方案编号</param>
		/// <param name="userNo">用户编号</param>
		/// <returns>删除结果</returns>
		public static int DeleteByID(string creditShortNo, string userNo)
		{
			return Torvoza.Finance.Agent.CreditShort.DeleteByID(creditShortNo, userNo);
		}

		/// <summary>
		/// 保存账款优惠方案
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="creditShortNo"></param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string creditShortNo, string userNo)
		{
			return Torvoza.Finance.Agent.CreditShort.Save(ds,isModify,creditShortNo,userNo);
		}

		/// <summary>
		/// 查找账款优惠方案
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			return Torvoza.Finance.Agent.CreditShort.Find(dsFindCondition);
		}

		/// <summary>
		/// 查找具有如下特征的账款优惠方案（）
		/// </summary>
		/// <param name="dsFindCondition">查找条件</param>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">页的行数</param>
		/// <returns>查找文档</returns>
		public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
		{
			return Torvoza.Finance.Agent.CreditShort.FindByPageIndex(dsFindCondition,pageIndex,pageSize);
		}

		public static int FindCount(DataSet dsFindCondition)
		{
            return Torvoza.Finance.Agent.CreditShort.FindCount(dsFindCondition);
		}

		/// <summary>
		/// 账款优惠方案过账（已经实现实时生效）
		/// </summary>
		/// <param name="creditShortNo"></param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static int Post(string creditShortNo,string userNo)
		{
			return Torvoza.Finance.Agent.CreditShort.Post(creditShortNo,userNo);
		}


		/// <summary>
		/// 账款优惠方案反过账
		/// </summary>
		/// <param name="creditShortNo"></param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static int Cancel(string creditShortNo, string userNo)
		{
			return Torvoza.Finance.Agent.CreditShort.Cancel(creditShortNo, userNo);
		}

		/// <summary>
		/// 得到打印数据
		/// </summary>
		/// <param name="creditShortNo">帐款优惠方案编号</param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string creditShortNo)
		{
			return Torvoza.Finance.Agent.CreditShort.GetPrintDataByID(creditShortNo);
		}

		/// <summary>
		/// 根据日期取得需要跑优惠方案的客户
		/// </summary>
		/// <param name="date">日期</param>
		/// <param name="userNo">因为账款方案分五种范围,配置有要与用户权限挂钩,</param>
		/// <returns>客户DataSet</returns>
		public static DataTable GetExecCust(DateTime date, string userNo)
		{
            // Unlike every other method in this class, this one delegates to the Com agent, not
            // the Finance agent.
            return Torvoza.Com.Agent.CreditShort.GetExecCust(date, userNo);
		}

		/// <summary>
		/// 根据客户取得正要运行,不冲突的账款优惠方案的列表
		/// </summary>
		/// <param name="dsCust">客户</param>
		/// <param name="date">日期</param>
		/// <returns>帐款优惠方案列表</returns>
		public static DataTable GetExecBill(DataSet dsCust, DateTime date)
		{
			// Returns the non-conflicting schemes; GetConflictBill takes the same arguments and
			// returns the conflicting ones.
			return Torvoza.Finance.Agent.CreditShort.GetExecBill(dsCust,date);
		}

		/// <summary>
		/// 根据客户取得正要运行,冲突的账款优惠方案的列表
		/// </summary>
		/// <param name="dsCust"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DataTable GetConflictBill(DataSet dsCust, DateTime date)
		{
			return Torvoza.Finance.Agent.CreditShort.GetConflictBill(dsCust,date);
		}

		/// <summary>
		/// 运行账款优惠方案
		/// </summary>
		/// <param name="dsCust"></param>
		/// <param name="date"></param>
		/// <param name="userNo"></param>
		public static void Exec(DataSet dsCust, DateTime date, string userNo)
		{
			// Called with the same customer set and date that were used for GetExecBill and
			// GetConflictBill.
			Torvoza.Finance.Agent.CreditShort.Exec(dsCust,date,userNo);
		}

		/// <summary>
		/// 购物券运行
		/// </summary>
		/// <param name="customer_id"></param>
		/// <returns></returns>
		public static decimal GetCreditShortExec(string customer_id)
		{
			return Torvoza.Finance.Agent.CreditShort.GetCreditShortExec(customer_id);
		}

        /// <summary>
        /// The result comes from the Finance agent unchanged; no check is made on the date here.
        /// </summary>
        public static bool CheckTakeEffectDate(string customer_id, DateTime date, string creditShortNo)
        {
            return Torvoza.Finance.Agent.CreditShort.CheckTakeEffectDate(customer_id, date, creditShortNo);
        }

	}
}
