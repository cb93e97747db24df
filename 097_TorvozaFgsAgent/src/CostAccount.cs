/*
 * Wraps cost-account calls to the Fgs service, plus two permission queries that build SQL filter
 * text and run it through the common service's generic table reader. SelectByID, Save and Find
 * compress and decompress with ZipService, while FindCount and FindByPageIndex use RegentZip.ZIP.
 * SelectByUser and ExistsByUserNo share one EXISTS clause, aimed at either the view-right table or
 * the edit-right table.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 费用科目设置类
	/// </summary>
	public partial class CostAccount
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="costAccountID"></param>
		/// <returns></returns>
        public static DataSet SelectByID(string costAccountID)
        {
            byte[] bigData = Service.GetFgsService().CostAccountSelectByID(costAccountID);
            return ZipService.Decompress2DataSet(bigData);
        }
		/// <summary>
		/// 根据费用科目ID查询该费用科目ID是否存在
		/// </summary>
		/// <param name="costAccountID"></param>
		/// <returns></returns>
		public static bool ExistsByID(string costAccountID)
		{
			return Service.GetFgsService().CostAccountExistsByID(costAccountID);
		}
		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="costAccountID"></param>
		/// <returns></returns>
		public static int DeleteByID(string costAccountID, string userNo)
		{
			return Service.GetFgsService().CostAccountDeleteByID(costAccountID, userNo);
		}

		/// <summary>
		/// 新增/修改
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="costAccountID"></param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string costAccountID, string userNo)
		{
			byte[] bigData = ZipService.CompressFromDataSet(ds);
			return Service.GetFgsService().CostAccountSave(bigData, isModify, costAccountID, userNo);
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] bigData = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] dsData = Service.GetFgsService().CostAccountFind(bigData);
            return ZipService.Decompress2DataSet(dsData);
        }
		/// <summary>
		/// 根据人员权限查询所有费用科目(0:查询,1:编辑)
		/// </summary>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static DataSet SelectByUser(string userNo,string columnNames, bool useEditRight)
		{
            // A null or empty column list becomes "*", so every CostAccount column is returned.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            // The EXISTS clause keeps an account only if the chosen right table has a row for this
            // user whose CostAccountNo is either the literal '全部', which covers every account, or
            // equal to the account's own number. useEditRight picks RightCostAccountEdit over
            // RightCostAccount. Doubling single quotes turns a userNo of ab'c into ab''c, so the
            // value stays inside the SQL literal.
            string strWhere = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo=CostAccount.CostAccountNo))",
                useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"));
            return ZipService.Decompress2DataSet(Service.GetCommonService().GetTableDataEx("CostAccount", columnNames, strWhere));
		}
		/// <summary>
		/// 判断是否存在指定权限
		/// </summary>
		/// <param name="userNo"></param>
		/// <param name="useEditRight"></param>
		/// <returns></returns>
        public static bool ExistsByUserNo(string userNo, string costAccountNo, bool useEditRight)
        {
            // Same filter as SelectByUser, but matched against one given account number, whose
            // quotes are doubled as well. Only the CostAccountNo column is fetched because only
            // the row count is used.
            string strWhere = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo='{2}'))",
                useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"), costAccountNo.Replace("'", "''"));
            DataSet ds = ZipService.Decompress2DataSet(Service.GetCommonService().GetTableDataEx("CostAccount", "CostAccountNo", strWhere));
            // One or more rows means the user holds the right, either for this account or through
            // the all-accounts entry.
            return ds.Tables[0].Rows.Count >= 1;
        }

		/// <summary>
		/// 查询记录数
		/// </summary>
		public static int FindCount(DataSet dsFindCondition)
		{
			return Service.GetFgsService().CostAccountFindCount(RegentZip.ZIP.CompressDS(dsFindCondition));
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
		{
			byte[] dsData = Service.GetFgsService().CostAccountFindByPageIndex(RegentZip.ZIP.CompressDS(dsFindCondition), pageIndex, pageSize);
			// A null reply is passed back as null instead of being decompressed.
			if (dsData == null)
				return null;
			return RegentZip.ZIP.DecompressDS(dsData);
		}
	}
}
