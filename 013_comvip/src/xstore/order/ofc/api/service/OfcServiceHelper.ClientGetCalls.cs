/*
 * Sends calls to the remote order-center service and reads back the replies, one operation per
 * public method, on top of the OspRestStub base class. Each public method runs the same two-step
 * exchange. Its private send_ method names the operation with InitInvocation, packs the header,
 * the request and, for list queries, a ResultFilter into a generated args object, and passes that
 * to SendBase with the operation's args helper. Its recv_ method then has ReceiveBase fill a
 * matching result object through the result helper and returns the result's success value. The
 * recv_ methods take no operation name, so they depend on the send_ of the same operation having
 * just run on this client, and the public methods keep that pairing by calling the two back to
 * back.
 */
using Osp.Sdk.Base;
using com.vip.xstore.order.common.pojo.vo;
using com.vip.xstore.order.ofc.api.request;
using com.vip.xstore.order.ofc.api.response;

namespace  com.vip.xstore.order.ofc.api.service
{
	/// <summary>
	/// 订单中心接口
	/// </summary>
    public partial class OfcServiceHelper
    {
        public partial class OfcServiceClient : OspRestStub, OfcService
        {
            /// <summary>
            /// The fully qualified service name and the version string "1.0.0" are handed to the
            /// base stub once, and every operation in this class is invoked under that service name
            /// and version.
            /// </summary>
            public OfcServiceClient() : base("com.vip.xstore.order.ofc.api.service.OfcService", "1.0.0") {}

            /// <summary>
            /// Holds only the send half of convertInfErpOrder; its reply is decoded by
            /// recv_convertInfErpOrder, which must be called right after this on the same client.
            /// </summary>
            private void send_convertInfErpOrder(RequestHeader header_, ConvertInfErpOrderReq req_)
            {
                // InitInvocation runs before the args are built and sent, and the operation name
                // is passed as a literal string, so it must equal the remote operation exactly for
                // the call to reach it.
                base.InitInvocation("convertInfErpOrder");
                // A fresh args object per call means no header or request from an earlier
                // invocation can leak into this one.
                convertInfErpOrder_args args = new convertInfErpOrder_args();
                args.SetHeader(header_);
                // Header and request are stored as given; no null check is made here, so a null
                // request goes to SendBase unchanged.
                args.SetReq(req_);
                // Each operation has its own args type and its own helper singleton from
                // getInstance, and the two must belong to the same operation for the args to be
                // written correctly.
                base.SendBase(args, convertInfErpOrder_argsHelper.getInstance());
            }

            /// <summary>
            /// The reply is read without naming an operation, so this only pairs correctly when
            /// send_convertInfErpOrder was the last send on this client.
            /// </summary>
            private ConvertInfErpOrderResp recv_convertInfErpOrder()
            {
                convertInfErpOrder_result result = new convertInfErpOrder_result();
                // ReceiveBase fills the result object in place through the result helper rather
                // than returning a new value, which is why the empty result is created first.
                base.ReceiveBase(result, convertInfErpOrder_resultHelper.getInstance());
                // The returned value is whatever GetSuccess holds after decoding; this method does
                // no further check on it.
                return result.GetSuccess();
            }

            /// <summary>
            /// 调用转换直营订单接口
            /// <param name="req_">@param req_ 转换直营订单请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public ConvertInfOutletsOrderResp convertInfOutletsOrder(RequestHeader header_, ConvertInfOutletsOrderReq req_)
            {
                // Send comes first and receive second because recv_convertInfOutletsOrder reads
                // the reply to the call that was just sent.
                send_convertInfOutletsOrder(header_, req_);
                return recv_convertInfOutletsOrder();
            }

            private void send_convertInfOutletsOrder(RequestHeader header_, ConvertInfOutletsOrderReq req_)
            {
                // Literal operation name for outlet-order conversion; it is distinct from the
                // convertInfErpOrder name even though the two send paths are otherwise built the
                // same way.
                base.InitInvocation("convertInfOutletsOrder");
                convertInfOutletsOrder_args args = new convertInfOutletsOrder_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Args type and helper both belong to convertInfOutletsOrder, which keeps the
                // request type ConvertInfOutletsOrderReq matched to its serializer.
                base.SendBase(args, convertInfOutletsOrder_argsHelper.getInstance());
            }

