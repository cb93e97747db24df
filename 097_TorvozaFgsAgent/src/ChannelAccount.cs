/*
 * Wraps the FGS service's channel-customer receivable calls for client code. Query methods receive
 * a compressed byte array, unpack it with RegentZip.ZIP.DecompressDS and return either the first
 * table or, for print data, the whole DataSet. The save call runs the other way and compresses the
 * caller's DataSet before sending it. Scalar results such as the subscription amount come back
 * uncompressed. Every call goes through Service.GetFgsService(), and the class keeps no fields.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 渠道客户应收款生成以及查看
    /// </summary>
    public class ChannelAccount
    {
        public static DataTable GetChannelAccount(string channelID, DateTime startDate, DateTime endDate, bool isAutoGetSaveDate)
        {
            // isAutoGetSaveDate is forwarded unchanged, so how it affects the date range is
            // decided by the service.
            byte[] bytes = Service.GetFgsService().ChannelAccountGetChannelAccount(channelID, startDate, endDate, isAutoGetSaveDate);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetChannelAccountDetail(string channelID, DateTime startDate, DateTime endDate)
        {
            byte[] bytes = Service.GetFgsService().ChannelAccountGetChannelAccountDetail(channelID, startDate, endDate);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static void SaveChannelAccount(DataSet dsChannelID, DateTime saveDate)
        {
            // The DataSet crosses only as RegentZip-compressed bytes, sent together with the save
            // date, and nothing comes back to the caller.
            Service.GetFgsService().ChannelAccountSaveChannelAccount(RegentZip.ZIP.CompressDS(dsChannelID), saveDate);
        }

        public static void DeleteChannelIDAccount(string channelID, DateTime saveDate)
        {
            Service.GetFgsService().ChannelAccountDeleteChannelIDAccount(channelID, saveDate);
        }

        public static DataTable GetChannelHReceivableDate(string channelID)
        {
            byte[] bytes = Service.GetFgsService().ChannelAccountGetChannelHReceivableDate(channelID);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataSet GetPrintData(string channelID, DateTime dateBegin, DateTime dateEnd)
        {
            byte[] bytes = Service.GetFgsService().ChannelAccountGetPrintData(channelID, dateBegin, dateEnd);
            // Unlike the other queries here, the print data keeps every table of the decompressed
            // DataSet.
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        /// <summary>
        /// 获取渠道商某个日期的应收款
        /// </summary>
        /// <param name="customer_ID">渠道商自编号</param>
        /// <returns></returns>
        public static decimal GetSubscriptionAmount(string customer_ID)
        {
            return Service.GetFgsService().ChannelAccountGetSubscriptionAmount(customer_ID);
        }

    }
}
