/*
 * Client-side proxy for credit-short bills: listing, lookup, save, delete, post, cancel,
 * invalidation, printing and a batch execution step. Each method forwards its arguments to a
 * service, compressing any DataSet argument with RegentZip.ZIP.CompressDS and decompressing byte
 * results with DecompressDS. Single-table queries return Tables[0] and the rest return the whole
 * DataSet. GetExecCust is the one call that goes to the common service, while GetExecBill,
 * GetConflictBill and Exec all take a compressed customer DataSet plus a date. The class keeps no
 * fields.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	public class CreditShort
	{
        public static void SetCreditShortInvalid(string creditShortNo)
        {
            Service.GetFgsService().CreditShortSetCreditShortInvalid(creditShortNo);
        }

        public static DataTable SelectAll()
        {
            byte[] bytes = Service.GetFgsService().CreditShortSelectAll();
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            // A decompressed result with no tables would make Tables[0] throw
            // IndexOutOfRangeException, and the same holds for every first-table query in this
            // class.
            return ds.Tables[0];
        }

        public static DataTable SelectAllByRight(string userNo, bool editRight)
        {
            byte[] bytes = Service.GetFgsService().CreditShortSelectAllByRight(userNo, editRight);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataSet SelectByID(string creditShortNo)
        {
            byte[] bytes = Service.GetFgsService().CreditShortSelectByID(creditShortNo);
            // SelectByID returns the full DataSet, so callers get every table the service sends
            // for that bill and not only the first.
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static bool ExistsByID(string creditShortNo)
        {
            return Service.GetFgsService().CreditShortExistsByID(creditShortNo);
        }

        public static int DeleteByID(string creditShortNo, string userNo)
        {
            return Service.GetFgsService().CreditShortDeleteByID(creditShortNo, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string creditShortNo, string userNo)
        {
            // isModify and creditShortNo travel as plain values beside the compressed DataSet, and
            // the returned string comes straight from the service.
            return Service.GetFgsService().CreditShortSave(RegentZip.ZIP.CompressDS(ds), isModify, creditShortNo, userNo);
        }

        public static DataTable Find(System.Data.DataSet dsFindCondition)
        {
            // The search conditions go out as a compressed DataSet, so both directions of this
            // call pass through RegentZip.
            byte[] bytes = Service.GetFgsService().CreditShortFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static int Post(string creditShortNo, string userNo)
        {
            return Service.GetFgsService().CreditShortPost(creditShortNo, userNo);
        }

        public static int Cancel(string creditShortNo, string userNo)
        {
            return Service.GetFgsService().CreditShortCancel(creditShortNo, userNo);
        }

        public static DataSet GetPrintDataByID(string creditShortNo)
        {
            byte[] bytes = Service.GetFgsService().CreditShortGetPrintDataByID(creditShortNo);
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static DataTable GetExecCust(DateTime date, string userNo)
        {
            // This query goes to Service.GetCommonService() and not to the FGS service, though its
            // reply is unpacked the same way.
            byte[] bytes = Service.GetCommonService().CreditShortGetExecCust(date, userNo);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetExecBill(DataSet dsCust, DateTime date)
        {
            byte[] bytes = Service.GetFgsService().CreditShortGetExecBill(RegentZip.ZIP.CompressDS(dsCust), date);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetConflictBill(DataSet dsCust, DateTime date)
        {
            byte[] bytes = Service.GetFgsService().CreditShortGetConflictBill(RegentZip.ZIP.CompressDS(dsCust), date);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static void Exec(DataSet dsCust, DateTime date, string userNo)
        {
            byte[] bytes = RegentZip.ZIP.CompressDS(dsCust);
            // The customer DataSet is compressed first and then sent with the date and user
            // number; nothing is returned to the caller.
            Service.GetFgsService().CreditShortExec(bytes, date, userNo);
        }

        public static decimal GetCreditShortExec(string customer_id)
        {
            return Service.GetFgsService().GetCreditShortExec(customer_id);
        }

        public static bool CheckTakeEffectDate(string customer_id, DateTime date, string creditShortNo)
        {
            return Service.GetFgsService().CreditShortCheckTakeEffectDate(customer_id, date, creditShortNo);
        }
    }
}
