// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.sof.sof.service
{
    public interface SofService
    {
        string pushOrderServiceGuaranteeApply(CronParam param_);
        PushPopOrderTransportInfoToB2cResult pushPopOrderTransportInfoToB2c(PushPopOrderTransportInfoToB2cParam param_);
        string pushSesFee(PushSesFeeParam param_);
        PushSignInfoResult pushSignInfoToOrder(PushSignInfoParam param_);
        string pushTmsAfterSale(CronParam param_);
        TmsPushTrackResult pushTmsTrackInfo(TmsPushTrackParam param_);
        string pushTransportSignRefuseToFullLink(CronParam param_);
        CancelQueryResult queryCancelInfo(CancelQueryParam param_);
        CancelQueryResult queryCancelInfoForVup(CancelQueryParam param_);
        CancelListResult queryCancelInfoList(CancelListQueryParam param_);
        RevokeCancelApplyResp revokeCancelApply(RevokeCancelApplyReq req_);
        AfterSalePullSavedResult saveAfterSaleInfo(List<AfterSalePullInfo> afterSalePullInfo_);
        string saveCancelArbitrate(CancelArbitrateParam param_);
        SaveSoHeaderResult saveSoHeaderInfo(SaveSoHeaderParam param_);
        TmsSoTransportSavedResult saveTmsSoTransportFlag(TmsSoTransportSavedParam tmsSoTransportSavedParam_);
        string sendNewsAlert(PushInvoiceToVEIParam param_);
        void setSUPHTSStatus(List<SyncHTSSoStatus> syncListStatus_);
        void setSupHTSCancelOrders(List<HTSCancelInfo> htsList_);
        void subscribeHTSResult(List<SyncHTSSoResult> htsResult_);
        string syncInvoiceStatus(PushSignInfoParam param_);
        string transferLastDayData(PushSignInfoParam param_);
        InvoiceImportResult updateInvoiceType(InvoiceImportParam param_);
        string uploadInvoiceUrl(PushInvoiceToVEIParam param_);
        List<FailInvoiceDetail> vopImportInvoice(VOPInvoiceImportParam param_);
        List<FailInvoiceDetail> vopUpdateInvoiceType(VOPInvoiceImportParam param_);
    }

    public class pushPopOrderTransportInfoToB2c_args
    {
        private PushPopOrderTransportInfoToB2cParam param_;
        public PushPopOrderTransportInfoToB2cParam GetParam() { return param_; }
        public void SetParam(PushPopOrderTransportInfoToB2cParam value) { param_ = value; }
    }
    public class pushPopOrderTransportInfoToB2c_argsHelper : ReflectiveSerializer<pushPopOrderTransportInfoToB2c_args> { public static pushPopOrderTransportInfoToB2c_argsHelper OBJ = new pushPopOrderTransportInfoToB2c_argsHelper(); public static pushPopOrderTransportInfoToB2c_argsHelper getInstance() { return OBJ; } }

    public class pushPopOrderTransportInfoToB2c_result
    {
        private PushPopOrderTransportInfoToB2cResult success_;
        public PushPopOrderTransportInfoToB2cResult GetSuccess() { return success_; }
        public void SetSuccess(PushPopOrderTransportInfoToB2cResult value) { success_ = value; }
    }
    public class pushPopOrderTransportInfoToB2c_resultHelper : ResultSerializer<pushPopOrderTransportInfoToB2c_result> { public static pushPopOrderTransportInfoToB2c_resultHelper OBJ = new pushPopOrderTransportInfoToB2c_resultHelper(); public static pushPopOrderTransportInfoToB2c_resultHelper getInstance() { return OBJ; } }

    public class pushSesFee_args
    {
        private PushSesFeeParam param_;
        public PushSesFeeParam GetParam() { return param_; }
        public void SetParam(PushSesFeeParam value) { param_ = value; }
    }
    public class pushSesFee_argsHelper : ReflectiveSerializer<pushSesFee_args> { public static pushSesFee_argsHelper OBJ = new pushSesFee_argsHelper(); public static pushSesFee_argsHelper getInstance() { return OBJ; } }

    public class pushSignInfoToOrder_args
    {
        private PushSignInfoParam param_;
        public PushSignInfoParam GetParam() { return param_; }
        public void SetParam(PushSignInfoParam value) { param_ = value; }
    }
    public class pushSignInfoToOrder_argsHelper : ReflectiveSerializer<pushSignInfoToOrder_args> { public static pushSignInfoToOrder_argsHelper OBJ = new pushSignInfoToOrder_argsHelper(); public static pushSignInfoToOrder_argsHelper getInstance() { return OBJ; } }

    public class saveTmsSoTransportFlag_args
    {
        private TmsSoTransportSavedParam tmsSoTransportSavedParam_;
        public TmsSoTransportSavedParam GetTmsSoTransportSavedParam() { return tmsSoTransportSavedParam_; }
        public void SetTmsSoTransportSavedParam(TmsSoTransportSavedParam value) { tmsSoTransportSavedParam_ = value; }
    }
    public class saveTmsSoTransportFlag_argsHelper : ReflectiveSerializer<saveTmsSoTransportFlag_args> { public static saveTmsSoTransportFlag_argsHelper OBJ = new saveTmsSoTransportFlag_argsHelper(); public static saveTmsSoTransportFlag_argsHelper getInstance() { return OBJ; } }

    public class saveTmsSoTransportFlag_result
    {
        private TmsSoTransportSavedResult success_;
        public TmsSoTransportSavedResult GetSuccess() { return success_; }
        public void SetSuccess(TmsSoTransportSavedResult value) { success_ = value; }
    }
    public class saveTmsSoTransportFlag_resultHelper : ResultSerializer<saveTmsSoTransportFlag_result> { public static saveTmsSoTransportFlag_resultHelper OBJ = new saveTmsSoTransportFlag_resultHelper(); public static saveTmsSoTransportFlag_resultHelper getInstance() { return OBJ; } }

    public class syncInvoiceStatus_args
    {
        private PushSignInfoParam param_;
        public PushSignInfoParam GetParam() { return param_; }
        public void SetParam(PushSignInfoParam value) { param_ = value; }
    }
    public class syncInvoiceStatus_argsHelper : ReflectiveSerializer<syncInvoiceStatus_args> { public static syncInvoiceStatus_argsHelper OBJ = new syncInvoiceStatus_argsHelper(); public static syncInvoiceStatus_argsHelper getInstance() { return OBJ; } }

    public class transferLastDayData_args
    {
        private PushSignInfoParam param_;
        public PushSignInfoParam GetParam() { return param_; }
        public void SetParam(PushSignInfoParam value) { param_ = value; }
    }
    public class transferLastDayData_argsHelper : ReflectiveSerializer<transferLastDayData_args> { public static transferLastDayData_argsHelper OBJ = new transferLastDayData_argsHelper(); public static transferLastDayData_argsHelper getInstance() { return OBJ; } }
}
