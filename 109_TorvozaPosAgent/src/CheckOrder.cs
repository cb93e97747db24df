/*
 * Client wrappers for customer order ("check order") records. Each static method compresses its
 * DataSet argument, calls the matching CheckOrder endpoint on Service.GetService(), and
 * decompresses any byte-array reply. Nothing is cached between calls. Find, GetDetail and
 * GetCheckOrderListForRePrint use ZipService, while SelectByID, SelectForCheck, Save and
 * GetDataForSizeVertical use ZIP.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
    ///<summary>
    /// 小票相关操作
    ///</summary>
    public class CheckOrder
    {
        public static DataSet Find(DataSet dsCondition)
        {
            // There is no local null test on dsCondition: it goes straight to
            // ZipService.CompressFromDataSet. The reply, however, is checked for null before it is
            // decompressed.
            Byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            Byte[] bRes = Service.GetService().CheckOrderFind(bCondition);
            if (bRes == null)
                return null;
            return ZipService.Decompress2DataSet(bRes);
        }
        public static DataSet GetDetail(DataSet dsCondition)
        {
            Byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            Byte[] bRes = Service.GetService().CheckOrderGetDetail(bCondition);
            if (bRes == null)
                return null;
            return ZipService.Decompress2DataSet(bRes);
        }
        public static int Cancel(string checkOrderID, string userNo)
        {
            return Service.GetService().CheckOrderCancel(checkOrderID, userNo);
        }
        public static DataSet SelectByID(string checkOrderID)
        {
            Byte[] bRes = Service.GetService().CheckOrderSelectByID(checkOrderID);
            return ZIP.DecompressDS(bRes);
        }
        public static DataTable SelectForCheck(string customer_id) {
            // Only the first table of the decompressed reply is returned, selected by customer_id.
            Byte[] bRes = Service.GetService().CheckOrderSelectForCheck(customer_id);
            DataSet ds = ZIP.DecompressDS(bRes);
            return ds.Tables[0];
        }

        public static int Delete(string checkOrderID)
        {
            return Service.GetService().CheckOrderDelete(checkOrderID);
        }
        public static string Save(DataSet dsData, bool isModify, string CheckOrderID, string userNo)
        {
            // A null dsData is sent as a null byte array. The returned string comes back from
            // CheckOrderSave unchanged.
            Byte[] bData = null;
            if (dsData != null)
                bData = ZIP.CompressDS(dsData);
            return Service.GetService().CheckOrderSave(bData, isModify, CheckOrderID, userNo);
        }

        /// <summary>
        /// 为打印尺码吊牌抓取数据
        /// </summary>
        public static DataSet GetDataForSizeVertical(string billId,PosService.OrderType orderType) {
            // orderType is forwarded as a PosService.OrderType value, so the caller states which
            // kind of bill billId refers to.
            Byte[] bRes = Service.GetService().GetCheckOrderForSizeVertical(billId, orderType);
            if (bRes == null)
                return null;

            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 获取订货单列表用于补打
        /// </summary>
        public static DataSet GetCheckOrderListForRePrint(string customer_Id, int pages)
        {
            // pages is passed to the service as given, and a null reply is returned as null.
            Byte[] bRes = Service.GetService().CheckOrderGetCheckOrderListForRePrint(customer_Id, pages);
            if (bRes == null) return null;
            return ZipService.Decompress2DataSet(bRes);
        }

    }
}
