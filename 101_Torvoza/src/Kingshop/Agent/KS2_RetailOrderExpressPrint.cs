/*
 * Client-side wrappers for the Kingshop retail-order express printing back end. They cover
 * picking, express, delivery and invoice bill queries, print settings, express-number checks,
 * goods-examination scans, print locks and express-number upload. Most methods turn their DataSet
 * argument into a byte array with ZipService.CompressFromDataSet and pass it, with any plain
 * arguments, to a matching KS2_ method on the object from Service.GetKingshopService(). Any byte
 * reply is turned back into a DataSet with ZipService.Decompress2DataSet. A smaller group calls
 * Service.GetResult, GetResultDataSet, GetResultDataSetZip, GetResultObject or GetResultString
 * with a "KS2_RetailOrderExpressPrint.<Method>" key and an anonymous object of the arguments. The
 * class keeps no fields, so calls share no client-side state.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Kingshop.Agent
{
    #region KS2_RetailOrderExpressPrint 类（NO_UPDATE）

    /// <summary>
    /// Every member is static and forwards to the remote service. A parameter list changed here
    /// must still match the service method it calls.
    /// </summary>
    public class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// Sends a condition DataSet for the given user as bytes and returns the byte reply as a
        /// DataSet. The other DataSet-returning wrappers use the same round trip.
        /// </summary>
        public static DataSet Find(DataSet dsCondition, string UserNo)
        {
            byte[] byteCondition = ZipService.CompressFromDataSet(dsCondition);

            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintFind(byteCondition, UserNo);

            return ZipService.Decompress2DataSet(byteData);



        }


        /// <summary>
        /// The picking, express, deliver and invoice bill getters keyed by sorting ID share one
        /// shape and differ only in which service method they call. The sorting IDs travel inside
        /// the DataSet, not as a string.
        /// </summary>
        public static DataSet GetPickingPrintBillBySortingID(DataSet dsSortingID, string userNo)
        {
            byte[] byteSortingID = ZipService.CompressFromDataSet(dsSortingID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintPickingBillBySortingID(byteSortingID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }
        public static DataSet GetExpressPrintBillBySortingID(DataSet dsSortingID, string userNo)
        {
            byte[] byteSortingID = ZipService.CompressFromDataSet(dsSortingID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintExpressBillBySortingID(byteSortingID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }
        /// <summary>
        /// Unlike the sorting-based getters, this one is keyed on retail order IDs carried in the
        /// DataSet.
        /// </summary>
        public static DataSet GetExpressPrintBillCustomerByRetailOrderID(DataSet dsRetailOrderID, string userNo)
        {
            byte[] byteRetailOrderID = ZipService.CompressFromDataSet(dsRetailOrderID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID(byteRetailOrderID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }
        public static DataSet GetDeliverPrintBillBySortingID(DataSet dsSortingID, string userNo)
        {
            byte[] byteSortingID = ZipService.CompressFromDataSet(dsSortingID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintDeliverBillBySortingID(byteSortingID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }
        /// <summary>
        /// 修改订单的快递付款方式 (PaymentTypeID, IsOnlyDeliveryPostFee of each RetailOrderID row)
        /// </summary>
        public static void UpdateExpressPaymentType(DataSet dsRetailOrder, string userID)
        {
            // Goes through the keyed GetResult path rather than the typed service, with the
            // DataSet passed as-is inside the anonymous object. The value GetResult returns is not
            // used, so the caller gets no result from this method.
            Service.GetResult("KS2_RetailOrderExpressPrint.UpdateExpressPaymentType", new
            {
                dsRetailOrder = dsRetailOrder,
                userID = userID
            });
        }
        /// <summary>
        /// Send-only: the DataSet is packed and sent, and nothing comes back to the caller.
        /// UpdateOrderOperatorStatus below works the same way.
        /// </summary>
        public static void UpdateSortingExpress(DataSet dsData)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsData);
            Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateSortingExpress(byteData);
        }
        public static void UpdateOrderOperatorStatus(DataSet dsData)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsData);
            Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateOrderOperatorStatus(byteData);
        }
        /// <summary>
        /// Checks one number and returns a flag. The DataSet overload below checks many numbers in
        /// a single service call instead of one call per number.
        /// </summary>
        public static bool CheckExistExpressNo(string ExpressNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintCheckExistExpressNo(ExpressNo);
        }

        /// <summary>
        /// 批量查询，检查是否存在快递，存在返回已存在的快道，列NoExist
        /// </summary>
        public static DataSet CheckExistExpressNo(DataSet dsExpress)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsExpress);
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintCheckExistExpressNoBatch(byteData);

            return ZipService.Decompress2DataSet(byteBackData);
        }


        /// <summary>
        /// Sends the computer names inside a DataSet. The string overload below calls a separate
        /// ...BySingle service method for one name, and both return the reply as a DataSet.
        /// </summary>
        public static DataSet GetExpressPrintSetByComputerName(DataSet dsComputerName)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsComputerName);
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerName(byteData);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        public static DataSet GetExpressPrintSetByComputerName(string ComputerName)
        {
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingle(ComputerName);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        /// <summary>
        /// The print settings travel as a packed DataSet, and the service's bool is returned as-is.
        /// </summary>
        public static bool SaveExpressPrintSet(DataSet dsExpressPrintSet)
        {

            byte[] byteData = ZipService.CompressFromDataSet(dsExpressPrintSet);

            return Service.GetKingshopService().KS2_RetailOrderExpressPrintSaveExpressPrintSet(byteData);
        }

        /// <summary>
        /// Both strings go straight to the service with no packing, and its string is returned
        /// unchanged.
        /// </summary>
        public static string GetPrinterNameByOther(string ComputerName, string LogisticsID)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintGetPrinterNameByOther(ComputerName, LogisticsID);
        }

        /// <summary>
        /// isB is forwarded unchanged as the flag value for the sorting ID.
        /// UpdateIsPrintDeliveryBySortingID below has the same shape.
        /// </summary>
        public static bool UpdateIsPrintExpressBySortingID(string SortingID, bool isB, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingID(SortingID, isB, userNo);
        }

        public static bool UpdateIsPrintDeliveryBySortingID(string SortingID, bool isB, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingID(SortingID, isB, userNo);
        }

        /// <summary>
        /// 根据快递单号获取检货明细
        /// </summary>
        public static DataSet GetExamineGoodsByExpressNo(string ExpressNo)
        {
            // Takes a plain string and only unpacks the reply; nothing is packed on the way out.
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNo(ExpressNo);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        public static ResultDataSet GetExamineGoodsByExpressNoWithResult(string ExpressNo, string userNo)
        {
            // Keyed variant of the lookup above that also sends userNo. The anonymous object takes
            // its property names, ExpressNo and userNo, from the variable names, so renaming a
            // parameter changes what is sent under the key.
            return Service.GetResultDataSet("KS2_RetailOrderExpressPrint.GetExamineGoodsByExpressNoWithResult", new { ExpressNo, userNo });
        }

        /// <summary>
        /// 根据订单Key查询检货明细
        /// </summary>
        public static DataSet GetExamineGoodsByRetailOrderID(string RetailOrderID)
        {
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderID(RetailOrderID);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        public static ResultDataSet GetExamineGoodsByRetailOrderIDWithResult(string RetailOrderID, string userNo)
        {
            // Same keyed pattern as the express-number variant, with RetailOrderID and userNo as
            // the property names.
            return Service.GetResultDataSet("KS2_RetailOrderExpressPrint.GetExamineGoodsByRetailOrderIDWithResult", new { RetailOrderID, userNo });

        }

        /// <summary>
        /// 检查是否存在交检货快递单号
        /// </summary>
        public static bool CheckExistExamineGoodsByExpressNo(string ExpressNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNo(ExpressNo);
        }

        /// <summary>
        /// 检查是否存在交检货快递单号
        /// </summary>
        public static bool CheckExistExamineGoodsByRetailOrderID(string RetailOrderID)
        {
            // Single-order check returning a bool. The DataSet overload below sends many order IDs
            // in one batch call and returns a DataSet.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderID(RetailOrderID);
        }
        /// <summary>
        /// 检查是否存在交检货快递单号
        /// </summary>
        public static DataSet CheckExistExamineGoodsByRetailOrderID(DataSet dsRetailOrderID)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsRetailOrderID);
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatch(byteData);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        public static DataSet GetBarCodeByGoodsNo(string Goods_No)
        {
            // A plain string goes out, and a DataSet comes back from the packed reply.
            byte[] byteBackData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetBarCodeByGoodsNo(Goods_No);

            return ZipService.Decompress2DataSet(byteBackData);
        }

        /// <summary>
        /// 更新检货状态
        /// </summary>
        public static bool UpdateIsPexamineGoodsBySortingID(string SortingID, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingID(SortingID, userNo);
        }

        /// <summary>
        /// 从条码设置表获得实际条码
        /// </summary>
        public static string GetBarcodeFromBarcodeSetting(string barcode)
        {
            // Returns the service's string for the given barcode with no local processing.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSetting(barcode);
        }

        /// <summary>
        /// 锁定面单打印
        /// </summary>
        public static bool LockPrintByRetailOrderID(DataSet dsRetailOrderID)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsRetailOrderID);
            // Returns the service's bool. The matching UnLockPrintByRetailOrderID returns nothing,
            // so a caller cannot tell from there whether an unlock took effect.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintLockPrintByRetailOrderID(byteData);
        }

        /// <summary>
        /// 解锁面单打印
        /// </summary>
        public static void UnLockPrintByRetailOrderID(DataSet dsRetailOrderID)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsRetailOrderID);
            Service.GetKingshopService().KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderID(byteData);
        }

        /// <summary>
        /// 按分拣单锁定面单打印
        /// </summary>
        public static bool LockPrintBySortingID(DataSet dsSortingID)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsSortingID);
            // Same pairing as the order-based lock: the lock returns a bool and
            // UnLockPrintBySortingID returns nothing.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintLockPrintBySortingID(byteData);
        }

        /// <summary>
        /// 按分拣单解锁面单打印
        /// </summary>
        public static void UnLockPrintBySortingID(DataSet dsSortingID)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsSortingID);
            Service.GetKingshopService().KS2_RetailOrderExpressPrintUnLockPrintBySortingID(byteData);
        }

        /// <summary>
        /// 保存打印次数
        /// </summary>
        public static void SavaExpressPrintSerialNumber(DataSet dsRetailOrderID, bool isRepeatPrint)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsRetailOrderID);
            // isRepeatPrint is forwarded as given alongside the packed order IDs.
            Service.GetKingshopService().KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumber(byteData, isRepeatPrint);
        }


        public static DataSet GetInvoicePrintBillBySortingID(DataSet dsSortingID, string userNo)
        {
            byte[] byteSortingID = ZipService.CompressFromDataSet(dsSortingID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintInvoiceBillBySortingID(byteSortingID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }

        public static DataSet GetInvoicePrintBillCustomerByRetailOrderID(DataSet dsRetailOrderID, string userNo)
        {
            byte[] byteRetailOrderID = ZipService.CompressFromDataSet(dsRetailOrderID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderID(byteRetailOrderID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }

        /// <summary>
        /// 扫描货品，ok一个，减一个，全部减完更改状态为已扫描货品
        /// </summary>
        public static bool ExamineGoodsSucceed(DataSet dsGoodsLabelBill, string SortingID, string userNo)
        {
            byte[] byteData = ZipService.CompressFromDataSet(dsGoodsLabelBill);
            // Packs the goods-label DataSet and sends it with the sorting ID and user, then
            // returns the service's bool.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintExamineGoodsSucceed(byteData, SortingID, userNo);
        }


        /// <summary>
        /// 分组获得顺丰捡货单
        /// </summary>
        public static DataSet GetPickingPrintBillGroup(DataSet dsSortingID, string userNo)
        {
            byte[] byteSortingID = ZipService.CompressFromDataSet(dsSortingID);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintGetPickingPrintBillGroup(byteSortingID, userNo);

            return ZipService.Decompress2DataSet(byteData);
        }

        /// <summary>
        /// 将京东快递单号更新到快宝
        /// </summary>
        public static string UploadExpressNo(string retailOrderID, string ksCustomer_ID)
        {
            // Returns the service's message string. The DataTable overload treats exactly
            // "Success" as success and any other value as a failure message.
            return Service.GetKingshopService().KS2_JingDangPrintUploadExpressNo(retailOrderID, ksCustomer_ID);
        }

        /// <summary>
        /// 将京东快递单号更新到快宝，不成功的返回
        /// </summary>
        public static DataTable UploadExpressNo(DataTable dtRetailOrderID)
        {
            // The result table has two columns and starts empty. An input with no rows, or one
            // where every upload succeeds, yields an empty table rather than null.
            DataTable dt = new DataTable();
            dt.Columns.Add("RetailOrderID");
            dt.Columns.Add("Message");
            // Orders are uploaded one at a time, with one service call per row. An exception from
            // any call ends the loop, and the rows collected so far are lost with it.
            foreach (DataRow dr in dtRetailOrderID.Rows)
            {
                // The input table must have both RetailOrderID and KSCustomer_ID columns, or the
                // DataRow indexer throws.
                string RetailOrderID = ConvertService.ConvertToString(dr["RetailOrderID"]);
                string KSCustomer_ID = ConvertService.ConvertToString(dr["KSCustomer_ID"]);
                string info = UploadExpressNo(RetailOrderID, KSCustomer_ID);
                // The comparison is an exact, case-sensitive string match. For input rows A, B and
                // C where only B returns "Success", the result holds two rows, A and C, each with
                // the message the service gave.
                if (info != "Success")
                {
                    dt.Rows.Add(RetailOrderID, info);
                }
            }
            return dt;
        }

        /// <summary>
        /// 获得菜鸟打印参数
        /// </summary>
        public static DataSet GetCaiNiaoPrintParameter(DataSet dsRetailOrderID)
        {
            byte[] byteRetailOrderID = ZipService.CompressFromDataSet(dsRetailOrderID);
            // This service method name has no Print segment, unlike its neighbours, and no user
            // number is sent.
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressGetCaiNiaoPrintParameter(byteRetailOrderID);

            return ZipService.Decompress2DataSet(byteData);
        }

        /// <summary>
        /// 获得条码是否已用
        /// </summary>
        public static DataSet IsExpressNoUsed(DataSet dsExpressNo)
        {
            byte[] byteRetailOrderID = ZipService.CompressFromDataSet(dsExpressNo);
            byte[] byteData = Service.GetKingshopService().KS2_RetailOrderExpressPrintIsExpressNoUsed(byteRetailOrderID);

            return ZipService.Decompress2DataSet(byteData);
        }

        /// <summary>
        /// 修改打印信息
        /// </summary>
        /// <param name="dsRetailOrder">订单RetailOrderID,快递单号ExpressNo,物流方式"ExpressNo",再打标志"IsRepeatPrint"</param>
        public static string ModifyPrintInfo(DataSet dsRetailOrder, bool modifyExpressNo, bool modifyPrintStatus, bool addPrintSerialNumber, bool repeatPrint, string userNo)
        {
            // The three modify flags and repeatPrint are forwarded in this order. Swapping two
            // boolean arguments at a call site still compiles but sends different instructions.
            byte[] byteRetailOrderID = ZipService.CompressFromDataSet(dsRetailOrder);
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintModifyPrintInfo(byteRetailOrderID, modifyExpressNo, modifyPrintStatus, addPrintSerialNumber, repeatPrint, userNo);
        }

        public static ResultObject FindCount(DataSet dsFindCondition, string userNo)
        {
            // FindCount and FindByPageIndex take the same condition DataSet, so a caller can get
            // the total before asking for a page.
            return Service.GetResultObject("KS2_RetailOrderExpressPrint.FindCount", new { dsFindCondition, userNo });
        }


        public static ResultDataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string userNo)
        {
            // Uses the Zip variant of GetResultDataSet and passes pageIndex and pageSize through
            // unchanged.
            return Service.GetResultDataSetZip("KS2_RetailOrderExpressPrint.FindByPageIndex", new { dsFindCondition, pageIndex, pageSize, userNo });
        }

        /// <summary>
        /// 根据检货单号查询订单号
        /// </summary>
        public static ResultString GetRetailOrderIDByCheckID(string checkID)
        {
            // Keyed lookup whose anonymous object has a single checkID property.
            return Service.GetResultString("KS2_RetailOrderExpressPrint.GetRetailOrderIDByCheckID", new { checkID });
        }

        public static bool UpdateIsPrintPickBySortingID(string SortingID, string UserNo)
        {
            // Pass-through to the service, returning its bool for the sorting ID and user number.
            return Service.GetKingshopService().KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingID(SortingID, UserNo);
        }

    }

    #endregion
}
