/*
 * Electronic waybill data is exchanged with the remote service in two styles. FillExpressEBill and
 * the two GetExpressEBill lookups call typed operations on the service object and compress
 * DataSets with ZipService themselves. GetWaybillData, GetExpressEBillData, Find, Save and Delete
 * instead pass an operation name of the form "Class.Method" and an anonymous object of arguments
 * to the GetResult helpers. They return those helpers' Result wrappers rather than bare values.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 目的：系统的电子面单打印管理
    /// </summary>
    public class KS2_ExpressEBill
    {
        /// <summary>
        /// 目的：为订单填充快递单位
        /// </summary>
        /// <param name="dsRetailOrderID">分单订单号集合</param>
        /// <param name="eBillType">电子面单类型</param>
        /// <param name="selBranchCode">选择的CP网点编码</param>
        public static string FillExpressEBill(DataSet dsRetailOrderID, int eBillType, string selBranchCode = "")
        {
            var data1 = ZipService.CompressFromDataSet(dsRetailOrderID);

            return Kingshop.Agent.Service.GetKingshopService().KS2_ExpressEBillFillExpressEBill(data1, eBillType, selBranchCode);
        }

        /// <summary>
        /// 目的：为订单填充快递单位
        /// </summary>
        /// <param name="dsRetailOrderID">分单订单号集合</param>
        /// <param name="eBillType">电子面单类型</param>
        public static string FillExpressEBill(DataSet dsRetailOrderID, int eBillType)
        {
            // A two-argument call binds to this overload rather than the one above, because C#
            // prefers the candidate that needs no default values filled in. Both overloads send an
            // empty branch code, so the outcome is the same.
            var data1 = ZipService.CompressFromDataSet(dsRetailOrderID);

            return Kingshop.Agent.Service.GetKingshopService().KS2_ExpressEBillFillExpressEBill(data1, eBillType, "");
        }

        /// <summary>
        /// 目的：获取系统的订单对应快递单数据数据
        /// </summary>
        /// <param name="RetailOrderID">订单id</param>
        public static DataSet GetExpressEBill(string RetailOrderID)
        {
            // The order ID goes uncompressed, and only the reply is unpacked.
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_ExpressEBillGetExpressEBill(RetailOrderID);

            return ZipService.Decompress2DataSet(data1);
        }

        /// <summary>
        /// 目的：获取系统的物流单号中对应订单数据
        /// </summary>
        /// <param name="ExpressNo">物流单号</param>
        public static DataSet GetExpressEBillByExpressNo(string ExpressNo)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_ExpressEBillGetExpressEBillByExpressNo(ExpressNo);

            return ZipService.Decompress2DataSet(data1);
        }

        /// <summary>
        /// 目的：获取单个订单的面单字符串
        /// 创建时间：2014-3-16
        /// </summary>
        public static ResultString GetWaybillData(string ksCustomer_Id, string CpCode)
        {
            // The anonymous object's property names are taken from the parameter names, so
            // renaming ksCustomer_Id or CpCode also renames the arguments sent with the operation
            // name.
            return Kingshop.Agent.Service.GetResultString("KS2_ExpressEBill.GetWaybillData", new { ksCustomer_Id, CpCode });
        }
        /// <summary>
        /// 目的：获取面单数据
        /// 创建时间：2014-3-16
        /// </summary>
        public static ResultDataSet GetExpressEBillData(string userNo)
        {
            return Kingshop.Agent.Service.GetResultDataSet("KS2_ExpressEBill.GetExpressEBillData", new { userNo });
        }
        /// <summary>
        /// 目的：查找集合
        /// 创建时间：2014-3-16
        /// </summary>
        public static ResultDataSet Find(DataSet dsFilter)
        {
            // dsFilter is handed over inside the anonymous object without being compressed here,
            // and the reply stays wrapped in a ResultDataSet.
            return Kingshop.Agent.Service.GetResultDataSet("KS2_ExpressEBill.Find", new { dsFilter });
        }
        /// <summary>
        /// 目的：保存ks2_expressebill的expresspureid的值
        /// 创建时间：2014-5-11
        /// </summary>
        public static Result Save(DataSet dsWaybillData)
        {
            return Kingshop.Agent.Service.GetResult("KS2_ExpressEBill.Save", new { dsWaybillData });
        }
        /// <summary>
        /// 删除发货单位关联的线上发货地址 (the rows of dsWaybillData)
        /// </summary>
        public static Result Delete(DataSet dsWaybillData)
        {
            // Delete has the same argument shape as Save; only the operation name tells the
            // service which one to run.
            return Kingshop.Agent.Service.GetResult("KS2_ExpressEBill.Delete", new { dsWaybillData });
        }

    }
}
