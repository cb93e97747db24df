/*
 * Wraps the service calls for a branch's return notices. Select, delete, save, find, post and
 * print data all go through the service's MathodRouting methods with the leading value 52. The
 * dealer-return detail view uses its own service method. Outgoing DataSets are packed with
 * RegentZip.ZIP.CompressDS, and replies are unpacked with DecompressDS.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 分店退货通知
    /// </summary>
    public class ShopPuRenotice
    {
        /// <summary>
        /// 通过单据号查找指定的DataSet
        /// </summary>
        /// <param name="puReceiptID">单据ID</param>
        /// <returns>返回单据信息</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // The reply bytes are unpacked into the notice's DataSet; 52 matches every other
            // MathodRouting call in this class.
            Byte[] selectByIDByte = Service.GetFgsService().MathodRoutingSelectByID(52, puReceiptID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 分店经销转退货通知需要显示的表
        /// </summary>
        /// <param name="puReNoticeID">单据号</param>
        /// <returns>返回puRenotice 和 puRenoticeColorSizeQuantity 通过Zip压缩</returns>
        public static DataSet SelectDetailForDealeReturn(string puReNoticeID)
        {
            // Uses a separate service method keyed only by the notice ID, and its reply is
            // unpacked the same way as SelectByID.
            Byte[] selectByIDByte = Service.GetFgsService().ShopPuReNoticeSelectDetailForDealeReturn(puReNoticeID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 通过单据号删除记录
        /// </summary>
        /// <param name="puReceiptID">单据ID</param>
        /// <returns>如果成功返回1</returns>
        public static int DeleteByID(string puReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(52, puReceiptID, userNo);
        }

        /// <summary>
        /// 保存退货通知
        /// </summary>
        /// <param name="ds">退货通知关系集</param>
        /// <returns>返回自动生成的单据ID</returns>
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            Byte[] saveByte = RegentZip.ZIP.CompressDS(ds);
            // The compressed set is sent together with isModify and the ID, and the service's
            // string is returned unchanged as the bill ID.
            return Service.GetFgsService().MathodRoutingSave(52, saveByte, isModify, puReceiptID, userNo);
        }

        /// <summary>
        /// 查找退货通知列表
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>返回退货通知列表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            Byte[] compressDS = RegentZip.ZIP.CompressDS(dsFindCondition);
            Byte[] findByte = Service.GetFgsService().MathodRoutingFind(52, compressDS);
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            // Only the first table is returned, so a reply without tables would make Tables[0]
            // throw.
            return ds.Tables[0];
        }

        /// <summary>
        /// 退货通知过账
        /// </summary>
        /// <param name="puReceiptID">单据号ID</param>
        /// <returns>如果过账成功返回1 否则返回0</returns>
        public static int Post(string puReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(52, puReceiptID, userNo);
        }

        /// <summary>
        /// 获取指定单据号的条码打印列表【条码打印前需要保存】
        /// </summary>
        /// <param name="puReceiptID">单据ID</param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            // Only the ID is sent, so print data is read from the stored bill; edits not yet saved
            // in the client DataSet are not included, which is why a save must come first.
            byte[] selectByIDByte = Service.GetFgsService().MathodRoutingGetPrintDataByID(52, puReceiptID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }
    }
}
