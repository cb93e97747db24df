/*
 * Makes blocking remote calls for the operations of OfcService, one public method per operation,
 * on top of the OspRestStub base class. Each public method runs its private send_ step and then
 * its private recv_ step. The send_ step names the operation with InitInvocation, packs the header
 * and request into that operation's args object, and writes it with the matching args helper
 * singleton. The recv_ step fills that operation's result object through the matching result
 * helper and returns the value held as success. The two steps pass nothing to each other directly
 * and share only the stub's own state, so every send_ must be followed by its own recv_ before
 * another call begins.
 */
namespace com.vip.xstore.order.ofc.api.service
{
    using Osp.Sdk.Base;
    using com.vip.xstore.order.ofc.api.request;

    public partial class OfcServiceHelper
    {
        #region OfcServiceClient

        public partial class OfcServiceClient : OspRestStub, service.OfcService
        {
            #region synchronous methods

                /// <summary>
                /// Sends the header and retry request under the operation name addAsynCmdRetry and
                /// waits for the reply. updateAsynCmdRetry further down takes and returns exactly
                /// the same types, so only the string passed to InitInvocation tells those two
                /// remote operations apart.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateOrInsertAsynCmdRetryResp addAsynCmdRetry(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, UpdateOrInsertAsynCmdRetryReq req_)
                {
                    // The send has to come first: recv_addAsynCmdRetry takes no arguments, so it
                    // can only read a reply from the invocation the stub set up during this send.
                    send_addAsynCmdRetry(header_, req_);
                    // The value handed back is whatever the result's success slot holds after
                    // ReceiveBase. Nothing in this method checks it, so a null there reaches the
                    // caller unchanged.
                    return recv_addAsynCmdRetry();
                }

                /// <summary>
                /// Private, so outside code cannot send an addAsynCmdRetry request without the
                /// receive that the public method always pairs with it.
                /// </summary>
                private void send_addAsynCmdRetry(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, UpdateOrInsertAsynCmdRetryReq req_)
                {
                    // InitInvocation runs before anything is written. The string, not the C#
                    // method name, selects the remote operation, so it must match the server-side
                    // name exactly. When copying this block for a new operation, change this
                    // string along with the args, result and helper type names.
                    InitInvocation("addAsynCmdRetry");
                    // A new args object is built for every call, so the header and request of one
                    // call are never carried into the next.
                    OfcServiceHelper.addAsynCmdRetry_args args = new OfcServiceHelper.addAsynCmdRetry_args();
                    // The header and request are stored as given; this method does no null or
                    // content checks of its own before serialising them.
                    args.SetHeader(header_);
                    args.SetReq(req_);
                    // The helper passed here must be the one named after the same operation as the
                    // args object; SendBase is given both and writes the args through that helper.
                    SendBase(args, OfcServiceHelper.addAsynCmdRetry_argsHelper.getInstance());
                }

                /// <summary>
                /// Reads the reply to the most recent send_addAsynCmdRetry on this stub and unwraps
                /// it.
                /// </summary>
                private com.vip.xstore.order.ofc.api.response.UpdateOrInsertAsynCmdRetryResp recv_addAsynCmdRetry()
                {
                    // The result object starts empty and is filled only inside ReceiveBase.
                    OfcServiceHelper.addAsynCmdRetry_result result = new OfcServiceHelper.addAsynCmdRetry_result();
                    // The result helper must match the result type, in the same way as the args
                    // helper in send_addAsynCmdRetry.
                    ReceiveBase(result, OfcServiceHelper.addAsynCmdRetry_resultHelper.getInstance());
                    // Only the success value leaves this method; the surrounding result object is
                    // discarded.
                    return result.GetSuccess();
                }

                /// <summary>
                /// Same send-then-receive pair as addAsynCmdRetry, sent under the operation name
                /// addOfcSyncData with AddOfcSyncDataReq in and AddOfcSyncDataResp out.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.AddOfcSyncDataResp addOfcSyncData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, AddOfcSyncDataReq req_)
                {
                    send_addOfcSyncData(header_, req_);
                    return recv_addOfcSyncData();
                }

