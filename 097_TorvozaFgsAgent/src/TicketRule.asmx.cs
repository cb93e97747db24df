/*
 * Static wrappers for ticket rule operations, each forwarding to a TicketRule method on
 * Service.GetFgsService(). Two compression helpers are used. RegentZip's ZIP serves Find,
 * SelectByID, Save, FindCount and FindByPageIndex, while ZipService serves GetTicketRuleList and
 * CreateTicket. Where a method both compresses and decompresses, it uses the same helper for both.
 * FindCount and FindByPageIndex take the same condition DataSet, so a caller can get the total and
 * then fetch one page at a time.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class TicketRule
    {
        #region TicketRule
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] byteDataTemp = Service.GetFgsService().TicketRuleFind(ZIP.CompressDS(dsFindCondition));
            DataSet dsTemp = ZIP.DecompressDS(byteDataTemp);
            // Only the first table of the reply is returned, and any further tables in the
            // decompressed DataSet are dropped.
            return dsTemp.Tables[0];
        }

        public static DataSet SelectByID(string ticketRuleID,int ticketRuleTypeID)
        {
            // ticketRuleTypeID is sent along with the ID in SelectByID and DeleteByID, but Save,
            // Post and Cancel send only the ID.
            byte[] byteDataTemp = Service.GetFgsService().TicketRuleSelectByID(ticketRuleID, ticketRuleTypeID);
            return ZIP.DecompressDS(byteDataTemp);
        }

        public static int DeleteByID(string ticketRuleID, string userNo, int ticketRuleTypeID)
        {
            return Service.GetFgsService().TicketRuleDeleteByID(ticketRuleID, userNo, ticketRuleTypeID);
        }

        public static string Save(DataSet ds, bool isModify, string ticketRuleID, string userNo)
        {
            return Service.GetFgsService().TicketRuleSave(ZIP.CompressDS(ds), isModify, ticketRuleID, userNo);
        }

        public static int Post(string ticketRuleID, string userNo)
        {
            return Service.GetFgsService().TicketRulePost(ticketRuleID, userNo);
        }

        public static int Cancel(string ticketRuleID, string userNo)
        {
            return Service.GetFgsService().TicketRuleCancel(ticketRuleID, userNo);
        }

        public static DataSet GetTicketRuleList(DataSet dsCustomerVip, string vip, string customerID, DateTime date, int ticketRuleTypeID)
        {
            byte[] byteDataTemp1 = null;
            // dsCustomerVip is optional: when it is null, a null byte array is sent instead of
            // compressed data.
            if (dsCustomerVip != null)
                byteDataTemp1 = ZipService.CompressFromDataSet(dsCustomerVip);

            byte[] byteDataTemp2 = Service.GetFgsService().TicketRuleGetTicketRuleList(byteDataTemp1,vip,customerID,date,ticketRuleTypeID);
            return ZipService.Decompress2DataSet(byteDataTemp2);
        }

        public static int CreateTicket(DataSet ds, int type, int count,string customer_ID, string userNo)
        {
            return Service.GetFgsService().TicketRuleCreateTicket(ZipService.CompressFromDataSet(ds), type, count, customer_ID,userNo);
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            // The condition is compressed with ZIP here, the same helper FindByPageIndex uses for
            // the identical condition.
            return Service.GetFgsService().TicketRuleFindCount(RegentZip.ZIP.CompressDS(dsFindCondition));
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] dsData = Service.GetFgsService().TicketRuleFindByPageIndex(RegentZip.ZIP.CompressDS(dsFindCondition), pageIndex, pageSize);
            // A null reply is returned as null without decompressing, and pageIndex and pageSize
            // go to the service unchanged.
            if (dsData == null)
                return null;
            return RegentZip.ZIP.DecompressDS(dsData);
        }
        #endregion
    }
}
