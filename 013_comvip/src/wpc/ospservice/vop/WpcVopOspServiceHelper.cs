/*
 * Serializes the result structs of the VOP service and provides a client stub that turns each
 * service method into a blocking remote call. The result helpers move a result object through a
 * Protocol: Write emits a struct begin, an optional or required "success" field, a field stop and
 * a struct end, and Read fills the success value and then validates. The client pairs each public
 * method with a private send_ and recv_ step. The send_ step names the invocation, wraps the
 * request in an args object and sends it through the matching args helper. The recv_ step fills a
 * new result object through the matching result helper and returns its success value, so each call
 * runs send before receive on the same stub.
 */
namespace com.vip.wpc.ospservice.vop
{    
    using System;
    using System.Collections.Generic;
    using Osp.Container.Core;
    using Osp.Sdk.Base;
    using Osp.Sdk.Protocol;
    using Osp.Sdk;
    using Osp.Sdk.Channel;
    using Osp.Sdk.Client;
    using Osp.Sdk.Result;
    using com.vip.wpc.ospservice.channel.vo;
    using com.vip.wpc.ospservice.vop.request;
    using WpcChannelOspService = com.vip.wpc.ospservice.channel.WpcChannelOspService;
    using WpcChannelOspServiceHelper = com.vip.wpc.ospservice.channel.WpcChannelOspServiceHelper;
    using WpcVopCommonOspService = com.vip.wpc.ospservice.order.WpcVopCommonOspService;
    using WpcVopCommonOspServiceHelper = com.vip.wpc.ospservice.order.WpcVopCommonOspServiceHelper;
    using WpcVopOrderRma = com.vip.wpc.ospservice.order.WpcVopOrderRma;
    using WpcVopOrderRmaHelper = com.vip.wpc.ospservice.order.WpcVopOrderRmaHelper;
    using WpcAdminClosedOrderOspService = com.vip.wpc.ospservice.admin.WpcAdminClosedOrderOspService;
    using WpcAdminClosedOrderOspServiceHelper = com.vip.wpc.ospservice.admin.WpcAdminClosedOrderOspServiceHelper;
    using WpcAdminCscOspService = com.vip.wpc.ospservice.admin.WpcAdminCscOspService;
    using WpcAdminCscOspServiceHelper = com.vip.wpc.ospservice.admin.WpcAdminCscOspServiceHelper;

    public partial class WpcVopOspServiceHelper
    {
    	public partial class smartAddress_resultHelper : TBeanSerializer<smartAddress_result>
        {
            
            /// <summary>
            /// Builds a new smart-address VO, lets the VO's own helper fill it from iprot, stores
            /// it as the success value and then validates the whole result.
            /// </summary>
            public void Read(smartAddress_result structs, Protocol iprot)
            {
                // A fresh VO is made on every read, so two results read by this helper never share
                // an address object.
                com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVO _reader_success = new com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVO();
                
                com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVOHelper.getInstance().Read(_reader_success, iprot);
                structs.SetSuccess(_reader_success);
                
                // Validate runs after the value is set so that it sees the complete result; its
                // body is empty here, so this call never rejects a read.
                Validate(structs);
            }
            
            /// <summary>
            /// Validation runs before anything is written to oprot, so a check added to Validate
            /// can stop a write before any bytes are emitted.
            /// </summary>
            public void Write(smartAddress_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // Success is optional here. When it is null, the output holds only the struct
                // begin, the field stop and the struct end, and no exception is thrown.
                if (structs.GetSuccess() != null)
                {
                    // The field is named "success", the same name used by every result helper in
                    // this file.
                    oprot.WriteFieldBegin("success");
                    // The nested VO is written by its own singleton helper between this helper's
                    // field begin and field end, so the VO's layout is kept in one place.
                    com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVOHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd(); 
                }
                // The field stop follows the last field so that a reader of the stream knows no
                // more fields follow before the struct end.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            
            /// <summary>
            /// Both Read and Write call this method, so any rule added here applies to incoming and
            /// outgoing results alike.
            /// </summary>
            public void Validate(smartAddress_result bean)
            {
                
            }
            
            /// <summary>
            /// The methods shown keep no state between calls, so this one static instance created
            /// at type initialization can serve every caller.
            /// </summary>
            public static smartAddress_resultHelper OBJ = new smartAddress_resultHelper();
            
            
        }
        /// <summary>
        /// Serializes the boolean result of updateReturnTransportNo. Unlike the smart-address
        /// result, its success field is mandatory when writing.
        /// </summary>
        public class updateReturnTransportNo_resultHelper : TBeanSerializer<updateReturnTransportNo_result>
        {
            
            
            
