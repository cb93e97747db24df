/*
 * Client-side wrapper for ticket rules that forwards each request to the matching TicketRule
 * member of Service.GetService(). DataSets are packed to bytes and replies unpacked. Some methods
 * do this with RegentZip's ZIP.CompressDS and DecompressDS, others with Torvoza.Core.ZipService.
 * Find and FindByPageIndex return only the first table of the reply, while SelectByID and
 * GetTicketRuleList return the whole DataSet.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class TicketRule
    {
        /// <summary>
        /// Uses ZIP rather than ZipService in both directions. Any table after the first in the
        /// reply is dropped, and a reply with no tables makes Tables[0] throw.
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] buf = Service.GetService().TicketRuleFind(ZIP.CompressDS(dsFindCondition));
            DataSet tmp = ZIP.DecompressDS(buf);
            return tmp.Tables[0];
        }
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf2 = Service.GetService().TicketRuleFindByPageIndex(buf, pageIndex, pageSize);
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(buf2);
            return ds.Tables[0];
        }
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().TicketRuleFindCount(buf);
        }
        /// <summary>
        /// ticketRuleTypeID is sent beside the ID. DeleteByID needs it as well, while Save, Post
        /// and Cancel take only the rule ID.
        /// </summary>
        public static DataSet SelectByID(string ticketRuleID, int ticketRuleTypeID)
        {
            byte[] buf = Service.GetService().TicketRuleSelectByID(ticketRuleID, ticketRuleTypeID);
            return ZIP.DecompressDS(buf);
        }
        public static int DeleteByID(string ticketRuleID, string userNo, int ticketRuleTypeID)
        {
            return Service.GetService().TicketRuleDeleteByID(ticketRuleID, userNo, ticketRuleTypeID);
        }

        public static string Save(DataSet ds, bool isModify, string ticketRuleID, string userNo)
        {
            byte[] buf1 = ZIP.CompressDS(ds);
            return Service.GetService().TicketRuleSave(buf1, isModify, ticketRuleID, userNo);
        }
        public static int Post(string ticketRuleID, string userNo)
        {
            return Service.GetService().TicketRulePost(ticketRuleID, userNo);
        }
        public static int Cancel(string ticketRuleID, string userNo)
        {
            return Service.GetService().TicketRuleCancel(ticketRuleID, userNo);
        }
        public static DataSet GetTicketRuleList(DataSet dsCustomerVip, string vip, string customerID, DateTime date, int ticketRuleTypeID)
        {
            // buf stays null when no VIP DataSet is given, so the service receives null instead of
            // compressed bytes.
            byte[] buf = null;
            if (dsCustomerVip != null)
                buf = Torvoza.Core.ZipService.CompressFromDataSet(dsCustomerVip);
            byte[] buf2 = Service.GetService().TicketRuleGetTicketRuleList(buf, vip, customerID, date, ticketRuleTypeID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf2);
        }
        /// <summary>
        /// Sends the compressed DataSet together with type, count and customer ID, and returns the
        /// service's int unchanged.
        /// </summary>
        public static int CreateTicket(DataSet ds, int type, int count, string customer_ID, string userNo)
        {
            int n = Service.GetService().TicketRuleCreateTicket(
                Torvoza.Core.ZipService.CompressFromDataSet(ds),
                type, count, customer_ID, userNo);
            return n;
        }
    }
}
