/*
 * Client-side wrappers for cost account records. Most methods call the shared proxy from
 * Service.GetService, packing condition or record DataSets with Torvoza.Core.ZipService and
 * unpacking byte replies the same way. Lookups by id, existence checks, deletes and saves go
 * straight to the service. SelectByUser and ExistsByUserNo instead build their own SQL filter over
 * the rights tables and query through Generic.GetTableData. In both, the useEditRight flag picks
 * the edit rights table over the plain one.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Com.Agent;

namespace Torvoza.Finance.Agent
{
    public class CostAccount
    {
        //取得账户信息
        public static DataSet SelectByID(string costAccountID)
        {
            byte[] data = Service.GetService().CostAccountSelectByID(costAccountID);
            return ZipService.Decompress2DataSet(data);
        }

        //该账户已存在
        public static bool ExistsByID(string costAccountID)
        {
            return Service.GetService().CostAccountExistsByID(costAccountID);
        }

        //删除账户
        public static int DeleteByID(string costAccountID, string userNo)
        {
            return Service.GetService().CostAccountDeleteByID(costAccountID, userNo);
        }

        //保存账户信息
        public static string Save(DataSet ds, bool isModify, string costAccountID, string userNo)
        {
            // The string reply is returned unchanged; isModify and costAccountID travel beside the
            // packed DataSet.
            return Service.GetService().CostAccountSave(ZipService.CompressFromDataSet(ds), isModify, costAccountID, userNo);
        }

        //查找账户
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] data = Service.GetService().CostAccountFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(data);
        }

        //查找账户(分页)
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] data = ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().CostAccountFindByPageIndex(data, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(data);
        }

        //查找帐户数量
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CostAccountFindCount(data);
        }

        //查找用户对应账户信息
        public static DataSet SelectByUser(string userNo, string columnNames, bool useEditRight)
        {
            // A null or empty column list falls back to selecting all columns.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            // Doubling single quotes keeps the user number inside its literal, so ab'c becomes
            // ab''c. A rights row whose CostAccountNo is '全部' matches every account; any other
            // rights row must equal the outer CostAccount row's number. The fragment begins with
            // AND rather than being a full WHERE clause.
            string condition = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo=CostAccount.CostAccountNo))"
                                            , useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"));

            DataSet ds = Generic.GetTableData("CostAccount", columnNames, condition);

            return ds;
        }

        //判断相应账户有操作权限
        public static bool ExistsByUserNo(string userNo, string costAccountNo,bool useEditRight)
        {
            // Same filter as SelectByUser, but checked against one given account number; userNo
            // and costAccountNo must both be non-null, since Replace is called on them.
            string condition = string.Format("AND EXISTS(SELECT 0 FROM [{0}] WHERE UserNo='{1}' AND (CostAccountNo='全部' OR CostAccountNo='{2}'))"
                                            , useEditRight ? "RightCostAccountEdit" : "RightCostAccount", userNo.Replace("'", "''"), costAccountNo.Replace("'", "''"));

            DataSet ds = Generic.GetTableData("CostAccount", "CostAccountNo", condition);
            // Any matching row counts as permission, even one reached only through a '全部' rights
            // entry.
            return ds.Tables[0].Rows.Count >= 1;
        }
    }
}
