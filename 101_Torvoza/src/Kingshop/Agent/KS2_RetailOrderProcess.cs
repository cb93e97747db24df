/*
 * Forwards retail order operations to the Kingshop service in two ways. Most methods call the
 * object returned by Service.GetKingshopService() directly: DataSet arguments are first compressed
 * to byte arrays, and byte results are decompressed back into a DataSet. The remaining methods
 * call Service.GetResult, GetResultString, GetResultDataSet, GetDataTable or their Zip variants
 * with an operation name and an anonymous object. In that object each property name is the
 * parameter name unless renamed. The methods shown keep no fields, so each call stands on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;
using Torvoza.Json;
using System.Data.SqlClient;

namespace Torvoza.Kingshop.Agent
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// Uses the DalZipService pair rather than ZipService as most methods here do. The bytes
        /// going out and coming back both pass through this pair, so changing either helper must be
        /// matched by the service operation.
        /// </summary>
        public static DataSet Find(DataSet dsCondition, string UserNo)
        {
            byte[] bCondition = DalZipService.CompressServers(dsCondition);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessFind(bCondition, UserNo);
            return DalZipService.DecompressServers(bResult);
        }

        /// <summary>
        /// The ID goes out as a plain string; only the returned bytes are decompressed into a
        /// DataSet.
        /// </summary>
        public static DataSet SelectByID(string retailOrderID)
        {

            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessSelectByID(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Null start or end times are passed on unchanged. The method returns nothing, so a caller
        /// learns of a failure only if the call throws.
        /// </summary>
        public static void Download(string ksCustomer_ID, DateTime? startTime, DateTime? endTime, string status)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessDownload(ksCustomer_ID, startTime, endTime, status);
        }

        /// <summary>
        /// Forwards the ID and the integer status as they are; nothing is returned to check.
        /// </summary>
        public static void UpdateOperatorStatus(string retailOrderID, int operatorStatusID)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessUpdateOperatorStatus(retailOrderID, operatorStatusID);
        }

        /// <summary>
        /// Passes the boolean straight through; the same call covers both setting and clearing the
        /// flag.
        /// </summary>
        public static void UpdateIsLock(string retailOrderID, bool isLock)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessUpdateIsLock(retailOrderID, isLock);
        }

        /// <summary>
        /// The service operation called is named Post_GetRetailOrderSortingData, which differs from
        /// this method's name, so search for that name when tracing it.
        /// </summary>
        public static DataSet Post_GetSortingDataByRetailOrder(DataSet retailOrderData)
        {
            byte[] bParam = ZipService.CompressFromDataSet(retailOrderData);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessPost_GetRetailOrderSortingData(bParam);
            return ZipService.Decompress2DataSet(bResult);

        }


        /// <summary>
        /// Same compress, call, decompress path as the method above, with the user number added.
        /// Compare Post_BuildSortingBillWithResult, which sends the same data through a named
        /// operation and returns a ResultDataSet instead.
        /// </summary>
        public static DataSet Post_BuildSortingBill(DataSet retailOrderData, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(retailOrderData);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessPost_BuildSortingBill(bParam, userNo);
            return ZipService.Decompress2DataSet(bResult);

        }



        /// <summary>
        /// Only the customer ID is sent; the settings come back compressed and are unpacked here.
        /// </summary>
        public static DataSet AutoSortingSetingFind(string KsCustomerID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessAutoSortingSetingFind(KsCustomerID);
            return ZipService.Decompress2DataSet(bResult);

        }

        /// <summary>
        /// Counterpart of AutoSortingSetingFind: the settings set is compressed and sent with the
        /// customer ID, and nothing is returned.
        /// </summary>
        public static void AutoSortingSetingSave(DataSet dsSortingSetingData, string KsCustomerID)
        {
            byte[] bZip = ZipService.CompressFromDataSet(dsSortingSetingData);
            Service.GetKingshopService().KS2_RetailOrderProcessAutoSortingSetingSave(bZip, KsCustomerID);

        }






        /// <summary>
        /// Compresses the condition set and unpacks the result, the same way the other DataSet
        /// queries here do.
        /// </summary>
        public static DataSet Merge_GetReceiverData(DataSet dsCondition)
        {
            byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessMerge_GetReceiverData(bCondition);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// The string the service returns is handed back unchanged; this method does not inspect
        /// it.
        /// </summary>
        public static string Merge(DataSet dsMergeData, string userNo)
        {
            byte[] byParam = ZipService.CompressFromDataSet(dsMergeData);
            return Service.GetKingshopService().KS2_RetailOrderProcessMerge(byParam, userNo);
        }

        /// <summary>
        /// Sends a single retail order set compressed and returns the service's string without
        /// checking it.
        /// </summary>
        public static String MergeOne(DataSet dsRetailOrder, string userNo)
        {
            byte[] bZip = ZipService.CompressFromDataSet(dsRetailOrder);
            return Service.GetKingshopService().KS2_RetailOrderProcessMergeOne(bZip, userNo);
        }

        /// <summary>
        /// Returns the service's string as is; callers must read its meaning themselves.
        /// </summary>
        public static string Split_CheckRetailOrderID(string retailOrderID)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessSplit_CheckRetailOrderID(retailOrderID);

        }

        /// <summary>
        /// Only the order ID is sent; the order data returned is decompressed.
        /// </summary>
        public static DataSet Split_GetOrderData(string retailOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessSplit_GetOrderData(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);

        }

        /// <summary>
        /// Same shape as Split_GetOrderData but calls a separate service operation.
        /// </summary>
        public static DataSet Split_GetDefaultData(string retailOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessSplit_GetDefaultData(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);
        }



        /// <summary>
        /// Returns the service's string unchanged, like Split_CheckRetailOrderID.
        /// </summary>
        public static String Return_CheckRetailOrderID(string retailOrderID)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessReturn_CheckRetailOrderID(retailOrderID);
        }


        /// <summary>
        /// Looks up return data by retail order ID; Return_GetReturnDataByEOrderID calls a separate
        /// operation keyed by the other ID.
        /// </summary>
        public static DataSet Return_GetReturnDataByRetailOrderID(string retailOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderID(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Separate service operation from the retail order ID lookup, with the same decompression
        /// of the result.
        /// </summary>
        public static DataSet Return_GetReturnDataByEOrderID(string eOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessReturn_GetReturnDataByEOrderID(eOrderID);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Returns nothing; ReturnWithResult sends the same kind of set through a named operation
        /// and hands back a ResultString.
        /// </summary>
        public static void Return(DataSet renoticeData, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(renoticeData);
            Service.GetKingshopService().KS2_RetailOrderProcessReturn(bParam, userNo);
        }

        /// <summary>
        /// The anonymous properties are named dsRenoticeData and UserNo, after these parameters, so
        /// renaming a parameter changes the property name that is sent.
        /// </summary>
        public static ResultString ReturnWithResult(DataSet dsRenoticeData, string UserNo)
        {
            return Service.GetResultString("KS2_RetailOrderProcess.ReturnWithResult", new { dsRenoticeData, UserNo });
        }

        /// <summary>
        /// Sends the ID and returns the decompressed set from the service.
        /// </summary>
        public static DataSet GetUsableStockInfoByRetailOrderID(string retailOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderID(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);

        }

        /// <summary>
        /// Split_RestoreRetailOrder, RestoreRetailOrder and RestoreRetailOrder2 each call a
        /// different service operation, and each returns that operation's string unchanged.
        /// </summary>
        public static string Split_RestoreRetailOrder(string retailOrderID, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessSplit_RestoreRetailOrder(retailOrderID, userNo);
        }

        /// <summary>
        /// Returns nothing; CloseRetailOrderByID goes through a named operation instead and returns
        /// a Result.
        /// </summary>
        public static void CloseRetailOrder(string retailOrderID, string userNo)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessCloseRetailOrder(retailOrderID, userNo);
        }

        public static string RestoreRetailOrder(string retailOrderID, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessRestoreRetailOrder(retailOrderID, userNo);
        }
        public static String RestoreRetailOrder2(string retailOrderID, string userNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessRestoreRetailOrder2(retailOrderID, userNo);
        }
        /// <summary>
        /// When LogType is omitted, 0 is sent.
        /// </summary>
        public static void RetailOrderRemarkLog(string RetailOrderID, string Remark, string UserNo, int LogType = 0)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessRetailOrderRemarkLog(RetailOrderID, Remark, UserNo, LogType);
        }

        /// <summary>
        /// Compresses the set, calls the service and unpacks the answer.
        /// </summary>
        public static DataSet CheckMergeSorting(DataSet dsData)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsData);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessCheckMergeSorting(bParam);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Returns only the first table of the result; any further tables are dropped, and a result
        /// with no tables makes the indexer throw IndexOutOfRangeException.
        /// </summary>
        public static DataTable GetExpressEBill(DataSet dsData)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsData);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetExpressEBill(bParam);
            return ZipService.Decompress2DataSet(bResult).Tables[0];
        }

        /// <summary>
        /// Same first-table-only handling as GetExpressEBill, but through a separate service
        /// operation.
        /// </summary>
        public static DataTable GetSFExpressEBill(DataSet dsData)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsData);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetSFExpressEBill(bParam);
            return ZipService.Decompress2DataSet(bResult).Tables[0];
        }

        /// <summary>
        /// Returns the service's bytes as they come, without decompressing them as the DataSet
        /// methods do.
        /// </summary>
        public static byte[] GetQrcode(string type, string content, string name, int style, string channel_name, int size)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessGetQrcode(type, content, name, style, channel_name, size);
        }

        /// <summary>
        /// Compresses the log set and sends it with the user number; nothing comes back.
        /// </summary>
        public static void RetailOrderOperatorRemarkUpdate(DataSet dsLog, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsLog);
            Service.GetKingshopService().KS2_RetailOrderProcessRetailOrderOperatorRemarkUpdate(bParam, userNo);
        }

        /// <summary>
        /// Returns the service's integer unchanged.
        /// </summary>
        public static int UpdateJingDongStoreOrder(string RetailOrderID, string UserNo)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessUpdateJingDongStoreOrder(RetailOrderID, UserNo);
        }

        /// <summary>
        /// 获取当天订单支付方式前十
        /// </summary>
        public static DataSet GetCurrDateTop10Payment(bool isSpecialSelect)
        {
            // No argument needs compressing here; only the returned bytes are unpacked.
            byte[] bpz = Service.GetKingshopService().KS2_RetailOrderProcessGetCurrDateTop10Payment(isSpecialSelect);
            return ZipService.Decompress2DataSet(bpz);
        }

        /// <summary>
        /// Sends the compressed set with the user number and returns nothing.
        /// </summary>
        public static void UpdateWarehouseNo(DataSet dsData, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsData);
            Service.GetKingshopService().KS2_RetailOrderProcessUpdateWarehouseNo(bParam, userNo);
        }

        /// <summary>
        /// Sends the compressed ID set; no result comes back to read.
        /// </summary>
        public static void CalculationStock(DataSet dsRetailOrderID)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsRetailOrderID);
            Service.GetKingshopService().KS2_RetailOrderProcessCalculationStock(bParam);
        }

        /// <summary>
        /// Takes the same kind of ID set as CalculationStock but gets a decompressed DataSet back.
        /// </summary>
        public static DataSet GetOutStockGoods(DataSet dsRetailOrderID)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsRetailOrderID);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetOutStockGoods(bParam);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// The customer ID goes out as a plain string next to the compressed goods set.
        /// </summary>
        public static DataSet GetStockByKSCustomerIDGoodsNo(string KSCustomerID, DataSet dsGoodsInfo)
        {
            byte[] bGoodsInfo = ZipService.CompressFromDataSet(dsGoodsInfo);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNo(KSCustomerID, bGoodsInfo);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// The service takes the compressed bytes first and the customer ID second, the reverse of
        /// this method's parameter order.
        /// </summary>
        public static void CreateDelivery(string ksCustomer_ID, DataSet dsParam)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsParam);
            Service.GetKingshopService().KS2_RetailOrderProcessCreateDelivery(bParam, ksCustomer_ID);
        }

        /// <summary>
        /// Same reversed argument order as CreateDelivery, calling a separate service operation.
        /// </summary>
        public static void CreateDeliveryByOld(string ksCustomer_ID, DataSet dsParam)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsParam);
            Service.GetKingshopService().KS2_RetailOrderProcessCreateDeliveryByOld(bParam, ksCustomer_ID);
        }

        public static string IsWaitingImportDeliveryDetail(string RetailOrderID)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessIsWaitingImportDeliveryDetail(RetailOrderID);
        }

        /// <summary>
        /// ReImport is passed straight on; the string the service returns is handed back unchanged.
        /// </summary>
        public static string ImportDeliveryDetail(string KSCustomer_ID, string RetailOrderID, bool ReImport)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessImportDeliveryDetail(KSCustomer_ID, RetailOrderID, ReImport);
        }

        public static DataSet FindRenoticeApply(DataSet dsCondition, string userNo)
        {
            byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessFindRenoticeApply(bCondition, userNo);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Returns nothing; CustomerRenoticeWithResult sends the same four values through a named
        /// operation and returns a Result.
        /// </summary>
        public static void CustomerRenotice(string renoticeApplyID, string userNo, string busiManID, string className)
        {
            Service.GetKingshopService().KS2_RetailOrderProcessCustomerRenotice(renoticeApplyID, userNo, busiManID, className);
        }

        public static Result CustomerRenoticeWithResult(string renoticeApplyID, string userNo, string busiManID, string className)
        {
            return Service.GetResult("KS2_RetailOrderProcess.CustomerRenoticeWithResult", new { renoticeApplyID, userNo, busiManID, className });
        }

        public static ResultDataSet Exchange_GetExchangeData(DataSet dsFindCondition, string userNo)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.Exchange_GetExchangeData", new { dsFindCondition, userNo });
        }

        public static ResultDataSet Exchange_GetExchangeDataGoods(DataSet dsFindCondition)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.Exchange_GetExchangeDataGoods", new { dsFindCondition });
        }

        /// <summary>
        /// Goes through GetResultString, so the outcome arrives wrapped in a ResultString rather
        /// than as a thrown call or a bare value.
        /// </summary>
        public static ResultString Exchange_Exchange(DataSet renoticeData, string userNo)
        {
            return Service.GetResultString("KS2_RetailOrderProcess.Exchange_Exchange", new { renoticeData, userNo });
        }

        public static DataSet FindRenoticeApplyByRetailOrderID(string retailOrderID)
        {
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderID(retailOrderID);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Compresses the set and returns the service's string as is.
        /// </summary>
        public static string RevokeRenoticeApply(DataSet ds, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(ds);
            return Service.GetKingshopService().KS2_RetailOrderProcessRevokeRenoticeApply(bParam, userNo);
        }

        public static DataSet FindPostedAgain(DataSet dsFindCondition, string userNo)
        {
            byte[] bCondition = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessFindPostedAgain(bCondition, userNo);
            return ZipService.Decompress2DataSet(bResult);
        }

        /// <summary>
        /// Pairs with FindPostedAgain; this call sends the set and returns nothing.
        /// </summary>
        public static void PostedAgain(DataSet ds, string userNo)
        {
            byte[] bParam = ZipService.CompressFromDataSet(ds);
            Service.GetKingshopService().KS2_RetailOrderProcessPostedAgain(bParam, userNo);
        }

        public static string DeleteVipShopReceiptNo(string retailOrderID)
        {
            return Service.GetKingshopService().KS2_RetailOrderProcessDeleteVipShopReceiptNo(retailOrderID);
        }

        /// <summary>
        /// The ResultDataSet from GetResultDataSet is returned under the declared type Result, so
        /// callers must cast it back to reach the data set.
        /// </summary>
        public static Result DeleteRetailOrderGoods(DataSet dsParam)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.DeleteRetailOrderGoods", new { dsParam });
        }

        public static DataSet GetOptionOfColorSet(DataSet dsColor)
        {
            byte[] bParam = ZipService.CompressFromDataSet(dsColor);
            byte[] bResult = Service.GetKingshopService().KS2_RetailOrderProcessGetOptionOfColorSet(bParam);
            return ZipService.Decompress2DataSet(bResult);
        }

        public static ResultDataSet CheckMergedRetailOrder(DataSet dsRetailOrder)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.CheckMergedRetailOrder", new { dsRetailOrder });
        }

        public static ResultDataTable AutoSortingRetailOrder(DataTable dtRetailOrderID, string userNo)
        {
            return Service.GetDataTableZip("KS2_RetailOrderProcess.AutoSortingRetailOrder", new { dtRetailOrderID, userNo });
        }

        /// <summary>
        /// Takes the same condition and user arguments as FindByPageIndex. The object result is
        /// converted to an Int32 through ConvertService.ConvertToInt.
        /// </summary>
        public static Int32 FindCount(DataSet dsFindCondition, string userNo)
        {
            ResultObject result = Service.GetResultObject("KS2_RetailOrderProcess.FindCount", new { dsFindCondition, userNo });
            return ConvertService.ConvertToInt(result.Result);
        }

        /// <summary>
        /// pageIndex and pageSize are forwarded unchanged; this method does not check their range.
        /// </summary>
        public static ResultDataSet FindByPageIndex(DataSet dsFindCondition, Int32 pageIndex, Int32 pageSize, string userNo)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.FindByPageIndex", new { dsFindCondition, pageIndex, pageSize, userNo });
        }

        public static ResultDataSet FindDetailInfo(DataTable dtTable)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.FindDetailInfo", new { dtTable });
        }

        public static ResultDataTable FindDetailByName(DataTable dtTable)
        {
            return Service.GetDataTableZip("KS2_RetailOrderProcess.FindDetailByName", new { dtTable });
        }

        /// <summary>
        /// This and CheckOrderStateByRetailOrderID both call the one operation CheckOrderStateByNo
        /// and differ only in type. For example, expressNo "A1" sends no = "A1" with type = 1.
        /// </summary>
        public static Result CheckOrderStateByExpressNo(string expressNo)
        {
            return Service.GetResult("KS2_RetailOrderProcess.CheckOrderStateByNo", new { no = expressNo, type = 1 });
        }

        /// <summary>
        /// Same operation as above with type = 2, so a retail order ID "R1" sends no = "R1" with
        /// type = 2.
        /// </summary>
        public static Result CheckOrderStateByRetailOrderID(string retailOrderID)
        {
            return Service.GetResult("KS2_RetailOrderProcess.CheckOrderStateByNo", new { no = retailOrderID, type = 2 });
        }

        public static Result ServiceAutoSorting(DataTable dtKSCustomer , string timeForm)
        {
            return Service.GetResult("KS2_RetailOrderProcess.ServiceAutoSorting", new { dtKSCustomer, timeForm });
        }

        /// <summary>
        /// Named-operation close that returns a Result; compare CloseRetailOrder, which returns
        /// nothing.
        /// </summary>
        public static Result CloseRetailOrderByID(string RetailOrderID, string UserNo)
        {
            return Service.GetResult("KS2_RetailOrderProcess.CloseRetailOrderByID", new { RetailOrderID, UserNo });
        }

        public static Result RestoreCloseRetailOrder(string RetailOrderID, string UserNo)
        {
            return Service.GetResult("KS2_RetailOrderProcess.RestoreCloseRetailOrder", new { RetailOrderID, UserNo });
        }

        public static ResultDataSet GetAutoRefundAgreeData(string RetailOrderID,string RefundID)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetAutoRefundAgreeData", new { RetailOrderID, RefundID });
        }

        public static ResultString RefundsAgree(DataSet dsRefundAgree)
        {
            return Service.GetResultString("KS2_RetailOrderProcess.RefundsAgree", new { dsRefundAgree });
        }

        public static ResultDataSet GetOrdersRefundStatus(DataSet ds)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetOrdersRefundStatus", new { ds });
        }

        public static ResultDataSet GetReturnDetail(string autoID)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetReturnDetail", new { autoID });
        }

        public static ResultDataSet GetStock(DataSet ds)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetStock", new { ds });
        }

        public static ResultDataSet HasAddress(DataSet ds)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.HasAddress", new { ds });
        }

        public static ResultString InsertRetailOrderLog(DataSet ds, string userNo)
        {
            return Service.GetResultString("KS2_RetailOrderProcess.InsertRetailOrderLog", new { ds, userNo });
        }

        public static ResultDataSet CheckUseStockOfGift(string ksCustomer_ID, DataTable dtGoods, DataTable dtRetailOrderGoods)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.CheckUseStockOfGift", new { ksCustomer_ID, dtGoods, dtRetailOrderGoods });
        }

        /// <summary>
        /// Sends the same arguments as Post_BuildSortingBill but as a named operation, without
        /// local compression, and returns a ResultDataSet.
        /// </summary>
        public static ResultDataSet Post_BuildSortingBillWithResult(DataSet retailOrderData, string userNo)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.Post_BuildSortingBillWithResult", new { retailOrderData, userNo });
        }

        public static ResultDataSet Post_BuildSortingJITBill(DataSet retailOrderData, string userNo)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.Post_BuildSortingJITBill", new { retailOrderData, userNo });
        }


        /// <summary>
        /// Uses GetDataTable, not the Zip variant that AutoSortingRetailOrder uses.
        /// </summary>
        public static ResultDataTable CheckMergeRefendClose(DataTable dtRetailOrderID)
        {
            return Service.GetDataTable("KS2_RetailOrderProcess.CheckMergeRefendClose", new { dtRetailOrderID });
        }


        /// <summary>
        /// The table is sent under the property name dtRetailOrder, not dtRetailOrderID, so that
        /// key must stay as it is if the parameter is renamed.
        /// </summary>
        public static ResultDataTable GetDeliveryNo(DataTable dtRetailOrderID)
        {
            return Service.GetDataTable("KS2_RetailOrderProcess.GetDeliveryNo", new { dtRetailOrder = dtRetailOrderID });
        }

        public static ResultDataSet Return_GetReturnData(DataSet dsFilter)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.Return_GetReturnData", new { dsFilter });
        }

        public static ResultDataSet GetNotSortingGoodsRetailOrder(DataSet dsRetailOrderID)
        {
            return Service.GetResultDataSet("KS2_RetailOrderProcess.GetNotSortingGoodsRetailOrder", new { dsRetailOrderID });
        }

        /// <summary>
        /// A null list throws on ToArray before the service is called. If the service returns a
        /// null array, the List constructor throws ArgumentNullException. Otherwise the returned
        /// strings come back in the same order.
        /// </summary>
        public static List<string> UpdateRetailOrderGoodsRefundStatusByAutoIDList(List<string> retailOrderAutoList, int quantity, string userNo, string checkId, string customer_id)
        {
            string[] autoList = retailOrderAutoList.ToArray();
            string[] InfoList = Service.GetKingshopService().KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDList(autoList, quantity, userNo, checkId, customer_id);
            return new List<string>(InfoList);
        }

        /// <summary>
        /// Converts the list to an array for the service; a null list throws before any call, and
        /// nothing is returned.
        /// </summary>
        public static void CloseRetailOrderForGoodsRefundStatus(List<string> retailOrderList, string userNo)
        {
            string[] autoList = retailOrderList.ToArray();
            Service.GetKingshopService().KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatus(autoList, userNo);
        }

        /// <summary>
        /// The remote name called matches this method's name; callers get whatever that operation
        /// returns.
        /// </summary>
        public static Result CancelExpressEBillForCustomer(string RetailOrderID, string UserNo)
        {
            return Service.GetResult("KS2_RetailOrderProcess.CancelExpressEBillForCustomer", new { RetailOrderID, UserNo });
        }


    }
}
