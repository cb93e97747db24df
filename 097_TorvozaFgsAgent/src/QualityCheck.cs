/*
 * Forwards quality-check slip operations to Service.GetFgsService(). Select, delete, print, find,
 * save and post all use the generic MathodRouting service methods, each with the fixed value 16 as
 * its first argument. GetMaxBillID, GetPreReceiptList and IsPreReceiptExistGoods call dedicated
 * QualityCheck service methods instead. DataSets are packed with ZIP.CompressDS and replies
 * unpacked with ZIP.DecompressDS. Only GetPreReceiptList tests its reply for null before
 * unpacking.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 质检单
    /// </summary>
    public class QualityCheck
    {
        /// <summary>
        /// 根据QualityCheckID获取一个质检单数据
        /// </summary>
        /// <param name="QualityCheckID">主表的QualityCheckID</param>
        /// <returns></returns>
        public static DataSet SelectByID(string QualityCheckID)
        {
            // The routing value 16 appears in all six routed calls in this class; if it is ever
            // changed, keep it identical across them.
            byte[] bt = Service.GetFgsService().MathodRoutingSelectByID(16, QualityCheckID);
            return RegentZip.ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 根据QualityCheckID删除一个质检单
        /// </summary>
        /// <param name="QualityCheckID"></param>
        public static int DeleteByID(string QualityCheckID,string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(16, QualityCheckID,userNo);
        }
        /// <summary>
        /// 取得打印的数据
        /// </summary>
        /// <param name="QualityCheckID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string QualityCheckID)
        {
            byte[] bt = Service.GetFgsService().MathodRoutingGetPrintDataByID(16, QualityCheckID);
            return RegentZip.ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 查询质检单数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The condition set is packed inline, and the unpacked reply is returned whole.
            byte[] condition = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] bt = Service.GetFgsService().MathodRoutingFind(16, condition);
            DataSet ds = RegentZip.ZIP.DecompressDS(bt);

            return ds;

        }
        /// <summary>
        /// 保存质检单
        /// </summary>
        public static string Save(DataSet dsQualityCheck, bool isModify, string QualityCheckID, string userNo)
        {
            // stm is the packed slip; isModify and QualityCheckID are forwarded with it, and the
            // string result comes back unchanged.
            byte[] stm = RegentZip.ZIP.CompressDS(dsQualityCheck);
            return Service.GetFgsService().MathodRoutingSave(16, stm, isModify, QualityCheckID, userNo);
        }
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="QualityCheckID"></param>
        /// <param name="userNo"></param>
        public static int Post(string QualityCheckID, string userNo)
        {
            // Only the ID and user are sent, so local edits take part only if Save has already
            // sent them.
            return Service.GetFgsService().MathodRoutingPost(16,QualityCheckID, userNo);
        }
        /// <summary>
        /// 得到质检单最大单号
        /// </summary>
        public static string GetMaxBillID()
        {
            // This call and the next two skip routing and use QualityCheck-specific service
            // methods.
            return Service.GetFgsService().QualityCheckGetMaxBillID();
        }
        /// <summary>
        /// 取得预收货通知单列表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetPreReceiptList()
        {
            byte[] bt = Service.GetFgsService().QualityCheckGetPreReceiptList();
            // A null reply becomes null here, unlike the routed reads above.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 检查预收货通知单是否存在某个商品
        /// </summary>
        /// <param name="preReceiptID">收货编号</param>
        /// <param name="goods_No">商品编号</param>
        /// <returns></returns>
        public static bool IsPreReceiptExistGoods(string preReceiptID, string goods_No)
        {
            // The boolean comes straight from the service, with both IDs forwarded unchanged.
            return Service.GetFgsService().QualityCheckIsPreReceiptExistGoods(preReceiptID,goods_No);
        }
    }
}
