/*
 * Client stub that turns each remote operation of the service into a blocking request-and-reply
 * call on the OspRestStub base. Every public method runs the same two steps in a fixed order.
 * First a send_ method names the operation with InitInvocation, wraps the caller's argument in an
 * operation-specific _args object and writes it with SendBase and its helper. Then a recv_ method
 * builds the matching _result object, lets ReceiveBase fill it through its helper and returns its
 * GetSuccess value. The send and receive halves pass nothing to each other directly, so whatever
 * ties a reply to its request is state held in the base stub between the two calls. Operations
 * whose public method returns void still run the receive step and then discard the result object.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;


namespace com.vip.sof.sof.service
{
  public partial class SofServiceHelper {

    public partial class SofServiceClient :  OspRestStub,  SofService {
      /// <summary>
      /// Hands the base stub the fully qualified service name and the version string "1.0.0". Every
      /// operation below is invoked under this one service identity, so changing either value
      /// changes what all of them address.
      /// </summary>
      public SofServiceClient() : base("com.vip.sof.sof.service.SofService", "1.0.0") {}

      /// <summary>
      /// Send half of pushOrderAfterSale. InitInvocation must run before SendBase, because it sets
      /// up the invocation that SendBase then writes. The CronParam goes onto the args object as
      /// given, with no null check here.
      /// </summary>
      private void send_pushOrderAfterSale(CronParam param_)
      {
        InitInvocation("pushOrderAfterSale");
        pushOrderAfterSale_args request_ = new pushOrderAfterSale_args();
        request_.SetParam(param_);
        SendBase<pushOrderAfterSale_args>(request_, pushOrderAfterSale_argsHelper.getInstance());
      }

      /// <summary>
      /// Receive half. ReceiveBase fills the fresh result object through the result helper, and
      /// GetSuccess returns the string held in its success field. The method takes no arguments, so
      /// it relies on the send half having just run on this same stub.
      /// </summary>
      private string recv_pushOrderAfterSale()
      {
        pushOrderAfterSale_result resultObj = new pushOrderAfterSale_result();
        ReceiveBase(resultObj, pushOrderAfterSale_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Blocks through both halves in turn. The request is written first, then the reply is read,
      /// and the string from the result object's success value goes back to the caller.
      /// </summary>
      public string pushOrderServiceGuaranteeApply(CronParam param_)
      {
        send_pushOrderServiceGuaranteeApply(param_);
        return recv_pushOrderServiceGuaranteeApply();
      }

      private void send_pushOrderServiceGuaranteeApply(CronParam param_)
      {
        // The operation name string is what the base stub is told to invoke. It is spelled exactly
        // like the public method, so that each call reaches the matching remote operation.
        InitInvocation("pushOrderServiceGuaranteeApply");
        pushOrderServiceGuaranteeApply_args request_ = new pushOrderServiceGuaranteeApply_args();
        request_.SetParam(param_);
        SendBase<pushOrderServiceGuaranteeApply_args>(request_, pushOrderServiceGuaranteeApply_argsHelper.getInstance());
      }

      private string recv_pushOrderServiceGuaranteeApply()
      {
        // A new result object is created for each call, so nothing from an earlier reply carries
        // over into this one.
        pushOrderServiceGuaranteeApply_result resultObj = new pushOrderServiceGuaranteeApply_result();
        ReceiveBase(resultObj, pushOrderServiceGuaranteeApply_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Unlike the string-returning operations, this one returns a typed
      /// PushPopOrderTransportInfoToB2cResult. The send/receive sequence is otherwise the same.
      /// </summary>
      public PushPopOrderTransportInfoToB2cResult pushPopOrderTransportInfoToB2c(PushPopOrderTransportInfoToB2cParam param_)
      {
        send_pushPopOrderTransportInfoToB2c(param_);
        return recv_pushPopOrderTransportInfoToB2c();
      }

      private void send_pushPopOrderTransportInfoToB2c(PushPopOrderTransportInfoToB2cParam param_)
      {
        InitInvocation("pushPopOrderTransportInfoToB2c");
        pushPopOrderTransportInfoToB2c_args request_ = new pushPopOrderTransportInfoToB2c_args();
        // SetParam places the caller's object on the args wrapper. The args helper passed to
        // SendBase is what writes that wrapper out, so an args type and its helper must stay
        // paired.
        request_.SetParam(param_);
        SendBase<pushPopOrderTransportInfoToB2c_args>(request_, pushPopOrderTransportInfoToB2c_argsHelper.getInstance());
      }

      private PushPopOrderTransportInfoToB2cResult recv_pushPopOrderTransportInfoToB2c()
      {
        pushPopOrderTransportInfoToB2c_result resultObj = new pushPopOrderTransportInfoToB2c_result();
        ReceiveBase(resultObj, pushPopOrderTransportInfoToB2c_resultHelper.getInstance());
        // GetSuccess yields whatever ReceiveBase stored in the success field. This method adds no
        // checks or conversion of its own.
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Same request-then-reply sequence, with a PushSesFeeParam argument and a string result.
      /// </summary>
      public string pushSesFee(PushSesFeeParam param_)
      {
        send_pushSesFee(param_);
        return recv_pushSesFee();
      }

      private void send_pushSesFee(PushSesFeeParam param_)
      {
        InitInvocation("pushSesFee");
        pushSesFee_args request_ = new pushSesFee_args();
        request_.SetParam(param_);
        SendBase<pushSesFee_args>(request_, pushSesFee_argsHelper.getInstance());
      }

      private string recv_pushSesFee()
      {
        pushSesFee_result resultObj = new pushSesFee_result();
        ReceiveBase(resultObj, pushSesFee_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Returns a PushSignInfoResult. The same PushSignInfoParam type is also the argument of
      /// syncInvoiceStatus and transferLastDayData further down, but each goes out under its own
      /// operation name and args type.
      /// </summary>
      public PushSignInfoResult pushSignInfoToOrder(PushSignInfoParam param_)
      {
        send_pushSignInfoToOrder(param_);
        return recv_pushSignInfoToOrder();
      }

      private void send_pushSignInfoToOrder(PushSignInfoParam param_)
      {
        InitInvocation("pushSignInfoToOrder");
        pushSignInfoToOrder_args request_ = new pushSignInfoToOrder_args();
        request_.SetParam(param_);
        SendBase<pushSignInfoToOrder_args>(request_, pushSignInfoToOrder_argsHelper.getInstance());
      }

      private PushSignInfoResult recv_pushSignInfoToOrder()
      {
        pushSignInfoToOrder_result resultObj = new pushSignInfoToOrder_result();
        ReceiveBase(resultObj, pushSignInfoToOrder_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Shares the CronParam argument and string result with pushOrderServiceGuaranteeApply and
      /// pushTransportSignRefuseToFullLink. Only the operation name and the args/result pair
      /// differ.
      /// </summary>
      public string pushTmsAfterSale(CronParam param_)
      {
        send_pushTmsAfterSale(param_);
        return recv_pushTmsAfterSale();
      }

      private void send_pushTmsAfterSale(CronParam param_)
      {
        InitInvocation("pushTmsAfterSale");
        pushTmsAfterSale_args request_ = new pushTmsAfterSale_args();
        request_.SetParam(param_);
        SendBase<pushTmsAfterSale_args>(request_, pushTmsAfterSale_argsHelper.getInstance());
      }

      private string recv_pushTmsAfterSale()
      {
        pushTmsAfterSale_result resultObj = new pushTmsAfterSale_result();
        ReceiveBase(resultObj, pushTmsAfterSale_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Sends a TmsPushTrackParam and returns the TmsPushTrackResult read from the reply.
      /// </summary>
      public TmsPushTrackResult pushTmsTrackInfo(TmsPushTrackParam param_)
      {
        send_pushTmsTrackInfo(param_);
        return recv_pushTmsTrackInfo();
      }

      private void send_pushTmsTrackInfo(TmsPushTrackParam param_)
      {
        InitInvocation("pushTmsTrackInfo");
        pushTmsTrackInfo_args request_ = new pushTmsTrackInfo_args();
        request_.SetParam(param_);
        SendBase<pushTmsTrackInfo_args>(request_, pushTmsTrackInfo_argsHelper.getInstance());
      }

      private TmsPushTrackResult recv_pushTmsTrackInfo()
      {
        pushTmsTrackInfo_result resultObj = new pushTmsTrackInfo_result();
        ReceiveBase(resultObj, pushTmsTrackInfo_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      public string pushTransportSignRefuseToFullLink(CronParam param_)
      {
        send_pushTransportSignRefuseToFullLink(param_);
        return recv_pushTransportSignRefuseToFullLink();
      }

      private void send_pushTransportSignRefuseToFullLink(CronParam param_)
      {
        InitInvocation("pushTransportSignRefuseToFullLink");
        pushTransportSignRefuseToFullLink_args request_ = new pushTransportSignRefuseToFullLink_args();
        request_.SetParam(param_);
        SendBase<pushTransportSignRefuseToFullLink_args>(request_, pushTransportSignRefuseToFullLink_argsHelper.getInstance());
      }

      private string recv_pushTransportSignRefuseToFullLink()
      {
        pushTransportSignRefuseToFullLink_result resultObj = new pushTransportSignRefuseToFullLink_result();
        ReceiveBase(resultObj, pushTransportSignRefuseToFullLink_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// queryCancelInfo and queryCancelInfoForVup take the same CancelQueryParam and return the
      /// same CancelQueryResult type. They are still separate operations with separate args and
      /// result classes, so a call to one never goes out under the other's name.
      /// </summary>
      public CancelQueryResult queryCancelInfo(CancelQueryParam param_)
      {
        send_queryCancelInfo(param_);
        return recv_queryCancelInfo();
      }

      private void send_queryCancelInfo(CancelQueryParam param_)
      {
        InitInvocation("queryCancelInfo");
        queryCancelInfo_args request_ = new queryCancelInfo_args();
        request_.SetParam(param_);
        SendBase<queryCancelInfo_args>(request_, queryCancelInfo_argsHelper.getInstance());
      }

      private CancelQueryResult recv_queryCancelInfo()
      {
        queryCancelInfo_result resultObj = new queryCancelInfo_result();
        ReceiveBase(resultObj, queryCancelInfo_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      public CancelQueryResult queryCancelInfoForVup(CancelQueryParam param_)
      {
        send_queryCancelInfoForVup(param_);
        return recv_queryCancelInfoForVup();
      }

      private void send_queryCancelInfoForVup(CancelQueryParam param_)
      {
        InitInvocation("queryCancelInfoForVup");
        queryCancelInfoForVup_args request_ = new queryCancelInfoForVup_args();
        request_.SetParam(param_);
        SendBase<queryCancelInfoForVup_args>(request_, queryCancelInfoForVup_argsHelper.getInstance());
      }

      private CancelQueryResult recv_queryCancelInfoForVup()
      {
        queryCancelInfoForVup_result resultObj = new queryCancelInfoForVup_result();
        ReceiveBase(resultObj, queryCancelInfoForVup_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// List query: the argument is a CancelListQueryParam, and the reply is unwrapped into a
      /// CancelListResult.
      /// </summary>
      public CancelListResult queryCancelInfoList(CancelListQueryParam param_)
      {
        send_queryCancelInfoList(param_);
        return recv_queryCancelInfoList();
      }

      private void send_queryCancelInfoList(CancelListQueryParam param_)
      {
        InitInvocation("queryCancelInfoList");
        queryCancelInfoList_args request_ = new queryCancelInfoList_args();
        request_.SetParam(param_);
        SendBase<queryCancelInfoList_args>(request_, queryCancelInfoList_argsHelper.getInstance());
      }

      private CancelListResult recv_queryCancelInfoList()
      {
        queryCancelInfoList_result resultObj = new queryCancelInfoList_result();
        ReceiveBase(resultObj, queryCancelInfoList_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// The argument is set with SetReq rather than SetParam, because this args type exposes it
      /// under a different name. The call sequence is unchanged.
      /// </summary>
      public RevokeCancelApplyResp revokeCancelApply(RevokeCancelApplyReq req_)
      {
        send_revokeCancelApply(req_);
        return recv_revokeCancelApply();
      }

      private void send_revokeCancelApply(RevokeCancelApplyReq req_)
      {
        InitInvocation("revokeCancelApply");
        revokeCancelApply_args request_ = new revokeCancelApply_args();
        request_.SetReq(req_);
        SendBase<revokeCancelApply_args>(request_, revokeCancelApply_argsHelper.getInstance());
      }

      private RevokeCancelApplyResp recv_revokeCancelApply()
      {
        revokeCancelApply_result resultObj = new revokeCancelApply_result();
        ReceiveBase(resultObj, revokeCancelApply_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Takes the list directly rather than a parameter object. The list is handed to
      /// SetAfterSalePullInfo unchanged, with no null or empty check here, and the result comes
      /// back as an AfterSalePullSavedResult.
      /// </summary>
      public AfterSalePullSavedResult saveAfterSaleInfo(List<AfterSalePullInfo> afterSalePullInfo_)
      {
        send_saveAfterSaleInfo(afterSalePullInfo_);
        return recv_saveAfterSaleInfo();
      }

      private void send_saveAfterSaleInfo(List<AfterSalePullInfo> afterSalePullInfo_)
      {
        InitInvocation("saveAfterSaleInfo");
        saveAfterSaleInfo_args request_ = new saveAfterSaleInfo_args();
        request_.SetAfterSalePullInfo(afterSalePullInfo_);
        SendBase<saveAfterSaleInfo_args>(request_, saveAfterSaleInfo_argsHelper.getInstance());
      }

      private AfterSalePullSavedResult recv_saveAfterSaleInfo()
      {
        saveAfterSaleInfo_result resultObj = new saveAfterSaleInfo_result();
        ReceiveBase(resultObj, saveAfterSaleInfo_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Sends a CancelArbitrateParam and returns the string success value from the reply.
      /// </summary>
      public string saveCancelArbitrate(CancelArbitrateParam param_)
      {
        send_saveCancelArbitrate(param_);
        return recv_saveCancelArbitrate();
      }

      private void send_saveCancelArbitrate(CancelArbitrateParam param_)
      {
        InitInvocation("saveCancelArbitrate");
        saveCancelArbitrate_args request_ = new saveCancelArbitrate_args();
        request_.SetParam(param_);
        SendBase<saveCancelArbitrate_args>(request_, saveCancelArbitrate_argsHelper.getInstance());
      }

      private string recv_saveCancelArbitrate()
      {
        saveCancelArbitrate_result resultObj = new saveCancelArbitrate_result();
        ReceiveBase(resultObj, saveCancelArbitrate_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Returns a typed SaveSoHeaderResult for a SaveSoHeaderParam, through the same two-step
      /// call.
      /// </summary>
      public SaveSoHeaderResult saveSoHeaderInfo(SaveSoHeaderParam param_)
      {
        send_saveSoHeaderInfo(param_);
        return recv_saveSoHeaderInfo();
      }

      private void send_saveSoHeaderInfo(SaveSoHeaderParam param_)
      {
        InitInvocation("saveSoHeaderInfo");
        saveSoHeaderInfo_args request_ = new saveSoHeaderInfo_args();
        request_.SetParam(param_);
        SendBase<saveSoHeaderInfo_args>(request_, saveSoHeaderInfo_argsHelper.getInstance());
      }

      private SaveSoHeaderResult recv_saveSoHeaderInfo()
      {
        saveSoHeaderInfo_result resultObj = new saveSoHeaderInfo_result();
        ReceiveBase(resultObj, saveSoHeaderInfo_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// The argument setter is named after the parameter, SetTmsSoTransportSavedParam, so the args
      /// classes do not share one setter name. Each send_ method must call the setter its own args
      /// type defines.
      /// </summary>
      public TmsSoTransportSavedResult saveTmsSoTransportFlag(TmsSoTransportSavedParam tmsSoTransportSavedParam_)
      {
        send_saveTmsSoTransportFlag(tmsSoTransportSavedParam_);
        return recv_saveTmsSoTransportFlag();
      }

      private void send_saveTmsSoTransportFlag(TmsSoTransportSavedParam tmsSoTransportSavedParam_)
      {
        InitInvocation("saveTmsSoTransportFlag");
        saveTmsSoTransportFlag_args request_ = new saveTmsSoTransportFlag_args();
        request_.SetTmsSoTransportSavedParam(tmsSoTransportSavedParam_);
        SendBase<saveTmsSoTransportFlag_args>(request_, saveTmsSoTransportFlag_argsHelper.getInstance());
      }

      private TmsSoTransportSavedResult recv_saveTmsSoTransportFlag()
      {
        saveTmsSoTransportFlag_result resultObj = new saveTmsSoTransportFlag_result();
        ReceiveBase(resultObj, saveTmsSoTransportFlag_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// sendNewsAlert and uploadInvoiceUrl both take a PushInvoiceToVEIParam and return a string.
      /// They differ only in the operation invoked.
      /// </summary>
      public string sendNewsAlert(PushInvoiceToVEIParam param_)
      {
        send_sendNewsAlert(param_);
        return recv_sendNewsAlert();
      }

      private void send_sendNewsAlert(PushInvoiceToVEIParam param_)
      {
        InitInvocation("sendNewsAlert");
        sendNewsAlert_args request_ = new sendNewsAlert_args();
        request_.SetParam(param_);
        SendBase<sendNewsAlert_args>(request_, sendNewsAlert_argsHelper.getInstance());
      }

      private string recv_sendNewsAlert()
      {
        sendNewsAlert_result resultObj = new sendNewsAlert_result();
        ReceiveBase(resultObj, sendNewsAlert_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Returns nothing but still waits for the reply. recv_setSUPHTSStatus reads the result, so
      /// the call completes only after the response has been received. Any exception from
      /// ReceiveBase propagates to the caller, since nothing here catches it.
      /// </summary>
      public void setSUPHTSStatus(List<SyncHTSSoStatus> syncListStatus_)
      {
        send_setSUPHTSStatus(syncListStatus_);
        recv_setSUPHTSStatus();
      }

      private void send_setSUPHTSStatus(List<SyncHTSSoStatus> syncListStatus_)
      {
        InitInvocation("setSUPHTSStatus");
        setSUPHTSStatus_args request_ = new setSUPHTSStatus_args();
        request_.SetSyncListStatus(syncListStatus_);
        SendBase<setSUPHTSStatus_args>(request_, setSUPHTSStatus_argsHelper.getInstance());
      }

      /// <summary>
      /// The result object is filled and then dropped. It is still created because ReceiveBase
      /// reads the reply into it.
      /// </summary>
      private void recv_setSUPHTSStatus()
      {
        setSUPHTSStatus_result resultObj = new setSUPHTSStatus_result();
        ReceiveBase(resultObj, setSUPHTSStatus_resultHelper.getInstance());
      }

      /// <summary>
      /// Void operation taking a list of HTSCancelInfo, set through SetHtsList. Like
      /// setSUPHTSStatus, it returns only after the reply has been read.
      /// </summary>
      public void setSupHTSCancelOrders(List<HTSCancelInfo> htsList_)
      {
        send_setSupHTSCancelOrders(htsList_);
        recv_setSupHTSCancelOrders();
      }

      private void send_setSupHTSCancelOrders(List<HTSCancelInfo> htsList_)
      {
        InitInvocation("setSupHTSCancelOrders");
        setSupHTSCancelOrders_args request_ = new setSupHTSCancelOrders_args();
        request_.SetHtsList(htsList_);
        SendBase<setSupHTSCancelOrders_args>(request_, setSupHTSCancelOrders_argsHelper.getInstance());
      }

      private void recv_setSupHTSCancelOrders()
      {
        setSupHTSCancelOrders_result resultObj = new setSupHTSCancelOrders_result();
        ReceiveBase(resultObj, setSupHTSCancelOrders_resultHelper.getInstance());
      }

      /// <summary>
      /// Void operation taking a list of SyncHTSSoResult, set through SetHtsResult. It blocks on
      /// the receive half even though no value comes back.
      /// </summary>
      public void subscribeHTSResult(List<SyncHTSSoResult> htsResult_)
      {
        send_subscribeHTSResult(htsResult_);
        recv_subscribeHTSResult();
      }

      private void send_subscribeHTSResult(List<SyncHTSSoResult> htsResult_)
      {
        InitInvocation("subscribeHTSResult");
        subscribeHTSResult_args request_ = new subscribeHTSResult_args();
        request_.SetHtsResult(htsResult_);
        SendBase<subscribeHTSResult_args>(request_, subscribeHTSResult_argsHelper.getInstance());
      }

      private void recv_subscribeHTSResult()
      {
        subscribeHTSResult_result resultObj = new subscribeHTSResult_result();
        ReceiveBase(resultObj, subscribeHTSResult_resultHelper.getInstance());
      }

      /// <summary>
      /// Sends a PushSignInfoParam under the syncInvoiceStatus operation and returns the string
      /// success value.
      /// </summary>
      public string syncInvoiceStatus(PushSignInfoParam param_)
      {
        send_syncInvoiceStatus(param_);
        return recv_syncInvoiceStatus();
      }

      private void send_syncInvoiceStatus(PushSignInfoParam param_)
      {
        InitInvocation("syncInvoiceStatus");
        syncInvoiceStatus_args request_ = new syncInvoiceStatus_args();
        request_.SetParam(param_);
        SendBase<syncInvoiceStatus_args>(request_, syncInvoiceStatus_argsHelper.getInstance());
      }

      private string recv_syncInvoiceStatus()
      {
        syncInvoiceStatus_result resultObj = new syncInvoiceStatus_result();
        ReceiveBase(resultObj, syncInvoiceStatus_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Same argument and result types as syncInvoiceStatus, but a distinct operation with its own
      /// args and result classes.
      /// </summary>
      public string transferLastDayData(PushSignInfoParam param_)
      {
        send_transferLastDayData(param_);
        return recv_transferLastDayData();
      }

      private void send_transferLastDayData(PushSignInfoParam param_)
      {
        InitInvocation("transferLastDayData");
        transferLastDayData_args request_ = new transferLastDayData_args();
        request_.SetParam(param_);
        SendBase<transferLastDayData_args>(request_, transferLastDayData_argsHelper.getInstance());
      }

      private string recv_transferLastDayData()
      {
        transferLastDayData_result resultObj = new transferLastDayData_result();
        ReceiveBase(resultObj, transferLastDayData_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Returns an InvoiceImportResult for an InvoiceImportParam.
      /// </summary>
      public InvoiceImportResult updateInvoiceType(InvoiceImportParam param_)
      {
        send_updateInvoiceType(param_);
        return recv_updateInvoiceType();
      }

      private void send_updateInvoiceType(InvoiceImportParam param_)
      {
        InitInvocation("updateInvoiceType");
        updateInvoiceType_args request_ = new updateInvoiceType_args();
        request_.SetParam(param_);
        SendBase<updateInvoiceType_args>(request_, updateInvoiceType_argsHelper.getInstance());
      }

      private InvoiceImportResult recv_updateInvoiceType()
      {
        updateInvoiceType_result resultObj = new updateInvoiceType_result();
        ReceiveBase(resultObj, updateInvoiceType_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Same PushInvoiceToVEIParam argument as sendNewsAlert, sent under the uploadInvoiceUrl
      /// operation name.
      /// </summary>
      public string uploadInvoiceUrl(PushInvoiceToVEIParam param_)
      {
        send_uploadInvoiceUrl(param_);
        return recv_uploadInvoiceUrl();
      }

      private void send_uploadInvoiceUrl(PushInvoiceToVEIParam param_)
      {
        InitInvocation("uploadInvoiceUrl");
        uploadInvoiceUrl_args request_ = new uploadInvoiceUrl_args();
        request_.SetParam(param_);
        SendBase<uploadInvoiceUrl_args>(request_, uploadInvoiceUrl_argsHelper.getInstance());
      }

      private string recv_uploadInvoiceUrl()
      {
        uploadInvoiceUrl_result resultObj = new uploadInvoiceUrl_result();
        ReceiveBase(resultObj, uploadInvoiceUrl_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Returns a List&lt;FailInvoiceDetail&gt; taken directly from the result's success value.
      /// This list type, along with the list arguments above, is why System.Collections.Generic is
      /// imported.
      /// </summary>
      public List<FailInvoiceDetail> vopImportInvoice(VOPInvoiceImportParam param_)
      {
        send_vopImportInvoice(param_);
        return recv_vopImportInvoice();
      }

      private void send_vopImportInvoice(VOPInvoiceImportParam param_)
      {
        InitInvocation("vopImportInvoice");
        vopImportInvoice_args request_ = new vopImportInvoice_args();
        request_.SetParam(param_);
        SendBase<vopImportInvoice_args>(request_, vopImportInvoice_argsHelper.getInstance());
      }

      private List<FailInvoiceDetail> recv_vopImportInvoice()
      {
        vopImportInvoice_result resultObj = new vopImportInvoice_result();
        ReceiveBase(resultObj, vopImportInvoice_resultHelper.getInstance());
        return resultObj.GetSuccess();
      }

      /// <summary>
      /// Same argument and list result type as vopImportInvoice, but a distinct operation with its
      /// own args and result classes.
      /// </summary>
      public List<FailInvoiceDetail> vopUpdateInvoiceType(VOPInvoiceImportParam param_)
      {
        send_vopUpdateInvoiceType(param_);
        return recv_vopUpdateInvoiceType();
      }

      private void send_vopUpdateInvoiceType(VOPInvoiceImportParam param_)
      {
        InitInvocation("vopUpdateInvoiceType");
        vopUpdateInvoiceType_args request_ = new vopUpdateInvoiceType_args();
        request_.SetParam(param_);
        SendBase<vopUpdateInvoiceType_args>(request_, vopUpdateInvoiceType_argsHelper.getInstance());
      }

      private List<FailInvoiceDetail> recv_vopUpdateInvoiceType()
      {
        vopUpdateInvoiceType_result result_ = new vopUpdateInvoiceType_result();
        // Here ReceiveBase is called with its type argument written out, while the other receive
        // methods let the compiler infer it from the result object. Both forms make the same call.
        ReceiveBase<vopUpdateInvoiceType_result>(result_, vopUpdateInvoiceType_resultHelper.getInstance());
        return result_.GetSuccess();
      }
    }
  }
}
