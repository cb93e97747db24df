using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 公司费用设置
	/// </summary>
	public class CompanyCost
	{
		/// <summary>
		/// 获得最后一次剩余平均摊销存货日期
		/// </summary>
		/// <returns></returns>
		public static DataTable GetHStockDate()
		{
			return Service.GetFgsService().CompanyCostGetHStockDate();
		}
		/// <summary>
		/// 获得公司列表
		/// </summary>
		/// <returns></returns>
		public static DataTable GetCompanyList(string userNo)
		{
			return Service.GetFgsService().CompanyCostGetCompanyList(userNo);
		}
		/// <summary>
		/// 获得未摊销存货记录
		/// </summary>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DataTable GetUnHStockItem(string company_ID, DateTime date)
		{
			return Service.GetFgsService().CompanyCostGetUnHStockItem(company_ID, date);
		}
		/// <summary>
		/// 获得成本分配
		/// </summary>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DataTable GetCompanyCostBegin(string company_ID, DateTime date)
		{
			return Service.GetFgsService().CompanyCostGetCompanyCostBegin(company_ID, date);
		}

		public static DataTable GetCompanyCostBeginForModify(string company_ID, DateTime date)
		{
			return Service.GetFgsService().CompanyCostGetCompanyCostBeginForModify(company_ID, date);
		}

		/// <summary>
		/// 判断是否已经存在记录
		/// </summary>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static bool Exists(string company_ID, DateTime date)
		{
			return Service.GetFgsService().CompanyCostExists(company_ID, date);
		}
		/// <summary>
		/// 获得已经保存数据的日期
		/// </summary>
		/// <param name="company_ID"></param>
		/// <returns></returns>
		public static DataTable GetSaveDate(string company_ID)
		{
			return Service.GetFgsService().CompanyCostGetSaveDate(company_ID);
		}
		/// <summary>
		/// 根据条件查询指定日期的的公司费用设置FgsCompanyCost
		/// </summary>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DataTable GetCompanyCost(string company_ID, DateTime date)
		{
			return Service.GetFgsService().CompanyCostGetCompanyCost(company_ID, date);
		}

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="dtCompanyCost"></param>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		/// <param name="isCostBegin"></param>
		/// <param name="isUpdatePlan"></param>
		/// <param name="userNo"></param>
		public static void Save(DataTable dtCompanyCost,string company_ID, DateTime date,bool isCostBegin,bool isUpdatePlan,string userNo)
		{
			Service.GetFgsService().CompanyCostSave(dtCompanyCost, company_ID, date, isCostBegin, isUpdatePlan, userNo);
		}
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="company_ID"></param>
		/// <param name="date"></param>
		public static void Delete(string company_ID, DateTime date)
		{
			Service.GetFgsService().CompanyCostDelete(company_ID, date);
		}
	}
}
