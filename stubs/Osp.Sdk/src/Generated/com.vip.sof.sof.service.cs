// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.sof.sof.service
{
    public class AfterSaleDetail { }
    public class AfterSaleDetailHelper : ReflectiveSerializer<AfterSaleDetail> { public static AfterSaleDetailHelper OBJ = new AfterSaleDetailHelper(); public static AfterSaleDetailHelper getInstance() { return OBJ; } }

    public class AfterSaleHeaderBrief { }
    public class AfterSaleHeaderBriefHelper : ReflectiveSerializer<AfterSaleHeaderBrief> { public static AfterSaleHeaderBriefHelper OBJ = new AfterSaleHeaderBriefHelper(); public static AfterSaleHeaderBriefHelper getInstance() { return OBJ; } }

    public class AfterSaleOpDetail { }
    public class AfterSaleOpDetailHelper : ReflectiveSerializer<AfterSaleOpDetail> { public static AfterSaleOpDetailHelper OBJ = new AfterSaleOpDetailHelper(); public static AfterSaleOpDetailHelper getInstance() { return OBJ; } }

    public class AfterSalePullInfo { }
    public class AfterSalePullInfoHelper : ReflectiveSerializer<AfterSalePullInfo> { public static AfterSalePullInfoHelper OBJ = new AfterSalePullInfoHelper(); public static AfterSalePullInfoHelper getInstance() { return OBJ; } }

    public class AfterSalePullSavedResult { }
    public class AfterSalePullSavedResultHelper : ReflectiveSerializer<AfterSalePullSavedResult> { public static AfterSalePullSavedResultHelper OBJ = new AfterSalePullSavedResultHelper(); public static AfterSalePullSavedResultHelper getInstance() { return OBJ; } }

    public class CSCRefundInfo { }
    public class CSCRefundInfoHelper : ReflectiveSerializer<CSCRefundInfo> { public static CSCRefundInfoHelper OBJ = new CSCRefundInfoHelper(); public static CSCRefundInfoHelper getInstance() { return OBJ; } }

    public class CancelArbitrateParam { }
    public class CancelArbitrateParamHelper : ReflectiveSerializer<CancelArbitrateParam> { public static CancelArbitrateParamHelper OBJ = new CancelArbitrateParamHelper(); public static CancelArbitrateParamHelper getInstance() { return OBJ; } }

    public class CancelListQueryParam { }
    public class CancelListQueryParamHelper : ReflectiveSerializer<CancelListQueryParam> { public static CancelListQueryParamHelper OBJ = new CancelListQueryParamHelper(); public static CancelListQueryParamHelper getInstance() { return OBJ; } }

    public class CancelListResult { }
    public class CancelListResultHelper : ReflectiveSerializer<CancelListResult> { public static CancelListResultHelper OBJ = new CancelListResultHelper(); public static CancelListResultHelper getInstance() { return OBJ; } }

    public class CancelQueryParam { }
    public class CancelQueryParamHelper : ReflectiveSerializer<CancelQueryParam> { public static CancelQueryParamHelper OBJ = new CancelQueryParamHelper(); public static CancelQueryParamHelper getInstance() { return OBJ; } }

    public class CancelQueryResult { }
    public class CancelQueryResultHelper : ReflectiveSerializer<CancelQueryResult> { public static CancelQueryResultHelper OBJ = new CancelQueryResultHelper(); public static CancelQueryResultHelper getInstance() { return OBJ; } }

    public class ClearanceInfo { }
    public class ClearanceInfoHelper : ReflectiveSerializer<ClearanceInfo> { public static ClearanceInfoHelper OBJ = new ClearanceInfoHelper(); public static ClearanceInfoHelper getInstance() { return OBJ; } }

    public class CronParam { }
    public class CronParamHelper : ReflectiveSerializer<CronParam> { public static CronParamHelper OBJ = new CronParamHelper(); public static CronParamHelper getInstance() { return OBJ; } }

    public class FailInvoiceDetail { }
    public class FailInvoiceDetailHelper : ReflectiveSerializer<FailInvoiceDetail> { public static FailInvoiceDetailHelper OBJ = new FailInvoiceDetailHelper(); public static FailInvoiceDetailHelper getInstance() { return OBJ; } }

    public class GoodsBizFlag { }
    public class GoodsBizFlagHelper : ReflectiveSerializer<GoodsBizFlag> { public static GoodsBizFlagHelper OBJ = new GoodsBizFlagHelper(); public static GoodsBizFlagHelper getInstance() { return OBJ; } }

    public class GoodsResult { }
    public class GoodsResultHelper : ReflectiveSerializer<GoodsResult> { public static GoodsResultHelper OBJ = new GoodsResultHelper(); public static GoodsResultHelper getInstance() { return OBJ; } }

    public class HTSCancelInfo { }
    public class HTSCancelInfoHelper : ReflectiveSerializer<HTSCancelInfo> { public static HTSCancelInfoHelper OBJ = new HTSCancelInfoHelper(); public static HTSCancelInfoHelper getInstance() { return OBJ; } }

    public class InvoiceImportParam { }
    public class InvoiceImportParamHelper : ReflectiveSerializer<InvoiceImportParam> { public static InvoiceImportParamHelper OBJ = new InvoiceImportParamHelper(); public static InvoiceImportParamHelper getInstance() { return OBJ; } }

    public class InvoiceImportResult { }
    public class InvoiceImportResultHelper : ReflectiveSerializer<InvoiceImportResult> { public static InvoiceImportResultHelper OBJ = new InvoiceImportResultHelper(); public static InvoiceImportResultHelper getInstance() { return OBJ; } }

    public class InvoiceVO { }
    public class InvoiceVOHelper : ReflectiveSerializer<InvoiceVO> { public static InvoiceVOHelper OBJ = new InvoiceVOHelper(); public static InvoiceVOHelper getInstance() { return OBJ; } }

    public class OrderLabel { }
    public class OrderLabelHelper : ReflectiveSerializer<OrderLabel> { public static OrderLabelHelper OBJ = new OrderLabelHelper(); public static OrderLabelHelper getInstance() { return OBJ; } }

    public class OrderModule
    {
        private System.Collections.Generic.List<int?> vendorIds_;
        public System.Collections.Generic.List<int?> GetVendorIds() { return vendorIds_; }
        public void SetVendorIds(System.Collections.Generic.List<int?> value) { vendorIds_ = value; }
        private System.Collections.Generic.List<string> stats_;
        public System.Collections.Generic.List<string> GetStats() { return stats_; }
        public void SetStats(System.Collections.Generic.List<string> value) { stats_ = value; }
        private System.Collections.Generic.List<string> orderSns_;
        public System.Collections.Generic.List<string> GetOrderSns() { return orderSns_; }
        public void SetOrderSns(System.Collections.Generic.List<string> value) { orderSns_ = value; }
        private System.Collections.Generic.List<int?> saleTypes_;
        public System.Collections.Generic.List<int?> GetSaleTypes() { return saleTypes_; }
        public void SetSaleTypes(System.Collections.Generic.List<int?> value) { saleTypes_ = value; }
        private string buyer_;
        public string GetBuyer() { return buyer_; }
        public void SetBuyer(string value) { buyer_ = value; }
        private string mobile_;
        public string GetMobile() { return mobile_; }
        public void SetMobile(string value) { mobile_ = value; }
        private string needInvoice_;
        public string GetNeedInvoice() { return needInvoice_; }
        public void SetNeedInvoice(string value) { needInvoice_ = value; }
        private string invoiceStatus_;
        public string GetInvoiceStatus() { return invoiceStatus_; }
        public void SetInvoiceStatus(string value) { invoiceStatus_ = value; }
        private string isExport_;
        public string GetIsExport() { return isExport_; }
        public void SetIsExport(string value) { isExport_ = value; }
        private string lessLastModifiedTime_;
        public string GetLessLastModifiedTime() { return lessLastModifiedTime_; }
        public void SetLessLastModifiedTime(string value) { lessLastModifiedTime_ = value; }
        private string greaterLastModifiedTime_;
        public string GetGreaterLastModifiedTime() { return greaterLastModifiedTime_; }
        public void SetGreaterLastModifiedTime(string value) { greaterLastModifiedTime_ = value; }
        private string lessAddTime_;
        public string GetLessAddTime() { return lessAddTime_; }
        public void SetLessAddTime(string value) { lessAddTime_ = value; }
        private string greaterAddTime_;
        public string GetGreaterAddTime() { return greaterAddTime_; }
        public void SetGreaterAddTime(string value) { greaterAddTime_ = value; }
        private string popTrackStat_;
        public string GetPopTrackStat() { return popTrackStat_; }
        public void SetPopTrackStat(string value) { popTrackStat_ = value; }
        private string carriersCode_;
        public string GetCarriersCode() { return carriersCode_; }
        public void SetCarriersCode(string value) { carriersCode_ = value; }
        private string storeId_;
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { storeId_ = value; }
        private string invoiceType_;
        public string GetInvoiceType() { return invoiceType_; }
        public void SetInvoiceType(string value) { invoiceType_ = value; }
        private string waitingRefuse_;
        public string GetWaitingRefuse() { return waitingRefuse_; }
        public void SetWaitingRefuse(string value) { waitingRefuse_ = value; }
        private System.Collections.Generic.List<string> storeIdList_;
        public System.Collections.Generic.List<string> GetStoreIdList() { return storeIdList_; }
        public void SetStoreIdList(System.Collections.Generic.List<string> value) { storeIdList_ = value; }
        private int? encryptFlag_;
        public int? GetEncryptFlag() { return encryptFlag_; }
        public void SetEncryptFlag(int? value) { encryptFlag_ = value; }
        private int? yunPeiType_;
        public int? GetYunPeiType() { return yunPeiType_; }
        public void SetYunPeiType(int? value) { yunPeiType_ = value; }
        private string wareHouse_;
        public string GetWareHouse() { return wareHouse_; }
        public void SetWareHouse(string value) { wareHouse_ = value; }
        private string orderType_;
        public string GetOrderType() { return orderType_; }
        public void SetOrderType(string value) { orderType_ = value; }
        private string orderBizFlag_;
        public string GetOrderBizFlag() { return orderBizFlag_; }
        public void SetOrderBizFlag(string value) { orderBizFlag_ = value; }
        private byte? isHistoryLabel_;
        public byte? GetIsHistoryLabel() { return isHistoryLabel_; }
        public void SetIsHistoryLabel(byte? value) { isHistoryLabel_ = value; }
        private string labelCode_;
        public string GetLabelCode() { return labelCode_; }
        public void SetLabelCode(string value) { labelCode_ = value; }
        private string lessControlInvalidTime_;
        public string GetLessControlInvalidTime() { return lessControlInvalidTime_; }
        public void SetLessControlInvalidTime(string value) { lessControlInvalidTime_ = value; }
        private string greaterControlInvalidTime_;
        public string GetGreaterControlInvalidTime() { return greaterControlInvalidTime_; }
        public void SetGreaterControlInvalidTime(string value) { greaterControlInvalidTime_ = value; }
        private string lessPayTime_;
        public string GetLessPayTime() { return lessPayTime_; }
        public void SetLessPayTime(string value) { lessPayTime_ = value; }
        private string greaterPayTime_;
        public string GetGreaterPayTime() { return greaterPayTime_; }
        public void SetGreaterPayTime(string value) { greaterPayTime_ = value; }
    }

    public class OrderPlanTime { }
    public class OrderPlanTimeHelper : ReflectiveSerializer<OrderPlanTime> { public static OrderPlanTimeHelper OBJ = new OrderPlanTimeHelper(); public static OrderPlanTimeHelper getInstance() { return OBJ; } }

    public class PackageInfoResult { }
    public class PackageInfoResultHelper : ReflectiveSerializer<PackageInfoResult> { public static PackageInfoResultHelper OBJ = new PackageInfoResultHelper(); public static PackageInfoResultHelper getInstance() { return OBJ; } }

    public class PageInfo { }
    public class PageInfoHelper : ReflectiveSerializer<PageInfo> { public static PageInfoHelper OBJ = new PageInfoHelper(); public static PageInfoHelper getInstance() { return OBJ; } }

    public class ProblemOrder { }
    public class ProblemOrderHelper : ReflectiveSerializer<ProblemOrder> { public static ProblemOrderHelper OBJ = new ProblemOrderHelper(); public static ProblemOrderHelper getInstance() { return OBJ; } }

    public class PushInvoiceToVEIParam
    {
        private String appName_;
        public String GetAppName() { return appName_; }
        public void SetAppName(String value) { appName_ = value; }
        private int? count_;
        public int? GetCount() { return count_; }
        public void SetCount(int? value) { count_ = value; }
        private int? maxCount_;
        public int? GetMaxCount() { return maxCount_; }
        public void SetMaxCount(int? value) { maxCount_ = value; }
        private int? processNum_;
        public int? GetProcessNum() { return processNum_; }
        public void SetProcessNum(int? value) { processNum_ = value; }
        private int? processId_;
        public int? GetProcessId() { return processId_; }
        public void SetProcessId(int? value) { processId_ = value; }
    }

    public class PushSignInfoResult { }
    public class PushSignInfoResultHelper : ReflectiveSerializer<PushSignInfoResult> { public static PushSignInfoResultHelper OBJ = new PushSignInfoResultHelper(); public static PushSignInfoResultHelper getInstance() { return OBJ; } }

    public class RefundInfo { }
    public class RefundInfoHelper : ReflectiveSerializer<RefundInfo> { public static RefundInfoHelper OBJ = new RefundInfoHelper(); public static RefundInfoHelper getInstance() { return OBJ; } }

    public class Remark { }
    public class RemarkHelper : ReflectiveSerializer<Remark> { public static RemarkHelper OBJ = new RemarkHelper(); public static RemarkHelper getInstance() { return OBJ; } }

    public class RequestInfo { }
    public class RequestInfoHelper : ReflectiveSerializer<RequestInfo> { public static RequestInfoHelper OBJ = new RequestInfoHelper(); public static RequestInfoHelper getInstance() { return OBJ; } }

    public class RetreatInfo { }
    public class RetreatInfoHelper : ReflectiveSerializer<RetreatInfo> { public static RetreatInfoHelper OBJ = new RetreatInfoHelper(); public static RetreatInfoHelper getInstance() { return OBJ; } }

    public class ReturnAddressInfo { }
    public class ReturnAddressInfoHelper : ReflectiveSerializer<ReturnAddressInfo> { public static ReturnAddressInfoHelper OBJ = new ReturnAddressInfoHelper(); public static ReturnAddressInfoHelper getInstance() { return OBJ; } }

    public class ReturnOrderResult { }
    public class ReturnOrderResultHelper : ReflectiveSerializer<ReturnOrderResult> { public static ReturnOrderResultHelper OBJ = new ReturnOrderResultHelper(); public static ReturnOrderResultHelper getInstance() { return OBJ; } }

    public class RevokeCancelApplyReq { }
    public class RevokeCancelApplyReqHelper : ReflectiveSerializer<RevokeCancelApplyReq> { public static RevokeCancelApplyReqHelper OBJ = new RevokeCancelApplyReqHelper(); public static RevokeCancelApplyReqHelper getInstance() { return OBJ; } }

    public class RevokeCancelApplyResp { }
    public class RevokeCancelApplyRespHelper : ReflectiveSerializer<RevokeCancelApplyResp> { public static RevokeCancelApplyRespHelper OBJ = new RevokeCancelApplyRespHelper(); public static RevokeCancelApplyRespHelper getInstance() { return OBJ; } }

    public class SaveSoHeaderParam { }
    public class SaveSoHeaderParamHelper : ReflectiveSerializer<SaveSoHeaderParam> { public static SaveSoHeaderParamHelper OBJ = new SaveSoHeaderParamHelper(); public static SaveSoHeaderParamHelper getInstance() { return OBJ; } }

    public class SaveSoHeaderResult { }
    public class SaveSoHeaderResultHelper : ReflectiveSerializer<SaveSoHeaderResult> { public static SaveSoHeaderResultHelper OBJ = new SaveSoHeaderResultHelper(); public static SaveSoHeaderResultHelper getInstance() { return OBJ; } }

    public class SyncHTSSoResult { }
    public class SyncHTSSoResultHelper : ReflectiveSerializer<SyncHTSSoResult> { public static SyncHTSSoResultHelper OBJ = new SyncHTSSoResultHelper(); public static SyncHTSSoResultHelper getInstance() { return OBJ; } }

    public class SyncHTSSoStatus { }
    public class SyncHTSSoStatusHelper : ReflectiveSerializer<SyncHTSSoStatus> { public static SyncHTSSoStatusHelper OBJ = new SyncHTSSoStatusHelper(); public static SyncHTSSoStatusHelper getInstance() { return OBJ; } }

    public class TmsPushTrackParam { }
    public class TmsPushTrackParamHelper : ReflectiveSerializer<TmsPushTrackParam> { public static TmsPushTrackParamHelper OBJ = new TmsPushTrackParamHelper(); public static TmsPushTrackParamHelper getInstance() { return OBJ; } }

    public class TmsPushTrackResult { }
    public class TmsPushTrackResultHelper : ReflectiveSerializer<TmsPushTrackResult> { public static TmsPushTrackResultHelper OBJ = new TmsPushTrackResultHelper(); public static TmsPushTrackResultHelper getInstance() { return OBJ; } }

    public class TmsSoTransport { }
    public class TmsSoTransportHelper : ReflectiveSerializer<TmsSoTransport> { public static TmsSoTransportHelper OBJ = new TmsSoTransportHelper(); public static TmsSoTransportHelper getInstance() { return OBJ; } }

    public class TransportBaseInfo { }
    public class TransportBaseInfoHelper : ReflectiveSerializer<TransportBaseInfo> { public static TransportBaseInfoHelper OBJ = new TransportBaseInfoHelper(); public static TransportBaseInfoHelper getInstance() { return OBJ; } }

    public class TransportInfoResult { }
    public class TransportInfoResultHelper : ReflectiveSerializer<TransportInfoResult> { public static TransportInfoResultHelper OBJ = new TransportInfoResultHelper(); public static TransportInfoResultHelper getInstance() { return OBJ; } }

    public class TransportserviceField
    {
        private string serviceCode_;
        public string GetServiceCode() { return serviceCode_; }
        public void SetServiceCode(string value) { serviceCode_ = value; }
        private Dictionary<string, string> serviceFieldMap_;
        public Dictionary<string, string> GetServiceFieldMap() { return serviceFieldMap_; }
        public void SetServiceFieldMap(Dictionary<string, string> value) { serviceFieldMap_ = value; }
    }

    public class VOPInvoiceImportParam { }
    public class VOPInvoiceImportParamHelper : ReflectiveSerializer<VOPInvoiceImportParam> { public static VOPInvoiceImportParamHelper OBJ = new VOPInvoiceImportParamHelper(); public static VOPInvoiceImportParamHelper getInstance() { return OBJ; } }

    public class pushOrderAfterSale_args
    {
        private CronParam param_;
        public CronParam GetParam() { return param_; }
        public void SetParam(CronParam value) { param_ = value; }
    }
    public class pushOrderAfterSale_argsHelper : ReflectiveSerializer<pushOrderAfterSale_args> { public static pushOrderAfterSale_argsHelper OBJ = new pushOrderAfterSale_argsHelper(); public static pushOrderAfterSale_argsHelper getInstance() { return OBJ; } }

    public class pushOrderAfterSale_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class pushOrderAfterSale_resultHelper : ResultSerializer<pushOrderAfterSale_result> { public static pushOrderAfterSale_resultHelper OBJ = new pushOrderAfterSale_resultHelper(); public static pushOrderAfterSale_resultHelper getInstance() { return OBJ; } }

    public class pushOrderServiceGuaranteeApply_args
    {
        private CronParam param_;
        public CronParam GetParam() { return param_; }
        public void SetParam(CronParam value) { param_ = value; }
    }
    public class pushOrderServiceGuaranteeApply_argsHelper : ReflectiveSerializer<pushOrderServiceGuaranteeApply_args> { public static pushOrderServiceGuaranteeApply_argsHelper OBJ = new pushOrderServiceGuaranteeApply_argsHelper(); public static pushOrderServiceGuaranteeApply_argsHelper getInstance() { return OBJ; } }

    public class pushOrderServiceGuaranteeApply_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class pushOrderServiceGuaranteeApply_resultHelper : ResultSerializer<pushOrderServiceGuaranteeApply_result> { public static pushOrderServiceGuaranteeApply_resultHelper OBJ = new pushOrderServiceGuaranteeApply_resultHelper(); public static pushOrderServiceGuaranteeApply_resultHelper getInstance() { return OBJ; } }

    public class pushSesFee_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class pushSesFee_resultHelper : ResultSerializer<pushSesFee_result> { public static pushSesFee_resultHelper OBJ = new pushSesFee_resultHelper(); public static pushSesFee_resultHelper getInstance() { return OBJ; } }

    public class pushSignInfoToOrder_result
    {
        private PushSignInfoResult success_;
        public PushSignInfoResult GetSuccess() { return success_; }
        public void SetSuccess(PushSignInfoResult value) { success_ = value; }
    }
    public class pushSignInfoToOrder_resultHelper : ResultSerializer<pushSignInfoToOrder_result> { public static pushSignInfoToOrder_resultHelper OBJ = new pushSignInfoToOrder_resultHelper(); public static pushSignInfoToOrder_resultHelper getInstance() { return OBJ; } }

    public class pushTmsAfterSale_args
    {
        private CronParam param_;
        public CronParam GetParam() { return param_; }
        public void SetParam(CronParam value) { param_ = value; }
    }
    public class pushTmsAfterSale_argsHelper : ReflectiveSerializer<pushTmsAfterSale_args> { public static pushTmsAfterSale_argsHelper OBJ = new pushTmsAfterSale_argsHelper(); public static pushTmsAfterSale_argsHelper getInstance() { return OBJ; } }

    public class pushTmsAfterSale_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class pushTmsAfterSale_resultHelper : ResultSerializer<pushTmsAfterSale_result> { public static pushTmsAfterSale_resultHelper OBJ = new pushTmsAfterSale_resultHelper(); public static pushTmsAfterSale_resultHelper getInstance() { return OBJ; } }

    public class pushTmsTrackInfo_args
    {
        private TmsPushTrackParam param_;
        public TmsPushTrackParam GetParam() { return param_; }
        public void SetParam(TmsPushTrackParam value) { param_ = value; }
    }
    public class pushTmsTrackInfo_argsHelper : ReflectiveSerializer<pushTmsTrackInfo_args> { public static pushTmsTrackInfo_argsHelper OBJ = new pushTmsTrackInfo_argsHelper(); public static pushTmsTrackInfo_argsHelper getInstance() { return OBJ; } }

    public class pushTmsTrackInfo_result
    {
        private TmsPushTrackResult success_;
        public TmsPushTrackResult GetSuccess() { return success_; }
        public void SetSuccess(TmsPushTrackResult value) { success_ = value; }
    }
    public class pushTmsTrackInfo_resultHelper : ResultSerializer<pushTmsTrackInfo_result> { public static pushTmsTrackInfo_resultHelper OBJ = new pushTmsTrackInfo_resultHelper(); public static pushTmsTrackInfo_resultHelper getInstance() { return OBJ; } }

    public class pushTransportSignRefuseToFullLink_args
    {
        private CronParam param_;
        public CronParam GetParam() { return param_; }
        public void SetParam(CronParam value) { param_ = value; }
    }
    public class pushTransportSignRefuseToFullLink_argsHelper : ReflectiveSerializer<pushTransportSignRefuseToFullLink_args> { public static pushTransportSignRefuseToFullLink_argsHelper OBJ = new pushTransportSignRefuseToFullLink_argsHelper(); public static pushTransportSignRefuseToFullLink_argsHelper getInstance() { return OBJ; } }

    public class pushTransportSignRefuseToFullLink_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class pushTransportSignRefuseToFullLink_resultHelper : ResultSerializer<pushTransportSignRefuseToFullLink_result> { public static pushTransportSignRefuseToFullLink_resultHelper OBJ = new pushTransportSignRefuseToFullLink_resultHelper(); public static pushTransportSignRefuseToFullLink_resultHelper getInstance() { return OBJ; } }

    public class queryCancelInfoForVup_args
    {
        private CancelQueryParam param_;
        public CancelQueryParam GetParam() { return param_; }
        public void SetParam(CancelQueryParam value) { param_ = value; }
    }
    public class queryCancelInfoForVup_argsHelper : ReflectiveSerializer<queryCancelInfoForVup_args> { public static queryCancelInfoForVup_argsHelper OBJ = new queryCancelInfoForVup_argsHelper(); public static queryCancelInfoForVup_argsHelper getInstance() { return OBJ; } }

    public class queryCancelInfoForVup_result
    {
        private CancelQueryResult success_;
        public CancelQueryResult GetSuccess() { return success_; }
        public void SetSuccess(CancelQueryResult value) { success_ = value; }
    }
    public class queryCancelInfoForVup_resultHelper : ResultSerializer<queryCancelInfoForVup_result> { public static queryCancelInfoForVup_resultHelper OBJ = new queryCancelInfoForVup_resultHelper(); public static queryCancelInfoForVup_resultHelper getInstance() { return OBJ; } }

    public class queryCancelInfoList_args
    {
        private CancelListQueryParam param_;
        public CancelListQueryParam GetParam() { return param_; }
        public void SetParam(CancelListQueryParam value) { param_ = value; }
    }
    public class queryCancelInfoList_argsHelper : ReflectiveSerializer<queryCancelInfoList_args> { public static queryCancelInfoList_argsHelper OBJ = new queryCancelInfoList_argsHelper(); public static queryCancelInfoList_argsHelper getInstance() { return OBJ; } }

    public class queryCancelInfoList_result
    {
        private CancelListResult success_;
        public CancelListResult GetSuccess() { return success_; }
        public void SetSuccess(CancelListResult value) { success_ = value; }
    }
    public class queryCancelInfoList_resultHelper : ResultSerializer<queryCancelInfoList_result> { public static queryCancelInfoList_resultHelper OBJ = new queryCancelInfoList_resultHelper(); public static queryCancelInfoList_resultHelper getInstance() { return OBJ; } }

    public class queryCancelInfo_args
    {
        private CancelQueryParam param_;
        public CancelQueryParam GetParam() { return param_; }
        public void SetParam(CancelQueryParam value) { param_ = value; }
    }
    public class queryCancelInfo_argsHelper : ReflectiveSerializer<queryCancelInfo_args> { public static queryCancelInfo_argsHelper OBJ = new queryCancelInfo_argsHelper(); public static queryCancelInfo_argsHelper getInstance() { return OBJ; } }

    public class queryCancelInfo_result
    {
        private CancelQueryResult success_;
        public CancelQueryResult GetSuccess() { return success_; }
        public void SetSuccess(CancelQueryResult value) { success_ = value; }
    }
    public class queryCancelInfo_resultHelper : ResultSerializer<queryCancelInfo_result> { public static queryCancelInfo_resultHelper OBJ = new queryCancelInfo_resultHelper(); public static queryCancelInfo_resultHelper getInstance() { return OBJ; } }

    public class revokeCancelApply_args
    {
        private RevokeCancelApplyReq req_;
        public RevokeCancelApplyReq GetReq() { return req_; }
        public void SetReq(RevokeCancelApplyReq value) { req_ = value; }
    }
    public class revokeCancelApply_argsHelper : ReflectiveSerializer<revokeCancelApply_args> { public static revokeCancelApply_argsHelper OBJ = new revokeCancelApply_argsHelper(); public static revokeCancelApply_argsHelper getInstance() { return OBJ; } }

    public class revokeCancelApply_result
    {
        private RevokeCancelApplyResp success_;
        public RevokeCancelApplyResp GetSuccess() { return success_; }
        public void SetSuccess(RevokeCancelApplyResp value) { success_ = value; }
    }
    public class revokeCancelApply_resultHelper : ResultSerializer<revokeCancelApply_result> { public static revokeCancelApply_resultHelper OBJ = new revokeCancelApply_resultHelper(); public static revokeCancelApply_resultHelper getInstance() { return OBJ; } }

    public class saveAfterSaleInfo_args
    {
        private List<AfterSalePullInfo> afterSalePullInfo_;
        public List<AfterSalePullInfo> GetAfterSalePullInfo() { return afterSalePullInfo_; }
        public void SetAfterSalePullInfo(List<AfterSalePullInfo> value) { afterSalePullInfo_ = value; }
    }
    public class saveAfterSaleInfo_argsHelper : ReflectiveSerializer<saveAfterSaleInfo_args> { public static saveAfterSaleInfo_argsHelper OBJ = new saveAfterSaleInfo_argsHelper(); public static saveAfterSaleInfo_argsHelper getInstance() { return OBJ; } }

    public class saveAfterSaleInfo_result
    {
        private AfterSalePullSavedResult success_;
        public AfterSalePullSavedResult GetSuccess() { return success_; }
        public void SetSuccess(AfterSalePullSavedResult value) { success_ = value; }
    }
    public class saveAfterSaleInfo_resultHelper : ResultSerializer<saveAfterSaleInfo_result> { public static saveAfterSaleInfo_resultHelper OBJ = new saveAfterSaleInfo_resultHelper(); public static saveAfterSaleInfo_resultHelper getInstance() { return OBJ; } }

    public class saveCancelArbitrate_args
    {
        private CancelArbitrateParam param_;
        public CancelArbitrateParam GetParam() { return param_; }
        public void SetParam(CancelArbitrateParam value) { param_ = value; }
    }
    public class saveCancelArbitrate_argsHelper : ReflectiveSerializer<saveCancelArbitrate_args> { public static saveCancelArbitrate_argsHelper OBJ = new saveCancelArbitrate_argsHelper(); public static saveCancelArbitrate_argsHelper getInstance() { return OBJ; } }

    public class saveCancelArbitrate_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class saveCancelArbitrate_resultHelper : ResultSerializer<saveCancelArbitrate_result> { public static saveCancelArbitrate_resultHelper OBJ = new saveCancelArbitrate_resultHelper(); public static saveCancelArbitrate_resultHelper getInstance() { return OBJ; } }

    public class saveSoHeaderInfo_args
    {
        private SaveSoHeaderParam param_;
        public SaveSoHeaderParam GetParam() { return param_; }
        public void SetParam(SaveSoHeaderParam value) { param_ = value; }
    }
    public class saveSoHeaderInfo_argsHelper : ReflectiveSerializer<saveSoHeaderInfo_args> { public static saveSoHeaderInfo_argsHelper OBJ = new saveSoHeaderInfo_argsHelper(); public static saveSoHeaderInfo_argsHelper getInstance() { return OBJ; } }

    public class saveSoHeaderInfo_result
    {
        private SaveSoHeaderResult success_;
        public SaveSoHeaderResult GetSuccess() { return success_; }
        public void SetSuccess(SaveSoHeaderResult value) { success_ = value; }
    }
    public class saveSoHeaderInfo_resultHelper : ResultSerializer<saveSoHeaderInfo_result> { public static saveSoHeaderInfo_resultHelper OBJ = new saveSoHeaderInfo_resultHelper(); public static saveSoHeaderInfo_resultHelper getInstance() { return OBJ; } }

    public class sendNewsAlert_args
    {
        private PushInvoiceToVEIParam param_;
        public PushInvoiceToVEIParam GetParam() { return param_; }
        public void SetParam(PushInvoiceToVEIParam value) { param_ = value; }
    }
    public class sendNewsAlert_argsHelper : ReflectiveSerializer<sendNewsAlert_args> { public static sendNewsAlert_argsHelper OBJ = new sendNewsAlert_argsHelper(); public static sendNewsAlert_argsHelper getInstance() { return OBJ; } }

    public class sendNewsAlert_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class sendNewsAlert_resultHelper : ResultSerializer<sendNewsAlert_result> { public static sendNewsAlert_resultHelper OBJ = new sendNewsAlert_resultHelper(); public static sendNewsAlert_resultHelper getInstance() { return OBJ; } }

    public class setSUPHTSStatus_args
    {
        private List<SyncHTSSoStatus> syncListStatus_;
        public List<SyncHTSSoStatus> GetSyncListStatus() { return syncListStatus_; }
        public void SetSyncListStatus(List<SyncHTSSoStatus> value) { syncListStatus_ = value; }
    }
    public class setSUPHTSStatus_argsHelper : ReflectiveSerializer<setSUPHTSStatus_args> { public static setSUPHTSStatus_argsHelper OBJ = new setSUPHTSStatus_argsHelper(); public static setSUPHTSStatus_argsHelper getInstance() { return OBJ; } }

    public class setSUPHTSStatus_result { }
    public class setSUPHTSStatus_resultHelper : ResultSerializer<setSUPHTSStatus_result> { public static setSUPHTSStatus_resultHelper OBJ = new setSUPHTSStatus_resultHelper(); public static setSUPHTSStatus_resultHelper getInstance() { return OBJ; } }

    public class setSupHTSCancelOrders_args
    {
        private List<HTSCancelInfo> htsList_;
        public List<HTSCancelInfo> GetHtsList() { return htsList_; }
        public void SetHtsList(List<HTSCancelInfo> value) { htsList_ = value; }
    }
    public class setSupHTSCancelOrders_argsHelper : ReflectiveSerializer<setSupHTSCancelOrders_args> { public static setSupHTSCancelOrders_argsHelper OBJ = new setSupHTSCancelOrders_argsHelper(); public static setSupHTSCancelOrders_argsHelper getInstance() { return OBJ; } }

    public class setSupHTSCancelOrders_result { }
    public class setSupHTSCancelOrders_resultHelper : ResultSerializer<setSupHTSCancelOrders_result> { public static setSupHTSCancelOrders_resultHelper OBJ = new setSupHTSCancelOrders_resultHelper(); public static setSupHTSCancelOrders_resultHelper getInstance() { return OBJ; } }

    public class subscribeHTSResult_args
    {
        private List<SyncHTSSoResult> htsResult_;
        public List<SyncHTSSoResult> GetHtsResult() { return htsResult_; }
        public void SetHtsResult(List<SyncHTSSoResult> value) { htsResult_ = value; }
    }
    public class subscribeHTSResult_argsHelper : ReflectiveSerializer<subscribeHTSResult_args> { public static subscribeHTSResult_argsHelper OBJ = new subscribeHTSResult_argsHelper(); public static subscribeHTSResult_argsHelper getInstance() { return OBJ; } }

    public class subscribeHTSResult_result { }
    public class subscribeHTSResult_resultHelper : ResultSerializer<subscribeHTSResult_result> { public static subscribeHTSResult_resultHelper OBJ = new subscribeHTSResult_resultHelper(); public static subscribeHTSResult_resultHelper getInstance() { return OBJ; } }

    public class syncInvoiceStatus_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class syncInvoiceStatus_resultHelper : ResultSerializer<syncInvoiceStatus_result> { public static syncInvoiceStatus_resultHelper OBJ = new syncInvoiceStatus_resultHelper(); public static syncInvoiceStatus_resultHelper getInstance() { return OBJ; } }

    public class transferLastDayData_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class transferLastDayData_resultHelper : ResultSerializer<transferLastDayData_result> { public static transferLastDayData_resultHelper OBJ = new transferLastDayData_resultHelper(); public static transferLastDayData_resultHelper getInstance() { return OBJ; } }

    public class updateInvoiceType_args
    {
        private InvoiceImportParam param_;
        public InvoiceImportParam GetParam() { return param_; }
        public void SetParam(InvoiceImportParam value) { param_ = value; }
    }
    public class updateInvoiceType_argsHelper : ReflectiveSerializer<updateInvoiceType_args> { public static updateInvoiceType_argsHelper OBJ = new updateInvoiceType_argsHelper(); public static updateInvoiceType_argsHelper getInstance() { return OBJ; } }

    public class updateInvoiceType_result
    {
        private InvoiceImportResult success_;
        public InvoiceImportResult GetSuccess() { return success_; }
        public void SetSuccess(InvoiceImportResult value) { success_ = value; }
    }
    public class updateInvoiceType_resultHelper : ResultSerializer<updateInvoiceType_result> { public static updateInvoiceType_resultHelper OBJ = new updateInvoiceType_resultHelper(); public static updateInvoiceType_resultHelper getInstance() { return OBJ; } }

    public class uploadInvoiceUrl_args
    {
        private PushInvoiceToVEIParam param_;
        public PushInvoiceToVEIParam GetParam() { return param_; }
        public void SetParam(PushInvoiceToVEIParam value) { param_ = value; }
    }
    public class uploadInvoiceUrl_argsHelper : ReflectiveSerializer<uploadInvoiceUrl_args> { public static uploadInvoiceUrl_argsHelper OBJ = new uploadInvoiceUrl_argsHelper(); public static uploadInvoiceUrl_argsHelper getInstance() { return OBJ; } }

    public class uploadInvoiceUrl_result
    {
        private string success_;
        public string GetSuccess() { return success_; }
        public void SetSuccess(string value) { success_ = value; }
    }
    public class uploadInvoiceUrl_resultHelper : ResultSerializer<uploadInvoiceUrl_result> { public static uploadInvoiceUrl_resultHelper OBJ = new uploadInvoiceUrl_resultHelper(); public static uploadInvoiceUrl_resultHelper getInstance() { return OBJ; } }

    public class vopImportInvoice_args
    {
        private VOPInvoiceImportParam param_;
        public VOPInvoiceImportParam GetParam() { return param_; }
        public void SetParam(VOPInvoiceImportParam value) { param_ = value; }
    }
    public class vopImportInvoice_argsHelper : ReflectiveSerializer<vopImportInvoice_args> { public static vopImportInvoice_argsHelper OBJ = new vopImportInvoice_argsHelper(); public static vopImportInvoice_argsHelper getInstance() { return OBJ; } }

    public class vopImportInvoice_result
    {
        private List<FailInvoiceDetail> success_;
        public List<FailInvoiceDetail> GetSuccess() { return success_; }
        public void SetSuccess(List<FailInvoiceDetail> value) { success_ = value; }
    }
    public class vopImportInvoice_resultHelper : ResultSerializer<vopImportInvoice_result> { public static vopImportInvoice_resultHelper OBJ = new vopImportInvoice_resultHelper(); public static vopImportInvoice_resultHelper getInstance() { return OBJ; } }

    public class vopUpdateInvoiceType_args
    {
        private VOPInvoiceImportParam param_;
        public VOPInvoiceImportParam GetParam() { return param_; }
        public void SetParam(VOPInvoiceImportParam value) { param_ = value; }
    }
    public class vopUpdateInvoiceType_argsHelper : ReflectiveSerializer<vopUpdateInvoiceType_args> { public static vopUpdateInvoiceType_argsHelper OBJ = new vopUpdateInvoiceType_argsHelper(); public static vopUpdateInvoiceType_argsHelper getInstance() { return OBJ; } }

    public class vopUpdateInvoiceType_result
    {
        private List<FailInvoiceDetail> success_;
        public List<FailInvoiceDetail> GetSuccess() { return success_; }
        public void SetSuccess(List<FailInvoiceDetail> value) { success_ = value; }
    }
    public class vopUpdateInvoiceType_resultHelper : ResultSerializer<vopUpdateInvoiceType_result> { public static vopUpdateInvoiceType_resultHelper OBJ = new vopUpdateInvoiceType_resultHelper(); public static vopUpdateInvoiceType_resultHelper getInstance() { return OBJ; } }
}