            /// <summary>
            /// Returns the shared static instance. The client's recv_ methods use getInstance calls
            /// like this one to reach their result helpers.
            /// </summary>
            public static updateReturnTransportNo_resultHelper getInstance()
            {
                return OBJ;
            }
            public void Read(updateReturnTransportNo_result structs, Protocol iprot)
            {
                // ReadBool yields a plain bool, so a result filled by this method always has a
                // non-null success value.
                bool _reader_success = iprot.ReadBool();
                // The cast to bool? fits the nullable setter. Other code can still leave success
                // null, and Write checks for that case.
                structs.SetSuccess((bool?)_reader_success);
                
                Validate(structs);
            }
            
            public void Write(updateReturnTransportNo_result structs, Protocol oprot)
            {
                // Validation runs before the struct begin is written, but the null check below
                // runs after it.
                Validate(structs);
                oprot.WriteStructBegin();
                // A result with success true is written as struct begin, field "success", bool
                // true, field end, field stop and struct end.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    // Value unwraps the nullable bool. The null check above guarantees that it is
                    // present here.
                    oprot.WriteBool(structs.GetSuccess().Value);
                    oprot.WriteFieldEnd(); 
                }else
                {
                    // A null success is rejected with ArgumentException. By this point
                    // WriteStructBegin has already been called on oprot, so the stream may hold a
                    // started struct when the exception is raised.
                    throw new ArgumentException("success can not be null!");
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            
            /// <summary>
            /// Empty, so the only rule enforced on this result is the null check in Write.
            /// </summary>
            public void Validate(updateReturnTransportNo_result bean)
            {
            }
            
            /// <summary>
            /// This is the instance that getInstance returns, created once when the type
            /// initializes.
            /// </summary>
            public static updateReturnTransportNo_resultHelper OBJ = new updateReturnTransportNo_resultHelper();
            
            
        }
        public partial class WpcVopOspServiceClient : OspRestStub, WpcVopOspService
        {
        	/// <summary>
        	/// The base stub receives the fully qualified service name and the version "1.0.0".
        	/// Every invocation made through this client is addressed with these two values.
        	/// </summary>
        	public WpcVopOspServiceClient() : base("com.vip.wpc.ospservice.vop.WpcVopOspService", "1.0.0")
		    {
		   	
		    }	
		    
		    /// <summary>
		    /// Each public method follows the same two-step pattern: send the wrapped request, then
		    /// block in the receive step and return the reply's success value.
		    /// </summary>
		    public WpcVopApplyPayResultVO applyPayment(WpcVopOrderPaymentRequest request_)
		    {
		    	send_applyPayment(request_);
		    	return recv_applyPayment();
		    }
		    
		    /// <summary>
		    /// Each send_ method first names the invocation with InitInvocation. It then places the
		    /// request in a new args object and passes that object to SendBase with the args helper
		    /// that serializes it.
		    /// </summary>
		    private void send_applyPayment(WpcVopOrderPaymentRequest request_)
		    {
		    	// The method name passed here must match the one the remote service expects,
		    	// because it selects which operation the arguments are for.
		    	base.InitInvocation("applyPayment");
				applyPayment_args args = new applyPayment_args();
				// The request is stored as given. Any check on it happens in the args helper or
				// the remote service, not here.
				args.SetRequest(request_);
				SendBase(args, applyPayment_argsHelper.getInstance());
		    }
		    
