/*
 * Wraps the discount-ticket operations of the POS web service: price lookups for a bill's goods,
 * plus save, select, delete, search, paging, posting, batch add and Depose calls. The two GetInfo
 * overloads differ in input type and packing. The DataTable one uses RegentZip.ZIP and returns
 * only the first reply table, while the DataSet one uses Torvoza.Core.ZipService and returns the
 * whole set. The remaining methods are single service calls packed with ZipService, and those that
 * read a byte reply pass it on without a null check.
 */
using System;
using System.Data;

namespace Torvoza.Pos.Agent
{
    public class DiscountTicket
    {
        #region 折扣卡

        /// <summary>
        /// 获得会员卡折扣
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="manualID">单据号码</param>
        /// <param name="customerID">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dtGoods">数据集</param>
        /// <returns>数据集</returns>
        public static DataTable GetInfo(string billID, string manualID, string customerID, DateTime date, DataTable dtGoods, ref string message)
        {
            byte[] buf = null;
            DataSet ds = null;
            if (dtGoods != null)
            {
                // A DataTable has to travel inside a DataSet to be compressed; if the table
                // already belongs to one, that whole set, including any other tables in it, is
                // sent.
                ds = dtGoods.DataSet;
                if (ds == null)
                {
                    // A table with no DataSet is added to a new one; ADO.NET lets a table belong
                    // to one DataSet only, so afterwards the caller's dtGoods.DataSet refers to
                    // this new set.
                    ds = new DataSet();
                    ds.Tables.Add(dtGoods);
                }

                if (ds != null)
                    buf = RegentZip.ZIP.CompressDS(ds);
            }

            // message is passed by ref so the service can return text alongside the bytes;
            // whatever it writes there stays set even when this method then returns null.
            byte[] buf1 = Service.GetService().GetDiscountTicketDiscountInfoEx( billID, manualID, customerID, date, buf, ref message);
            DataSet ret = null;
            if (buf1 == null)
                return null;

            // A null reply, a null DataSet from DecompressDS, or a reply with no tables each end
            // in a null return; otherwise only Tables[0] is returned and any further tables are
            // dropped.
            ret = RegentZip.ZIP.DecompressDS(buf1);
            if (ret == null)
                return null;
            if (!(ret.Tables.Count > 0))
                return null;

            return ret.Tables[0];
        }

        public static DataSet SelectByID(string discountTicketID)
        {
            // The reply goes straight to Decompress2DataSet, without the null check GetInfo makes.
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().DiscountTicketExSelectByID(discountTicketID));
        }

        public static void DeleteByID(string discountTicketID, string userNo)
        {
            Service.GetService().DiscountTicketExDeleteByID(discountTicketID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string discountTicketID, string userNo)
        {
            return Service.GetService().DiscountTicketExSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), isModify, discountTicketID, userNo);
        }

        public static DataSet Find(DataTable dtCondition)
        {
            DataSet ds = null;
            if (dtCondition != null)
            {
                // Same DataTable wrapping as GetInfo; with a null dtCondition, ds stays null and
                // is handed to CompressFromDataSet as it is.
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new System.Data.DataSet();
                    ds.Tables.Add(dtCondition);
                }
            }
            byte[] buf = Service.GetService().DiscountTicketExFind(Torvoza.Core.ZipService.CompressFromDataSet(ds));
            return Torvoza.Core.ZipService.Decompress2DataSet(buf);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf = Service.GetService().DiscountTicketExFindByPageIndex(buff, pageIndex, pageSize);
            // Only the first table of the page reply is returned, so the reply must contain at
            // least one table; FindCount takes the same condition DataSet, which lets a caller
            // size the pager alongside pageIndex and pageSize.
            return Torvoza.Core.ZipService.Decompress2DataSet(buf).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().DiscountTicketExFindCount(buff);
        }

        public static void Post(string discountTicketID, string userNo)
        {
            Service.GetService().DiscountTicketExPost(discountTicketID, userNo);
        }

        public static string BatchAdd(DataSet ds, int count, string userNo)
        {
            // count is forwarded as given, and the service's string is returned unchanged.
            return Service.GetService().DiscountTicketExBatchAdd(Torvoza.Core.ZipService.CompressFromDataSet(ds), count, userNo);
        }

        public static void Depose(string discountTicketID, string userNo)
        {
            Service.GetService().DiscountTicketExDepose(discountTicketID, userNo);
        }

        /// <summary>
        /// 获得折扣卡折扣
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="manualID">单据号码</param>
        /// <param name="customerID">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">数据集</param>
        /// <returns>数据集</returns>
        public static DataSet GetInfo(string billID, string manualID, string customerID, string vip, DateTime date, DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = Torvoza.Core.ZipService.CompressFromDataSet(dsGoods);
            // This overload also sends vip and returns the whole decompressed DataSet rather than
            // a single table.
            byte[] buf1 = Service.GetService().DiscountTicketExGetInfo(billID, manualID, customerID, vip, date, buf);
            if (buf1 == null)
                return null;

            return Torvoza.Core.ZipService.Decompress2DataSet(buf1);
        }
        #endregion
    }
}
