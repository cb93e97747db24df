/*
 * Wraps the service calls for receipt-based sorting into distribution, laid out like the
 * shortage-sorting wrappers but calling SmartPuSorting service methods. Fetch methods take one
 * find-condition DataSet and compress it directly, while save methods compress only the sets they
 * are given. Unlike the shortage saves, Save and SaveForCustomerHorizontal here return a DataSet
 * unpacked from the service reply, or null when the reply is null. Smart sorting bills are listed,
 * read, deleted, numbered and saved through matching service methods.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 配货单
    /// </summary>
    public partial class SmartPuSorting
    {
        /// <summary>
        /// 获取入配分货数据集合
        /// </summary>
        /// <param name="data">过滤条件</param>
        /// <param name="type">分货方式</param>
        /// <returns></returns>
        public static DataSet SelectSortingData(DataSet data,
            string type, bool isOut)
        {
            // data is compressed directly, with no null branch like the one in the save methods.
            Byte[] compressDS_findCondition = RegentZip.ZIP.CompressDS(data);
            // type and isOut go to the service unchanged.
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSortingData(compressDS_findCondition, type, isOut);
            // A null reply is returned as null rather than unpacked.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 横排客户入配分货获取入配数据集合
        /// </summary>
        /// <param name="warehouse_no">缺货地点</param>
        /// <param name="data">过滤条件</param>
        /// <returns></returns>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet data)
        {
            // The warehouse number and compressed conditions are the only inputs to the horizontal
            // fetch.
            Byte[] compressDS_findCondition = RegentZip.ZIP.CompressDS(data);
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSortingDataForCustomerHorizontal(warehouse_no, compressDS_findCondition);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 批量客户入配获取入配数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet data)
        {
            // Batch customer fetch: same packing, with a dedicated service method.
            Byte[] compressDS_findCondition = RegentZip.ZIP.CompressDS(data);
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingGetGoodsInformationBatchForCustomer(warehouse_no, compressDS_findCondition);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 横排批量客户入配获取入配数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet data, string type)
        {
            // Horizontal batch fetch takes type instead of a warehouse number.
            Byte[] compressDS_findCondition = RegentZip.ZIP.CompressDS(data);
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingGetGoodsInformationBatchForCustomerHorizontal(compressDS_findCondition, type);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 保存分货数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="sortingDate"></param>
        /// <param name="type"></param>
        /// <param name="dsData"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static DataSet Save(string warehouse_no, DateTime sortingDate, string type, DataSet dsData,
            string userNo, string manual_id, string remark)
        {
            // dsData is optional and is sent as null when missing.
            Byte[] compress_data = null;
            if (dsData != null)
                compress_data = RegentZip.ZIP.CompressDS(dsData);
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSave(warehouse_no, sortingDate, type, compress_data,
                userNo, manual_id, remark);
            // Unlike the shortage Save, this save returns a DataSet: null when the service replies
            // null, otherwise the unpacked reply.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 保存横排分货数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="sortingDate"></param>
        /// <param name="type"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsData"></param>
        /// <param name="userNo"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static DataSet SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, string type, DataSet dsCustomer, DataSet dsData, DataSet dsPrice, 
            string userNo, string manual_id, string remark)
        {
            // Three optional sets, each compressed only when given.
            Byte[] compress_dsCustomer = null;
            Byte[] compress_dsData = null;
            Byte[] compress_dsPrice = null;
            if (dsCustomer != null)
                compress_dsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsData != null)
                compress_dsData = RegentZip.ZIP.CompressDS(dsData);
            if (dsPrice != null)
                compress_dsPrice = RegentZip.ZIP.CompressDS(dsPrice);
            // The arrays go in the order customer, data, price, and the reply is bytes, not a
            // string.
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, type, compress_dsCustomer, compress_dsData, compress_dsPrice, 
                userNo, manual_id, remark);
            // A null reply is returned as null; otherwise it is unpacked into the returned
            // DataSet.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取智能分货单列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            // A null reply is returned as null.
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSmartSortingList(userNo);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取指定ID的分货单
        /// </summary>
        /// <param name="smartSortingID"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            // A null reply is returned as null; otherwise the stored sorting bill is unpacked.
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSmartSortingByID(smartSortingID);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 删除指定ID的分货单
        /// </summary>
        /// <param name="smartSortingID"></param>
        public static void DeleteByID(string smartSortingID)
        {
            // Returns nothing, so the caller gets no status back from the delete.
            Service.GetFgsService().SmartPuSortingDeleteByID(smartSortingID);
        }
        /// <summary>
        /// 获取新单据号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // The bill number comes from the service.
            return Service.GetFgsService().SmartPuSortingGetNewBillNo();
        }

        /// <summary>
        /// 保存智能分货单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <returns></returns>
        public static String SaveSmartSorting(DataSet dsSmartSorting)
        {
            Byte[] compressDS_dsSmartSorting = null;
            // A null set is sent as a null byte array.
            if (dsSmartSorting != null) compressDS_dsSmartSorting = RegentZip.ZIP.CompressDS(dsSmartSorting);
            return Service.GetFgsService().SmartPuSortingSaveSmartSorting(compressDS_dsSmartSorting);
        }

        /// <summary>
        /// 保存智能分货横排的分货单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <param name="dsCustomer"></param>
        /// <returns></returns>
        public static String SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsCustomer)
        {
            // Both sets are optional and are compressed only when given.
            Byte[] compress_dsCustomer = null;
            Byte[] compress_dsSmartSorting = null;
            if (dsCustomer != null)
                compress_dsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsSmartSorting != null)
                compress_dsSmartSorting = RegentZip.ZIP.CompressDS(dsSmartSorting);
            // The service takes the sorting set first and the customer set second, the reverse of
            // the parameter order.
            return Service.GetFgsService().SmartPuSortingSaveSmartSortingForCustomerHorizontal(compress_dsSmartSorting, compress_dsCustomer);
        }
    }
}
