/*
 * Wraps the service calls for supplier direct-to-distribution receipts. Select, delete, save,
 * find, post and print data go through the service's MathodRouting methods with the leading value
 * 51, while barcode export and label data use dedicated service methods. DataSets travel as byte
 * arrays packed by RegentZip.ZIP.CompressDS and unpacked by DecompressDS. The class holds no
 * state.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 供应商直接入配
    /// </summary>
    public class ShopTinBySupply
    {
        /// <summary>
        /// 通过单据号查找指定的DataSet
        /// </summary>
        /// <param name="puReceiptID">入配单据ID</param>
        /// <returns>返回单据信息</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // The reply bytes are unpacked into the receipt's DataSet; 51 is shared by every
            // MathodRouting call here.
            Byte[] selectByIDByte = Service.GetFgsService().MathodRoutingSelectByID(51, puReceiptID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 通过单据号删除记录
        /// </summary>
        /// <param name="puReceiptID">入配单据ID</param>
        /// <returns>如果成功返回1</returns>
        public static int DeleteByID(string puReceiptID, string userNo)
        {
            // Sends the ID and operator, and returns the service's int unchanged.
            return Service.GetFgsService().MathodRoutingDeleteByID(51, puReceiptID, userNo);
        }

        /// <summary>
        /// 保存入配单
        /// </summary>
        /// <param name="ds">入配单关系集</param>
        /// <returns>返回自动生成的入配单据ID</returns>
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            Byte[] saveByte = RegentZip.ZIP.CompressDS(ds);
            // The compressed set goes with isModify and the ID, and the returned string is the ID
            // the service reports.
            return Service.GetFgsService().MathodRoutingSave(51, saveByte, isModify, puReceiptID, userNo);
        }

        /// <summary>
        /// 查找入配单列表
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>返回入配单列表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            Byte[] compressDS = RegentZip.ZIP.CompressDS(dsFindCondition);
            Byte[] findByte = Service.GetFgsService().MathodRoutingFind(51, compressDS);
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            // Only the first table is returned, so the reply must hold at least one table.
            return ds.Tables[0];
        }

        /// <summary>
        /// 入配单过账
        /// </summary>
        /// <param name="puReceiptID">单据号ID</param>
        /// <returns>如果过账成功返回1 否则返回0</returns>
        public static int Post(string puReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(51, puReceiptID, userNo);
        }

        /// <summary>
        /// 获取指定单据号的条码打印列表【条码打印前需要保存】
        /// </summary>
        /// <param name="puReceiptID">入配单据ID</param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            // Only the ID is sent, so print data reflects the stored receipt, not unsaved client
            // edits.
            byte[] selectByIDByte = Service.GetFgsService().MathodRoutingGetPrintDataByID(51, puReceiptID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }
        /// <summary>
        /// 拣货条码器导出数据
        /// </summary>
        /// <param name="dsData">数据集 没有传null</param>
        /// <returns>返回导出数据集 【导出数据集的格式在拣货条码器】</returns>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // A missing dsData stays null and is sent as a null byte array.
            Byte[] compressDS = null;
            if (dsData != null)
                compressDS = RegentZip.ZIP.CompressDS(dsData);
            Byte[] retrunByte = Service.GetFgsService().ShopTinBySupplyExportBarcodeDetail(compressDS, customer_id);
            if (retrunByte == null) return null;
            // A null reply is returned as null instead of being unpacked.
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        #region 标签打印

        /// <summary>
        /// 根据单据号查找标签打印需要的数据
        /// </summary>
        /// <param name="id">单据号ID</param>
        /// <returns>返回标签打印需要的三张表</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // Label data: a null reply comes back as null, and anything else is unpacked.
            byte[] retrunByte = Service.GetFgsService().ShopTinBySupplySelectGoodsLabelDataByID(id);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }
        #endregion
    }
}
