/*
 * Defines the per-call argument and result holders of OfcServiceHelper, plus serializers that move
 * argument holders to and from a Protocol. Each argument holder keeps a RequestHeader and a typed
 * request, and each result holder keeps one success value, all stored by reference with no checks.
 * Each _argsHelper is reached through a static OBJ instance returned by getInstance. Read always
 * builds a fresh header and request, fills them through their own helpers in header-then-req
 * order, then calls Validate. Write calls Validate, then emits the non-null "header" and "req"
 * fields in that same order between struct begin and field stop.
 */
using com.vip.xstore.order.common.pojo.vo;
using com.vip.xstore.order.ofc.api.exception;
using com.vip.xstore.order.ofc.api.request;
using com.vip.xstore.order.ofc.api.response;
using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Exceptions;
using Osp.Sdk.Protocol;
using Osp.Sdk.Transport;

namespace com.vip.xstore.order.ofc.api.service{
  public partial class OfcServiceHelper {
    public partial class updateOfcSyncPreSaleData_args {
      /// <summary>
      /// The accessors store and return the reference as given, with no copy and no null check, so
      /// a caller that changes the request object after SetReq changes what is sent.
      /// </summary>
      public RequestHeader GetHeader() {
        return this.header_;
      }
      public void SetHeader(RequestHeader value) {
        this.header_ = value;
      }
      public UpdateOfcSyncPreSaleDataReq GetReq() {
        return this.req_;
      }
      public void SetReq(UpdateOfcSyncPreSaleDataReq value) {
        this.req_ = value;
      }
    }
    /// <summary>
    /// Holds the two inputs of the update-order-status call. Both fields stay null until a caller
    /// or a serializer sets them.
    /// </summary>
    public class updateOrderStatus_args {
      /// <summary>
      /// Shared context for the call, read before the request whenever this holder is filled from a
      /// stream.
      /// </summary>
      private RequestHeader header_;
      private UpdateOrderStatusReq req_;
      /// <summary>
      /// Returns the stored header, or null if none was ever set.
      /// </summary>
      public RequestHeader GetHeader() {
        return this.header_;
      }
      /// <summary>
      /// Replaces any earlier header; passing null clears it.
      /// </summary>
      public void SetHeader(RequestHeader value) {
        this.header_ = value;
      }
      public UpdateOrderStatusReq GetReq() {
        return this.req_;
      }
      /// <summary>
      /// Replaces any earlier request; passing null clears it.
      /// </summary>
      public void SetReq(UpdateOrderStatusReq value) {
        this.req_ = value;
      }
    }
    /// <summary>
    /// Holds the value returned by the add-retry call. success_ is null until SetSuccess runs, so
    /// callers must treat null as "no value yet". Its type is the same one
    /// updateAsynCmdRetry_result uses, so both calls hand back one shape.
    /// </summary>
    public class addAsynCmdRetry_result {
      private UpdateOrInsertAsynCmdRetryResp success_;
      public UpdateOrInsertAsynCmdRetryResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateOrInsertAsynCmdRetryResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the add-sync-data call; it keeps a single AddOfcSyncDataResp and nothing
    /// else, so any error state must travel inside that response object.
    /// </summary>
    public class addOfcSyncData_result {
      private AddOfcSyncDataResp success_;
      public AddOfcSyncDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(AddOfcSyncDataResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the batch status update; one BatchUpdateOrderStatusResp covers the whole
    /// batch, not one value per order.
    /// </summary>
    public class batchUpdateOrderStatus_result {
      private BatchUpdateOrderStatusResp success_;
      public BatchUpdateOrderStatusResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(BatchUpdateOrderStatusResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the ERP order conversion call, storing whatever ConvertInfErpOrderResp
    /// reference it is given.
    /// </summary>
    public class convertInfErpOrder_result {
      private ConvertInfErpOrderResp success_;
      public ConvertInfErpOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(ConvertInfErpOrderResp value) {
        this.success_ = value;
      }
    }
    public class convertInfOutletsOrder_result {
      private ConvertInfOutletsOrderResp success_;
      public ConvertInfOutletsOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(ConvertInfOutletsOrderResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the deliver call, paired with deliverOrder_argsHelper below, which writes
    /// that call's arguments.
    /// </summary>
    public class deliverOrder_result {
      private DeliverOrderResp success_;
      public DeliverOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(DeliverOrderResp value) {
        this.success_ = value;
      }
    }
    public class ebsResend_result {
      private EbsResendResp success_;
      public EbsResendResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(EbsResendResp value) {
        this.success_ = value;
      }
    }
    public class fixOrderPayType_result {
      private FixOrderPayTypeResp success_;
      public FixOrderPayTypeResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(FixOrderPayTypeResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for a single retry-record lookup, unlike getUnprocAsynCmdRetryList_result,
    /// which carries a list response.
    /// </summary>
    public class getAsynCmdRetry_result {
      private GetAsynCmdRetryResp success_;
      public GetAsynCmdRetryResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetAsynCmdRetryResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the ERP order count; the count sits inside GetInfErpOrderCountResp, not in
    /// a bare number field here.
    /// </summary>
    public class getInfErpOrderCount_result {
      private GetInfErpOrderCountResp success_;
      public GetInfErpOrderCountResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetInfErpOrderCountResp value) {
        this.success_ = value;
      }
    }
    public class getInfErpOrderList_result {
      private GetInfErpOrderListResp success_;
      public GetInfErpOrderListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetInfErpOrderListResp value) {
        this.success_ = value;
      }
    }
    public class getInfOnlineInAfterSaleList_result {
      private GetInfOnlineInAfterSaleListResp success_;
      public GetInfOnlineInAfterSaleListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetInfOnlineInAfterSaleListResp value) {
        this.success_ = value;
      }
    }
    public class getInfOnlineInPreSaleList_result {
      private GetInfOnlineInPreSaleListResp success_;
      public GetInfOnlineInPreSaleListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetInfOnlineInPreSaleListResp value) {
        this.success_ = value;
      }
    }
    public class getOfcSyncAfterSaleDataList_result {
      private GetOfcSyncAfterSaleDataListResp success_;
      public GetOfcSyncAfterSaleDataListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetOfcSyncAfterSaleDataListResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the pre-sale sync data list; it is the read-side counterpart of
    /// updateOfcSyncPreSaleData_result.
    /// </summary>
    public class getOfcSyncPreSaleDataList_result {
      private GetOfcSyncPreSaleDataListResp success_;
      public GetOfcSyncPreSaleDataListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetOfcSyncPreSaleDataListResp value) {
        this.success_ = value;
      }
    }
    public class getPjbestOrderTaskStatus_result {
      private GetPjbestOrderTaskStatusResp success_;
      public GetPjbestOrderTaskStatusResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetPjbestOrderTaskStatusResp value) {
        this.success_ = value;
      }
    }
    public class getShouldResendEbsData_result {
      private GetShouldResendEbsDataResp success_;
      public GetShouldResendEbsDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetShouldResendEbsDataResp value) {
        this.success_ = value;
      }
    }
    public class getUnprocAsynCmdRetryList_result {
      private GetUnprocAsynCmdRetryListResp success_;
      public GetUnprocAsynCmdRetryListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetUnprocAsynCmdRetryListResp value) {
        this.success_ = value;
      }
    }
    public class getUnprocInfErpOrderList_result {
      private GetUnprocInfErpOrderListResp success_;
      public GetUnprocInfErpOrderListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetUnprocInfErpOrderListResp value) {
        this.success_ = value;
      }
    }
    public class getUnprocInfOutletsOrderList_result {
      private GetUnprocInfOutletsOrderListResp success_;
      public GetUnprocInfOutletsOrderListResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(GetUnprocInfOutletsOrderListResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// The health check result uses CheckResult from the com.vip.hermes.core.health namespace,
    /// named in full, rather than a response type from this service's own namespaces.
    /// </summary>
    public class healthCheck_result {
      private com.vip.hermes.core.health.CheckResult success_;
      public com.vip.hermes.core.health.CheckResult GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
        this.success_ = value;
      }
    }
    public class inpackReturn_result {
      private InpackReturnResp success_;
      public InpackReturnResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(InpackReturnResp value) {
        this.success_ = value;
      }
    }
    public class modifyTransportNo_result {
      private ModifyTransportNoResp success_;
      public ModifyTransportNoResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(ModifyTransportNoResp value) {
        this.success_ = value;
      }
    }
    public class ofcSyncAfterSaleData_result {
      private OfcSyncAfterSaleDataResp success_;
      public OfcSyncAfterSaleDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(OfcSyncAfterSaleDataResp value) {
        this.success_ = value;
      }
    }
    public class ofcSyncPreSaleData_result {
      private OfcSyncPreSaleDataResp success_;
      public OfcSyncPreSaleDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(OfcSyncPreSaleDataResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// The success type is named in full and comes from the ofc.api.request namespace, not the
    /// response namespace that the other result holders draw on.
    /// </summary>
    public class orderReNotify_result {
      private com.vip.xstore.order.ofc.api.request.ReNotifyResp success_;
      public com.vip.xstore.order.ofc.api.request.ReNotifyResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(com.vip.xstore.order.ofc.api.request.ReNotifyResp value) {
        this.success_ = value;
      }
    }
    public class pickingUpOrder_result {
      private PickingUpOrderResp success_;
      public PickingUpOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(PickingUpOrderResp value) {
        this.success_ = value;
      }
    }
    public class secondPickingUpOrder_result {
      private SecondPickingUpOrderResp success_;
      public SecondPickingUpOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(SecondPickingUpOrderResp value) {
        this.success_ = value;
      }
    }
    public class simsResend_result {
      private SimsResendResp success_;
      public SimsResendResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(SimsResendResp value) {
        this.success_ = value;
      }
    }
    public class syncInfOutletsOrderInfo_result {
      private SyncInfOutletsOrderInfoResp success_;
      public SyncInfOutletsOrderInfoResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(SyncInfOutletsOrderInfoResp value) {
        this.success_ = value;
      }
    }
    public class syncOnlineAfterSaleOrder_result {
      private SyncOnlineAfterSaleOrderResp success_;
      public SyncOnlineAfterSaleOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(SyncOnlineAfterSaleOrderResp value) {
        this.success_ = value;
      }
    }
    public class syncOnlinePreSaleOrder_result {
      private SyncOnlinePreSaleOrderResp success_;
      public SyncOnlinePreSaleOrderResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(SyncOnlinePreSaleOrderResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Unlike its neighbours, this holder's success type is TrackPushResult rather than a type
    /// ending in Resp.
    /// </summary>
    public class syncTmsTransportTrack_result {
      private TrackPushResult success_;
      public TrackPushResult GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(TrackPushResult value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Shares UpdateOrInsertAsynCmdRetryResp with addAsynCmdRetry_result, so code that handles one
    /// of these results can handle the other.
    /// </summary>
    public class updateAsynCmdRetry_result {
      private UpdateOrInsertAsynCmdRetryResp success_;
      public UpdateOrInsertAsynCmdRetryResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateOrInsertAsynCmdRetryResp value) {
        this.success_ = value;
      }
    }
    public class updateInfErpMRetail_result {
      private UpdateInfErpMRetailResp success_;
      public UpdateInfErpMRetailResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateInfErpMRetailResp value) {
        this.success_ = value;
      }
    }
    public class updateInfOnlineInAfterSale_result {
      private UpdateInfOnlineInAfterSaleResp success_;
      public UpdateInfOnlineInAfterSaleResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateInfOnlineInAfterSaleResp value) {
        this.success_ = value;
      }
    }
    public class updateInfOnlineInPreSale_result {
      private UpdateInfOnlineInPreSaleResp success_;
      public UpdateInfOnlineInPreSaleResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateInfOnlineInPreSaleResp value) {
        this.success_ = value;
      }
    }
    public class updateInfOutletsOrders_result {
      private UpdateInfOutletsOrdersResp success_;
      public UpdateInfOutletsOrdersResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateInfOutletsOrdersResp value) {
        this.success_ = value;
      }
    }
    public class updateOfcSyncAfterSaleData_result {
      private UpdateOfcSyncAfterSaleDataResp success_;
      public UpdateOfcSyncAfterSaleDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateOfcSyncAfterSaleDataResp value) {
        this.success_ = value;
      }
    }
    public class updateOfcSyncPreSaleData_result {
      private UpdateOfcSyncPreSaleDataResp success_;
      public UpdateOfcSyncPreSaleDataResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateOfcSyncPreSaleDataResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Result holder for the single-order status update; batchUpdateOrderStatus_result is the
    /// many-order counterpart.
    /// </summary>
    public class updateOrderStatus_result {
      private UpdateOrderStatusResp success_;
      public UpdateOrderStatusResp GetSuccess() {
        return this.success_;
      }
      public void SetSuccess(UpdateOrderStatusResp value) {
        this.success_ = value;
      }
    }
    /// <summary>
    /// Serializer for addAsynCmdRetry_args. It keeps no per-call state, so one shared instance can
    /// serve all reads and writes.
    /// </summary>
    public class addAsynCmdRetry_argsHelper : TBeanSerializer<addAsynCmdRetry_args> {
      /// <summary>
      /// Built once when the type initializes. The field is public and not readonly, so getInstance
      /// returns whatever OBJ holds at that moment.
      /// </summary>
      public static addAsynCmdRetry_argsHelper OBJ = new addAsynCmdRetry_argsHelper();
      public static addAsynCmdRetry_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// Always allocates a new header and request instead of reusing the ones already on structs,
      /// so earlier values are replaced, not merged. Header is read before req because nested
      /// helpers consume the protocol in sequence, and this must match the order Write emits.
      /// </summary>
      public void Read(addAsynCmdRetry_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        // The header helper fills temp0 from the protocol, and only then is it attached to the
        // holder.
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        UpdateOrInsertAsynCmdRetryReq temp1 = new UpdateOrInsertAsynCmdRetryReq();
        // The request helper reads the next struct from the same stream position that the header
        // read left behind.
        UpdateOrInsertAsynCmdRetryReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        // Runs only after both fields are set, so any check sees the complete holder; the body
        // below is empty, so nothing is rejected here.
        Validate(structs);
      }
      public void Write(addAsynCmdRetry_args structs, Protocol oprot) {
        // Validation comes before any output, so a check that threw would leave the protocol
        // untouched rather than half written.
        this.Validate(structs);
        oprot.WriteStructBegin();
        // A null header is left out entirely, so only non-null fields reach the output.
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        if (structs.GetReq() != null) {
          // The field name "req" labels the request struct; Read does not look at this label and
          // goes by position instead.
          oprot.WriteFieldBegin("req");
          UpdateOrInsertAsynCmdRetryReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        // Field stop marks the end of the field list before the struct is closed; both calls come
        // after the optional fields.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      /// <summary>
      /// Empty body, so both Read and Write accept any combination of null or filled fields.
      /// </summary>
      public void Validate(addAsynCmdRetry_args bean) {
      }
    }
    /// <summary>
    /// Serializer for addOfcSyncData_args with the same steps as the retry helper above, using
    /// AddOfcSyncDataReqHelper for the request.
    /// </summary>
    public class addOfcSyncData_argsHelper : TBeanSerializer<addOfcSyncData_args> {
      public static addOfcSyncData_argsHelper OBJ = new addOfcSyncData_argsHelper();
      public static addOfcSyncData_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// Reads the header, then an AddOfcSyncDataReq, attaching each fresh object before the next
      /// read begins.
      /// </summary>
      public void Read(addOfcSyncData_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        AddOfcSyncDataReq temp1 = new AddOfcSyncDataReq();
        AddOfcSyncDataReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        Validate(structs);
      }
      /// <summary>
      /// Writes header then req, skipping nulls, so the positional order matches what Read expects.
      /// </summary>
      public void Write(addOfcSyncData_args structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        if (structs.GetReq() != null) {
          oprot.WriteFieldBegin("req");
          AddOfcSyncDataReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      public void Validate(addOfcSyncData_args bean) {
      }
    }
    /// <summary>
    /// Serializer for batchUpdateOrderStatus_args; the whole batch travels as one
    /// BatchUpdateOrderStatusReq struct under the "req" field.
    /// </summary>
    public class batchUpdateOrderStatus_argsHelper : TBeanSerializer<batchUpdateOrderStatus_args> {
      public static batchUpdateOrderStatus_argsHelper OBJ = new batchUpdateOrderStatus_argsHelper();
      public static batchUpdateOrderStatus_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// The batch request is read as one nested struct, so any list inside it is handled by
      /// BatchUpdateOrderStatusReqHelper, not here.
      /// </summary>
      public void Read(batchUpdateOrderStatus_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        BatchUpdateOrderStatusReq temp1 = new BatchUpdateOrderStatusReq();
        BatchUpdateOrderStatusReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        Validate(structs);
      }
      /// <summary>
      /// Emits the header first and the batch request second, each only if non-null.
      /// </summary>
      public void Write(batchUpdateOrderStatus_args structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        if (structs.GetReq() != null) {
          oprot.WriteFieldBegin("req");
          BatchUpdateOrderStatusReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      public void Validate(batchUpdateOrderStatus_args bean) {
      }
    }
    /// <summary>
    /// Serializer for convertInfErpOrder_args, identical in flow to the helpers above except for
    /// the request type and its helper.
    /// </summary>
    public class convertInfErpOrder_argsHelper : TBeanSerializer<convertInfErpOrder_args> {
      public static convertInfErpOrder_argsHelper OBJ = new convertInfErpOrder_argsHelper();
      public static convertInfErpOrder_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// New header and ConvertInfErpOrderReq objects are built on every call, so a reused holder
      /// does not keep stale request data.
      /// </summary>
      public void Read(convertInfErpOrder_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        ConvertInfErpOrderReq temp1 = new ConvertInfErpOrderReq();
        ConvertInfErpOrderReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        Validate(structs);
      }
      /// <summary>
      /// Same write sequence: validate, struct begin, optional header, optional req, field stop,
      /// struct end.
      /// </summary>
      public void Write(convertInfErpOrder_args structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        if (structs.GetReq() != null) {
          oprot.WriteFieldBegin("req");
          ConvertInfErpOrderReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      public void Validate(convertInfErpOrder_args bean) {
      }
    }
    /// <summary>
    /// Serializer for convertInfOutletsOrder_args, using ConvertInfOutletsOrderReqHelper for the
    /// request body.
    /// </summary>
    public class convertInfOutletsOrder_argsHelper : TBeanSerializer<convertInfOutletsOrder_args> {
      public static convertInfOutletsOrder_argsHelper OBJ = new convertInfOutletsOrder_argsHelper();
      public static convertInfOutletsOrder_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// Header is consumed before the outlets request because both come from one sequential
      /// stream.
      /// </summary>
      public void Read(convertInfOutletsOrder_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        ConvertInfOutletsOrderReq temp1 = new ConvertInfOutletsOrderReq();
        ConvertInfOutletsOrderReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        Validate(structs);
      }
      /// <summary>
      /// Null fields are skipped, so a holder with neither field set writes just an empty struct.
      /// </summary>
      public void Write(convertInfOutletsOrder_args structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        if (structs.GetReq() != null) {
          oprot.WriteFieldBegin("req");
          ConvertInfOutletsOrderReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      /// <summary>
      /// No rules are checked, so an empty or partly filled holder goes through unchanged.
      /// </summary>
      public void Validate(convertInfOutletsOrder_args bean) {
      }
    }
    public partial class deliverOrder_argsHelper : TBeanSerializer<deliverOrder_args> {
      /// <summary>
      /// Declared above OBJ, but C# runs static field initializers before the first static member
      /// access, so this never returns an unset OBJ.
      /// </summary>
      public static deliverOrder_argsHelper getInstance() {
        return OBJ;
      }
      /// <summary>
      /// The single shared serializer for deliverOrder_args, reached through getInstance.
      /// </summary>
      public static deliverOrder_argsHelper OBJ = new deliverOrder_argsHelper();
      /// <summary>
      /// Fills a DeliverOrderReq after the header, in the same positional order that Write uses.
      /// </summary>
      public void Read(deliverOrder_args structs, Protocol iprot) {
        RequestHeader temp0 = new RequestHeader();
        RequestHeaderHelper.getInstance().Read(temp0, iprot);
        structs.SetHeader(temp0);
        DeliverOrderReq temp1 = new DeliverOrderReq();
        DeliverOrderReqHelper.getInstance().Read(temp1, iprot);
        structs.SetReq(temp1);
        Validate(structs);
      }
      /// <summary>
      /// Validates, then writes the header and the deliver request under "header" and "req",
      /// omitting whichever is null.
      /// </summary>
      public void Write(deliverOrder_args structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetHeader() != null) {
          oprot.WriteFieldBegin("header");
          RequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
          oprot.WriteFieldEnd();
        }
        // The deliver request is written by its own helper, which handles every field inside
        // DeliverOrderReq.
        if (structs.GetReq() != null) {
          oprot.WriteFieldBegin("req");
          DeliverOrderReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      /// <summary>
      /// Empty, like the other Validate methods here, so neither direction enforces required
      /// fields.
      /// </summary>
      public void Validate(deliverOrder_args bean) {
      }
    }
  }
}
