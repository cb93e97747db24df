/*
 * Gives static client calls to the WMS service for storage areas, their shelves and their goods
 * attributes. The calls cover checks, imports, queries, deletes and saves. The check and import
 * calls compress their DataSet with RegentZip.ZIP and guard against nothing, so a null argument or
 * reply goes straight into that helper. The queries decompress with ZipService, and each returns
 * only the first table of the reply, except SelectData, which returns the whole DataSet.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 仓库库区管理
    /// </summary>
    public class WMS_StorageAreas
    {
        /// <summary>
        /// 检查重复的货架
        /// </summary>
        /// <param name="dsShelf"></param>
        /// <returns></returns>
        public static DataSet CheckRepeatShelf(DataSet dsShelf)
        {
            // dsShelf is compressed without a null check, and the reply is decompressed without
            // one either.
            byte[] bData = ZIP.CompressDS(dsShelf);
            byte[] bReturn = Service.GetWmsService().WMS_StorageAreasCheckRepeatShelf(bData);

            return ZIP.DecompressDS(bReturn);
        }

        /// <summary>
        /// 检查指定仓库中是否存在存在优先级的区域(并返回重复行)
        /// </summary>
        public static DataSet CheckRepeatGoodsStorageAreas(DataSet dsCheck)
        {
            byte[] bData = ZIP.CompressDS(dsCheck);
            // Uses the same compress, call and decompress pattern as CheckRepeatShelf, sending the
            // checked rows as a single DataSet.
            byte[] bReturn = Service.GetWmsService().WMS_StorageAreasCheckRepeatGoodsStorageAreas(bData);

            return ZIP.DecompressDS(bReturn);
        }

        /// <summary>
        /// 检查区域是否存在属性值允许空的(并返回重复行)
        /// </summary>
        public static DataSet CheckRepeatGoodsStorageAreasDescription(DataSet dsCheck)
        {
            byte[] bData = ZIP.CompressDS(dsCheck);
            // Follows the same pattern, but for the area attribute rows, and returns the DataSet
            // the service replies with.
            byte[] bReturn = Service.GetWmsService().WMS_StorageAreasCheckRepeatGoodsStorageAreasDescription(bData);

            return ZIP.DecompressDS(bReturn);
        }

        /// <summary>
        /// 导入库区
        /// </summary>
        /// <param name="dsImport"></param>
        public static void ImportStorageAreas(DataSet dsImport)
        {
            // Nothing comes back from the import, so a caller learns nothing beyond whether the
            // call returned.
            byte[] bData = ZIP.CompressDS(dsImport);
            Service.GetWmsService().WMS_StorageAreasImportStorageAreas(bData);
        }

        /// <summary>
        /// 导入货品库区属性 
        /// </summary>
        /// <param name="dsImport"></param>
        public static void ImportGoodsStorageAreasDescription(DataSet dsImport)
        {
            byte[] bData = ZIP.CompressDS(dsImport);
            Service.GetWmsService().WMS_StorageAreasImportGoodsStorageAreasDescription(bData);
        }

        /// <summary>
        /// 导入货架(先删除原有,再导入)
        /// </summary> 
        public static void ImportShelf(DataSet dsImport)
        {
            // dsImport is compressed as given, and nothing comes back from the call.
            byte[] bData = ZIP.CompressDS(dsImport);
            Service.GetWmsService().WMS_StorageAreasImportShelf(bData);
        }

        /// <summary>
        /// 按仓库检索库区
        /// </summary>
        /// <param name="warehouseNo">仓库编码</param>
        /// <param name="columnNames">返回的字段</param>
        /// <returns></returns>
        public static DataTable SelectStorageAreas(string warehouseNo, string columnNames)
        {
            // columnNames is passed through as is, and Tables[0] throws if the reply holds no
            // tables.
            byte[] bytes = Service.GetWmsService().WMS_StorageAreasSelectStorageAreas(warehouseNo, columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bytes);

            return ds.Tables[0];
        }

        /// <summary>
        /// 查询库区属性
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectStorageAreasDescription(Guid goodsStorageAreasID, string columnNames)
        {
            // The area is keyed by Guid here, while warehouses use a string number.
            byte[] bytes = Service.GetWmsService().WMS_StorageAreasSelectStorageAreasDescription(goodsStorageAreasID, columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bytes);

            return ds.Tables[0];
        }

        /// <summary>
        /// 检索库区下的所有货架信息
        /// </summary>
        /// <param name="goodsStorageAreasID"></param>
        /// <returns></returns>
        public static DataTable SelectShelf(Guid goodsStorageAreasID, string columnNames)
        {
            // Like the other selects, this returns only the first table of the reply.
            byte[] bytes = Service.GetWmsService().WMS_StorageAreasSelectShelf(goodsStorageAreasID, columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bytes);

            return ds.Tables[0];
        }

        /// <summary>
        /// 删除货架
        /// </summary>
        /// <returns></returns>
        public static int DeleteShelfByID(string shelfID)
        {
            // The three delete calls use different key types: a string shelf ID, an int attribute
            // ID and a Guid area ID.
            return Service.GetWmsService().WMS_StorageAreasDeleteShelfByID(shelfID);
        }

        /// <summary>
        /// 删除货品库区属性
        /// </summary>
        /// <returns></returns>
        public static int DeleteGoodsStorageAreasDescriptionByID(int id)
        {
            return Service.GetWmsService().WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByID(id);
        }

        /// <summary>
        /// 删除货品库区按库区ID
        /// </summary>
        /// <param name="goodsStorageAreasID"></param>
        /// <returns></returns>
        public static int DeleteGoodsStorageAreasByID(Guid goodsStorageAreasID)
        {
            return Service.GetWmsService().WMS_StorageAreasDeleteGoodsStorageAreasByID(goodsStorageAreasID);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static void Save(DataSet ds)
        {
            // Compresses ds with ZipService and sends it in one expression, and nothing is
            // returned.
            Service.GetWmsService().WMS_StorageAreasSave(ZipService.CompressFromDataSet(ds));
        }

        /// <summary>
        /// Returns the whole reply DataSet, not just its first table.
        /// </summary>
        public static DataSet SelectData(Guid goodsStorageAreasID)
        {
            byte[] data = Service.GetWmsService().WMS_StorageAreasSelectData(goodsStorageAreasID);
            return ZipService.Decompress2DataSet(data);
        }
    }
}
