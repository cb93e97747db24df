/*
 * Static calls for sending, listing, reading and marking messages and for customer lookups, all
 * passed to the one shared proxy from Service.GetMessageService. DataSets going out are compressed
 * to a byte array with ZipService, and byte results coming back are decompressed into a DataSet.
 * Where a DataTable comes from such a result, only its first table is returned. Counts, the server
 * time and some tables travel uncompressed.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Message.Agent
{
    /// <summary>
    /// 消息处理类
    /// </summary>
    public class Message
    {
        public static void SendMessage(DataSet dsMessage)
        {
            Service.GetMessageService().MessageSendMessage(ZipService.CompressFromDataSet(dsMessage));
        }
        public static DataTable GetUnReadMessageList(string receiveUser)
        {
            // Unlike Read, this list comes back as a DataTable directly, with no decompression
            // step.
            return Service.GetMessageService().MessageGetUnReadMessageList(receiveUser);
        }
        public static int GetUnReadMessageCount(string receiveUser)
        {
            return Service.GetMessageService().MessageGetUnReadMessageCount(receiveUser);
        }
        public static int GetUnTipedMessageCount(string receiveUser)
        {
            return Service.GetMessageService().MessageGetUnTipedMessageCount(receiveUser);
        }
        public static DataTable Read(string receiveUser,DataTable dtFindCondition)
        {
            // The condition table goes out uncompressed, while the result comes back as compressed
            // bytes.
            var b = Service.GetMessageService().MessageRead(receiveUser, dtFindCondition);
            var ds = ZipService.Decompress2DataSet(b);
            // Tables[0] throws IndexOutOfRangeException if the decompressed DataSet holds no
            // tables, and any further tables are dropped.
            return ds.Tables[0];
        }
        public static DataTable GetHistoryMessage(string userNo, DataTable dtFindCondition)
        {
            var b = Service.GetMessageService().MessageGetHistoryMessage(userNo, dtFindCondition);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static void UpdateReaded(string receiveUser, DataTable dtMessageID)
        {
            // The ID table is passed as a plain DataTable, not compressed.
            Service.GetMessageService().MessageUpdateReaded(receiveUser, dtMessageID);
        }
        public static void UpdateTiped(string receiveUser,DataTable dtMessageID)
        {
            Service.GetMessageService().MessageUpdateTiped(receiveUser, dtMessageID);
        }
        public static DataTable GetAllCustomerList()
        {
            var b = Service.GetMessageService().MessageGetAllCustomerList();
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static System.DateTime GetServerDateTime()
        {
            return Service.GetMessageService().MessageGetServerDateTime();
        }
        public static DataSet CustomerFind(DataSet dsFindCondition)
        {
            // Compressed both ways, and unlike the other lookups here the whole DataSet is
            // returned, not only its first table.
            var b = Service.GetMessageService().CustomerFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(b);
        }
    }
}
