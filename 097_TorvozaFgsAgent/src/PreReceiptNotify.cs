/*
 * Forwards each pre-receipt notice operation to the object returned by Service.GetFgsService() and
 * converts between DataSet and byte arrays on the way in and out. An outgoing DataSet is packed
 * with ZIP.CompressDS only when it is not null; otherwise null is sent in its place. Every byte
 * reply is checked for null before ZIP.DecompressDS runs, so a missing reply reaches the caller as
 * a null DataSet. All methods are static and keep no state, so they can be called in any order.
 * The purchase-order reads take a purchase ID and a notice ID and return goods data built for that
 * notice.
 */
using System.Data;
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 预受货通知单
    /// </summary>
    public class PreReceiptNotify
    {
        /// <summary>
        /// 按编号读取数据
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string PreReceiptNotifyID)
        {
            byte[] bt = Service.GetFgsService().PreReceiptNotifySelectByID(PreReceiptNotifyID);
            // A null reply is handed back as null without unpacking, so callers must test the
            // result before reading its tables.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 按编号删除数据
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        public static int DeleteByID(string PreReceiptNotifyID, string userNo)
        {
            // The integer comes back untouched; what it counts or signals is decided by the
            // service, not here.
            return Service.GetFgsService().PreReceiptNotifyDeleteByID(PreReceiptNotifyID, userNo);
        }
        /// <summary>
        /// 取得打印的数据
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string PreReceiptNotifyID)
        {
            byte[] bt = Service.GetFgsService().PreReceiptNotifyGetPrintDataByID(PreReceiptNotifyID);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns>返回的DataSet包含Master，Detail两个表</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as a null byte array rather than as an empty packed
            // DataSet, so the service decides what an absent filter means.
            byte[] condition = null;
            if (dsFindCondition != null)
                condition = ZIP.CompressDS(dsFindCondition);
            byte[] bt = Service.GetFgsService().PreReceiptNotifyFind(condition);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsPreReceiptNotify">要保存的 DataSet，包含 Master, Detail 两张表</param>
        /// <param name="isModify">true修改，false添加</param>
        /// <param name="PreReceiptNotifyID">isModify=true时，数据的PreReceiptNotifyID</param>
        /// <param name="userNo">操作人</param>
        public static string Save(DataSet dsPreReceiptNotify, bool isModify, string PreReceiptNotifyID, string userNo)
        {
            // stm stays null when there is nothing to save, and the service receives that null
            // together with the other arguments.
            byte[] stm = null;
            if (dsPreReceiptNotify != null)
                stm = ZIP.CompressDS(dsPreReceiptNotify);
            // The string result is passed through unchanged, and PreReceiptNotifyID is forwarded
            // even when isModify is false.
            return Service.GetFgsService().PreReceiptNotifySave(stm, isModify, PreReceiptNotifyID, userNo);
        }
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <param name="userNo"></param>
        public static int Post(string PreReceiptNotifyID, string userNo)
        {
            // Only the ID and user go out, so edits held in a local DataSet take part only if Save
            // sent them first.
            return Service.GetFgsService().PreReceiptNotifyPost(PreReceiptNotifyID, userNo);
        }
        /// <summary>
        /// 得到预受货通知单最大单号
        /// </summary>
        public static string GetMaxBillID()
        {
            // The bill number is produced by the service and returned as a plain string with no
            // unpacking.
            return Service.GetFgsService().PreReceiptNotifyGetMaxBillID();
        }
        /// <summary>
        /// 取得采购单列表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetPurchaseList()
        {
            byte[] bt = Service.GetFgsService().PreReceiptNotifyGetPurchaseList();
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 选择采购单货品并生成预收货通知单货品信息
        /// </summary>
        /// <param name="purchase_ID">采购单编号</param>
        public static DataSet SelectPurchaseGoods(string purchase_ID, string preReceiptNotifyID)
        {
            // Both IDs are sent so the service can build goods rows for the given notice from the
            // chosen purchase order.
            byte[] bt = Service.GetFgsService().PreReceiptNotifySelectPurchaseGoods(purchase_ID, preReceiptNotifyID);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 生成预收货通知单货品明细
        /// </summary>
        /// <param name="purchase_ID">采购单编号</param>
        /// <param name="dsGoods">采购单货品表</param>
        public static DataSet SelectPurchaseGoodsDetail(string purchase_ID,DataSet dsGoods, string preReceiptNotifyID)
        {
            // When present, the goods set is packed the same way as the other outgoing DataSets; a
            // null set goes out as null.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);
            byte[] bt = Service.GetFgsService().PreReceiptNotifySelectPurchaseGoodsDetail(purchase_ID, condition, preReceiptNotifyID);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
    }
}
