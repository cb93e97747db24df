/*
 * Cost account operations. Lookup, save, delete and the three searches forward their arguments
 * unchanged to Torvoza.Finance.Agent.CostAccount, with no compression in this class. The two
 * rights methods build an SQL EXISTS fragment and pass it to
 * Torvoza.Com.Agent.Generic.GetTableData for the CostAccount table. useEditRight picks the rights
 * table: RightCostAccountEdit when true, RightCostAccount when false. ExistsByUserNo runs the same
 * check for one costAccountNo, requests only the CostAccountNo column, and returns true when the
 * first table has at least one row. There, single quotes are doubled in both userNo and
 * costAccountNo, so neither may be null.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class CostAccount
    {
        /// <summary>
        /// 按费用科目编号查询费用科目信息
        /// </summary>
        /// <param name="costAccountID">费用科目编号</param>
        /// <returns>费用科目信息的数据集</returns>
        public static DataSet SelectByID(string costAccountID)
        {
            return Torvoza.Finance.Agent.CostAccount.SelectByID(costAccountID);
        }

        /// <summary>
        /// 按费用科目编号判断指定的费用科目是否存在
        /// </summary>
        /// <param name="costAccountID">费用科目编号</param>
        /// <returns>true:存在；false:不存在</returns>
        public static bool ExistsByID(string costAccountID)
        {
            return Torvoza.Finance.Agent.CostAccount.ExistsByID(costAccountID);
        }

        /// <summary>
        /// 按费用科目编号删除费用科目
        /// </summary>
        /// <param name="costAccountID">费用科目编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>返回值说明（＝0：失败，＞0：除未审核通过的单据张数外其它单据的总数）</returns>
        public static int DeleteByID(string costAccountID, string userNo)
        {
            return Torvoza.Finance.Agent.CostAccount.DeleteByID(costAccountID, userNo);
        }

        /// <summary>
        /// 保存费用科目资料
        /// </summary>
        /// <param name="ds">费用科目资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="costAccountID">费用科目编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>费用科目编号</returns>
        public static string Save(DataSet ds, bool isModify, string costAccountID, string userNo)
        {
            // ds is passed to the finance agent as a DataSet, not as bytes, and its returned
            // string comes back unchanged.
            return Torvoza.Finance.Agent.CostAccount.Save(ds, isModify, costAccountID, userNo);
        }

        /// <summary>
        /// 查询费用科目
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>费用科目的数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Find, FindByPageIndex and FindCount all take the condition DataSet as is, so one set
            // of criteria can give a page and a total.
            return Torvoza.Finance.Agent.CostAccount.Find(dsFindCondition);
        }

        /// <summary>
        /// 查询费用科目
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>费用科目的数据集</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded without range checks.
            return Torvoza.Finance.Agent.CostAccount.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }

        /// <summary>
        /// 查询费用科目(总行数)
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>费用科目的总行数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.CostAccount.FindCount(dsFindCondition);
        }

        #region 购物权限
        /// <summary>
        /// 费用科目购物有权限数据
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="columnNames">列名</param>
        /// <param name="useEditRight">使用编辑权限设置(True:使用,False:不使用)</param>
        /// <returns>费用科目购物有权限数据</returns>
        public static DataSet SelectByUser(string userNo, string columnNames, bool useEditRight)
        {
            // A null or empty column list becomes "*", so every column is requested. The fragment
            // starts with AND and compares against CostAccount.CostAccountNo. An account passes
            // when the user has a rights row naming that account, or a row whose CostAccountNo is
            // the literal '全部'. Single quotes in userNo are doubled before it goes into the quoted
            // literal, so a'b becomes 'a''b'. userNo must not be null, because Replace is called
            // on it.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            //条件
            string rightSql = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo=CostAccount.CostAccountNo))", useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"));

            //返回费用科目数据
            return Torvoza.Com.Agent.Generic.GetTableData("CostAccount", columnNames, rightSql);
        }

        /// <summary>
        /// 费用科目是否存在的校验方法
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="costAccountNo">费用科目编号</param>
        /// <param name="useEditRight">使用编辑权限设置(True:使用,False:不使用)</param>
        /// <returns>True:存在，False:不存在</returns>
        public static bool ExistsByUserNo(string userNo, string costAccountNo, bool useEditRight)
        {
            //条件
            string rightSql = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo='{2}'))"
                , useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"), costAccountNo.Replace("'", "''"));

            //取查询结果
            DataSet ds = Torvoza.Com.Agent.Generic.GetTableData("CostAccount", "CostAccountNo", rightSql);

            //返回执行结果
            return ds.Tables[0].Rows.Count >= 1;
        }
        #endregion
    }
}
