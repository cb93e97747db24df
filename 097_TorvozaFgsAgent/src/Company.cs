/*
 * Client-side access to company records: every method forwards to the Fgs service. DataSets are
 * compressed with RegentZip.ZIP before sending, and returned byte arrays are decompressed after.
 * The list queries keep only the first table of the reply, while SelectByID and FindByPageIndex
 * hand back the whole DataSet. Search conditions travel as a compressed DataSet, so FindCount and
 * FindByPageIndex take the same condition set a caller builds for Find.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 公司类设置类
	/// </summary>
	public class Company
	{
		/// <summary>
		/// 查询全部
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAll()
		{
			byte[] bigData = Service.GetFgsService().CompanySelectAll();
			DataSet ds = RegentZip.ZIP.DecompressDS(bigData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 查询全部(根据权限设置权限范围)
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAllByRight(string userNo)
		{
			// The user number is passed through untouched and the service decides which rows fall
			// within its scope; only Tables[0] of the decompressed reply is returned.
			byte[] bigData = Service.GetFgsService().CompanySelectAllByRight(userNo);
			DataSet ds = RegentZip.ZIP.DecompressDS(bigData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="Company_ID"></param>
		/// <returns></returns>
        public static DataSet SelectByID(string Company_ID)
        {
            // Unlike the list queries, the whole decompressed DataSet is returned, so any extra
            // tables in the reply reach the caller.
            byte[] bigData = Service.GetFgsService().CompanySelectByID(Company_ID);
            return RegentZip.ZIP.DecompressDS(bigData);
        }
		/// <summary>
		/// 根据公司类ID查询该公司类ID是否存在
		/// </summary>
		/// <param name="Company_ID"></param>
		/// <returns></returns>
		public static bool ExistsByID(string Company_ID)
		{
			return Service.GetFgsService().CompanyExistsByID(Company_ID);
		}

		/// <summary>
		/// 根据公司类ID删除
		/// </summary>
		/// <param name="Company_ID"></param>
		/// <returns></returns>
		public static int DeleteByID(string Company_ID, string userNo)
		{
			return Service.GetFgsService().CompanyDeleteByID(Company_ID, userNo);
		}

		/// <summary>
		/// 新增/修改
		/// </summary>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string Company_ID, string userNo)
		{
            // isModify and Company_ID go to the service unchanged alongside the compressed set,
            // and the string result is whatever the service returns.
            byte[] bigData = RegentZip.ZIP.CompressDS(ds);
            return Service.GetFgsService().CompanySave(bigData, isModify, Company_ID, userNo);
		}

		/// <summary>
		/// 按指定条件查询，等同于SelectAll()
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CompanyFind(bigData);
			DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 不返回Remark字段，此方法用于档案同步
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition, string columns)
		{
			// Unlike the one-argument Find, this overload also passes a column list to the
			// service's FindEx call, so the columns in the returned table are chosen by that list.
			byte[] bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CompanyFindEx(bigData, columns);
			DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 查询记录数
		/// </summary>
		public static int FindCount(DataSet dsFindCondition)
		{
			// The condition set is compressed inline and only a row count comes back, so nothing
			// needs decompressing.
			return Service.GetFgsService().CompanyFindCount(RegentZip.ZIP.CompressDS(dsFindCondition));
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string columns)
		{
			byte[] dsData = Service.GetFgsService().CompanyFindByPageIndex(RegentZip.ZIP.CompressDS(dsFindCondition), pageIndex, pageSize, columns);
			// A null reply is returned as null instead of being decompressed, so callers must
			// check it before reading any table.
			if (dsData == null)
				return null;
			return RegentZip.ZIP.DecompressDS(dsData);
		}
	}
}