                private void send_addOfcSyncData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, AddOfcSyncDataReq req_)
                {
                    // The operation name here has to match the server's addOfcSyncData operation;
                    // a mismatch would send the args under a different operation.
                    InitInvocation("addOfcSyncData");
                    OfcServiceHelper.addOfcSyncData_args args = new OfcServiceHelper.addOfcSyncData_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);
                    // The args object and its helper are both the addOfcSyncData pair; the two
                    // must change together.
                    SendBase(args, OfcServiceHelper.addOfcSyncData_argsHelper.getInstance());
                }

                private com.vip.xstore.order.ofc.api.response.AddOfcSyncDataResp recv_addOfcSyncData()
                {
                    OfcServiceHelper.addOfcSyncData_result result = new OfcServiceHelper.addOfcSyncData_result();
                    // ReceiveBase fills the addOfcSyncData result through its own helper; the
                    // reply is read only after the send above has completed.
                    ReceiveBase(result, OfcServiceHelper.addOfcSyncData_resultHelper.getInstance());
                    return result.GetSuccess();
                }

                /// <summary>
                /// Sends one BatchUpdateOrderStatusReq and gets back one
                /// BatchUpdateOrderStatusResp, so a whole batch travels in a single invocation and
                /// a single reply rather than one call per order.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.BatchUpdateOrderStatusResp batchUpdateOrderStatus(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, BatchUpdateOrderStatusReq req_)
                {
                    send_batchUpdateOrderStatus(header_, req_);
                    return recv_batchUpdateOrderStatus();
                }

