/*
 * Monthly sales-plan wrappers in two parallel pairs, one for retail and one for brand. The select
 * methods decompress the service reply and return its first table. The save methods pass the
 * DataTable straight to the service with no compression.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class MonthSalePlan
	{
		/// <summary>
		/// 根据当前年月及指定的权限获取相应的月销售计划计划零售记录
		/// </summary>
		/// <param name="userNo">操作员代码</param>
		/// <param name="isEditRight">Alter权限,如果是则按addrow计划零售的SQL语句查询，否则按edit语句查询</param>
		/// <returns>月销售计划记录集</returns>
		public static DataTable SelectMonthSaleByRight(string userNo, bool isEditRight)
		{
			// isEditRight is forwarded for the service to choose its query. Tables[0] throws
			// IndexOutOfRangeException if the reply holds no tables.
			byte[] outData=Service.GetFgsService().MonthSalePlanSelectMonthSaleByRight(userNo, isEditRight);

			DataSet ds = ZIP.DecompressDS(outData);

			return ds.Tables[0];
		}
		
		/// <summary>
		/// 根据当前年月及指定的权限获取相应的月销售计划计划品牌记录
		/// </summary>
		/// <param name="userNo">操作员代码</param>
		/// <param name="isEditRight">Alter权限,如果是则按addrow计划零售的SQL语句查询，否则按edit语句查询</param>
		/// <returns>月销售计划记录集</returns>
		public static DataTable SelectMonthSaleOfBrandByRight(string userNo, bool isEditRight)
		{
			byte[] outData=Service.GetFgsService().MonthSalePlanSelectMonthSaleOfBrandByRight(userNo, isEditRight);

			DataSet ds = ZIP.DecompressDS(outData);

			return ds.Tables[0];
		}

		/// <summary>
		/// 保存月销售计划零售记录，与RemoteSave对应
		/// </summary>
		/// <param name="dt">月销售计划表</param>
		public static void SaveMonthSale(DataTable dt)
		{
			// The table itself is the argument, so any serialization is left to the service proxy.
			Service.GetFgsService().MonthSalePlanSaveMonthSale(dt);
		}
		
		/// <summary>
		/// 保存月销售计划品牌记录，与RemoteSave对应
		/// </summary>
		/// <param name="dt">月销售计划表</param>
		public static void SaveMonthSaleOfBrand(DataTable dt)
		{
			Service.GetFgsService().MonthSalePlanSaveMonthSaleOfBrand(dt);
		}
	}
}
