/*
 * Wraps a set of remote read operations (stock, orders, after-sales returns, logistics tracks,
 * goods and brand lists, rankings, reviews, users and user questions) as blocking client calls.
 * Each operation is built from the same three parts. A public method calls its private send step
 * and then its private receive step, and returns the receive step's value. The send step starts an
 * invocation with the operation's name, wraps the request in that operation's args object and
 * passes it to SendBase with the matching args helper. The receive step fills a fresh result
 * object through ReceiveBase and returns its success value.
 */
using Osp.Sdk.Base;
using System.Collections.Generic;
using com.vip.wpc.ospservice.channel.vo;
using com.vip.wpc.ospservice.vop.request;
using com.vip.wpc.ospservice.vop;
using com.vip.wpc.ospservice.order.vo;
using com.vip.wpc.ospservice.common.request;

namespace com.vip.wpc.ospservice.vop {
public partial class WpcVopOspServiceHelper {
	public partial class WpcVopOspServiceClient : OspRestStub,WpcVopOspService {

		/// <summary>获取商品库存</summary>
 		
 		private void send_getGoodsStock(WpcGoodsStockRequest request_) {
			// InitInvocation runs before the args object is built or sent, so SendBase always
			// works on an invocation that already carries this operation's name; the string
			// matches the method's own name, as it does in every pair here.
			InitInvocation("getGoodsStock");
			// The request is not passed to SendBase directly; it is stored in a per-operation args
			// object, so each operation's request goes out in its own wrapper type.
			getGoodsStock_args args = new getGoodsStock_args();
			args.SetRequest(request_);
			// The args object and the helper instance from getInstance are handed over together;
			// the helper must be the one for this args type, because each operation pairs its args
			// class with its own args helper.
			SendBase(args, getGoodsStock_argsHelper.getInstance());
		}

 		private WpcVopGoodsStockResultVO recv_getGoodsStock() {
			// A new result object is created on every call, so no value from an earlier response
			// can leak into this one.
			getGoodsStock_result result_ = new getGoodsStock_result();
			// ReceiveBase fills result_ using the result helper for this operation; it is only
			// meaningful after send_getGoodsStock has run, since the receive steps never start an
			// invocation themselves.
			ReceiveBase(result_, getGoodsStock_resultHelper.getInstance());
			// Whatever ReceiveBase stored as the success value is returned unchanged; nothing in
			// this method checks it for null.
			return result_.GetSuccess();
		}

		/// <summary>订单详情</summary>
 		
 		public WpcOrderDetailVo getOrderDetail(WpcVopOrderDetailRequest request_) {
			// The send and receive steps run back to back in one call, so the caller blocks until
			// the order detail response has been read.
			send_getOrderDetail(request_);
			return recv_getOrderDetail();
		}
 		
 		private void send_getOrderDetail(WpcVopOrderDetailRequest request_) {
			InitInvocation("getOrderDetail");
			getOrderDetail_args args = new getOrderDetail_args();
			args.SetRequest(request_);
			SendBase(args, getOrderDetail_argsHelper.getInstance());
		}

 		private WpcOrderDetailVo recv_getOrderDetail() {
			getOrderDetail_result result_ = new getOrderDetail_result();
			ReceiveBase(result_, getOrderDetail_resultHelper.getInstance());
			// The result is returned without any copy or check, so the caller gets exactly the
			// object ReceiveBase stored.
			return result_.GetSuccess();
		}

		/// <summary>返回订单列表</summary>
 		
 		public List<WpcChannelOrderInfoResultVO> getOrderInfoList(WpcOrderInfoRequest request_) {
			send_getOrderInfoList(request_);
			// The receive step returns a List rather than a single object, and the list is passed
			// to the caller as ReceiveBase stored it.
			return recv_getOrderInfoList();
		}
 		
 		private void send_getOrderInfoList(WpcOrderInfoRequest request_) {
			InitInvocation("getOrderInfoList");
			getOrderInfoList_args args = new getOrderInfoList_args();
			args.SetRequest(request_);
			SendBase(args, getOrderInfoList_argsHelper.getInstance());
		}

