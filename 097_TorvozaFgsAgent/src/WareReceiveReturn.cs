/*
 * Returned-goods receipts are handled here. Select, delete, save, find, post and print go through
 * the shared MathodRouting service methods, and each passes
 * EnumMathodRoutingBill.WareReceiveReturn cast to int. JiZhang, the barcode export, the tag label
 * read and the tag check use dedicated WareReceiveReturn service methods. Data sets cross the call
 * as byte arrays packed with ZIP.CompressDS and unpacked with ZIP.DecompressDS.
 * ExportBarcodeDetail and SelectGoodsLabelDataByID return null when the service reply is null.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RegentZip;
using System.Data.SqlClient;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 退货收货
    /// </summary>
    public class WareReceiveReturn
    {
        /// <summary>
        /// 根据 ID 读取一条记录
        /// </summary>
        /// <param name="PuReceiptID">自定义单据号</param>
        /// <returns>存储退货收货的 数据集</returns>
        public static DataSet SelectByID(string PuReceiptID)
        {
            // The bill code is the same on every routing call in this class, so all of them act on
            // the same bill kind.
            byte[] btData = Service.GetFgsService().MathodRoutingSelectByID((int)EnumMathodRoutingBill.WareReceiveReturn, PuReceiptID);
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 根据 ID 删除一条记录
        /// </summary>
        /// <param name="PuReceiptID">自定义单据号</param>
        /// <returns>大于 0 则成功，小于 0 则不成功</returns>
        public static int DeleteByID(string PuReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID((int)EnumMathodRoutingBill.WareReceiveReturn, PuReceiptID, userNo);
        } // DeleteByID

        /// <summary>
        /// 保存一条退货收货记录
        /// </summary>
        /// <param name="ds">存储退货收货的 数据集</param>
        /// <returns>若保存，不成功则返回字符串错误信息</returns>
        public static string Save(DataSet ds, bool isModify, string PuReceiptID, string userNo)
        {
            // The data set is packed first and then sent with the bill code, the edit flag, the
            // receipt ID and the user number.
            byte[] btData = ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave((int)EnumMathodRoutingBill.WareReceiveReturn, btData, isModify, PuReceiptID, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询退货收货
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] btReq = ZIP.CompressDS(dsFindCondition);
            byte[] btData = Service.GetFgsService().MathodRoutingFind((int)EnumMathodRoutingBill.WareReceiveReturn, btReq);
            DataSet dsData = ZIP.DecompressDS(btData);
            // Only the first table of the reply is returned, and a reply with no tables makes this
            // indexer throw.
            return dsData.Tables[0];
        } // Find

        /// <summary>
        /// 审核指定ID的单据
        /// </summary>
        /// <param name="PuReceiptID">自定义单据编号</param>
        /// <returns>大于或等于0则成功，小于0则不成功</returns>
        public static int Post(string PuReceiptID, string userNo)
        {
            // Posting is a separate routing call, and Save does not trigger it.
            return Service.GetFgsService().MathodRoutingPost((int)EnumMathodRoutingBill.WareReceiveReturn, PuReceiptID, userNo);
        } // Post

        #region 记账
        /// <summary>
        /// 记账指定ID的单据
        /// </summary>
        /// <param name="PuReceiptID">自定义单据编号</param>
        public static void JiZhang(string PuReceiptID, string userNo)
        {
            // JiZhang calls a dedicated service method rather than a routing one. It returns
            // nothing, so a failure can only show up as an exception.
            Service.GetFgsService().WareReceiveReturnJiZhang(PuReceiptID, userNo);
        } // JiZhang
        #endregion

        #region 打印
        /// <summary>
        /// 获取打印数据
        /// </summary>
        public static DataSet GetPrintDataByID(string PuReceiptID)
        {
            byte[] btData = Service.GetFgsService().MathodRoutingGetPrintDataByID((int)EnumMathodRoutingBill.WareReceiveReturn, PuReceiptID);
            return ZIP.DecompressDS(btData);
        }
        #endregion

        #region 导出条码明细
        /// <summary>
        /// 导出条码明细
        /// </summary>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // A null data set is sent as null bytes instead of being packed, so in that case the
            // service receives only customer_id.
            byte[] btRequestData = null;
            if (dsData != null)
                btRequestData = ZIP.CompressDS(dsData);
            byte[] btData = Service.GetFgsService().WareReceiveReturnExportBarcodeDetail(btRequestData, customer_id);
            // A null reply comes back as null rather than as an empty data set.
            if (btData == null)
                return null;
            else
                return ZIP.DecompressDS(btData);
        }
        #endregion

        #region 按吊牌打印
        /// <summary>
        /// 获取吊牌打印数据
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>吊牌数据</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] btData = Service.GetFgsService().WareReceiveReturnSelectGoodsLabelDataByID(id);
            // A null reply is returned as null rather than unpacked, so callers can tell that case
            // apart.
            if (btData == null)
                return null;
            return ZIP.DecompressDS(btData);
        }
        #endregion

        #region 检查吊牌
        /// <summary>
        /// 检查吊牌客户
        /// </summary>
        /// <param name="labelNo">吊牌号</param>
        /// <param name="customer_id">客户id</param>
        /// <returns>是否通过</returns>
        public static bool ValidateLabelByCustomer(string labelNo, string customer_id)
        {
            // The tag number and the customer ID go to the service unchanged, and its boolean
            // answer is returned as is.
            return Service.GetFgsService().WareReceiveReturnValidateLabelByCustomer(labelNo, customer_id);
        }
        #endregion
    } // WareReceiveReturn
} // Torvoza.Fgs.Agent
