/*
 * Wraps retail order operations of the Fgs service: finding, selecting, processing, refusing,
 * notifying, delivering, saving, sending to OMS, examining and print-info updates. Most methods
 * pack a DataSet or DataTable with ZipService.CompressFromDataSet or CompressFromDataTable, and
 * unpack replies with ZipService.Decompress2DataSet or Decompress2DataTable. ModifyPrintInfo alone
 * compresses with ZIP.CompressDS. No method checks for null before packing or unpacking.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class KS2_RefuseOrder
    {
        public static DataSet FindByRetailOrderID(DataSet dsRetailOrderID)
        {
            // The retail order ids come as a DataSet and are compressed into one payload.
            byte[] bytParam = ZipService.CompressFromDataSet(dsRetailOrderID);

            byte[] data = Service.GetFgsService().KS2_RefuseOrderFindByRetailOrderID(bytParam);
            return ZipService.Decompress2DataSet(data);      
        }
        public static DataSet Find(DataSet dsFindCondition,string UserNo)
        {
            byte[] bCond = ZipService.CompressFromDataSet(dsFindCondition);

            // UserNo goes uncompressed beside the condition payload.
            byte[] data = Service.GetFgsService().KS2_RefuseOrderFind(bCond, UserNo);

            return ZipService.Decompress2DataSet(data);
        }

        public static DataSet SelectByID(string RetailOrderID)
        {
            byte[] data = Service.GetFgsService().KS2_RefuseOrderSelectByID(RetailOrderID);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 添加配货异常记录
        /// </summary>
        public static int ProcessOrder(DataTable dtProcess, string userNo)
        {
            // The processing rows are packed straight from a DataTable with CompressFromDataTable,
            // not wrapped in a DataSet.
            byte[] byt = ZipService.CompressFromDataTable(dtProcess);
            return Service.GetFgsService().KS2_RefuseOrderProcessOrder(byt, userNo);
        }


        /// <summary>
        /// 通知退单
        /// </summary>
        public static DataTable NotifyPinJun(DataSet dsRetailOrderID)
        {
            byte[] bytData = ZipService.CompressFromDataSet(dsRetailOrderID); ;
            byte[] bytResult = Service.GetFgsService().KS2_RefuseOrderNotifyPinJun(bytData);
            // The reply is unpacked straight into a DataTable with Decompress2DataTable; this is
            // the only method here that returns a table.
            return ZipService.Decompress2DataTable(bytResult);
        }


        /// <summary>
        /// 判断是否满足OXO取消需求
        /// </summary>
        public static DataSet CheckOxoCanel(DataSet dsRetailOrderID)
        {
            byte[] bytData = ZipService.CompressFromDataSet(dsRetailOrderID); ;
            byte[] bytResult = Service.GetFgsService().KS2_RefuseOrderCheckOxoCanel(bytData);
            // Same packing as NotifyPinJun, but the reply is unpacked as a full DataSet.
            return ZipService.Decompress2DataSet(bytResult);
        }

        public static void RefuseOrder(DataTable dtRefuse, string userNo)
        {
            byte[] byt = ZipService.CompressFromDataTable(dtRefuse);
            // The refused rows go out as a compressed DataTable, and nothing is returned.
            Service.GetFgsService().KS2_RefuseOrderRefuseOrder(byt, userNo);
        }

        public static string Delivery(DataSet ds, string userNo)
        {
            byte[] data = ZipService.CompressFromDataSet(ds);
            // The order set is compressed with ZipService, and the service's string result is
            // returned.
            return Service.GetFgsService().KS2_RefuseOrderDelivery(data, userNo);
        }



        public static int GetRetailOrder(string CustomerID)
        {
            // Only a customer id goes out and a bare int comes back, with no compression either
            // way.
            return Service.GetFgsService().KS2_RefuseOrderGetRetailOrder(CustomerID);
        }

        /// <summary>
        /// 保存 快速零售建单
        /// </summary>
        public static int Save(DataSet ds, string userNo)
        {
            byte[] data = ZipService.CompressFromDataSet(ds);
            // The service's int result is returned unchanged.
            return Service.GetFgsService().KS2_RefuseOrderSave(data, userNo);
        }


       
        /// <summary>
        /// 发送订单到OMS
        /// </summary>
        /// <param name="RetailOrderID">零售订单ID</param>
        public static string SendOrdersToOMS(string RetailOrderID)
        {
            // Sends one order id as a plain string and returns the service's string.
            return Service.GetFgsService().KS2_RefuseOrderSendOrdersToOMS(RetailOrderID);
        }
       
        /// <summary>
        /// 根据列表取客户的业务员
        /// </summary>
        public static DataSet GetBuisnessManByCustomerID(DataTable dtCustomerID)
        {
            byte[] bytParam = ZipService.CompressFromDataTable(dtCustomerID);

            // The customer ids go out as a compressed DataTable, but the reply is unpacked as a
            // DataSet.
            byte[] data = Service.GetFgsService().KS2_RefuseOrderGetBuisnessManByCustomerID(bytParam);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 审核通过
        /// </summary>
        public static bool ExamineSucceed(string RetailOrderID)
        {
            // Sends one order id and returns the service's boolean.
            return Service.GetFgsService().KS2_RefuseOrderExamineSucceed(RetailOrderID);
        }

        public static string ModifyPrintInfo(DataSet dsRetailOrder, bool modifyExpressNo, bool modifyPrintStatus, bool addPrintSerialNumber, bool repeatPrint, string userNo)
        {
            // Packed with ZIP.CompressDS rather than ZipService, the only such case in this class;
            // the four booleans and userNo are forwarded unchanged beside it.
            byte[] bCond = ZIP.CompressDS(dsRetailOrder);

            return Service.GetFgsService().KS2_RefuseOrderModifyPrintInfo(bCond, modifyExpressNo, modifyPrintStatus, addPrintSerialNumber, repeatPrint, userNo);
        }
    }
}
