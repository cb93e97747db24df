/*
 * Client calls for merge bills on the POS service: searching bills, listing delivery bills that
 * are waiting to be merged, loading their data, and saving, deleting and completing a bill. Each
 * data method compresses an optional DataSet with RegentZip.ZIP, calls the matching MergeShopTin
 * operation through Service.GetService, and decompresses the reply. A null input becomes a null
 * buffer, and a null reply becomes a null result.
 */
using System.Data;
using Torvoza.Pos.Agent.PosService;

namespace Torvoza.Pos.Agent
{
    public class MergeShopTin
    {
        /// <summary>
        /// 查询并机单
        /// </summary>
        /// <param name="dsFindCondition">条件</param>
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {

            // A null condition is not rejected; it goes to the service as a null buffer.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] buf1 = Service.GetService().MergeShopTinFind(buf);

            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 查询待并机物流单
        /// </summary>
        /// <param name="dsFindCondition">条件</param>
        /// <returns>数据集</returns>
        public static DataSet SelectDeliveryList(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);

            // The waiting-delivery list is searched with a condition DataSet packed the same way
            // as the bill search.
            byte[] buf1 = Service.GetService().MergeShopTinSelectDeliveryList(buf);

            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 查询物流数据
        /// </summary>
        /// <param name="dsDelivery">数据集</param>
        /// <returns>数据集</returns>
        public static DataSet SelectDeliveryData(DataSet dsDelivery)
        {
            byte[] buf = null;
            if (dsDelivery != null)
                buf = RegentZip.ZIP.CompressDS(dsDelivery);

            // SelectDeliveryData sends its dsDelivery set through the same packing path as a
            // search condition and returns the decompressed reply.
            byte[] buf1 = Service.GetService().MergeShopTinSelectDeliveryData(buf);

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
            byte[] buf = Service.GetService().MergeShopTinSelectByID(mergeShoptinID);
            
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
            // Unlike Save and CompleteBill, delete sends only the ID and no user number; the
            // service's int is returned unchanged.
            return Service.GetService().MergeShopTinDeleteByID(mergeShoptinID);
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

            // isModify and mergeShopTinID are forwarded unchanged, and the returned string is
            // passed back without checks.
            return Service.GetService().MergeShopTinSave(buf, isModify, mergeShopTinID, userNo);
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
            // CompleteBill sends the whole bill DataSet rather than an ID and returns nothing, so
            // it gives the caller no outcome.
            Service.GetService().MergeShopTinCompleteBill(buf, userNo);
        }
    }
}
