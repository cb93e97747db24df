/*
 * Forwards express-bill printing work to the service: finding print records, binding transport
 * numbers and company codes, marking prints, and reading print model data. Binding and printing
 * come in overload pairs. The DataSet form packs many rows with RegentZip.ZIP.CompressDS and calls
 * the plain service method; the string form calls the matching Single service method for one
 * retail order. A null DataSet goes out as a null byte array. Byte-array replies are unpacked with
 * RegentZip.ZIP.DecompressDS, and a null reply returns null. No state is kept between calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class KS_BillPrint
    {
        /// <summary>
        /// 查找符合条件的数据集
        /// </summary>
        /// <param name="dsFindCondition">查找的条件，参考KS_Delivery增加以下属性
        /// 增加属性
        /// </param>
        ///     [BillItemPrinted]  打印标记  
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as null and not packed.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().KS_BillPrintFind(zippedReqStream);
            // Unpacks only a non-null reply.
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 查询出仓标签打印数据
        /// </summary>
        /// <param name="id">查询条件</param>
        /// <returns>对应数据集</returns>
        public static DataSet SelectDetailByID(string id)
        {
            // id goes as a plain string, and a null reply returns null.
            byte[] returnValue = Service.GetFgsService().KS_BillPrintSelectDetailByID(id);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 每个订单的快递单是否已经打印
        /// </summary>
        /// <param name="dsData">RetailOrdersId</param>
        /// <returns>每个订单的快递单是否已经打印</returns>
        public static DataSet GetPrintDataByList(DataSet dsData)
        {
            // dsData is packed only when present. The reply is unpacked into a set, or returns
            // null when the reply is null.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            byte[] zippedAckStream = Service.GetFgsService().KS_BillPrintGetPrintDataByList(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 绑定快递单号操作
        /// </summary>
        /// <param name="dsData">零售出货单ＩＤ+快递单号</param>
        /// <remarks>
        /// （1）核查：
        ///     零售出货单是否存在
        ///     零售出货单是否已经打印
        ///     零售出货单对应的快递单号是否存在
        ///     如果存在快递单号，零售出货单对应的出仓标签中是否已经打单发货（发文货架打印标记不为空）
        ///     零售出货单在P4006L订单扫描表中是否存在
        ///     零售出货单对应的快递单打印数据对应物品表中是否存在发文货架、快递单打印表打印标记不为空、数量与零售出货单打印数据表中物品数量不等的记录
        /// （2）删除P占零售出货单所绑定的快递单号记录
        /// （3）填入快递单打印数据表
        /// 快递单打印数据表
        ///       Table：零售出货单打印数据--Column:RetailOrdersId,ShopID,TransportNo
        /// </remarks>
        public static void BingTransportNo(DataSet dsData)
        {
            // The batch form packs every row into a single call to KS_BillPrintBingTransportNo, so
            // the service receives the whole set at once, not one row at a time.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            Service.GetFgsService().KS_BillPrintBingTransportNo(zippedReqStream);
        }

        /// <summary>
        /// 绑定快递单号操作(单条)
        /// </summary>
        /// <param name="retailOrdersId">零售出货单Id</param>
        /// <param name="transportNo">快递单号</param>
        /// <remarks>
        /// （1）核查：
        ///     零售出货单是否存在
        ///     零售出货单是否已经打印
        ///     零售出货单对应的快递单号是否存在
        ///     如果存在快递单号，零售出货单对应的出仓标签中是否已经打单发货（发文货架打印标记不为空）
        ///     零售出货单在P4006L订单扫描表中是否存在
        ///     零售出货单对应的快递单打印数据对应物品表中是否存在发文货架、快递单打印表打印标记不为空、数量与零售出货单打印数据表中物品数量不等的记录
        /// （2）删除P占零售出货单所绑定的快递单号记录
        /// （3）填入快递单打印数据表
        /// 快递单打印数据表
        ///       Table：零售出货单打印数据--Column:RetailOrdersId,ShopID,TransportNo
        /// </remarks>
        public static void BingTransportNo(string retailOrdersId, string transportNo)
        {
            // The single form calls KS_BillPrintBingTransportNoSingle with one retail order ID and
            // one transport number; no DataSet is built.
            Service.GetFgsService().KS_BillPrintBingTransportNoSingle(retailOrdersId, transportNo);
        }

        /// <summary>
        /// 绑定快递公司代码操作
        /// </summary>
        /// <param name="dsData">零售出货单Id，快递单号，快递公司代码</param>
        public static void BingCompanyCode(DataSet dsData)
        {
            // Packs the whole set of company-code rows, or sends null, in one call to
            // KS_BillPrintBingCompanyCode.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            Service.GetFgsService().KS_BillPrintBingCompanyCode(zippedReqStream);
        }

        /// <summary>
        /// 绑定快递公司代码操作
        /// </summary>
        /// <param name="retailOrdersId">零售出货单Id</param>
        /// <param name="companyCode">快递公司代码</param>
        public static void BingCompanyCode(string retailOrdersId, string companyCode)
        {
            // Calls KS_BillPrintBingCompanyCodeSingle with one order ID and one company code;
            // nothing is returned.
            Service.GetFgsService().KS_BillPrintBingCompanyCodeSingle(retailOrdersId, companyCode);
        }

        /// <summary>
        /// 标记快递单打印数据表对应的订单已打印一次快递单
        /// </summary>
        /// <param name="dsData">Table：零售出货单打印数据--Column:RetailOrdersId/充加打印次数NoteTimes columns</param>
        /// <param name="userNo">用户ID</param>
        /// <remarks>
        /// （1）打印次数加1
        /// </remarks>
        public static void PrintBill(DataSet dsData, string userNo)
        {
            // userNo travels beside the packed set. Nothing is returned, so the caller cannot see
            // any updated print count from here.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            Service.GetFgsService().KS_BillPrintPrintBill(zippedReqStream, userNo);
        }

        /// <summary>
        /// 标记快递单打印数据表对应的订单已打印一次快递单(单条)
        /// </summary>
        /// <param name="retailOrdersId">零售出货单Id/充加打印次数NoteTimes columns</param>
        /// <param name="userNo">用户ID</param>
        /// <remarks>
        /// （1）打印次数加1
        /// </remarks>
        public static void PrintBill(string retailOrdersId, string userNo)
        {
            // The single form sends one order ID and userNo to KS_BillPrintPrintBillSingle.
            Service.GetFgsService().KS_BillPrintPrintBillSingle(retailOrdersId, userNo);
        }

        /// <summary>
        /// 系统智能补打快递单
        /// </summary>
        /// <param name="dsData">Table：零售出货单打印数据--Column:RetailOrdersId/充加打印次数NoteTimes columns</param>
        /// <param name="userNo">用户ID</param>
        public static void PrintBillBySmart(DataSet dsData, string userNo)
        {
            // Same shape as the batch PrintBill, but calls KS_BillPrintPrintBillBySmart.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            Service.GetFgsService().KS_BillPrintPrintBillBySmart(zippedReqStream, userNo);
        }

        /// <summary>
        /// 系统智能补打快递单
        /// </summary>
        /// <param name="retailOrdersId">零售出货单Id</param>
        /// <param name="transportNo">快递单号</param>
        /// <param name="userNo">用户ID</param>
        public static void PrintBillBySmart(string retailOrdersId, string transportNo, string userNo)
        {
            // The single smart form also carries transportNo, which the DataSet form does not take
            // as a separate argument.
            Service.GetFgsService().KS_BillPrintPrintBillBySmartSingle(retailOrdersId, transportNo, userNo);
        }

        /// <summary>
        /// 查询顾客单据打印模型数据集合
        /// </summary>
        /// <remarks>
        /// （1）模型的步骤
        /// </remarks>
        /// <param name="retailOrdersId">需要打印的零售出货单ID</param>
        /// <returns>打印模型数据集合类</returns>
        public static DataSet GetPrintDataByID(string retailOrdersId)
        {
            // Takes one retail order ID as a plain string; a null reply gives null.
            byte[] returnValue = Service.GetFgsService().KS_BillPrintGetPrintDataByID(retailOrdersId);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 查询顾客单据明细打印模型数据集合
        /// </summary>
        /// <remarks>
        /// （1）模型的步骤
        /// </remarks>
        /// <param name="dsData">零售出货单ID数据集</param>
        /// <returns>打印模型数据集合类</returns>
        public static DataSet GetPrintDetailDataByID(DataSet dsData)
        {
            // Takes a set of IDs instead of the single ID that GetPrintDataByID takes, and sends
            // it packed, or null when dsData is null.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            byte[] zippedAckStream = Service.GetFgsService().KS_BillPrintGetPrintDetailDataByID(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }
    }
}