                private void send_batchUpdateOrderStatus(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, BatchUpdateOrderStatusReq req_)
                {
                    // Uses its own operation name, distinct from updateOrderStatus, even though
                    // both deal with order status.
                    InitInvocation("batchUpdateOrderStatus");
                    OfcServiceHelper.batchUpdateOrderStatus_args args = new OfcServiceHelper.batchUpdateOrderStatus_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);
                    // Written with the batchUpdateOrderStatus args helper; reusing the
                    // single-order helper here would pair it with the wrong args type.
                    SendBase(args, OfcServiceHelper.batchUpdateOrderStatus_argsHelper.getInstance());
                }

                private com.vip.xstore.order.ofc.api.response.BatchUpdateOrderStatusResp recv_batchUpdateOrderStatus()
                {
                    OfcServiceHelper.batchUpdateOrderStatus_result result = new OfcServiceHelper.batchUpdateOrderStatus_result();
                    ReceiveBase(result, OfcServiceHelper.batchUpdateOrderStatus_resultHelper.getInstance());
                    // The batch response comes back as one object; any per-order results are
                    // inside it, not split out by this stub.
                    return result.GetSuccess();
                }

                /// <summary>
                /// Single-order counterpart of batchUpdateOrderStatus, with its own request,
                /// response, args and result types, sent under updateOrderStatus.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateOrderStatusResp updateOrderStatus(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, UpdateOrderStatusReq req_)
                {
                    send_updateOrderStatus(header_, req_);
                    return recv_updateOrderStatus();
                }

                private void send_updateOrderStatus(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, UpdateOrderStatusReq req_)
                {
                    // Operation name for the single-order status update.
                    InitInvocation("updateOrderStatus");
                    OfcServiceHelper.updateOrderStatus_args args = new OfcServiceHelper.updateOrderStatus_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);
                    SendBase(args, OfcServiceHelper.updateOrderStatus_argsHelper.getInstance());
                }

                private com.vip.xstore.order.ofc.api.response.UpdateOrderStatusResp recv_updateOrderStatus()
                {
                    OfcServiceHelper.updateOrderStatus_result result = new OfcServiceHelper.updateOrderStatus_result();
                    ReceiveBase(result, OfcServiceHelper.updateOrderStatus_resultHelper.getInstance());
                    // Returns the UpdateOrderStatusResp held as success, with no check here.
                    return result.GetSuccess();
                }

                /// <summary>
                /// Sends a ConvertInfErpOrderReq through send_convertInfErpOrder and returns the
                /// ConvertInfErpOrderResp read by recv_convertInfErpOrder, following the same
                /// send-then-receive order as the others.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.ConvertInfErpOrderResp convertInfErpOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, ConvertInfErpOrderReq req_)
                {
                    send_convertInfErpOrder(header_, req_);
                    return recv_convertInfErpOrder();
                }

                /// <summary>
                /// Sends an InpackReturnReq and waits for an InpackReturnResp, using the same
                /// send-then-receive order.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.InpackReturnResp inpackReturn(com.vip.xstore.order.common.pojo.vo.RequestHeader header_, InpackReturnReq req_)
                {
                    send_inpackReturn(header_, req_);
                    return recv_inpackReturn();
                }

                /// <summary>
                /// Fills an inpackReturn result through its helper and returns only the success
                /// value.
                /// </summary>
                private com.vip.xstore.order.ofc.api.response.InpackReturnResp recv_inpackReturn()
                {
                    OfcServiceHelper.inpackReturn_result result = new OfcServiceHelper.inpackReturn_result();
                    ReceiveBase(result, OfcServiceHelper.inpackReturn_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends the header and a ModifyTransportNoReq under modifyTransportNo and returns
                /// the reply.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.ModifyTransportNoResp modifyTransportNo(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,ModifyTransportNoReq req_)
                {
                    send_modifyTransportNo(header_,req_);
                    return recv_modifyTransportNo();
                }


                /// <summary>
                /// The request type is written in full here and in short form in the public method;
                /// the call from modifyTransportNo compiles because both name the class brought in
                /// by the using directive for the request namespace.
                /// </summary>
                private void send_modifyTransportNo(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.ModifyTransportNoReq req_)
                {
                    // Names the remote operation before the args object is built and written.
                    InitInvocation("modifyTransportNo");

                    OfcServiceHelper.modifyTransportNo_args args = new OfcServiceHelper.modifyTransportNo_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Args and helper both belong to modifyTransportNo.
                    SendBase(args, OfcServiceHelper.modifyTransportNo_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.ModifyTransportNoResp recv_modifyTransportNo()
                {
                    OfcServiceHelper.modifyTransportNo_result result = new OfcServiceHelper.modifyTransportNo_result();
                    // Reads the reply for the send just made on this stub.
                    ReceiveBase(result, OfcServiceHelper.modifyTransportNo_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends an OfcSyncAfterSaleDataReq under ofcSyncAfterSaleData; the pre-sale
                /// variant below is a separate operation with separate types.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.OfcSyncAfterSaleDataResp ofcSyncAfterSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,OfcSyncAfterSaleDataReq req_)
                {
                    send_ofcSyncAfterSaleData(header_,req_);
                    return recv_ofcSyncAfterSaleData();
                }


                private void send_ofcSyncAfterSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.OfcSyncAfterSaleDataReq req_)
                {
                    // After-sale operation name; keep it distinct from ofcSyncPreSaleData.
                    InitInvocation("ofcSyncAfterSaleData");

                    OfcServiceHelper.ofcSyncAfterSaleData_args args = new OfcServiceHelper.ofcSyncAfterSaleData_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Serialised with the after-sale args helper.
                    SendBase(args, OfcServiceHelper.ofcSyncAfterSaleData_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.OfcSyncAfterSaleDataResp recv_ofcSyncAfterSaleData()
                {
                    OfcServiceHelper.ofcSyncAfterSaleData_result result = new OfcServiceHelper.ofcSyncAfterSaleData_result();
                    // The after-sale result helper fills the result object.
                    ReceiveBase(result, OfcServiceHelper.ofcSyncAfterSaleData_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Pre-sale counterpart of ofcSyncAfterSaleData, sent under ofcSyncPreSaleData with
                /// OfcSyncPreSaleDataReq in and OfcSyncPreSaleDataResp out.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.OfcSyncPreSaleDataResp ofcSyncPreSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,OfcSyncPreSaleDataReq req_)
                {
                    send_ofcSyncPreSaleData(header_,req_);
                    return recv_ofcSyncPreSaleData();
                }


                private void send_ofcSyncPreSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.OfcSyncPreSaleDataReq req_)
                {
                    // Pre-sale operation name.
                    InitInvocation("ofcSyncPreSaleData");

                    OfcServiceHelper.ofcSyncPreSaleData_args args = new OfcServiceHelper.ofcSyncPreSaleData_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.ofcSyncPreSaleData_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.OfcSyncPreSaleDataResp recv_ofcSyncPreSaleData()
                {
                    OfcServiceHelper.ofcSyncPreSaleData_result result = new OfcServiceHelper.ofcSyncPreSaleData_result();
                    // Filled through the pre-sale result helper; only the success value is
                    // returned.
                    ReceiveBase(result, OfcServiceHelper.ofcSyncPreSaleData_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends the header and a ReNotifyReq under orderReNotify and returns the
                /// ReNotifyResp from the reply.
                /// </summary>
                public com.vip.xstore.order.ofc.api.request.ReNotifyResp orderReNotify(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,ReNotifyReq req_)
                {
                    send_orderReNotify(header_,req_);
                    return recv_orderReNotify();
                }


                private void send_orderReNotify(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.ReNotifyReq req_)
                {
                    // The remote name is orderReNotify, although the request and response types
                    // are named ReNotify; the string is what the stub sends.
                    InitInvocation("orderReNotify");

                    OfcServiceHelper.orderReNotify_args args = new OfcServiceHelper.orderReNotify_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Args and helper both belong to orderReNotify.
                    SendBase(args, OfcServiceHelper.orderReNotify_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.request.ReNotifyResp recv_orderReNotify()
                {
                    OfcServiceHelper.orderReNotify_result result = new OfcServiceHelper.orderReNotify_result();
                    ReceiveBase(result, OfcServiceHelper.orderReNotify_resultHelper.getInstance());
                    // Returns the success value from the orderReNotify result.
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends a PickingUpOrderReq under pickingUpOrder and returns the
                /// PickingUpOrderResp.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.PickingUpOrderResp pickingUpOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,PickingUpOrderReq req_)
                {
                    send_pickingUpOrder(header_,req_);
                    return recv_pickingUpOrder();
                }


                private void send_pickingUpOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.PickingUpOrderReq req_)
                {
                    // Operation name for the first picking-up call.
                    InitInvocation("pickingUpOrder");

                    OfcServiceHelper.pickingUpOrder_args args = new OfcServiceHelper.pickingUpOrder_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.pickingUpOrder_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.PickingUpOrderResp recv_pickingUpOrder()
                {
                    OfcServiceHelper.pickingUpOrder_result result = new OfcServiceHelper.pickingUpOrder_result();
                    // Reads the pickingUpOrder reply into its own result type.
                    ReceiveBase(result, OfcServiceHelper.pickingUpOrder_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// A separate remote operation from pickingUpOrder with its own types; nothing in
                /// this stub links the two calls or requires one before the other.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.SecondPickingUpOrderResp secondPickingUpOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,SecondPickingUpOrderReq req_)
                {
                    send_secondPickingUpOrder(header_,req_);
                    return recv_secondPickingUpOrder();
                }


                private void send_secondPickingUpOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.SecondPickingUpOrderReq req_)
                {
                    // Operation name for the second picking-up call; it differs from
                    // pickingUpOrder, so each reaches its own server operation.
                    InitInvocation("secondPickingUpOrder");

                    OfcServiceHelper.secondPickingUpOrder_args args = new OfcServiceHelper.secondPickingUpOrder_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.secondPickingUpOrder_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.SecondPickingUpOrderResp recv_secondPickingUpOrder()
                {
                    OfcServiceHelper.secondPickingUpOrder_result result = new OfcServiceHelper.secondPickingUpOrder_result();
                    // Filled through the secondPickingUpOrder result helper.
                    ReceiveBase(result, OfcServiceHelper.secondPickingUpOrder_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends a SimsResendReq under simsResend and returns the SimsResendResp.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.SimsResendResp simsResend(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,SimsResendReq req_)
                {
                    send_simsResend(header_,req_);
                    return recv_simsResend();
                }


                private void send_simsResend(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.SimsResendReq req_)
                {
                    // Operation name for the resend call.
                    InitInvocation("simsResend");

                    OfcServiceHelper.simsResend_args args = new OfcServiceHelper.simsResend_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Written with the simsResend args helper.
                    SendBase(args, OfcServiceHelper.simsResend_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.SimsResendResp recv_simsResend()
                {
                    OfcServiceHelper.simsResend_result result = new OfcServiceHelper.simsResend_result();
                    // Reply read into the simsResend result and unwrapped below.
                    ReceiveBase(result, OfcServiceHelper.simsResend_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends a SyncInfOutletsOrderInfoReq under syncInfOutletsOrderInfo and returns the
                /// matching response.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.SyncInfOutletsOrderInfoResp syncInfOutletsOrderInfo(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,SyncInfOutletsOrderInfoReq req_)
                {
                    send_syncInfOutletsOrderInfo(header_,req_);
                    return recv_syncInfOutletsOrderInfo();
                }


                private void send_syncInfOutletsOrderInfo(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.SyncInfOutletsOrderInfoReq req_)
                {
                    // Operation name for the outlets order info sync.
                    InitInvocation("syncInfOutletsOrderInfo");

                    OfcServiceHelper.syncInfOutletsOrderInfo_args args = new OfcServiceHelper.syncInfOutletsOrderInfo_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.syncInfOutletsOrderInfo_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.SyncInfOutletsOrderInfoResp recv_syncInfOutletsOrderInfo()
                {
                    OfcServiceHelper.syncInfOutletsOrderInfo_result result = new OfcServiceHelper.syncInfOutletsOrderInfo_result();
                    // Filled through the syncInfOutletsOrderInfo result helper.
                    ReceiveBase(result, OfcServiceHelper.syncInfOutletsOrderInfo_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends a SyncOnlineAfterSaleOrderReq under syncOnlineAfterSaleOrder; the pre-sale
                /// variant below is a separate operation.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.SyncOnlineAfterSaleOrderResp syncOnlineAfterSaleOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,SyncOnlineAfterSaleOrderReq req_)
                {
                    send_syncOnlineAfterSaleOrder(header_,req_);
                    return recv_syncOnlineAfterSaleOrder();
                }


                private void send_syncOnlineAfterSaleOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.SyncOnlineAfterSaleOrderReq req_)
                {
                    // After-sale online order operation name.
                    InitInvocation("syncOnlineAfterSaleOrder");

                    OfcServiceHelper.syncOnlineAfterSaleOrder_args args = new OfcServiceHelper.syncOnlineAfterSaleOrder_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.syncOnlineAfterSaleOrder_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.SyncOnlineAfterSaleOrderResp recv_syncOnlineAfterSaleOrder()
                {
                    OfcServiceHelper.syncOnlineAfterSaleOrder_result result = new OfcServiceHelper.syncOnlineAfterSaleOrder_result();
                    // Reads the after-sale online order reply.
                    ReceiveBase(result, OfcServiceHelper.syncOnlineAfterSaleOrder_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Pre-sale counterpart of syncOnlineAfterSaleOrder, with its own request, response
                /// and operation name.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.SyncOnlinePreSaleOrderResp syncOnlinePreSaleOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,SyncOnlinePreSaleOrderReq req_)
                {
                    send_syncOnlinePreSaleOrder(header_,req_);
                    return recv_syncOnlinePreSaleOrder();
                }


                private void send_syncOnlinePreSaleOrder(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.SyncOnlinePreSaleOrderReq req_)
                {
                    // Pre-sale online order operation name.
                    InitInvocation("syncOnlinePreSaleOrder");

                    OfcServiceHelper.syncOnlinePreSaleOrder_args args = new OfcServiceHelper.syncOnlinePreSaleOrder_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.syncOnlinePreSaleOrder_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.SyncOnlinePreSaleOrderResp recv_syncOnlinePreSaleOrder()
                {
                    OfcServiceHelper.syncOnlinePreSaleOrder_result result = new OfcServiceHelper.syncOnlinePreSaleOrder_result();
                    // Reads the pre-sale online order reply.
                    ReceiveBase(result, OfcServiceHelper.syncOnlinePreSaleOrder_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// The only operation in this class that takes no RequestHeader: it sends just a
                /// TrackPushMsg, and its reply type is TrackPushResult rather than a type ending in
                /// Resp.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.TrackPushResult syncTmsTransportTrack(com.vip.xstore.order.ofc.api.request.TrackPushMsg msg_)
                {
                    send_syncTmsTransportTrack(msg_);
                    return recv_syncTmsTransportTrack();
                }


                private void send_syncTmsTransportTrack(com.vip.xstore.order.ofc.api.request.TrackPushMsg msg_)
                {
                    // Operation name for the transport track sync.
                    InitInvocation("syncTmsTransportTrack");

                    OfcServiceHelper.syncTmsTransportTrack_args args = new OfcServiceHelper.syncTmsTransportTrack_args();
                    // The message is the only value set on these args; there is no SetHeader call
                    // because this operation is given no header.
                    args.SetMsg(msg_);

                    // Written with the syncTmsTransportTrack args helper.
                    SendBase(args, OfcServiceHelper.syncTmsTransportTrack_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.TrackPushResult recv_syncTmsTransportTrack()
                {
                    OfcServiceHelper.syncTmsTransportTrack_result result = new OfcServiceHelper.syncTmsTransportTrack_result();
                    ReceiveBase(result, OfcServiceHelper.syncTmsTransportTrack_resultHelper.getInstance());
                    // Returns the TrackPushResult held as success.
                    return result.GetSuccess();
                }


                /// <summary>
                /// Takes and returns the same types as addAsynCmdRetry; only the operation name
                /// updateAsynCmdRetry, set in its send_ step, makes the server treat it as a
                /// different call.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateOrInsertAsynCmdRetryResp updateAsynCmdRetry(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateOrInsertAsynCmdRetryReq req_)
                {
                    send_updateAsynCmdRetry(header_,req_);
                    return recv_updateAsynCmdRetry();
                }


                private void send_updateAsynCmdRetry(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq req_)
                {
                    // This string is what separates the call from addAsynCmdRetry; swapping the
                    // two names would swap which remote operation runs.
                    InitInvocation("updateAsynCmdRetry");

                    OfcServiceHelper.updateAsynCmdRetry_args args = new OfcServiceHelper.updateAsynCmdRetry_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Uses the updateAsynCmdRetry args helper, not the addAsynCmdRetry one, even
                    // though the request type is the same.
                    SendBase(args, OfcServiceHelper.updateAsynCmdRetry_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateOrInsertAsynCmdRetryResp recv_updateAsynCmdRetry()
                {
                    OfcServiceHelper.updateAsynCmdRetry_result result = new OfcServiceHelper.updateAsynCmdRetry_result();
                    // Reads the reply into the updateAsynCmdRetry result type.
                    ReceiveBase(result, OfcServiceHelper.updateAsynCmdRetry_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Takes the request in two parts, a conditions request and a values request, and
                /// sends both in one invocation, so one call carries both parts to the server
                /// together.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateInfErpMRetailResp updateInfErpMRetail(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateInfErpMRetailConditionsReq conditionReq_,UpdateInfErpMRetailValuesReq valuesReq_)
                {
                    send_updateInfErpMRetail(header_,conditionReq_,valuesReq_);
                    return recv_updateInfErpMRetail();
                }


                private void send_updateInfErpMRetail(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailConditionsReq conditionReq_,com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailValuesReq valuesReq_)
                {
                    // Operation name for the retail record update.
                    InitInvocation("updateInfErpMRetail");

                    OfcServiceHelper.updateInfErpMRetail_args args = new OfcServiceHelper.updateInfErpMRetail_args();
                    args.SetHeader(header_);
                    // Both request parts are placed on the same args object alongside the header
                    // before anything is sent.
                    args.SetConditionReq(conditionReq_);
                    args.SetValuesReq(valuesReq_);

                    // One SendBase writes the header and both request parts together.
                    SendBase(args, OfcServiceHelper.updateInfErpMRetail_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateInfErpMRetailResp recv_updateInfErpMRetail()
                {
                    OfcServiceHelper.updateInfErpMRetail_result result = new OfcServiceHelper.updateInfErpMRetail_result();
                    // One reply covers the whole update; there is no separate response per request
                    // part.
                    ReceiveBase(result, OfcServiceHelper.updateInfErpMRetail_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends an UpdateInfOnlineInAfterSaleReq under updateInfOnlineInAfterSale; the
                /// pre-sale variant below is separate.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateInfOnlineInAfterSaleResp updateInfOnlineInAfterSale(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateInfOnlineInAfterSaleReq req_)
                {
                    send_updateInfOnlineInAfterSale(header_,req_);
                    return recv_updateInfOnlineInAfterSale();
                }


                private void send_updateInfOnlineInAfterSale(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInAfterSaleReq req_)
                {
                    // After-sale operation name.
                    InitInvocation("updateInfOnlineInAfterSale");

                    OfcServiceHelper.updateInfOnlineInAfterSale_args args = new OfcServiceHelper.updateInfOnlineInAfterSale_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.updateInfOnlineInAfterSale_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateInfOnlineInAfterSaleResp recv_updateInfOnlineInAfterSale()
                {
                    OfcServiceHelper.updateInfOnlineInAfterSale_result result = new OfcServiceHelper.updateInfOnlineInAfterSale_result();
                    // Reads the after-sale update reply.
                    ReceiveBase(result, OfcServiceHelper.updateInfOnlineInAfterSale_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Pre-sale counterpart of updateInfOnlineInAfterSale with its own types and
                /// operation name.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateInfOnlineInPreSaleResp updateInfOnlineInPreSale(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateInfOnlineInPreSaleReq req_)
                {
                    send_updateInfOnlineInPreSale(header_,req_);
                    return recv_updateInfOnlineInPreSale();
                }


                private void send_updateInfOnlineInPreSale(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInPreSaleReq req_)
                {
                    // Pre-sale operation name.
                    InitInvocation("updateInfOnlineInPreSale");

                    OfcServiceHelper.updateInfOnlineInPreSale_args args = new OfcServiceHelper.updateInfOnlineInPreSale_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.updateInfOnlineInPreSale_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateInfOnlineInPreSaleResp recv_updateInfOnlineInPreSale()
                {
                    OfcServiceHelper.updateInfOnlineInPreSale_result result = new OfcServiceHelper.updateInfOnlineInPreSale_result();
                    // Reads the pre-sale update reply.
                    ReceiveBase(result, OfcServiceHelper.updateInfOnlineInPreSale_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Same two-part shape as updateInfErpMRetail: a conditions request and a values
                /// request go out together in one invocation under updateInfOutletsOrders.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateInfOutletsOrdersResp updateInfOutletsOrders(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateInfOutletsOrdersConditionsReq conditionReq_,UpdateInfOutletsOrdersValuesReq valuesReq_)
                {
                    send_updateInfOutletsOrders(header_,conditionReq_,valuesReq_);
                    return recv_updateInfOutletsOrders();
                }


                private void send_updateInfOutletsOrders(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersConditionsReq conditionReq_,com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersValuesReq valuesReq_)
                {
                    // Operation name for the outlets orders update.
                    InitInvocation("updateInfOutletsOrders");

                    OfcServiceHelper.updateInfOutletsOrders_args args = new OfcServiceHelper.updateInfOutletsOrders_args();
                    args.SetHeader(header_);
                    // Conditions and values are set on one args object before the single send.
                    args.SetConditionReq(conditionReq_);
                    args.SetValuesReq(valuesReq_);

                    SendBase(args, OfcServiceHelper.updateInfOutletsOrders_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateInfOutletsOrdersResp recv_updateInfOutletsOrders()
                {
                    OfcServiceHelper.updateInfOutletsOrders_result result = new OfcServiceHelper.updateInfOutletsOrders_result();
                    // One result type holds the reply for the combined update.
                    ReceiveBase(result, OfcServiceHelper.updateInfOutletsOrders_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Sends an UpdateOfcSyncAfterSaleDataReq under updateOfcSyncAfterSaleData,
                /// separate from ofcSyncAfterSaleData above, which has different types and a
                /// different name.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateOfcSyncAfterSaleDataResp updateOfcSyncAfterSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateOfcSyncAfterSaleDataReq req_)
                {
                    send_updateOfcSyncAfterSaleData(header_,req_);
                    return recv_updateOfcSyncAfterSaleData();
                }


                private void send_updateOfcSyncAfterSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateOfcSyncAfterSaleDataReq req_)
                {
                    // After-sale sync data update operation name.
                    InitInvocation("updateOfcSyncAfterSaleData");

                    OfcServiceHelper.updateOfcSyncAfterSaleData_args args = new OfcServiceHelper.updateOfcSyncAfterSaleData_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    SendBase(args, OfcServiceHelper.updateOfcSyncAfterSaleData_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateOfcSyncAfterSaleDataResp recv_updateOfcSyncAfterSaleData()
                {
                    OfcServiceHelper.updateOfcSyncAfterSaleData_result result = new OfcServiceHelper.updateOfcSyncAfterSaleData_result();
                    // Reads the after-sale sync data update reply.
                    ReceiveBase(result, OfcServiceHelper.updateOfcSyncAfterSaleData_resultHelper.getInstance());
                    return result.GetSuccess();
                }


                /// <summary>
                /// Pre-sale counterpart of updateOfcSyncAfterSaleData, with its own request,
                /// response and operation name.
                /// </summary>
                public com.vip.xstore.order.ofc.api.response.UpdateOfcSyncPreSaleDataResp updateOfcSyncPreSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,UpdateOfcSyncPreSaleDataReq req_)
                {
                    send_updateOfcSyncPreSaleData(header_,req_);
                    return recv_updateOfcSyncPreSaleData();
                }


                private void send_updateOfcSyncPreSaleData(com.vip.xstore.order.common.pojo.vo.RequestHeader header_,com.vip.xstore.order.ofc.api.request.UpdateOfcSyncPreSaleDataReq req_)
                {
                    // Pre-sale sync data update operation name.
                    InitInvocation("updateOfcSyncPreSaleData");

                    OfcServiceHelper.updateOfcSyncPreSaleData_args args = new OfcServiceHelper.updateOfcSyncPreSaleData_args();
                    args.SetHeader(header_);
                    args.SetReq(req_);

                    // Written with the updateOfcSyncPreSaleData args helper.
                    SendBase(args, OfcServiceHelper.updateOfcSyncPreSaleData_argsHelper.getInstance());
                }


                private com.vip.xstore.order.ofc.api.response.UpdateOfcSyncPreSaleDataResp recv_updateOfcSyncPreSaleData()
                {
                    OfcServiceHelper.updateOfcSyncPreSaleData_result result = new OfcServiceHelper.updateOfcSyncPreSaleData_result();
                    // Reads the pre-sale sync data update reply; only the success value is
                    // returned below.
                    ReceiveBase(result, OfcServiceHelper.updateOfcSyncPreSaleData_resultHelper.getInstance());
                    return result.GetSuccess();
                }



            #endregion
        }

        #endregion
    }
}