		    /// <summary>
		    /// Each recv_ method creates an empty result, lets ReceiveBase fill it through the
		    /// result helper that matches the call and returns the success value the helper set.
		    /// </summary>
		    private WpcVopApplyPayResultVO recv_applyPayment()
		    {
		   		applyPayment_result result = new applyPayment_result();
		   		ReceiveBase(result, applyPayment_resultHelper.getInstance());
		   		// The value comes back exactly as the result helper stored it, so whether it can
		   		// be null depends on that helper's Read.
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The reply type is bool?, so callers must handle a null value as well as true and
		    /// false.
		    /// </summary>
		    public bool? cancelReturnedOrder(WpcOrderReturnRequest request_)
		    {
		    	send_cancelReturnedOrder(request_);
		    	return recv_cancelReturnedOrder();
		    }
		    
		    private void send_cancelReturnedOrder(WpcOrderReturnRequest request_)
		    {
		    	base.InitInvocation("cancelReturnedOrder");
				cancelReturnedOrder_args args = new cancelReturnedOrder_args();
				args.SetRequest(request_);
				SendBase(args, cancelReturnedOrder_argsHelper.getInstance());
		    }
		    
		    private bool? recv_cancelReturnedOrder()
		    {
		   		cancelReturnedOrder_result result = new cancelReturnedOrder_result();
		   		ReceiveBase(result, cancelReturnedOrder_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// Same send-then-receive pattern, with the coupon-check request and its value object
		    /// as the reply.
		    /// </summary>
		    public WpcCheckAdGoodsCouponVo checkAdGoodsCoupon(WpcCheckAdGoodsCouponRequest request_)
		    {
		    	send_checkAdGoodsCoupon(request_);
		    	return recv_checkAdGoodsCoupon();
		    }
		    
		    private void send_checkAdGoodsCoupon(WpcCheckAdGoodsCouponRequest request_)
		    {
		    	base.InitInvocation("checkAdGoodsCoupon");
				checkAdGoodsCoupon_args args = new checkAdGoodsCoupon_args();
				args.SetRequest(request_);
				SendBase(args, checkAdGoodsCoupon_argsHelper.getInstance());
		    }
		    
		    private WpcCheckAdGoodsCouponVo recv_checkAdGoodsCoupon()
		    {
		   		checkAdGoodsCoupon_result result = new checkAdGoodsCoupon_result();
		   		ReceiveBase(result, checkAdGoodsCoupon_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The reply type comes from the admin csc value-object namespace, but the call is
		    /// still made on this VOP service under the name commonUploadImg4Ugc.
		    /// </summary>
		    public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo commonUploadImg4Ugc(WpcVopCommonUploadImg4UgcRequest request_)
		    {
		    	send_commonUploadImg4Ugc(request_);
		    	return recv_commonUploadImg4Ugc();
		    }
		    
		    private void send_commonUploadImg4Ugc(WpcVopCommonUploadImg4UgcRequest request_)
		    {
		    	base.InitInvocation("commonUploadImg4Ugc");
				commonUploadImg4Ugc_args args = new commonUploadImg4Ugc_args();
				args.SetRequest(request_);
				SendBase(args, commonUploadImg4Ugc_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo recv_commonUploadImg4Ugc()
		    {
		   		commonUploadImg4Ugc_result result = new commonUploadImg4Ugc_result();
		   		ReceiveBase(result, commonUploadImg4Ugc_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// This method takes the shared common WpcVopRequest type, also used by getCarrierList,
		    /// instead of a request type of its own.
		    /// </summary>
		    public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo cscCategory(com.vip.wpc.ospservice.common.request.WpcVopRequest request_)
		    {
		    	send_cscCategory(request_);
		    	return recv_cscCategory();
		    }
		    
		    private void send_cscCategory(com.vip.wpc.ospservice.common.request.WpcVopRequest request_)
		    {
		    	base.InitInvocation("cscCategory");
				cscCategory_args args = new cscCategory_args();
				args.SetRequest(request_);
				SendBase(args, cscCategory_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo recv_cscCategory()
		    {
		   		cscCategory_result result = new cscCategory_result();
		   		ReceiveBase(result, cscCategory_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The reply is a plain String taken from the result's success value.
		    /// </summary>
		    public String cscClose(WpcCscDetailRequest request_)
		    {
		    	send_cscClose(request_);
		    	return recv_cscClose();
		    }
		    
		    private void send_cscClose(WpcCscDetailRequest request_)
		    {
		    	base.InitInvocation("cscClose");
				cscClose_args args = new cscClose_args();
				args.SetRequest(request_);
				SendBase(args, cscClose_argsHelper.getInstance());
		    }
		    
		    private String recv_cscClose()
		    {
		   		cscClose_result result = new cscClose_result();
		   		ReceiveBase(result, cscClose_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The create, detail and reply calls each return their own admin csc value object
		    /// through their own result helper.
		    /// </summary>
		    public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo cscCreate(WpcCscCreateRequest request_)
		    {
		    	send_cscCreate(request_);
		    	return recv_cscCreate();
		    }
		    
		    private void send_cscCreate(WpcCscCreateRequest request_)
		    {
		    	base.InitInvocation("cscCreate");
				cscCreate_args args = new cscCreate_args();
				args.SetRequest(request_);
				SendBase(args, cscCreate_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo recv_cscCreate()
		    {
		   		cscCreate_result result = new cscCreate_result();
		   		ReceiveBase(result, cscCreate_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// cscDetail takes the same WpcCscDetailRequest as cscClose. Only the invocation name
		    /// and the result type differ, so one request object can be built for either call.
		    /// </summary>
		    public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo cscDetail(WpcCscDetailRequest request_)
		    {
		    	send_cscDetail(request_);
		    	return recv_cscDetail();
		    }
		    
		    private void send_cscDetail(WpcCscDetailRequest request_)
		    {
		    	base.InitInvocation("cscDetail");
				cscDetail_args args = new cscDetail_args();
				args.SetRequest(request_);
				SendBase(args, cscDetail_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo recv_cscDetail()
		    {
		   		cscDetail_result result = new cscDetail_result();
		   		ReceiveBase(result, cscDetail_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo cscReply(WpcCscReplyRequest request_)
		    {
		    	send_cscReply(request_);
		    	return recv_cscReply();
		    }
		    
		    private void send_cscReply(WpcCscReplyRequest request_)
		    {
		    	base.InitInvocation("cscReply");
				cscReply_args args = new cscReply_args();
				args.SetRequest(request_);
				SendBase(args, cscReply_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo recv_cscReply()
		    {
		   		cscReply_result result = new cscReply_result();
		   		ReceiveBase(result, cscReply_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The brand list reply is a channel value object, not a plain list. Any paging data
		    /// lives inside that object.
		    /// </summary>
		    public com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO getBrandList(WpcBrandListRequest request_)
		    {
		    	send_getBrandList(request_);
		    	return recv_getBrandList();
		    }
		    
		    private void send_getBrandList(WpcBrandListRequest request_)
		    {
		    	base.InitInvocation("getBrandList");
				getBrandList_args args = new getBrandList_args();
				args.SetRequest(request_);
				SendBase(args, getBrandList_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO recv_getBrandList()
		    {
		   		getBrandList_result result = new getBrandList_result();
		   		ReceiveBase(result, getBrandList_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public WpcBrandSettleInPageVo getBrandSettleInList(WpcBrandSettleInRequest request_)
		    {
		    	send_getBrandSettleInList(request_);
		    	return recv_getBrandSettleInList();
		    }
		    
		    private void send_getBrandSettleInList(WpcBrandSettleInRequest request_)
		    {
		    	base.InitInvocation("getBrandSettleInList");
				getBrandSettleInList_args args = new getBrandSettleInList_args();
				args.SetRequest(request_);
				SendBase(args, getBrandSettleInList_argsHelper.getInstance());
		    }
		    
		    private WpcBrandSettleInPageVo recv_getBrandSettleInList()
		    {
		   		getBrandSettleInList_result result = new getBrandSettleInList_result();
		   		ReceiveBase(result, getBrandSettleInList_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The carrier list reply is a List of carrier value objects, returned as the result
		    /// helper read it.
		    /// </summary>
		    public List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> getCarrierList(com.vip.wpc.ospservice.common.request.WpcVopRequest request_)
		    {
		    	send_getCarrierList(request_);
		    	return recv_getCarrierList();
		    }
		    
		    private void send_getCarrierList(com.vip.wpc.ospservice.common.request.WpcVopRequest request_)
		    {
		    	base.InitInvocation("getCarrierList");
				getCarrierList_args args = new getCarrierList_args();
				args.SetRequest(request_);
				SendBase(args, getCarrierList_argsHelper.getInstance());
		    }
		    
		    private List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> recv_getCarrierList()
		    {
		   		getCarrierList_result result = new getCarrierList_result();
		   		ReceiveBase(result, getCarrierList_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The reply is a List of WpcExt1Vo taken directly from the result.
		    /// </summary>
		    public List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> getExt1Info(WpcExt1Request request_)
		    {
		    	send_getExt1Info(request_);
		    	return recv_getExt1Info();
		    }
		    
		    private void send_getExt1Info(WpcExt1Request request_)
		    {
		    	base.InitInvocation("getExt1Info");
				getExt1Info_args args = new getExt1Info_args();
				args.SetRequest(request_);
				SendBase(args, getExt1Info_argsHelper.getInstance());
		    }
		    
		    private List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> recv_getExt1Info()
		    {
		   		getExt1Info_result result = new getExt1Info_result();
		   		ReceiveBase(result, getExt1Info_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// This method returns the list of future-price value objects read by
		    /// getFuturePrice_resultHelper.
		    /// </summary>
		    public List<WpcFuturePriceVo> getFuturePrice(WpcVopFuturePriceRequest request_)
		    {
		    	send_getFuturePrice(request_);
		    	return recv_getFuturePrice();
		    }
		    
		    private void send_getFuturePrice(WpcVopFuturePriceRequest request_)
		    {
		    	base.InitInvocation("getFuturePrice");
				getFuturePrice_args args = new getFuturePrice_args();
				args.SetRequest(request_);
				SendBase(args, getFuturePrice_argsHelper.getInstance());
		    }
		    
		    private List<WpcFuturePriceVo> recv_getFuturePrice()
		    {
		   		getFuturePrice_result result = new getFuturePrice_result();
		   		ReceiveBase(result, getFuturePrice_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// Goods detail returns a list, while getGoodsList below returns a single result object
		    /// that wraps its items.
		    /// </summary>
		    public List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> getGoodsDetail(WpcGoodsDetailRequest request_)
		    {
		    	send_getGoodsDetail(request_);
		    	return recv_getGoodsDetail();
		    }
		    
		    private void send_getGoodsDetail(WpcGoodsDetailRequest request_)
		    {
		    	base.InitInvocation("getGoodsDetail");
				getGoodsDetail_args args = new getGoodsDetail_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsDetail_argsHelper.getInstance());
		    }
		    
		    private List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> recv_getGoodsDetail()
		    {
		   		getGoodsDetail_result result = new getGoodsDetail_result();
		   		ReceiveBase(result, getGoodsDetail_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO getGoodsList(WpcGoodsListRequest request_)
		    {
		    	send_getGoodsList(request_);
		    	return recv_getGoodsList();
		    }
		    
		    private void send_getGoodsList(WpcGoodsListRequest request_)
		    {
		    	base.InitInvocation("getGoodsList");
				getGoodsList_args args = new getGoodsList_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsList_argsHelper.getInstance());
		    }
		    
		    private com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO recv_getGoodsList()
		    {
		   		getGoodsList_result result = new getGoodsList_result();
		   		ReceiveBase(result, getGoodsList_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The online-status, online-change, price-change and status calls each use their own
		    /// request and reply types, with the same send-then-receive pattern.
		    /// </summary>
		    public WpcVopGoodsOnlineResultVO getGoodsOnline(WpcOnlineGoodsRequest request_)
		    {
		    	send_getGoodsOnline(request_);
		    	return recv_getGoodsOnline();
		    }
		    
		    private void send_getGoodsOnline(WpcOnlineGoodsRequest request_)
		    {
		    	base.InitInvocation("getGoodsOnline");
				getGoodsOnline_args args = new getGoodsOnline_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsOnline_argsHelper.getInstance());
		    }
		    
		    private WpcVopGoodsOnlineResultVO recv_getGoodsOnline()
		    {
		   		getGoodsOnline_result result = new getGoodsOnline_result();
		   		ReceiveBase(result, getGoodsOnline_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public WpcGoodsOnlineChangeVo getGoodsOnlineChange(WpcGoodsOnlineChangeRequest request_)
		    {
		    	send_getGoodsOnlineChange(request_);
		    	return recv_getGoodsOnlineChange();
		    }
		    
		    private void send_getGoodsOnlineChange(WpcGoodsOnlineChangeRequest request_)
		    {
		    	base.InitInvocation("getGoodsOnlineChange");
				getGoodsOnlineChange_args args = new getGoodsOnlineChange_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsOnlineChange_argsHelper.getInstance());
		    }
		    
		    private WpcGoodsOnlineChangeVo recv_getGoodsOnlineChange()
		    {
		   		getGoodsOnlineChange_result result = new getGoodsOnlineChange_result();
		   		ReceiveBase(result, getGoodsOnlineChange_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public WpcGoodsPriceChangeVo getGoodsPriceChange(WpcGoodsPriceChangeRequest request_)
		    {
		    	send_getGoodsPriceChange(request_);
		    	return recv_getGoodsPriceChange();
		    }
		    
		    private void send_getGoodsPriceChange(WpcGoodsPriceChangeRequest request_)
		    {
		    	base.InitInvocation("getGoodsPriceChange");
				getGoodsPriceChange_args args = new getGoodsPriceChange_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsPriceChange_argsHelper.getInstance());
		    }
		    
		    private WpcGoodsPriceChangeVo recv_getGoodsPriceChange()
		    {
		   		getGoodsPriceChange_result result = new getGoodsPriceChange_result();
		   		ReceiveBase(result, getGoodsPriceChange_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    public WpcVopGoodsStatusResultVO getGoodsStatus(WpcGoodsStatusRequest request_)
		    {
		    	send_getGoodsStatus(request_);
		    	return recv_getGoodsStatus();
		    }
		    
		    private void send_getGoodsStatus(WpcGoodsStatusRequest request_)
		    {
		    	base.InitInvocation("getGoodsStatus");
				getGoodsStatus_args args = new getGoodsStatus_args();
				args.SetRequest(request_);
				SendBase(args, getGoodsStatus_argsHelper.getInstance());
		    }
		    
		    private WpcVopGoodsStatusResultVO recv_getGoodsStatus()
		    {
		   		getGoodsStatus_result result = new getGoodsStatus_result();
		   		ReceiveBase(result, getGoodsStatus_resultHelper.getInstance());
		   		return result.GetSuccess();
		    }
		    
		    /// <summary>
		    /// The stock query sends the stock request under the name getGoodsStock and returns the
		    /// value produced by recv_getGoodsStock.
		    /// </summary>
		    public WpcVopGoodsStockResultVO getGoodsStock(WpcGoodsStockRequest request_)
		    {
		    	// As in every public method here, the send step must complete before the receive
		    	// step reads the reply for the same invocation.
		    	send_getGoodsStock(request_);
		    	return recv_getGoodsStock();
		    }
        }
    }

}