            private ConvertInfOutletsOrderResp recv_convertInfOutletsOrder()
            {
                convertInfOutletsOrder_result result = new convertInfOutletsOrder_result();
                // Decodes the reply into a convertInfOutletsOrder_result, the type paired with the
                // args sent above.
                base.ReceiveBase(result, convertInfOutletsOrder_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 调用发货单发货接口
            /// <param name="req_">@param req_ 要发货的发货单数据</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public DeliverOrderResp deliverOrder(RequestHeader header_, DeliverOrderReq req_)
            {
                // Deliver-order call: the request goes out in full before any reply is read, and
                // the caller blocks in recv_deliverOrder until ReceiveBase returns.
                send_deliverOrder(header_, req_);
                return recv_deliverOrder();
            }

            private void send_deliverOrder(RequestHeader header_, DeliverOrderReq req_)
            {
                // Operation name "deliverOrder" selects the remote shipping operation for the
                // header and request set just below.
                base.InitInvocation("deliverOrder");
                deliverOrder_args args = new deliverOrder_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Uses deliverOrder_argsHelper, matching the deliverOrder_args object built above.
                base.SendBase(args, deliverOrder_argsHelper.getInstance());
            }

            private DeliverOrderResp recv_deliverOrder()
            {
                deliverOrder_result result = new deliverOrder_result();
                // The result type and its helper must match deliverOrder, or the reply would be
                // decoded against the wrong shape.
                base.ReceiveBase(result, deliverOrder_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 调用EBS订单数据重传接口
            /// <param name="req_">@param req_ 重试EBS数据入参</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public EbsResendResp ebsResend(RequestHeader header_, EbsResendReq req_)
            {
                // EBS resend is sent and answered in one blocking call, and the answer comes back
                // as an EbsResendResp.
                send_ebsResend(header_, req_);
                return recv_ebsResend();
            }

            private void send_ebsResend(RequestHeader header_, EbsResendReq req_)
            {
                // Names the remote operation "ebsResend" before the args are packed.
                base.InitInvocation("ebsResend");
                ebsResend_args args = new ebsResend_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, ebsResend_argsHelper.getInstance());
            }

            private EbsResendResp recv_ebsResend()
            {
                ebsResend_result result = new ebsResend_result();
                // ReceiveBase fills ebsResend_result, and its success value becomes this method's
                // return.
                base.ReceiveBase(result, ebsResend_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 修复订单支付类型
            /// <param name="req_">@param req_ 修复订单支付类型申请参数</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public FixOrderPayTypeResp fixOrderPayType(RequestHeader header_, FixOrderPayTypeReq req_)
            {
                // Pay-type repair takes only a header and request, so no result filter is
                // involved.
                send_fixOrderPayType(header_, req_);
                return recv_fixOrderPayType();
            }

            private void send_fixOrderPayType(RequestHeader header_, FixOrderPayTypeReq req_)
            {
                // Literal "fixOrderPayType" ties this send to the remote pay-type repair
                // operation.
                base.InitInvocation("fixOrderPayType");
                fixOrderPayType_args args = new fixOrderPayType_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, fixOrderPayType_argsHelper.getInstance());
            }

            private FixOrderPayTypeResp recv_fixOrderPayType()
            {
                fixOrderPayType_result result = new fixOrderPayType_result();
                // Reply decoding uses the fixOrderPayType result type and helper, paired with the
                // send above.
                base.ReceiveBase(result, fixOrderPayType_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 异步任务管理表查询接口，根据ID查询异步任务
            /// <param name="req_">@param req_ 根据ID查询请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetAsynCmdRetryResp getAsynCmdRetry(RequestHeader header_, GetAsynCmdRetryByIdReq req_)
            {
                // Lookup of one async task by id; the request type is GetAsynCmdRetryByIdReq while
                // the operation name stays "getAsynCmdRetry".
                send_getAsynCmdRetry(header_, req_);
                return recv_getAsynCmdRetry();
            }

            private void send_getAsynCmdRetry(RequestHeader header_, GetAsynCmdRetryByIdReq req_)
            {
                // The operation name drops the "ById" part that appears in the request type name,
                // so it must be kept exactly as written.
                base.InitInvocation("getAsynCmdRetry");
                getAsynCmdRetry_args args = new getAsynCmdRetry_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getAsynCmdRetry_argsHelper.getInstance());
            }

            private GetAsynCmdRetryResp recv_getAsynCmdRetry()
            {
                getAsynCmdRetry_result result = new getAsynCmdRetry_result();
                // Decodes the lookup reply into getAsynCmdRetry_result before its success value is
                // returned.
                base.ReceiveBase(result, getAsynCmdRetry_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 获取订单总行数
            /// <param name="req_">@param req_ 获取订单总行数请求 </param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetInfErpOrderCountResp getInfErpOrderCount(RequestHeader header_, GetInfErpOrderCountReq req_)
            {
                // The order count is fetched with a header and request only and comes back wrapped
                // in GetInfErpOrderCountResp.
                send_getInfErpOrderCount(header_, req_);
                return recv_getInfErpOrderCount();
            }

            private void send_getInfErpOrderCount(RequestHeader header_, GetInfErpOrderCountReq req_)
            {
                // Operation name for the count query.
                base.InitInvocation("getInfErpOrderCount");
                getInfErpOrderCount_args args = new getInfErpOrderCount_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getInfErpOrderCount_argsHelper.getInstance());
            }

            private GetInfErpOrderCountResp recv_getInfErpOrderCount()
            {
                getInfErpOrderCount_result result = new getInfErpOrderCount_result();
                // Count reply is read with the count-specific result helper.
                base.ReceiveBase(result, getInfErpOrderCount_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 查询订单列表
            /// <param name="req_">@param req_ 根据条件查询订单列表请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetInfErpOrderListResp getInfErpOrderList(RequestHeader header_, GetInfErpOrderListReq req_, ResultFilter filter_)
            {
                // One of the list queries that also forwards a ResultFilter; the filter is sent
                // alongside the request instead of being applied on this side.
                send_getInfErpOrderList(header_, req_, filter_);
                return recv_getInfErpOrderList();
            }

            private void send_getInfErpOrderList(RequestHeader header_, GetInfErpOrderListReq req_, ResultFilter filter_)
            {
                // Operation name for the ERP order list query.
                base.InitInvocation("getInfErpOrderList");
                getInfErpOrderList_args args = new getInfErpOrderList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // The filter is placed in the args after the header and request; it is stored as
                // given, so a null filter is sent through unchanged.
                args.SetFilter(filter_);
                base.SendBase(args, getInfErpOrderList_argsHelper.getInstance());
            }

            private GetInfErpOrderListResp recv_getInfErpOrderList()
            {
                getInfErpOrderList_result result = new getInfErpOrderList_result();
                // List reply decoded through getInfErpOrderList_resultHelper.
                base.ReceiveBase(result, getInfErpOrderList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// OFC 查询线上入向售后单接口
            /// <param name="req_">@param req_ 根据条件查询线上入向售后单请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetInfOnlineInAfterSaleListResp getInfOnlineInAfterSaleList(RequestHeader header_, GetInfOnlineInAfterSaleListReq req_)
            {
                // After-sale list query without a filter, so the full reply of the remote query is
                // returned as GetInfOnlineInAfterSaleListResp.
                send_getInfOnlineInAfterSaleList(header_, req_);
                return recv_getInfOnlineInAfterSaleList();
            }

            private void send_getInfOnlineInAfterSaleList(RequestHeader header_, GetInfOnlineInAfterSaleListReq req_)
            {
                // Operation name for the online inbound after-sale list.
                base.InitInvocation("getInfOnlineInAfterSaleList");
                getInfOnlineInAfterSaleList_args args = new getInfOnlineInAfterSaleList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getInfOnlineInAfterSaleList_argsHelper.getInstance());
            }

            private GetInfOnlineInAfterSaleListResp recv_getInfOnlineInAfterSaleList()
            {
                getInfOnlineInAfterSaleList_result result = new getInfOnlineInAfterSaleList_result();
                // Result helper matches the after-sale list operation sent above.
                base.ReceiveBase(result, getInfOnlineInAfterSaleList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// OFC 查询线上入向预售单接口
            /// <param name="req_">@param req_ 查询线上预售单请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetInfOnlineInPreSaleListResp getInfOnlineInPreSaleList(RequestHeader header_, GetInfOnlineInPreSaleListReq req_)
            {
                // Pre-sale list query, built the same way as the after-sale one just above but
                // sent under its own operation name and types.
                send_getInfOnlineInPreSaleList(header_, req_);
                return recv_getInfOnlineInPreSaleList();
            }

            private void send_getInfOnlineInPreSaleList(RequestHeader header_, GetInfOnlineInPreSaleListReq req_)
            {
                // Operation name for the online inbound pre-sale list.
                base.InitInvocation("getInfOnlineInPreSaleList");
                getInfOnlineInPreSaleList_args args = new getInfOnlineInPreSaleList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getInfOnlineInPreSaleList_argsHelper.getInstance());
            }

            private GetInfOnlineInPreSaleListResp recv_getInfOnlineInPreSaleList()
            {
                getInfOnlineInPreSaleList_result result = new getInfOnlineInPreSaleList_result();
                // Decodes the pre-sale list reply.
                base.ReceiveBase(result, getInfOnlineInPreSaleList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// OFC查询需要同步的售后单数据列表
            /// <param name="req_">@param req_ 查询需要同步的OFC售后单列表请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetOfcSyncAfterSaleDataListResp getOfcSyncAfterSaleDataList(RequestHeader header_, GetOfcSyncAfterSaleDataListReq req_, ResultFilter filter_)
            {
                // Sync after-sale list query that carries a ResultFilter through to the send step.
                send_getOfcSyncAfterSaleDataList(header_, req_, filter_);
                return recv_getOfcSyncAfterSaleDataList();
            }

            private void send_getOfcSyncAfterSaleDataList(RequestHeader header_, GetOfcSyncAfterSaleDataListReq req_, ResultFilter filter_)
            {
                base.InitInvocation("getOfcSyncAfterSaleDataList");
                getOfcSyncAfterSaleDataList_args args = new getOfcSyncAfterSaleDataList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Filter goes into the args together with header and request before SendBase
                // writes them out.
                args.SetFilter(filter_);
                base.SendBase(args, getOfcSyncAfterSaleDataList_argsHelper.getInstance());
            }

            private GetOfcSyncAfterSaleDataListResp recv_getOfcSyncAfterSaleDataList()
            {
                getOfcSyncAfterSaleDataList_result result = new getOfcSyncAfterSaleDataList_result();
                // Reply read through the sync after-sale result helper.
                base.ReceiveBase(result, getOfcSyncAfterSaleDataList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// OFC查询需要同步的预售单数据列表
            /// <param name="req_">@param req_ 查询需要同步的OFC预售单列表请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetOfcSyncPreSaleDataListResp getOfcSyncPreSaleDataList(RequestHeader header_, GetOfcSyncPreSaleDataListReq req_, ResultFilter filter_)
            {
                // Sync pre-sale list query; like the after-sale sync query, it takes a filter as a
                // third argument.
                send_getOfcSyncPreSaleDataList(header_, req_, filter_);
                return recv_getOfcSyncPreSaleDataList();
            }

            private void send_getOfcSyncPreSaleDataList(RequestHeader header_, GetOfcSyncPreSaleDataListReq req_, ResultFilter filter_)
            {
                base.InitInvocation("getOfcSyncPreSaleDataList");
                getOfcSyncPreSaleDataList_args args = new getOfcSyncPreSaleDataList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Filter is stored in the args in the same order as in the other filtered sends.
                args.SetFilter(filter_);
                base.SendBase(args, getOfcSyncPreSaleDataList_argsHelper.getInstance());
            }

            private GetOfcSyncPreSaleDataListResp recv_getOfcSyncPreSaleDataList()
            {
                getOfcSyncPreSaleDataList_result result = new getOfcSyncPreSaleDataList_result();
                // Decodes the sync pre-sale list reply.
                base.ReceiveBase(result, getOfcSyncPreSaleDataList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 查询订单任务状态接口
            /// <param name="req_">@param req_ 查询条件</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetPjbestOrderTaskStatusResp getPjbestOrderTaskStatus(RequestHeader header_, GetPjbestOrderTaskStatusReq req_)
            {
                // Task-status lookup with header and request only.
                send_getPjbestOrderTaskStatus(header_, req_);
                return recv_getPjbestOrderTaskStatus();
            }

            private void send_getPjbestOrderTaskStatus(RequestHeader header_, GetPjbestOrderTaskStatusReq req_)
            {
                // Operation name for the order task status query.
                base.InitInvocation("getPjbestOrderTaskStatus");
                getPjbestOrderTaskStatus_args args = new getPjbestOrderTaskStatus_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getPjbestOrderTaskStatus_argsHelper.getInstance());
            }

            private GetPjbestOrderTaskStatusResp recv_getPjbestOrderTaskStatus()
            {
                getPjbestOrderTaskStatus_result result = new getPjbestOrderTaskStatus_result();
                // Status reply decoded through its own result helper.
                base.ReceiveBase(result, getPjbestOrderTaskStatus_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 查询应当被重发到EBS的订单数据
            /// <param name="req_">@param req_ 查询条件</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetShouldResendEbsDataResp getShouldResendEbsData(RequestHeader header_, GetShouldResendEbsDataReq req_, ResultFilter filter_)
            {
                // Query for orders to resend to EBS; the filter is passed through with the
                // request.
                send_getShouldResendEbsData(header_, req_, filter_);
                return recv_getShouldResendEbsData();
            }

            private void send_getShouldResendEbsData(RequestHeader header_, GetShouldResendEbsDataReq req_, ResultFilter filter_)
            {
                base.InitInvocation("getShouldResendEbsData");
                getShouldResendEbsData_args args = new getShouldResendEbsData_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Filter added to the args before they are sent.
                args.SetFilter(filter_);
                base.SendBase(args, getShouldResendEbsData_argsHelper.getInstance());
            }

            private GetShouldResendEbsDataResp recv_getShouldResendEbsData()
            {
                getShouldResendEbsData_result result = new getShouldResendEbsData_result();
                // Decodes the resend-candidate list reply.
                base.ReceiveBase(result, getShouldResendEbsData_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 获取未处理的异步任务管理表记录
            /// <param name="req_">@param req_ 查询条件</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// </summary>
            public GetUnprocAsynCmdRetryListResp getUnprocAsynCmdRetryList(RequestHeader header_, GetUnprocAsynCmdRetryListReq req_)
            {
                // Unprocessed async task list, fetched without a filter.
                send_getUnprocAsynCmdRetryList(header_, req_);
                return recv_getUnprocAsynCmdRetryList();
            }

            private void send_getUnprocAsynCmdRetryList(RequestHeader header_, GetUnprocAsynCmdRetryListReq req_)
            {
                // Operation name for the unprocessed async task list.
                base.InitInvocation("getUnprocAsynCmdRetryList");
                getUnprocAsynCmdRetryList_args args = new getUnprocAsynCmdRetryList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                base.SendBase(args, getUnprocAsynCmdRetryList_argsHelper.getInstance());
            }

            private GetUnprocAsynCmdRetryListResp recv_getUnprocAsynCmdRetryList()
            {
                getUnprocAsynCmdRetryList_result result = new getUnprocAsynCmdRetryList_result();
                // Reply decoded into the list result type.
                base.ReceiveBase(result, getUnprocAsynCmdRetryList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 查询未处理的订单列表
            /// <param name="req_">@param req_ 查询未处理的订单列表请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetUnprocInfErpOrderListResp getUnprocInfErpOrderList(RequestHeader header_, GetUnprocInfErpOrderListReq req_, ResultFilter filter_)
            {
                // Unprocessed ERP order list query that forwards a filter.
                send_getUnprocInfErpOrderList(header_, req_, filter_);
                return recv_getUnprocInfErpOrderList();
            }

            private void send_getUnprocInfErpOrderList(RequestHeader header_, GetUnprocInfErpOrderListReq req_, ResultFilter filter_)
            {
                base.InitInvocation("getUnprocInfErpOrderList");
                getUnprocInfErpOrderList_args args = new getUnprocInfErpOrderList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Filter set last, after header and request.
                args.SetFilter(filter_);
                base.SendBase(args, getUnprocInfErpOrderList_argsHelper.getInstance());
            }

            private GetUnprocInfErpOrderListResp recv_getUnprocInfErpOrderList()
            {
                getUnprocInfErpOrderList_result result = new getUnprocInfErpOrderList_result();
                // Reads the unprocessed ERP order list reply.
                base.ReceiveBase(result, getUnprocInfErpOrderList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 查询未处理的直营订单列表
            /// <param name="req_">@param req_ 查询未处理的直营订单列表请求</param>
            /// <param name="header_">@param header_ 操作头</param>
            /// <param name="filter_">@param filter_ 结果过滤器</param>
            /// </summary>
            public GetUnprocInfOutletsOrderListResp getUnprocInfOutletsOrderList(RequestHeader header_, GetUnprocInfOutletsOrderListReq req_, ResultFilter filter_)
            {
                // Unprocessed outlet order list query, also filtered.
                send_getUnprocInfOutletsOrderList(header_, req_, filter_);
                return recv_getUnprocInfOutletsOrderList();
            }

            private void send_getUnprocInfOutletsOrderList(RequestHeader header_, GetUnprocInfOutletsOrderListReq req_, ResultFilter filter_)
            {
                base.InitInvocation("getUnprocInfOutletsOrderList");
                getUnprocInfOutletsOrderList_args args = new getUnprocInfOutletsOrderList_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // Filter stored in the args before sending.
                args.SetFilter(filter_);
                base.SendBase(args, getUnprocInfOutletsOrderList_argsHelper.getInstance());
            }

            private GetUnprocInfOutletsOrderListResp recv_getUnprocInfOutletsOrderList()
            {
                getUnprocInfOutletsOrderList_result result = new getUnprocInfOutletsOrderList_result();
                // Reads the unprocessed outlet order list reply.
                base.ReceiveBase(result, getUnprocInfOutletsOrderList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// 心跳接口
            /// </summary>
            public com.vip.hermes.core.health.CheckResult healthCheck()
            {
                // Health check has no header or request, so the call sends an args object with
                // nothing set on it.
                send_healthCheck();
                return recv_healthCheck();
            }

            private void send_healthCheck()
            {
                // The operation is still named explicitly, because the receive step reads the
                // reply of the last send on this client.
                base.InitInvocation("healthCheck");
                healthCheck_args args = new healthCheck_args();
                // The empty args object is still passed with its own helper, as every send in this
                // class does.
                base.SendBase(args, healthCheck_argsHelper.getInstance());
            }

            private com.vip.hermes.core.health.CheckResult recv_healthCheck()
            {
                healthCheck_result result = new healthCheck_result();
                // The return type comes from the com.vip.hermes.core.health namespace and is
                // written out in full, since that namespace is not imported at the top of the
                // file.
                base.ReceiveBase(result, healthCheck_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Packs the header and InpackReturnReq under the operation name "inpackReturn" and
            /// sends them; no reply is read in this method.
            /// </summary>
            private void send_inpackReturn(RequestHeader header_, InpackReturnReq req_)
            {
                base.InitInvocation("inpackReturn");
                inpackReturn_args args = new inpackReturn_args();
                args.SetHeader(header_);
                args.SetReq(req_);
                // SendBase is the last step here, so the reply to this call is still pending when
                // the method returns.
                base.SendBase(args, inpackReturn_argsHelper.getInstance());
            }
        }
	}	
}