 		private List<WpcChannelOrderInfoResultVO> recv_getOrderInfoList() {
			getOrderInfoList_result result_ = new getOrderInfoList_result();
			ReceiveBase(result_, getOrderInfoList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>售后详情，逆向物流详情</summary>
 		
 		public WpcOrderReturnDetailVO getOrderReturnDetail(WpcOrderReturnRequest request_) {
			// This request type is shared with getOrderReturnProgress,
			// getOrderReturnTransportDetail and getReturnOrderCreate; the same request object can
			// go to any of them, and only the operation chosen decides which result type comes
			// back.
			send_getOrderReturnDetail(request_);
			return recv_getOrderReturnDetail();
		}
 		
 		private void send_getOrderReturnDetail(WpcOrderReturnRequest request_) {
			InitInvocation("getOrderReturnDetail");
			getOrderReturnDetail_args args = new getOrderReturnDetail_args();
			args.SetRequest(request_);
			SendBase(args, getOrderReturnDetail_argsHelper.getInstance());
		}

 		private WpcOrderReturnDetailVO recv_getOrderReturnDetail() {
			getOrderReturnDetail_result result_ = new getOrderReturnDetail_result();
			ReceiveBase(result_, getOrderReturnDetail_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>售后进度信息 </summary>
 		
 		public List<WpcOrderReturnProgressVO> getOrderReturnProgress(WpcOrderReturnRequest request_) {
			send_getOrderReturnProgress(request_);
			return recv_getOrderReturnProgress();
		}
 		
 		private void send_getOrderReturnProgress(WpcOrderReturnRequest request_) {
			// The name string and the args type are what separate this call from the other three
			// that take a WpcOrderReturnRequest; the request itself is wrapped the same way in
			// each.
			InitInvocation("getOrderReturnProgress");
			getOrderReturnProgress_args args = new getOrderReturnProgress_args();
			args.SetRequest(request_);
			SendBase(args, getOrderReturnProgress_argsHelper.getInstance());
		}

 		/// <summary>
 		/// Progress entries come back as a List of WpcOrderReturnProgressVO, while the other
 		/// return-request operations each yield a single object.
 		/// </summary>
 		private List<WpcOrderReturnProgressVO> recv_getOrderReturnProgress() {
			getOrderReturnProgress_result result_ = new getOrderReturnProgress_result();
			ReceiveBase(result_, getOrderReturnProgress_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>返回退货物流详情</summary>
 		
 		public WpcOrderReturnTransportDetailVO getOrderReturnTransportDetail(WpcOrderReturnRequest request_) {
			send_getOrderReturnTransportDetail(request_);
			return recv_getOrderReturnTransportDetail();
		}
 		
 		private void send_getOrderReturnTransportDetail(WpcOrderReturnRequest request_) {
			// Like its siblings, the send step takes no other input than the request; all
			// parameters for the transport lookup must already be set on request_.
			InitInvocation("getOrderReturnTransportDetail");
			getOrderReturnTransportDetail_args args = new getOrderReturnTransportDetail_args();
			args.SetRequest(request_);
			SendBase(args, getOrderReturnTransportDetail_argsHelper.getInstance());
		}

 		private WpcOrderReturnTransportDetailVO recv_getOrderReturnTransportDetail() {
			getOrderReturnTransportDetail_result result_ = new getOrderReturnTransportDetail_result();
			ReceiveBase(result_, getOrderReturnTransportDetail_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取物流信息,
		/// 用于app，wap，menhu轨迹查询
		/// v1版本以后不可再使用</summary>
 		
 		public WpcChannelOrderTrackVO getOrderTrack(WpcOrderTrackRequest request_) {
			// Takes the same WpcOrderTrackRequest as getOrderTrackV2 but yields a single track
			// object; V2 yields a list of them for the same request.
			send_getOrderTrack(request_);
			return recv_getOrderTrack();
		}
 		
 		private void send_getOrderTrack(WpcOrderTrackRequest request_) {
			InitInvocation("getOrderTrack");
			getOrderTrack_args args = new getOrderTrack_args();
			args.SetRequest(request_);
			SendBase(args, getOrderTrack_argsHelper.getInstance());
		}

 		private WpcChannelOrderTrackVO recv_getOrderTrack() {
			getOrderTrack_result result_ = new getOrderTrack_result();
			ReceiveBase(result_, getOrderTrack_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取物流信息</summary>
 		
 		public List<WpcChannelOrderTrackVO> getOrderTrackV2(WpcOrderTrackRequest request_) {
			// The same request can be passed here instead of to getOrderTrack; the difference seen
			// in this code is that the result is a List of track objects.
			send_getOrderTrackV2(request_);
			return recv_getOrderTrackV2();
		}
 		
 		private void send_getOrderTrackV2(WpcOrderTrackRequest request_) {
			// The name passed here differs from the one in send_getOrderTrack, and the args and
			// result wrappers are separate types, so the two track calls never share serialization
			// helpers.
			InitInvocation("getOrderTrackV2");
			getOrderTrackV2_args args = new getOrderTrackV2_args();
			args.SetRequest(request_);
			SendBase(args, getOrderTrackV2_argsHelper.getInstance());
		}

 		private List<WpcChannelOrderTrackVO> recv_getOrderTrackV2() {
			getOrderTrackV2_result result_ = new getOrderTrackV2_result();
			ReceiveBase(result_, getOrderTrackV2_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>查询商品 </summary>
 		
 		public WpcChannelPmsOrCouponGoodListResultVO getPmsOrCouponGoodsList(WpcGoodsListRequest request_) {
			// One call returns a single list-result object of type
			// WpcChannelPmsOrCouponGoodListResultVO rather than a bare List.
			send_getPmsOrCouponGoodsList(request_);
			return recv_getPmsOrCouponGoodsList();
		}
 		
 		private void send_getPmsOrCouponGoodsList(WpcGoodsListRequest request_) {
			InitInvocation("getPmsOrCouponGoodsList");
			getPmsOrCouponGoodsList_args args = new getPmsOrCouponGoodsList_args();
			args.SetRequest(request_);
			SendBase(args, getPmsOrCouponGoodsList_argsHelper.getInstance());
		}

 		private WpcChannelPmsOrCouponGoodListResultVO recv_getPmsOrCouponGoodsList() {
			getPmsOrCouponGoodsList_result result_ = new getPmsOrCouponGoodsList_result();
			ReceiveBase(result_, getPmsOrCouponGoodsList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取可预约品牌列表</summary>
 		
 		public WpcChannelBrandListResultVO getPreBrandList(WpcPreBrandListRequest request_) {
			// Runs the brand lookup with the same send-then-receive pattern; the result type is a
			// list-result object, not a List.
			send_getPreBrandList(request_);
			return recv_getPreBrandList();
		}
 		
 		private void send_getPreBrandList(WpcPreBrandListRequest request_) {
			InitInvocation("getPreBrandList");
			getPreBrandList_args args = new getPreBrandList_args();
			args.SetRequest(request_);
			SendBase(args, getPreBrandList_argsHelper.getInstance());
		}

 		private WpcChannelBrandListResultVO recv_getPreBrandList() {
			getPreBrandList_result result_ = new getPreBrandList_result();
			ReceiveBase(result_, getPreBrandList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取可预约商品列表</summary>
 		
 		public WpcChannelGoodListResultVO getPreGoodsList(WpcPreGoodsListRequest request_) {
			// Same flow as getPreBrandList but with its own request, args, helper and result
			// types; mixing these types between the two operations would pair the wrong helper
			// with an args object.
			send_getPreGoodsList(request_);
			return recv_getPreGoodsList();
		}
 		
 		private void send_getPreGoodsList(WpcPreGoodsListRequest request_) {
			InitInvocation("getPreGoodsList");
			getPreGoodsList_args args = new getPreGoodsList_args();
			args.SetRequest(request_);
			SendBase(args, getPreGoodsList_argsHelper.getInstance());
		}

 		private WpcChannelGoodListResultVO recv_getPreGoodsList() {
			getPreGoodsList_result result_ = new getPreGoodsList_result();
			ReceiveBase(result_, getPreGoodsList_resultHelper.getInstance());
			return result_.GetSuccess();
		}


 		
 		/// <summary>
 		/// Takes a WpcVopPageRequest, so any paging settings travel inside that request; this
 		/// method adds none of its own.
 		/// </summary>
 		public WpcVopRankListVo getRankList(WpcVopPageRequest request_) {
			send_getRankList(request_);
			return recv_getRankList();
		}
 		
 		private void send_getRankList(WpcVopPageRequest request_) {
			InitInvocation("getRankList");
			getRankList_args args = new getRankList_args();
			args.SetRequest(request_);
			SendBase(args, getRankList_argsHelper.getInstance());
		}

 		private WpcVopRankListVo recv_getRankList() {
			getRankList_result result_ = new getRankList_result();
			ReceiveBase(result_, getRankList_resultHelper.getInstance());
			return result_.GetSuccess();
		}


 		
 		/// <summary>
 		/// Sends a WpcVopRankMidRequest and returns the WpcVopRankMidDetailVo read back for it,
 		/// using the same two-step flow as getRankList.
 		/// </summary>
 		public WpcVopRankMidDetailVo getRankMidInfo(WpcVopRankMidRequest request_) {
			send_getRankMidInfo(request_);
			return recv_getRankMidInfo();
		}
 		
 		private void send_getRankMidInfo(WpcVopRankMidRequest request_) {
			InitInvocation("getRankMidInfo");
			getRankMidInfo_args args = new getRankMidInfo_args();
			args.SetRequest(request_);
			SendBase(args, getRankMidInfo_argsHelper.getInstance());
		}

 		private WpcVopRankMidDetailVo recv_getRankMidInfo() {
			getRankMidInfo_result result_ = new getRankMidInfo_result();
			ReceiveBase(result_, getRankMidInfo_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取评价列表</summary>
 		
 		public List<WpcReputationVo> getReputationList(WpcReputationListRequest request_) {
			// Returns the reviews as a List of WpcReputationVo, taken directly from the result's
			// success value.
			send_getReputationList(request_);
			return recv_getReputationList();
		}
 		
 		private void send_getReputationList(WpcReputationListRequest request_) {
			InitInvocation("getReputationList");
			getReputationList_args args = new getReputationList_args();
			args.SetRequest(request_);
			SendBase(args, getReputationList_argsHelper.getInstance());
		}

 		private List<WpcReputationVo> recv_getReputationList() {
			getReputationList_result result_ = new getReputationList_result();
			ReceiveBase(result_, getReputationList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取评价总结</summary>
 		
 		public WpcReputationSummaryVo getReputationSummary(WpcReputationSummaryRequest request_) {
			// Uses a separate request and result type from getReputationList, so the summary and
			// the list are fetched by two separate calls.
			send_getReputationSummary(request_);
			return recv_getReputationSummary();
		}
 		
 		private void send_getReputationSummary(WpcReputationSummaryRequest request_) {
			InitInvocation("getReputationSummary");
			getReputationSummary_args args = new getReputationSummary_args();
			args.SetRequest(request_);
			SendBase(args, getReputationSummary_argsHelper.getInstance());
		}

 		private WpcReputationSummaryVo recv_getReputationSummary() {
			getReputationSummary_result result_ = new getReputationSummary_result();
			ReceiveBase(result_, getReputationSummary_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>查询可以申请什么类型售后单，如果已经申请售后单，也返回已经售后单内容
		/// 三个参数必填：orderCode  skuId  areaId</summary>
 		
 		public WpcReturnOrderCreateVo getReturnOrderCreate(WpcOrderReturnRequest request_) {
			// The summary names three required request fields, but this method does not check
			// them; request_ is wrapped and sent exactly as given.
			send_getReturnOrderCreate(request_);
			return recv_getReturnOrderCreate();
		}
 		
 		private void send_getReturnOrderCreate(WpcOrderReturnRequest request_) {
			InitInvocation("getReturnOrderCreate");
			getReturnOrderCreate_args args = new getReturnOrderCreate_args();
			args.SetRequest(request_);
			SendBase(args, getReturnOrderCreate_argsHelper.getInstance());
		}

 		private WpcReturnOrderCreateVo recv_getReturnOrderCreate() {
			getReturnOrderCreate_result result_ = new getReturnOrderCreate_result();
			ReceiveBase(result_, getReturnOrderCreate_resultHelper.getInstance());
			// The returned object is whatever ReceiveBase stored for this operation, and per the
			// summary may describe an after-sales order that already exists rather than a new one.
			return result_.GetSuccess();
		}

		/// <summary>查询订单列表(简单)</summary>
 		
 		public WpcVopSimpleOrderListVo getSimpleOrderList(WpcVopSimpleOrderListRequest request_) {
			send_getSimpleOrderList(request_);
			return recv_getSimpleOrderList();
		}
 		
 		private void send_getSimpleOrderList(WpcVopSimpleOrderListRequest request_) {
			InitInvocation("getSimpleOrderList");
			getSimpleOrderList_args args = new getSimpleOrderList_args();
			args.SetRequest(request_);
			SendBase(args, getSimpleOrderList_argsHelper.getInstance());
		}

 		private WpcVopSimpleOrderListVo recv_getSimpleOrderList() {
			getSimpleOrderList_result result_ = new getSimpleOrderList_result();
			ReceiveBase(result_, getSimpleOrderList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>查询订单列表(简单)</summary>
 		
 		public WpcVopSimpleOrderListVo getSimpleOrderListV2(WpcVopSimpleOrderListRequestV2 request_) {
			// Returns the same WpcVopSimpleOrderListVo type as getSimpleOrderList but takes
			// WpcVopSimpleOrderListRequestV2, so callers switching between the two must change
			// only the request they build.
			send_getSimpleOrderListV2(request_);
			return recv_getSimpleOrderListV2();
		}
 		
 		private void send_getSimpleOrderListV2(WpcVopSimpleOrderListRequestV2 request_) {
			// This name differs from the one sent by send_getSimpleOrderList even though both
			// operations share a result type, so each call still goes out under its own name.
			InitInvocation("getSimpleOrderListV2");
			getSimpleOrderListV2_args args = new getSimpleOrderListV2_args();
			args.SetRequest(request_);
			SendBase(args, getSimpleOrderListV2_argsHelper.getInstance());
		}

 		private WpcVopSimpleOrderListVo recv_getSimpleOrderListV2() {
			getSimpleOrderListV2_result result_ = new getSimpleOrderListV2_result();
			ReceiveBase(result_, getSimpleOrderListV2_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>返回尺码预约状态</summary>
 		
 		public WpcVopSizeStatusResultVO getSizeStatus(WpcSizeStatusRequest request_) {
			// Sends a WpcSizeStatusRequest and returns one WpcVopSizeStatusResultVO for it.
			send_getSizeStatus(request_);
			return recv_getSizeStatus();
		}
 		
 		private void send_getSizeStatus(WpcSizeStatusRequest request_) {
			InitInvocation("getSizeStatus");
			getSizeStatus_args args = new getSizeStatus_args();
			args.SetRequest(request_);
			SendBase(args, getSizeStatus_argsHelper.getInstance());
		}

 		private WpcVopSizeStatusResultVO recv_getSizeStatus() {
			getSizeStatus_result result_ = new getSizeStatus_result();
			ReceiveBase(result_, getSizeStatus_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>获取用户列表，查询客户分组使用</summary>
 		
 		public WpcVopUserListVo getUserList(WpcVopUserListRequest request_) {
			// Fetches users with the same send-then-receive pattern; the request type is the only
			// input.
			send_getUserList(request_);
			return recv_getUserList();
		}
 		
 		private void send_getUserList(WpcVopUserListRequest request_) {
			InitInvocation("getUserList");
			getUserList_args args = new getUserList_args();
			args.SetRequest(request_);
			SendBase(args, getUserList_argsHelper.getInstance());
		}

 		private WpcVopUserListVo recv_getUserList() {
			getUserList_result result_ = new getUserList_result();
			ReceiveBase(result_, getUserList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>用户问题详情</summary>
 		
 		public WpcUserQuestionDetailVo getUserQuestionDetail(WpcUserQuestionDetailRequest request_) {
			// Reads one question detail; the request type differs from the one getUserQuestionList
			// takes, so the two calls cannot share a request object.
			send_getUserQuestionDetail(request_);
			return recv_getUserQuestionDetail();
		}
 		
 		private void send_getUserQuestionDetail(WpcUserQuestionDetailRequest request_) {
			InitInvocation("getUserQuestionDetail");
			getUserQuestionDetail_args args = new getUserQuestionDetail_args();
			args.SetRequest(request_);
			SendBase(args, getUserQuestionDetail_argsHelper.getInstance());
		}

 		private WpcUserQuestionDetailVo recv_getUserQuestionDetail() {
			getUserQuestionDetail_result result_ = new getUserQuestionDetail_result();
			ReceiveBase(result_, getUserQuestionDetail_resultHelper.getInstance());
			return result_.GetSuccess();
		}

		/// <summary>用户问题列表</summary>
 		
 		public WpcUserQuestionListVo getUserQuestionList(WpcUserQuestionRequest request_) {
			send_getUserQuestionList(request_);
			return recv_getUserQuestionList();
		}
 		
 		private void send_getUserQuestionList(WpcUserQuestionRequest request_) {
			InitInvocation("getUserQuestionList");
			getUserQuestionList_args args = new getUserQuestionList_args();
			args.SetRequest(request_);
			SendBase(args, getUserQuestionList_argsHelper.getInstance());
		}

 		/// <summary>
 		/// Like every other receive step here, this one must run after its own send step and reads
 		/// a fresh result object before returning its success value.
 		/// </summary>
 		private WpcUserQuestionListVo recv_getUserQuestionList() {
			getUserQuestionList_result result_ = new getUserQuestionList_result();
			ReceiveBase(result_, getUserQuestionList_resultHelper.getInstance());
			return result_.GetSuccess();
		}

	}
}
}
