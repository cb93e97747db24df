/*
 * Wraps check-order operations of the Fgs service: selecting by id, listing orders for a customer,
 * saving, deleting, cancelling, reprint lists, searches and size-vertical data. SelectByID,
 * SelectForCheck, Save and GetDataForSizeVertical use ZIP for compression.
 * GetCheckOrderListForRePrint, Find and GetDetail use ZipService, and those with a null reply
 * check return null instead of unpacking.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class CheckOrder
    {
        public static DataSet SelectByID(string checkOrderID)
        {
            byte[] data = Service.GetFgsService().CheckOrderSelectByID(checkOrderID);

            // No null check here: the reply goes straight to ZIP.DecompressDS and the whole set is
            // returned.
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }

        public static DataTable SelectForCheck(string customer_id)
        {
            byte[] data = Service.GetFgsService().CheckOrderSelectForCheck(customer_id);

            DataSet ds = ZIP.DecompressDS(data);

            // Only the first table of the reply reaches the caller.
            return ds.Tables[0];
        }

        public static int Delete(string checkOrderID)
        {
            return Service.GetFgsService().CheckOrderDelete(checkOrderID);
        }

        public static string Save(DataSet dsData, bool isModify, string CheckOrderID, string userNo)
        {
            byte[] data = null;

            if (dsData != null)
            {
                data = ZIP.CompressDS(dsData);
            }


            // data is null when dsData is null; isModify, CheckOrderID and userNo travel
            // uncompressed beside it.
            return Service.GetFgsService().CheckOrderSave(data, isModify, CheckOrderID, userNo);
        }

        public static DataSet GetDataForSizeVertical(string billId, OrderType orderType)
        {
            // The OrderType value is forwarded unchanged with the bill id; this reply is unpacked
            // with ZIP, not ZipService.
            byte[] data = Service.GetFgsService().GetCheckOrderForSizeVertical(billId, orderType);
            if (data == null)
                return null;

            return RegentZip.ZIP.DecompressDS(data);
        }

        public static DataSet GetCheckOrderListForRePrint(string customer_Id,  int pages)
        {
            // The pages count goes to the service with the customer id, and the reply is unpacked
            // with ZipService.
            byte[] data = Service.GetFgsService().CheckOrderGetCheckOrderListForRePrint(customer_Id, pages);

            if (data == null)
                return null;

            return ZipService.Decompress2DataSet(data);
        }



        /// <summary>
        /// 车销零售单查询
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            // dsCondition is compressed with ZipService.CompressFromDataSet without a null test.
            byte[] dataCompress = ZipService.CompressFromDataSet(dsCondition);
            byte[] data = Service.GetFgsService().CheckOrderFind(dataCompress);

            if (data == null)
                return null;

            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 车销日结获取车辆零售单
        /// </summary>
        public static DataSet GetDetail(DataSet dsCondition)
        {
            byte[] dataCompress = ZipService.CompressFromDataSet(dsCondition);
            // Same compress and unpack sequence as Find, against the CheckOrderGetDetail service
            // method.
            byte[] data = Service.GetFgsService().CheckOrderGetDetail(dataCompress);

            if (data == null)
                return null;

            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 撤销车销单据
        /// </summary>
        public static int Cancel(string checkOrderID, string userNo)
        {
            // The service's int is returned unchanged.
            return Service.GetFgsService().CheckOrderCancel(checkOrderID, userNo);
        }
    }
}
