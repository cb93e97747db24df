/*
 * Client-side wrappers for credit-short records and an execution flow run by date. Record
 * operations (select, exists, delete, save, post, cancel, invalidate, print data) each forward an
 * id or a packed DataSet to the shared proxy from Service.GetService. Single-record and search
 * calls pack with RegentZip.ZIP, while the paged search and count use Torvoza.Core.ZipService. The
 * execution methods work on one customer DataSet and a date. GetExecCust comes from the
 * Torvoza.Com.Agent class, GetExecBill and GetConflictBill return bill tables for that DataSet and
 * date, and Exec sends the same pair with the user number and returns nothing.
 */
using System;
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class CreditShort
    {
        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through an exception thrown by
        /// the call.
        /// </summary>
        public static void SetCreditShortInvalid(string creditShortNo)
        {
            Service.GetService().CreditShortSetCreditShortInvalid(creditShortNo);
        }

        //取得相应ID的客户授信欠款
        public static DataSet SelectByID(string creditShortNo)
        {
            byte[] data = Service.GetService().CreditShortSelectByID(creditShortNo);
            return RegentZip.ZIP.DecompressDS(data);
        }

        //是否存在相应ID的客户授信欠款
        public static bool ExistsByID(string creditShortNo)
        {
            return Service.GetService().CreditShortExistsByID(creditShortNo);
        }

        //删除客户授信欠款
        public static int DeleteByID(string creditShortNo, string userNo)
        {
            return Service.GetService().CreditShortDeleteByID(creditShortNo, userNo);
        }

        //保存或者修改客户授信欠款
        public static string Save(DataSet ds, bool isModify, string creditShortNo, string userNo)
        {
            return Service.GetService().CreditShortSave(RegentZip.ZIP.CompressDS(ds), isModify, creditShortNo, userNo);
        }

        //查找客户授信欠款
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Only the first table of the reply is returned; any further tables in it are dropped.
            byte[] data = Service.GetService().CreditShortFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        //查找客户授信欠款(分页)
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are passed to the service without any local checks.
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().CreditShortFindByPageIndex(data, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(data);
        }

        //查找客户授信欠款数量
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CreditShortFindCount(data);
        }

        //确认
        public static int Post(string creditShortNo, string userNo)
        {
            // Post and Cancel both hand back the service's integer result unchanged.
            return Service.GetService().CreditShortPost(creditShortNo, userNo);
        }

        //撤单
        public static int Cancel(string creditShortNo, string userNo)
        {
            return Service.GetService().CreditShortCancel(creditShortNo, userNo);
        }

        //获取相应id的客户授信欠款冲款打印数据
        public static DataSet GetPrintDataByID(string creditShortNo)
        {
            byte[] data = Service.GetService().CreditShortGetPrintDataByID(creditShortNo);
            return RegentZip.ZIP.DecompressDS(data);
        }

        //查找执行日期的客户信息
        public static DataTable GetExecCust(DateTime date, String userNo)
        {
            // Delegates to the class of the same name in Torvoza.Com.Agent rather than to this
            // service proxy, so its data comes through that agent.
            return Torvoza.Com.Agent.CreditShort.GetExecCust(date, userNo);
        }

        //查找执行日期的账单信息
        public static DataTable GetExecBill(DataSet dsCust, DateTime date)
        {
            // The customer DataSet is compressed whole on every call, so GetExecBill,
            // GetConflictBill and Exec each resend it.
            byte[] data = Service.GetService().CreditShortGetExecBill(RegentZip.ZIP.CompressDS(dsCust), date);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        //查找执行日期的冲突账单信息
        public static DataTable GetConflictBill(DataSet dsCust, DateTime date)
        {
            byte[] data = Service.GetService().CreditShortGetConflictBill(RegentZip.ZIP.CompressDS(dsCust), date);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        //执行客户授信函欠款单
        public static void Exec(DataSet dsCust, DateTime date, string userNo)
        {
            Service.GetService().CreditShortExec(RegentZip.ZIP.CompressDS(dsCust), date, userNo);
        }

        //获取客户执行中授信额度
        public static decimal GetCreditShortExec(string customer_id)
        {
            return Service.GetService().GetCreditShortExec(customer_id);
        }

        //是否存在执行时段
        public static bool CheckTakeEffectDate(string customer_id, DateTime date, string creditShortNo)
        {
            // Sends the customer, the date and the record number together and returns the
            // service's yes/no answer.
            return Service.GetService().CreditShortCheckTakeEffectDate(customer_id, date, creditShortNo);
        }
    }
}
