/*
 * Box-based counterpart of MergeShopTin. It makes the same search, load, save, delete and complete
 * calls, routed to the MergeShopTinByBox service operations. It also adds a check on a
 * DeliveryAdviceID and two lookups for the boxes tied to that ID. DataSets are packed with
 * RegentZip.ZIP; a null DataSet argument is sent as a null buffer, and a null reply is returned as
 * null.
 */
using System.Data;

namespace Torvoza.Pos.Agent
{
    public class MergeShopTinByBox
    {
        /// <summary>
        /// 查询并机单
        /// </summary>
        /// <param name="dsFindCondition">条件</param>
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {

            // A null condition is sent as a null buffer, as in MergeShopTin.Find.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] buf1 = Service.GetService().MergeShopTinByBoxFind(buf);

            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 查询配货单
        /// </summary>
        /// <param name="DeliveryAdviceID">买手店配货单ID</param>
        /// <returns>string</returns>
        public static string CheckDeliveryAdvice(string DeliveryAdviceID)
        {
            // The service's string is returned unchanged, with no checking or parsing here.
            return Service.GetService().MergeShopTinByBoxCheckDeliveryAdvice(DeliveryAdviceID);
        }
        
        /// <summary>
        /// 查询外来盒单
        /// </summary>
        /// <param name="DeliveryAdviceID">买手店配货单ID</param>
        /// <returns>数据集</returns>
        public static DataSet SelectBoxList(string DeliveryAdviceID)
        {
            // The box list is selected by DeliveryAdviceID alone, with no DataSet sent.
            byte[] buf = Service.GetService().MergeShopTinByBoxSelectBoxList(DeliveryAdviceID);

            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 查询外来盒单
        /// </summary>
        /// <param name="DeliveryAdviceID">买手店配货单ID</param>
        /// <param name="dsBox">数据集</param>
        /// <returns>数据集</returns>
        public static DataSet SelectBoxData(string DeliveryAdviceID, DataSet dsBox)
        {
            byte[] buf = null;
            if (dsBox != null)
                buf = RegentZip.ZIP.CompressDS(dsBox);

            // The ID and the compressed box set go in one call; a null dsBox still sends the ID,
            // with a null buffer.
            byte[] buf1 = Service.GetService().MergeShopTinByBoxSelectBoxData(DeliveryAdviceID, buf);

            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 查询并机单
        /// </summary>
        /// <param name="mergeShoptinID">ID</param>
        /// <returns>数据集</returns>
        public static DataSet SelectByID(string mergeShoptinID)
        {
            // Loads one bill by ID and turns a null reply into null before decompressing.
            byte[] buf = Service.GetService().MergeShopTinByBoxSelectByID(mergeShoptinID);

            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 删除并机单
        /// </summary>
        /// <param name="mergeShoptinID">ID</param>
        /// <returns>受影响行数</returns>
        public static int DeleteByID(string mergeShoptinID)
        {
            // As in MergeShopTin, delete carries only the ID, and the service's int is returned
            // unchanged.
            return Service.GetService().MergeShopTinByBoxDeleteByID(mergeShoptinID);
        }

        /// <summary>
        /// 保存并机单
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">修改状态</param>
        /// <param name="mergeShopTinID">ID</param>
        /// <param name="userNo">人员编码</param>
        /// <returns>返回申请的编号</returns>
        public static string Save(DataSet ds, bool isModify, string mergeShopTinID, string userNo)
        {
            byte[] buf = null;
            if (ds != null)
                buf = RegentZip.ZIP.CompressDS(ds);

            // Same parameters as MergeShopTin.Save, routed to the by-box operation; the returned
            // string is passed back as is.
            return Service.GetService().MergeShopTinByBoxSave(buf, isModify, mergeShopTinID, userNo);
        }

        /// <summary>
        /// 完成并机单
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="userNo">申请人</param>
        public static void CompleteBill(DataSet ds, string userNo)
        {
            byte[] buf = null;
            if (ds != null)
                buf = RegentZip.ZIP.CompressDS(ds);
            // Returns nothing, so the outcome of completing the bill is not reported to the
            // caller.
            Service.GetService().MergeShopTinByBoxCompleteBill(buf, userNo);
        }
    }
}
