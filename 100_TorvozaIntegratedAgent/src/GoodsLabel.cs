/*
 * Goods-label operations over the shared service. Methods that send a DataSet compress it with
 * ZIP.CompressDS and send null bytes for a null DataSet; GetCheckGoodsLabelData is the one
 * exception and compresses without that check. Methods that receive bytes decompress them with
 * ZIP.DecompressDS and return null when the service sends null. String, bool and int results pass
 * through without conversion, as do the arguments of the void update and delete calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class GoodsLabel
    {
        /// <summary>
        /// 查询盘点商品标签
        /// </summary>
        /// <param name="checkID">盘点编号</param>
        /// <param name="dsData">dsData</param>
        /// <returns>盘点商品标签</returns>
        public static DataSet GetCheckGoodsLabelData(string checkID, DataSet dsData)
        {
            // Unlike Find and the batch methods below, this passes dsData to ZIP.CompressDS with
            // no null check before sending it with checkID.
            byte[] dsDataByte = ZIP.CompressDS(dsData);
            byte[] bytesData = Service.GetService().GoodsLabelGetCheckGoodsLabelData(checkID, dsDataByte);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 按标签编号查询
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        /// <returns>查询数据集</returns>
        public static DataSet SelectByID(string labelNo)
        {
            // This lookup and GetGooodsLabelInformationByID below follow the same
            // fetch-and-decompress flow and differ only in the endpoint they call.
            byte[] bytesData = Service.GetService().GoodsLabelSelectByID(labelNo);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        ///查询标签信息
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        /// <returns>查询数据集</returns>
        public static DataSet GetGooodsLabelInformationByID(string labelNo)
        {
            byte[] bytesData = Service.GetService().GoodsLabelGetGooodsLabelInformationByID(labelNo);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        public static void DeleteByID(string labelNo)
        {
            // Deletes one labelNo and returns nothing; DeleteBatchByLabelNo takes a DataSet of
            // labels instead.
            Service.GetService().GoodsLabelDeleteByID(labelNo);
        }

        /// <summary>
        /// 查询标签生成
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] dsFindConditionByte = null;
            // A null condition is forwarded as null bytes, not as an empty compressed DataSet.
            if (dsFindCondition != null)
                dsFindConditionByte = ZIP.CompressDS(dsFindCondition);
            byte[] bytesData = Service.GetService().GoodsLabelFind(dsFindConditionByte);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 批量删除标签
        /// </summary>
        /// <param name="dsGoodsLabel">dsGoodsLabel</param>
        public static void DeleteBatchByLabelNo(DataSet dsGoodsLabel)
        {
            // The batch delete, status update, build and flag update methods share this shape:
            // compress when non-null, call the endpoint, return nothing.
            byte[] dsGoodsLabelByte = null;
            if (dsGoodsLabel != null)
                dsGoodsLabelByte = ZIP.CompressDS(dsGoodsLabel);
            Service.GetService().GoodsLabelDeleteBatchByLabelNo(dsGoodsLabelByte);
        }

        /// <summary>
        /// 更新标签状态
        /// </summary>
        /// <param name="dsGoodsLabel">dsGoodsLabel</param>
        public static void UpdateGoodsLabelStatus(DataSet dsGoodsLabel)
        {
            byte[] dsGoodsLabelByte = null;
            if (dsGoodsLabel != null)
                dsGoodsLabelByte = ZIP.CompressDS(dsGoodsLabel);
            Service.GetService().GoodsLabelUpdateGoodsLabelStatus(dsGoodsLabelByte);
        }


        /// <summary>
        /// 生成标签
        /// </summary>
        /// <param name="dsGoodsLabel">dsGoodsLabel</param>
        /// <param name="userNo">用户编号</param>
        public static void BuildGoodsLabel(DataSet dsGoodsLabel, string userNo)
        {
            // userNo is forwarded with the compressed labels. Of the four void batch calls, this
            // is the only one that sends a user.
            byte[] dsGoodsLabelByte = null;
            if (dsGoodsLabel != null)
                dsGoodsLabelByte = ZIP.CompressDS(dsGoodsLabel);
            Service.GetService().GoodsLabelBuildGoodsLabel(dsGoodsLabelByte, userNo);
        }
        /// <summary>
        /// 更新标签标记
        /// </summary>
        /// <param name="dsGoodsLabel">dsGoodsLabel</param>
        public static void UpdateGoodsLabelFlag(DataSet dsGoodsLabel)
        {
            byte[] dsGoodsLabelByte = null;
            if (dsGoodsLabel != null)
                dsGoodsLabelByte = ZIP.CompressDS(dsGoodsLabel);
            Service.GetService().GoodsLabelUpdateGoodsLabelFlag(dsGoodsLabelByte);
        }

        #region 标签重复问题修改
        /// <summary>
        /// 获取标签所引用单据编号
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        /// <param name="billTypeName">单据类型</param>
        /// <param name="modifyBillNo">修改单据编号</param>
        /// <returns></returns>
        public static string GetLabelReferenceBillNo(string labelNo, string billTypeName, string modifyBillNo)
        {
            // labelNo, billTypeName and modifyBillNo are sent in that order, and the service's
            // string comes back as is.
            return Service.GetService().GoodsLabelGetLabelReferenceBillNo(labelNo, billTypeName, modifyBillNo);
        }

        /// <summary>
        /// 查询标签重复性
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        /// <param name="billTypeName">单据类型</param>        
        public static string CheckLabelReferenceBillNo(string labelNo, string billTypeName, string modifyBillNo)
        {
            // Takes the same three values as GetLabelReferenceBillNo but sends them to
            // GoodsLabelCheckLabelReferenceBillNo.
            return Service.GetService().GoodsLabelCheckLabelReferenceBillNo(labelNo, billTypeName, modifyBillNo);
        }

        /// <summary>
        /// 根据状态批量修改标签
        /// </summary>
        /// <param name="dsGoodsLabel"></param>
        public static int UpdateGoodsLabelByBatch(DataSet dsGoodsLabel)
        {
            // Unlike the other batch calls, this one returns the service's int result.
            byte[] dsGoodsLabelByte = null;
            if (dsGoodsLabel != null)
                dsGoodsLabelByte = ZIP.CompressDS(dsGoodsLabel);
            return Service.GetService().GoodsLabelUpdateGoodsLabelByBatch(dsGoodsLabelByte);
        }


        /// <summary>
        /// 查询明细信息不对
        /// </summary>
        /// <param name="billId">单据编码</param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelByBillID(string billName, string billId)
        {
            // billName comes before billId in both the signature and the service call.
            byte[] bytesData = Service.GetService().GoodsLabelSelectGoodsLabelByBillID(billName, billId);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 判断明细部表存在标签
        /// </summary>
        /// <param name="billName"></param>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static bool CheckExistGoodsLabelByBill(string billName, string billId, string lableNo)
        {
            // The bool comes straight from the service, with billName, billId and lableNo
            // forwarded in that order.
            return Service.GetService().GoodsLabelCheckExistGoodsLabelByBill(billName, billId, lableNo);
        }
        #endregion


        /// <summary>
        /// 按客户编号和标签编号查询
        /// </summary>
        /// <param name="customerId">客户编号</param>
        /// <param name="labelNo">标签编号</param>
        /// <returns>查询数据集</returns>
        public static DataSet GetGoodsLabelByCheck(string customerId, string labelNo)
        {
            // customerId is sent before labelNo; a null reply returns null.
            byte[] bytesData = Service.GetService().GoodsLabelGetGoodsLabelByCheck(customerId, labelNo);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 隔离区创建标签
        /// </summary>
        /// <param name="labelNo"></param>
        /// <param name="barcode"></param>
        /// <param name="labelStatus"></param>
        /// <param name="warehouse_No"></param>
        /// <param name="customer_id"></param>
        /// <param name="supply_No"></param>
        /// <param name="userNo"></param>
        public static void CreateGoodsLabel(string labelNo, string barcode, int labelStatus, string warehouse_No,
            string customer_id, string supply_No, string userNo, int operateFlag)
        {
            // All eight values, including the int labelStatus and operateFlag, go to the service
            // in signature order with no checks, and nothing is returned.
            Service.GetService().GoodsLabelCreateGoodsLabel(labelNo, barcode, labelStatus, warehouse_No, customer_id,
                supply_No, userNo, operateFlag);
        }
    }
}
