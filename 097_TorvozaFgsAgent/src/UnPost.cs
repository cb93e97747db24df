/*
 * Forwards un-post requests to the FGS service: lookups of bill types and applicants, a filtered
 * list of un-post applications, the un-post action itself and a credit-short effect check. Table
 * queries decompress the service's bytes with RegentZip and return the first table.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    public class UnPost
    {
        public static DataTable GetUnPostBillType()
        {
            byte[] bytes = Service.GetFgsService().UnPostGetUnPostBillType();
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetUnPostApplyUser()
        {
            byte[] bytes = Service.GetFgsService().UnPostGetUnPostApplyUser();
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable SelectUnPostApplyList(string unPostApplyUser, string billType, DateTime unPostApplyDateBegin,
            DateTime unPostApplyDateEnd, string userNo)
        {
            // Every filter, including the date range, is forwarded as given, with the user number
            // sent last.
            byte[] bytes = Service.GetFgsService().UnPostSelectUnPostApplyList(unPostApplyUser, billType, unPostApplyDateBegin,
                unPostApplyDateEnd, userNo);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static void DoUnPost(string unPostApplyID, string userNo, out string returnMessage)
        {
            // returnMessage is filled only through the service call's out parameter, and this
            // method adds nothing to it.
            Service.GetFgsService().UnPostDoUnPost(unPostApplyID, userNo, out returnMessage);
        }

        public static bool IsCreditShortTakeEffect(string creditShortNo)
        {
            return Service.GetFgsService().UnPostIsCreditShortTakeEffect(creditShortNo);
        }
    }
}
