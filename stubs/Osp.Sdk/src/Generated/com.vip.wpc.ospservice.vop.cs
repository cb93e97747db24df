// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.imp.otd.otdapi.service;
using com.vip.wpc.ospservice.channel.vo;
using com.vip.wpc.ospservice.common.request;
using com.vip.wpc.ospservice.order.vo;
using com.vip.wpc.ospservice.vop.request;

namespace com.vip.wpc.ospservice.vop
{
    public class WpcBrandListRequest { }
    public class WpcBrandListRequestHelper : ReflectiveSerializer<WpcBrandListRequest> { public static WpcBrandListRequestHelper OBJ = new WpcBrandListRequestHelper(); public static WpcBrandListRequestHelper getInstance() { return OBJ; } }

    public class WpcBrandSettleInPageVo { }
    public class WpcBrandSettleInPageVoHelper : ReflectiveSerializer<WpcBrandSettleInPageVo> { public static WpcBrandSettleInPageVoHelper OBJ = new WpcBrandSettleInPageVoHelper(); public static WpcBrandSettleInPageVoHelper getInstance() { return OBJ; } }

    public class WpcBrandSettleInRequest { }
    public class WpcBrandSettleInRequestHelper : ReflectiveSerializer<WpcBrandSettleInRequest> { public static WpcBrandSettleInRequestHelper OBJ = new WpcBrandSettleInRequestHelper(); public static WpcBrandSettleInRequestHelper getInstance() { return OBJ; } }

    public class WpcChannelOrderInfoResultVO { }
    public class WpcChannelOrderInfoResultVOHelper : ReflectiveSerializer<WpcChannelOrderInfoResultVO> { public static WpcChannelOrderInfoResultVOHelper OBJ = new WpcChannelOrderInfoResultVOHelper(); public static WpcChannelOrderInfoResultVOHelper getInstance() { return OBJ; } }

    public class WpcChannelOrderTrackVO { }
    public class WpcChannelOrderTrackVOHelper : ReflectiveSerializer<WpcChannelOrderTrackVO> { public static WpcChannelOrderTrackVOHelper OBJ = new WpcChannelOrderTrackVOHelper(); public static WpcChannelOrderTrackVOHelper getInstance() { return OBJ; } }

    public class WpcChannelPmsOrCouponGoodListResultVO { }
    public class WpcChannelPmsOrCouponGoodListResultVOHelper : ReflectiveSerializer<WpcChannelPmsOrCouponGoodListResultVO> { public static WpcChannelPmsOrCouponGoodListResultVOHelper OBJ = new WpcChannelPmsOrCouponGoodListResultVOHelper(); public static WpcChannelPmsOrCouponGoodListResultVOHelper getInstance() { return OBJ; } }

    public class WpcCheckAdGoodsCouponRequest { }
    public class WpcCheckAdGoodsCouponRequestHelper : ReflectiveSerializer<WpcCheckAdGoodsCouponRequest> { public static WpcCheckAdGoodsCouponRequestHelper OBJ = new WpcCheckAdGoodsCouponRequestHelper(); public static WpcCheckAdGoodsCouponRequestHelper getInstance() { return OBJ; } }

    public class WpcCheckAdGoodsCouponVo { }
    public class WpcCheckAdGoodsCouponVoHelper : ReflectiveSerializer<WpcCheckAdGoodsCouponVo> { public static WpcCheckAdGoodsCouponVoHelper OBJ = new WpcCheckAdGoodsCouponVoHelper(); public static WpcCheckAdGoodsCouponVoHelper getInstance() { return OBJ; } }

    public class WpcCscCreateRequest { }
    public class WpcCscCreateRequestHelper : ReflectiveSerializer<WpcCscCreateRequest> { public static WpcCscCreateRequestHelper OBJ = new WpcCscCreateRequestHelper(); public static WpcCscCreateRequestHelper getInstance() { return OBJ; } }

    public class WpcCscDetailRequest { }
    public class WpcCscDetailRequestHelper : ReflectiveSerializer<WpcCscDetailRequest> { public static WpcCscDetailRequestHelper OBJ = new WpcCscDetailRequestHelper(); public static WpcCscDetailRequestHelper getInstance() { return OBJ; } }

    public class WpcCscReplyRequest { }
    public class WpcCscReplyRequestHelper : ReflectiveSerializer<WpcCscReplyRequest> { public static WpcCscReplyRequestHelper OBJ = new WpcCscReplyRequestHelper(); public static WpcCscReplyRequestHelper getInstance() { return OBJ; } }

    public class WpcExt1Request { }
    public class WpcExt1RequestHelper : ReflectiveSerializer<WpcExt1Request> { public static WpcExt1RequestHelper OBJ = new WpcExt1RequestHelper(); public static WpcExt1RequestHelper getInstance() { return OBJ; } }

    public class WpcFuturePriceVo { }
    public class WpcFuturePriceVoHelper : ReflectiveSerializer<WpcFuturePriceVo> { public static WpcFuturePriceVoHelper OBJ = new WpcFuturePriceVoHelper(); public static WpcFuturePriceVoHelper getInstance() { return OBJ; } }

    public class WpcGoodsDetailRequest { }
    public class WpcGoodsDetailRequestHelper : ReflectiveSerializer<WpcGoodsDetailRequest> { public static WpcGoodsDetailRequestHelper OBJ = new WpcGoodsDetailRequestHelper(); public static WpcGoodsDetailRequestHelper getInstance() { return OBJ; } }

    public class WpcGoodsListRequest { }
    public class WpcGoodsListRequestHelper : ReflectiveSerializer<WpcGoodsListRequest> { public static WpcGoodsListRequestHelper OBJ = new WpcGoodsListRequestHelper(); public static WpcGoodsListRequestHelper getInstance() { return OBJ; } }

    public class WpcGoodsOnlineChangeRequest { }
    public class WpcGoodsOnlineChangeRequestHelper : ReflectiveSerializer<WpcGoodsOnlineChangeRequest> { public static WpcGoodsOnlineChangeRequestHelper OBJ = new WpcGoodsOnlineChangeRequestHelper(); public static WpcGoodsOnlineChangeRequestHelper getInstance() { return OBJ; } }

    public class WpcGoodsOnlineChangeVo { }
    public class WpcGoodsOnlineChangeVoHelper : ReflectiveSerializer<WpcGoodsOnlineChangeVo> { public static WpcGoodsOnlineChangeVoHelper OBJ = new WpcGoodsOnlineChangeVoHelper(); public static WpcGoodsOnlineChangeVoHelper getInstance() { return OBJ; } }

    public class WpcGoodsPriceChangeRequest { }
    public class WpcGoodsPriceChangeRequestHelper : ReflectiveSerializer<WpcGoodsPriceChangeRequest> { public static WpcGoodsPriceChangeRequestHelper OBJ = new WpcGoodsPriceChangeRequestHelper(); public static WpcGoodsPriceChangeRequestHelper getInstance() { return OBJ; } }

    public class WpcGoodsPriceChangeVo { }
    public class WpcGoodsPriceChangeVoHelper : ReflectiveSerializer<WpcGoodsPriceChangeVo> { public static WpcGoodsPriceChangeVoHelper OBJ = new WpcGoodsPriceChangeVoHelper(); public static WpcGoodsPriceChangeVoHelper getInstance() { return OBJ; } }

    public class WpcGoodsStatusRequest { }
    public class WpcGoodsStatusRequestHelper : ReflectiveSerializer<WpcGoodsStatusRequest> { public static WpcGoodsStatusRequestHelper OBJ = new WpcGoodsStatusRequestHelper(); public static WpcGoodsStatusRequestHelper getInstance() { return OBJ; } }

    public class WpcGoodsStockRequest { }
    public class WpcGoodsStockRequestHelper : ReflectiveSerializer<WpcGoodsStockRequest> { public static WpcGoodsStockRequestHelper OBJ = new WpcGoodsStockRequestHelper(); public static WpcGoodsStockRequestHelper getInstance() { return OBJ; } }

    public class WpcOnlineGoodsRequest { }
    public class WpcOnlineGoodsRequestHelper : ReflectiveSerializer<WpcOnlineGoodsRequest> { public static WpcOnlineGoodsRequestHelper OBJ = new WpcOnlineGoodsRequestHelper(); public static WpcOnlineGoodsRequestHelper getInstance() { return OBJ; } }

    public class WpcOrderDetailVo { }
    public class WpcOrderDetailVoHelper : ReflectiveSerializer<WpcOrderDetailVo> { public static WpcOrderDetailVoHelper OBJ = new WpcOrderDetailVoHelper(); public static WpcOrderDetailVoHelper getInstance() { return OBJ; } }

    public class WpcOrderInfoRequest { }
    public class WpcOrderInfoRequestHelper : ReflectiveSerializer<WpcOrderInfoRequest> { public static WpcOrderInfoRequestHelper OBJ = new WpcOrderInfoRequestHelper(); public static WpcOrderInfoRequestHelper getInstance() { return OBJ; } }

    public class WpcOrderReturnDetailVO { }
    public class WpcOrderReturnDetailVOHelper : ReflectiveSerializer<WpcOrderReturnDetailVO> { public static WpcOrderReturnDetailVOHelper OBJ = new WpcOrderReturnDetailVOHelper(); public static WpcOrderReturnDetailVOHelper getInstance() { return OBJ; } }

    public class WpcOrderReturnProgressVO { }
    public class WpcOrderReturnProgressVOHelper : ReflectiveSerializer<WpcOrderReturnProgressVO> { public static WpcOrderReturnProgressVOHelper OBJ = new WpcOrderReturnProgressVOHelper(); public static WpcOrderReturnProgressVOHelper getInstance() { return OBJ; } }

    public class WpcOrderReturnRequest { }
    public class WpcOrderReturnRequestHelper : ReflectiveSerializer<WpcOrderReturnRequest> { public static WpcOrderReturnRequestHelper OBJ = new WpcOrderReturnRequestHelper(); public static WpcOrderReturnRequestHelper getInstance() { return OBJ; } }

    public class WpcOrderReturnTransportDetailVO { }
    public class WpcOrderReturnTransportDetailVOHelper : ReflectiveSerializer<WpcOrderReturnTransportDetailVO> { public static WpcOrderReturnTransportDetailVOHelper OBJ = new WpcOrderReturnTransportDetailVOHelper(); public static WpcOrderReturnTransportDetailVOHelper getInstance() { return OBJ; } }

    public class WpcOrderTrackRequest { }
    public class WpcOrderTrackRequestHelper : ReflectiveSerializer<WpcOrderTrackRequest> { public static WpcOrderTrackRequestHelper OBJ = new WpcOrderTrackRequestHelper(); public static WpcOrderTrackRequestHelper getInstance() { return OBJ; } }

    public class WpcPreBrandListRequest { }
    public class WpcPreBrandListRequestHelper : ReflectiveSerializer<WpcPreBrandListRequest> { public static WpcPreBrandListRequestHelper OBJ = new WpcPreBrandListRequestHelper(); public static WpcPreBrandListRequestHelper getInstance() { return OBJ; } }

    public class WpcPreGoodsListRequest { }
    public class WpcPreGoodsListRequestHelper : ReflectiveSerializer<WpcPreGoodsListRequest> { public static WpcPreGoodsListRequestHelper OBJ = new WpcPreGoodsListRequestHelper(); public static WpcPreGoodsListRequestHelper getInstance() { return OBJ; } }

    public class WpcReputationListRequest { }
    public class WpcReputationListRequestHelper : ReflectiveSerializer<WpcReputationListRequest> { public static WpcReputationListRequestHelper OBJ = new WpcReputationListRequestHelper(); public static WpcReputationListRequestHelper getInstance() { return OBJ; } }

    public class WpcReputationSummaryRequest { }
    public class WpcReputationSummaryRequestHelper : ReflectiveSerializer<WpcReputationSummaryRequest> { public static WpcReputationSummaryRequestHelper OBJ = new WpcReputationSummaryRequestHelper(); public static WpcReputationSummaryRequestHelper getInstance() { return OBJ; } }

    public class WpcReputationSummaryVo { }
    public class WpcReputationSummaryVoHelper : ReflectiveSerializer<WpcReputationSummaryVo> { public static WpcReputationSummaryVoHelper OBJ = new WpcReputationSummaryVoHelper(); public static WpcReputationSummaryVoHelper getInstance() { return OBJ; } }

    public class WpcReputationVo { }
    public class WpcReputationVoHelper : ReflectiveSerializer<WpcReputationVo> { public static WpcReputationVoHelper OBJ = new WpcReputationVoHelper(); public static WpcReputationVoHelper getInstance() { return OBJ; } }

    public class WpcReturnOrderCreateVo { }
    public class WpcReturnOrderCreateVoHelper : ReflectiveSerializer<WpcReturnOrderCreateVo> { public static WpcReturnOrderCreateVoHelper OBJ = new WpcReturnOrderCreateVoHelper(); public static WpcReturnOrderCreateVoHelper getInstance() { return OBJ; } }

    public class WpcSizeStatusRequest { }
    public class WpcSizeStatusRequestHelper : ReflectiveSerializer<WpcSizeStatusRequest> { public static WpcSizeStatusRequestHelper OBJ = new WpcSizeStatusRequestHelper(); public static WpcSizeStatusRequestHelper getInstance() { return OBJ; } }

    public class WpcUserQuestionDetailRequest { }
    public class WpcUserQuestionDetailRequestHelper : ReflectiveSerializer<WpcUserQuestionDetailRequest> { public static WpcUserQuestionDetailRequestHelper OBJ = new WpcUserQuestionDetailRequestHelper(); public static WpcUserQuestionDetailRequestHelper getInstance() { return OBJ; } }

    public class WpcUserQuestionDetailVo { }
    public class WpcUserQuestionDetailVoHelper : ReflectiveSerializer<WpcUserQuestionDetailVo> { public static WpcUserQuestionDetailVoHelper OBJ = new WpcUserQuestionDetailVoHelper(); public static WpcUserQuestionDetailVoHelper getInstance() { return OBJ; } }

    public class WpcUserQuestionListVo { }
    public class WpcUserQuestionListVoHelper : ReflectiveSerializer<WpcUserQuestionListVo> { public static WpcUserQuestionListVoHelper OBJ = new WpcUserQuestionListVoHelper(); public static WpcUserQuestionListVoHelper getInstance() { return OBJ; } }

    public class WpcUserQuestionRequest { }
    public class WpcUserQuestionRequestHelper : ReflectiveSerializer<WpcUserQuestionRequest> { public static WpcUserQuestionRequestHelper OBJ = new WpcUserQuestionRequestHelper(); public static WpcUserQuestionRequestHelper getInstance() { return OBJ; } }

    public class WpcVopAfterSalesInfoVo { }
    public class WpcVopAfterSalesInfoVoHelper : ReflectiveSerializer<WpcVopAfterSalesInfoVo> { public static WpcVopAfterSalesInfoVoHelper OBJ = new WpcVopAfterSalesInfoVoHelper(); public static WpcVopAfterSalesInfoVoHelper getInstance() { return OBJ; } }

    public class WpcVopApplyPayResultVO { }
    public class WpcVopApplyPayResultVOHelper : ReflectiveSerializer<WpcVopApplyPayResultVO> { public static WpcVopApplyPayResultVOHelper OBJ = new WpcVopApplyPayResultVOHelper(); public static WpcVopApplyPayResultVOHelper getInstance() { return OBJ; } }

    public class WpcVopCommonUploadImg4UgcRequest { }
    public class WpcVopCommonUploadImg4UgcRequestHelper : ReflectiveSerializer<WpcVopCommonUploadImg4UgcRequest> { public static WpcVopCommonUploadImg4UgcRequestHelper OBJ = new WpcVopCommonUploadImg4UgcRequestHelper(); public static WpcVopCommonUploadImg4UgcRequestHelper getInstance() { return OBJ; } }

    public class WpcVopFuturePriceRequest { }
    public class WpcVopFuturePriceRequestHelper : ReflectiveSerializer<WpcVopFuturePriceRequest> { public static WpcVopFuturePriceRequestHelper OBJ = new WpcVopFuturePriceRequestHelper(); public static WpcVopFuturePriceRequestHelper getInstance() { return OBJ; } }

    public class WpcVopGoodsOnlineResultVO { }
    public class WpcVopGoodsOnlineResultVOHelper : ReflectiveSerializer<WpcVopGoodsOnlineResultVO> { public static WpcVopGoodsOnlineResultVOHelper OBJ = new WpcVopGoodsOnlineResultVOHelper(); public static WpcVopGoodsOnlineResultVOHelper getInstance() { return OBJ; } }

    public class WpcVopGoodsStatusResultVO { }
    public class WpcVopGoodsStatusResultVOHelper : ReflectiveSerializer<WpcVopGoodsStatusResultVO> { public static WpcVopGoodsStatusResultVOHelper OBJ = new WpcVopGoodsStatusResultVOHelper(); public static WpcVopGoodsStatusResultVOHelper getInstance() { return OBJ; } }

    public class WpcVopGoodsStockResultVO { }
    public class WpcVopGoodsStockResultVOHelper : ReflectiveSerializer<WpcVopGoodsStockResultVO> { public static WpcVopGoodsStockResultVOHelper OBJ = new WpcVopGoodsStockResultVOHelper(); public static WpcVopGoodsStockResultVOHelper getInstance() { return OBJ; } }

    public class WpcVopOrderAfterSalesVo
    {
        private String orderSn_;
        public String GetOrderSn() { return orderSn_; }
        public void SetOrderSn(String value) { orderSn_ = value; }
        private String createTime_;
        public String GetCreateTime() { return createTime_; }
        public void SetCreateTime(String value) { createTime_ = value; }
        private List<WpcVopAfterSalesInfoVo> afterSalesInfoList_;
        public List<WpcVopAfterSalesInfoVo> GetAfterSalesInfoList() { return afterSalesInfoList_; }
        public void SetAfterSalesInfoList(List<WpcVopAfterSalesInfoVo> value) { afterSalesInfoList_ = value; }
    }

    public class WpcVopOrderDetailRequest { }
    public class WpcVopOrderDetailRequestHelper : ReflectiveSerializer<WpcVopOrderDetailRequest> { public static WpcVopOrderDetailRequestHelper OBJ = new WpcVopOrderDetailRequestHelper(); public static WpcVopOrderDetailRequestHelper getInstance() { return OBJ; } }

    public class WpcVopOrderPaymentRequest { }
    public class WpcVopOrderPaymentRequestHelper : ReflectiveSerializer<WpcVopOrderPaymentRequest> { public static WpcVopOrderPaymentRequestHelper OBJ = new WpcVopOrderPaymentRequestHelper(); public static WpcVopOrderPaymentRequestHelper getInstance() { return OBJ; } }

    public class WpcVopPageRequest { }
    public class WpcVopPageRequestHelper : ReflectiveSerializer<WpcVopPageRequest> { public static WpcVopPageRequestHelper OBJ = new WpcVopPageRequestHelper(); public static WpcVopPageRequestHelper getInstance() { return OBJ; } }

    public class WpcVopRankListVo { }
    public class WpcVopRankListVoHelper : ReflectiveSerializer<WpcVopRankListVo> { public static WpcVopRankListVoHelper OBJ = new WpcVopRankListVoHelper(); public static WpcVopRankListVoHelper getInstance() { return OBJ; } }

    public class WpcVopRankMidDetailVo { }
    public class WpcVopRankMidDetailVoHelper : ReflectiveSerializer<WpcVopRankMidDetailVo> { public static WpcVopRankMidDetailVoHelper OBJ = new WpcVopRankMidDetailVoHelper(); public static WpcVopRankMidDetailVoHelper getInstance() { return OBJ; } }

    public class WpcVopRankMidRequest { }
    public class WpcVopRankMidRequestHelper : ReflectiveSerializer<WpcVopRankMidRequest> { public static WpcVopRankMidRequestHelper OBJ = new WpcVopRankMidRequestHelper(); public static WpcVopRankMidRequestHelper getInstance() { return OBJ; } }

    public class WpcVopSimpleOrderListRequest { }
    public class WpcVopSimpleOrderListRequestHelper : ReflectiveSerializer<WpcVopSimpleOrderListRequest> { public static WpcVopSimpleOrderListRequestHelper OBJ = new WpcVopSimpleOrderListRequestHelper(); public static WpcVopSimpleOrderListRequestHelper getInstance() { return OBJ; } }

    public class WpcVopSimpleOrderListRequestV2 { }
    public class WpcVopSimpleOrderListRequestV2Helper : ReflectiveSerializer<WpcVopSimpleOrderListRequestV2> { public static WpcVopSimpleOrderListRequestV2Helper OBJ = new WpcVopSimpleOrderListRequestV2Helper(); public static WpcVopSimpleOrderListRequestV2Helper getInstance() { return OBJ; } }

    public class WpcVopSimpleOrderListVo { }
    public class WpcVopSimpleOrderListVoHelper : ReflectiveSerializer<WpcVopSimpleOrderListVo> { public static WpcVopSimpleOrderListVoHelper OBJ = new WpcVopSimpleOrderListVoHelper(); public static WpcVopSimpleOrderListVoHelper getInstance() { return OBJ; } }

    public class WpcVopSizeStatusResultVO { }
    public class WpcVopSizeStatusResultVOHelper : ReflectiveSerializer<WpcVopSizeStatusResultVO> { public static WpcVopSizeStatusResultVOHelper OBJ = new WpcVopSizeStatusResultVOHelper(); public static WpcVopSizeStatusResultVOHelper getInstance() { return OBJ; } }

    public class WpcVopUserListRequest { }
    public class WpcVopUserListRequestHelper : ReflectiveSerializer<WpcVopUserListRequest> { public static WpcVopUserListRequestHelper OBJ = new WpcVopUserListRequestHelper(); public static WpcVopUserListRequestHelper getInstance() { return OBJ; } }

    public class WpcVopUserListVo { }
    public class WpcVopUserListVoHelper : ReflectiveSerializer<WpcVopUserListVo> { public static WpcVopUserListVoHelper OBJ = new WpcVopUserListVoHelper(); public static WpcVopUserListVoHelper getInstance() { return OBJ; } }

    public class applyPayment_args
    {
        private WpcVopOrderPaymentRequest request_;
        public WpcVopOrderPaymentRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopOrderPaymentRequest value) { request_ = value; }
    }
    public class applyPayment_argsHelper : ReflectiveSerializer<applyPayment_args> { public static applyPayment_argsHelper OBJ = new applyPayment_argsHelper(); public static applyPayment_argsHelper getInstance() { return OBJ; } }

    public class applyPayment_result
    {
        private WpcVopApplyPayResultVO success_;
        public WpcVopApplyPayResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcVopApplyPayResultVO value) { success_ = value; }
    }
    public class applyPayment_resultHelper : ResultSerializer<applyPayment_result> { public static applyPayment_resultHelper OBJ = new applyPayment_resultHelper(); public static applyPayment_resultHelper getInstance() { return OBJ; } }

    public class cancelReturnedOrder_args
    {
        private WpcOrderReturnRequest request_;
        public WpcOrderReturnRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderReturnRequest value) { request_ = value; }
    }
    public class cancelReturnedOrder_argsHelper : ReflectiveSerializer<cancelReturnedOrder_args> { public static cancelReturnedOrder_argsHelper OBJ = new cancelReturnedOrder_argsHelper(); public static cancelReturnedOrder_argsHelper getInstance() { return OBJ; } }

    public class cancelReturnedOrder_result
    {
        private bool? success_;
        public bool? GetSuccess() { return success_; }
        public void SetSuccess(bool? value) { success_ = value; }
    }
    public class cancelReturnedOrder_resultHelper : ResultSerializer<cancelReturnedOrder_result> { public static cancelReturnedOrder_resultHelper OBJ = new cancelReturnedOrder_resultHelper(); public static cancelReturnedOrder_resultHelper getInstance() { return OBJ; } }

    public class checkAdGoodsCoupon_args
    {
        private WpcCheckAdGoodsCouponRequest request_;
        public WpcCheckAdGoodsCouponRequest GetRequest() { return request_; }
        public void SetRequest(WpcCheckAdGoodsCouponRequest value) { request_ = value; }
    }
    public class checkAdGoodsCoupon_argsHelper : ReflectiveSerializer<checkAdGoodsCoupon_args> { public static checkAdGoodsCoupon_argsHelper OBJ = new checkAdGoodsCoupon_argsHelper(); public static checkAdGoodsCoupon_argsHelper getInstance() { return OBJ; } }

    public class checkAdGoodsCoupon_result
    {
        private WpcCheckAdGoodsCouponVo success_;
        public WpcCheckAdGoodsCouponVo GetSuccess() { return success_; }
        public void SetSuccess(WpcCheckAdGoodsCouponVo value) { success_ = value; }
    }
    public class checkAdGoodsCoupon_resultHelper : ResultSerializer<checkAdGoodsCoupon_result> { public static checkAdGoodsCoupon_resultHelper OBJ = new checkAdGoodsCoupon_resultHelper(); public static checkAdGoodsCoupon_resultHelper getInstance() { return OBJ; } }

    public class commonUploadImg4Ugc_args
    {
        private WpcVopCommonUploadImg4UgcRequest request_;
        public WpcVopCommonUploadImg4UgcRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopCommonUploadImg4UgcRequest value) { request_ = value; }
    }
    public class commonUploadImg4Ugc_argsHelper : ReflectiveSerializer<commonUploadImg4Ugc_args> { public static commonUploadImg4Ugc_argsHelper OBJ = new commonUploadImg4Ugc_argsHelper(); public static commonUploadImg4Ugc_argsHelper getInstance() { return OBJ; } }

    public class commonUploadImg4Ugc_result
    {
        private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo success_;
        public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo value) { success_ = value; }
    }
    public class commonUploadImg4Ugc_resultHelper : ResultSerializer<commonUploadImg4Ugc_result> { public static commonUploadImg4Ugc_resultHelper OBJ = new commonUploadImg4Ugc_resultHelper(); public static commonUploadImg4Ugc_resultHelper getInstance() { return OBJ; } }

    public class cscCategory_args
    {
        private com.vip.wpc.ospservice.common.request.WpcVopRequest request_;
        public com.vip.wpc.ospservice.common.request.WpcVopRequest GetRequest() { return request_; }
        public void SetRequest(com.vip.wpc.ospservice.common.request.WpcVopRequest value) { request_ = value; }
    }
    public class cscCategory_argsHelper : ReflectiveSerializer<cscCategory_args> { public static cscCategory_argsHelper OBJ = new cscCategory_argsHelper(); public static cscCategory_argsHelper getInstance() { return OBJ; } }

    public class cscClose_args
    {
        private WpcCscDetailRequest request_;
        public WpcCscDetailRequest GetRequest() { return request_; }
        public void SetRequest(WpcCscDetailRequest value) { request_ = value; }
    }
    public class cscClose_argsHelper : ReflectiveSerializer<cscClose_args> { public static cscClose_argsHelper OBJ = new cscClose_argsHelper(); public static cscClose_argsHelper getInstance() { return OBJ; } }

    public class cscClose_result
    {
        private String success_;
        public String GetSuccess() { return success_; }
        public void SetSuccess(String value) { success_ = value; }
    }
    public class cscClose_resultHelper : ResultSerializer<cscClose_result> { public static cscClose_resultHelper OBJ = new cscClose_resultHelper(); public static cscClose_resultHelper getInstance() { return OBJ; } }

    public class cscCreate_args
    {
        private WpcCscCreateRequest request_;
        public WpcCscCreateRequest GetRequest() { return request_; }
        public void SetRequest(WpcCscCreateRequest value) { request_ = value; }
    }
    public class cscCreate_argsHelper : ReflectiveSerializer<cscCreate_args> { public static cscCreate_argsHelper OBJ = new cscCreate_argsHelper(); public static cscCreate_argsHelper getInstance() { return OBJ; } }

    public class cscDetail_args
    {
        private WpcCscDetailRequest request_;
        public WpcCscDetailRequest GetRequest() { return request_; }
        public void SetRequest(WpcCscDetailRequest value) { request_ = value; }
    }
    public class cscDetail_argsHelper : ReflectiveSerializer<cscDetail_args> { public static cscDetail_argsHelper OBJ = new cscDetail_argsHelper(); public static cscDetail_argsHelper getInstance() { return OBJ; } }

    public class cscReply_args
    {
        private WpcCscReplyRequest request_;
        public WpcCscReplyRequest GetRequest() { return request_; }
        public void SetRequest(WpcCscReplyRequest value) { request_ = value; }
    }
    public class cscReply_argsHelper : ReflectiveSerializer<cscReply_args> { public static cscReply_argsHelper OBJ = new cscReply_argsHelper(); public static cscReply_argsHelper getInstance() { return OBJ; } }

    public class cscReply_result
    {
        private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo success_;
        public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo value) { success_ = value; }
    }
    public class cscReply_resultHelper : ResultSerializer<cscReply_result> { public static cscReply_resultHelper OBJ = new cscReply_resultHelper(); public static cscReply_resultHelper getInstance() { return OBJ; } }

    public class getBrandList_args
    {
        private WpcBrandListRequest request_;
        public WpcBrandListRequest GetRequest() { return request_; }
        public void SetRequest(WpcBrandListRequest value) { request_ = value; }
    }
    public class getBrandList_argsHelper : ReflectiveSerializer<getBrandList_args> { public static getBrandList_argsHelper OBJ = new getBrandList_argsHelper(); public static getBrandList_argsHelper getInstance() { return OBJ; } }

    public class getBrandList_result
    {
        private com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO success_;
        public com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO value) { success_ = value; }
    }
    public class getBrandList_resultHelper : ResultSerializer<getBrandList_result> { public static getBrandList_resultHelper OBJ = new getBrandList_resultHelper(); public static getBrandList_resultHelper getInstance() { return OBJ; } }

    public class getBrandSettleInList_args
    {
        private WpcBrandSettleInRequest request_;
        public WpcBrandSettleInRequest GetRequest() { return request_; }
        public void SetRequest(WpcBrandSettleInRequest value) { request_ = value; }
    }
    public class getBrandSettleInList_argsHelper : ReflectiveSerializer<getBrandSettleInList_args> { public static getBrandSettleInList_argsHelper OBJ = new getBrandSettleInList_argsHelper(); public static getBrandSettleInList_argsHelper getInstance() { return OBJ; } }

    public class getBrandSettleInList_result
    {
        private WpcBrandSettleInPageVo success_;
        public WpcBrandSettleInPageVo GetSuccess() { return success_; }
        public void SetSuccess(WpcBrandSettleInPageVo value) { success_ = value; }
    }
    public class getBrandSettleInList_resultHelper : ResultSerializer<getBrandSettleInList_result> { public static getBrandSettleInList_resultHelper OBJ = new getBrandSettleInList_resultHelper(); public static getBrandSettleInList_resultHelper getInstance() { return OBJ; } }

    public class getCarrierList_args
    {
        private com.vip.wpc.ospservice.common.request.WpcVopRequest request_;
        public com.vip.wpc.ospservice.common.request.WpcVopRequest GetRequest() { return request_; }
        public void SetRequest(com.vip.wpc.ospservice.common.request.WpcVopRequest value) { request_ = value; }
    }
    public class getCarrierList_argsHelper : ReflectiveSerializer<getCarrierList_args> { public static getCarrierList_argsHelper OBJ = new getCarrierList_argsHelper(); public static getCarrierList_argsHelper getInstance() { return OBJ; } }

    public class getCarrierList_result
    {
        private List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> success_;
        public List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> GetSuccess() { return success_; }
        public void SetSuccess(List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> value) { success_ = value; }
    }
    public class getCarrierList_resultHelper : ResultSerializer<getCarrierList_result> { public static getCarrierList_resultHelper OBJ = new getCarrierList_resultHelper(); public static getCarrierList_resultHelper getInstance() { return OBJ; } }

    public class getExt1Info_args
    {
        private WpcExt1Request request_;
        public WpcExt1Request GetRequest() { return request_; }
        public void SetRequest(WpcExt1Request value) { request_ = value; }
    }
    public class getExt1Info_argsHelper : ReflectiveSerializer<getExt1Info_args> { public static getExt1Info_argsHelper OBJ = new getExt1Info_argsHelper(); public static getExt1Info_argsHelper getInstance() { return OBJ; } }

    public class getExt1Info_result
    {
        private List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> success_;
        public List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> GetSuccess() { return success_; }
        public void SetSuccess(List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> value) { success_ = value; }
    }
    public class getExt1Info_resultHelper : ResultSerializer<getExt1Info_result> { public static getExt1Info_resultHelper OBJ = new getExt1Info_resultHelper(); public static getExt1Info_resultHelper getInstance() { return OBJ; } }

    public class getFuturePrice_args
    {
        private WpcVopFuturePriceRequest request_;
        public WpcVopFuturePriceRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopFuturePriceRequest value) { request_ = value; }
    }
    public class getFuturePrice_argsHelper : ReflectiveSerializer<getFuturePrice_args> { public static getFuturePrice_argsHelper OBJ = new getFuturePrice_argsHelper(); public static getFuturePrice_argsHelper getInstance() { return OBJ; } }

    public class getFuturePrice_result
    {
        private List<WpcFuturePriceVo> success_;
        public List<WpcFuturePriceVo> GetSuccess() { return success_; }
        public void SetSuccess(List<WpcFuturePriceVo> value) { success_ = value; }
    }
    public class getFuturePrice_resultHelper : ResultSerializer<getFuturePrice_result> { public static getFuturePrice_resultHelper OBJ = new getFuturePrice_resultHelper(); public static getFuturePrice_resultHelper getInstance() { return OBJ; } }

    public class getGoodsDetail_args
    {
        private WpcGoodsDetailRequest request_;
        public WpcGoodsDetailRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsDetailRequest value) { request_ = value; }
    }
    public class getGoodsDetail_argsHelper : ReflectiveSerializer<getGoodsDetail_args> { public static getGoodsDetail_argsHelper OBJ = new getGoodsDetail_argsHelper(); public static getGoodsDetail_argsHelper getInstance() { return OBJ; } }

    public class getGoodsDetail_result
    {
        private List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> success_;
        public List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> GetSuccess() { return success_; }
        public void SetSuccess(List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> value) { success_ = value; }
    }
    public class getGoodsDetail_resultHelper : ResultSerializer<getGoodsDetail_result> { public static getGoodsDetail_resultHelper OBJ = new getGoodsDetail_resultHelper(); public static getGoodsDetail_resultHelper getInstance() { return OBJ; } }

    public class getGoodsList_args
    {
        private WpcGoodsListRequest request_;
        public WpcGoodsListRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsListRequest value) { request_ = value; }
    }
    public class getGoodsList_argsHelper : ReflectiveSerializer<getGoodsList_args> { public static getGoodsList_argsHelper OBJ = new getGoodsList_argsHelper(); public static getGoodsList_argsHelper getInstance() { return OBJ; } }

    public class getGoodsList_result
    {
        private com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO success_;
        public com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO value) { success_ = value; }
    }
    public class getGoodsList_resultHelper : ResultSerializer<getGoodsList_result> { public static getGoodsList_resultHelper OBJ = new getGoodsList_resultHelper(); public static getGoodsList_resultHelper getInstance() { return OBJ; } }

    public class getGoodsOnlineChange_args
    {
        private WpcGoodsOnlineChangeRequest request_;
        public WpcGoodsOnlineChangeRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsOnlineChangeRequest value) { request_ = value; }
    }
    public class getGoodsOnlineChange_argsHelper : ReflectiveSerializer<getGoodsOnlineChange_args> { public static getGoodsOnlineChange_argsHelper OBJ = new getGoodsOnlineChange_argsHelper(); public static getGoodsOnlineChange_argsHelper getInstance() { return OBJ; } }

    public class getGoodsOnlineChange_result
    {
        private WpcGoodsOnlineChangeVo success_;
        public WpcGoodsOnlineChangeVo GetSuccess() { return success_; }
        public void SetSuccess(WpcGoodsOnlineChangeVo value) { success_ = value; }
    }
    public class getGoodsOnlineChange_resultHelper : ResultSerializer<getGoodsOnlineChange_result> { public static getGoodsOnlineChange_resultHelper OBJ = new getGoodsOnlineChange_resultHelper(); public static getGoodsOnlineChange_resultHelper getInstance() { return OBJ; } }

    public class getGoodsOnline_args
    {
        private WpcOnlineGoodsRequest request_;
        public WpcOnlineGoodsRequest GetRequest() { return request_; }
        public void SetRequest(WpcOnlineGoodsRequest value) { request_ = value; }
    }
    public class getGoodsOnline_argsHelper : ReflectiveSerializer<getGoodsOnline_args> { public static getGoodsOnline_argsHelper OBJ = new getGoodsOnline_argsHelper(); public static getGoodsOnline_argsHelper getInstance() { return OBJ; } }

    public class getGoodsOnline_result
    {
        private WpcVopGoodsOnlineResultVO success_;
        public WpcVopGoodsOnlineResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcVopGoodsOnlineResultVO value) { success_ = value; }
    }
    public class getGoodsOnline_resultHelper : ResultSerializer<getGoodsOnline_result> { public static getGoodsOnline_resultHelper OBJ = new getGoodsOnline_resultHelper(); public static getGoodsOnline_resultHelper getInstance() { return OBJ; } }

    public class getGoodsPriceChange_args
    {
        private WpcGoodsPriceChangeRequest request_;
        public WpcGoodsPriceChangeRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsPriceChangeRequest value) { request_ = value; }
    }
    public class getGoodsPriceChange_argsHelper : ReflectiveSerializer<getGoodsPriceChange_args> { public static getGoodsPriceChange_argsHelper OBJ = new getGoodsPriceChange_argsHelper(); public static getGoodsPriceChange_argsHelper getInstance() { return OBJ; } }

    public class getGoodsPriceChange_result
    {
        private WpcGoodsPriceChangeVo success_;
        public WpcGoodsPriceChangeVo GetSuccess() { return success_; }
        public void SetSuccess(WpcGoodsPriceChangeVo value) { success_ = value; }
    }
    public class getGoodsPriceChange_resultHelper : ResultSerializer<getGoodsPriceChange_result> { public static getGoodsPriceChange_resultHelper OBJ = new getGoodsPriceChange_resultHelper(); public static getGoodsPriceChange_resultHelper getInstance() { return OBJ; } }

    public class getGoodsStatus_args
    {
        private WpcGoodsStatusRequest request_;
        public WpcGoodsStatusRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsStatusRequest value) { request_ = value; }
    }
    public class getGoodsStatus_argsHelper : ReflectiveSerializer<getGoodsStatus_args> { public static getGoodsStatus_argsHelper OBJ = new getGoodsStatus_argsHelper(); public static getGoodsStatus_argsHelper getInstance() { return OBJ; } }

    public class getGoodsStatus_result
    {
        private WpcVopGoodsStatusResultVO success_;
        public WpcVopGoodsStatusResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcVopGoodsStatusResultVO value) { success_ = value; }
    }
    public class getGoodsStatus_resultHelper : ResultSerializer<getGoodsStatus_result> { public static getGoodsStatus_resultHelper OBJ = new getGoodsStatus_resultHelper(); public static getGoodsStatus_resultHelper getInstance() { return OBJ; } }

    public class getGoodsStock_args
    {
        private WpcGoodsStockRequest request_;
        public WpcGoodsStockRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsStockRequest value) { request_ = value; }
    }
    public class getGoodsStock_argsHelper : ReflectiveSerializer<getGoodsStock_args> { public static getGoodsStock_argsHelper OBJ = new getGoodsStock_argsHelper(); public static getGoodsStock_argsHelper getInstance() { return OBJ; } }

    public class getGoodsStock_result
    {
        private WpcVopGoodsStockResultVO success_;
        public WpcVopGoodsStockResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcVopGoodsStockResultVO value) { success_ = value; }
    }
    public class getGoodsStock_resultHelper : ResultSerializer<getGoodsStock_result> { public static getGoodsStock_resultHelper OBJ = new getGoodsStock_resultHelper(); public static getGoodsStock_resultHelper getInstance() { return OBJ; } }

    public class getOrderDetail_args
    {
        private WpcVopOrderDetailRequest request_;
        public WpcVopOrderDetailRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopOrderDetailRequest value) { request_ = value; }
    }
    public class getOrderDetail_argsHelper : ReflectiveSerializer<getOrderDetail_args> { public static getOrderDetail_argsHelper OBJ = new getOrderDetail_argsHelper(); public static getOrderDetail_argsHelper getInstance() { return OBJ; } }

    public class getOrderDetail_result
    {
        private WpcOrderDetailVo success_;
        public WpcOrderDetailVo GetSuccess() { return success_; }
        public void SetSuccess(WpcOrderDetailVo value) { success_ = value; }
    }
    public class getOrderDetail_resultHelper : ResultSerializer<getOrderDetail_result> { public static getOrderDetail_resultHelper OBJ = new getOrderDetail_resultHelper(); public static getOrderDetail_resultHelper getInstance() { return OBJ; } }

    public class getOrderInfoList_args
    {
        private WpcOrderInfoRequest request_;
        public WpcOrderInfoRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderInfoRequest value) { request_ = value; }
    }
    public class getOrderInfoList_argsHelper : ReflectiveSerializer<getOrderInfoList_args> { public static getOrderInfoList_argsHelper OBJ = new getOrderInfoList_argsHelper(); public static getOrderInfoList_argsHelper getInstance() { return OBJ; } }

    public class getOrderInfoList_result
    {
        private List<WpcChannelOrderInfoResultVO> success_;
        public List<WpcChannelOrderInfoResultVO> GetSuccess() { return success_; }
        public void SetSuccess(List<WpcChannelOrderInfoResultVO> value) { success_ = value; }
    }
    public class getOrderInfoList_resultHelper : ResultSerializer<getOrderInfoList_result> { public static getOrderInfoList_resultHelper OBJ = new getOrderInfoList_resultHelper(); public static getOrderInfoList_resultHelper getInstance() { return OBJ; } }

    public class getOrderReturnDetail_args
    {
        private WpcOrderReturnRequest request_;
        public WpcOrderReturnRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderReturnRequest value) { request_ = value; }
    }
    public class getOrderReturnDetail_argsHelper : ReflectiveSerializer<getOrderReturnDetail_args> { public static getOrderReturnDetail_argsHelper OBJ = new getOrderReturnDetail_argsHelper(); public static getOrderReturnDetail_argsHelper getInstance() { return OBJ; } }

    public class getOrderReturnDetail_result
    {
        private WpcOrderReturnDetailVO success_;
        public WpcOrderReturnDetailVO GetSuccess() { return success_; }
        public void SetSuccess(WpcOrderReturnDetailVO value) { success_ = value; }
    }
    public class getOrderReturnDetail_resultHelper : ResultSerializer<getOrderReturnDetail_result> { public static getOrderReturnDetail_resultHelper OBJ = new getOrderReturnDetail_resultHelper(); public static getOrderReturnDetail_resultHelper getInstance() { return OBJ; } }

    public class getOrderReturnProgress_args
    {
        private WpcOrderReturnRequest request_;
        public WpcOrderReturnRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderReturnRequest value) { request_ = value; }
    }
    public class getOrderReturnProgress_argsHelper : ReflectiveSerializer<getOrderReturnProgress_args> { public static getOrderReturnProgress_argsHelper OBJ = new getOrderReturnProgress_argsHelper(); public static getOrderReturnProgress_argsHelper getInstance() { return OBJ; } }

    public class getOrderReturnProgress_result
    {
        private List<WpcOrderReturnProgressVO> success_;
        public List<WpcOrderReturnProgressVO> GetSuccess() { return success_; }
        public void SetSuccess(List<WpcOrderReturnProgressVO> value) { success_ = value; }
    }
    public class getOrderReturnProgress_resultHelper : ResultSerializer<getOrderReturnProgress_result> { public static getOrderReturnProgress_resultHelper OBJ = new getOrderReturnProgress_resultHelper(); public static getOrderReturnProgress_resultHelper getInstance() { return OBJ; } }

    public class getOrderReturnTransportDetail_args
    {
        private WpcOrderReturnRequest request_;
        public WpcOrderReturnRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderReturnRequest value) { request_ = value; }
    }
    public class getOrderReturnTransportDetail_argsHelper : ReflectiveSerializer<getOrderReturnTransportDetail_args> { public static getOrderReturnTransportDetail_argsHelper OBJ = new getOrderReturnTransportDetail_argsHelper(); public static getOrderReturnTransportDetail_argsHelper getInstance() { return OBJ; } }

    public class getOrderReturnTransportDetail_result
    {
        private WpcOrderReturnTransportDetailVO success_;
        public WpcOrderReturnTransportDetailVO GetSuccess() { return success_; }
        public void SetSuccess(WpcOrderReturnTransportDetailVO value) { success_ = value; }
    }
    public class getOrderReturnTransportDetail_resultHelper : ResultSerializer<getOrderReturnTransportDetail_result> { public static getOrderReturnTransportDetail_resultHelper OBJ = new getOrderReturnTransportDetail_resultHelper(); public static getOrderReturnTransportDetail_resultHelper getInstance() { return OBJ; } }

    public class getOrderTrackV2_args
    {
        private WpcOrderTrackRequest request_;
        public WpcOrderTrackRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderTrackRequest value) { request_ = value; }
    }
    public class getOrderTrackV2_argsHelper : ReflectiveSerializer<getOrderTrackV2_args> { public static getOrderTrackV2_argsHelper OBJ = new getOrderTrackV2_argsHelper(); public static getOrderTrackV2_argsHelper getInstance() { return OBJ; } }

    public class getOrderTrackV2_result
    {
        private List<WpcChannelOrderTrackVO> success_;
        public List<WpcChannelOrderTrackVO> GetSuccess() { return success_; }
        public void SetSuccess(List<WpcChannelOrderTrackVO> value) { success_ = value; }
    }
    public class getOrderTrackV2_resultHelper : ResultSerializer<getOrderTrackV2_result> { public static getOrderTrackV2_resultHelper OBJ = new getOrderTrackV2_resultHelper(); public static getOrderTrackV2_resultHelper getInstance() { return OBJ; } }

    public class getOrderTrack_args
    {
        private WpcOrderTrackRequest request_;
        public WpcOrderTrackRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderTrackRequest value) { request_ = value; }
    }
    public class getOrderTrack_argsHelper : ReflectiveSerializer<getOrderTrack_args> { public static getOrderTrack_argsHelper OBJ = new getOrderTrack_argsHelper(); public static getOrderTrack_argsHelper getInstance() { return OBJ; } }

    public class getOrderTrack_result
    {
        private WpcChannelOrderTrackVO success_;
        public WpcChannelOrderTrackVO GetSuccess() { return success_; }
        public void SetSuccess(WpcChannelOrderTrackVO value) { success_ = value; }
    }
    public class getOrderTrack_resultHelper : ResultSerializer<getOrderTrack_result> { public static getOrderTrack_resultHelper OBJ = new getOrderTrack_resultHelper(); public static getOrderTrack_resultHelper getInstance() { return OBJ; } }

    public class getPmsOrCouponGoodsList_args
    {
        private WpcGoodsListRequest request_;
        public WpcGoodsListRequest GetRequest() { return request_; }
        public void SetRequest(WpcGoodsListRequest value) { request_ = value; }
    }
    public class getPmsOrCouponGoodsList_argsHelper : ReflectiveSerializer<getPmsOrCouponGoodsList_args> { public static getPmsOrCouponGoodsList_argsHelper OBJ = new getPmsOrCouponGoodsList_argsHelper(); public static getPmsOrCouponGoodsList_argsHelper getInstance() { return OBJ; } }

    public class getPmsOrCouponGoodsList_result
    {
        private WpcChannelPmsOrCouponGoodListResultVO success_;
        public WpcChannelPmsOrCouponGoodListResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcChannelPmsOrCouponGoodListResultVO value) { success_ = value; }
    }
    public class getPmsOrCouponGoodsList_resultHelper : ResultSerializer<getPmsOrCouponGoodsList_result> { public static getPmsOrCouponGoodsList_resultHelper OBJ = new getPmsOrCouponGoodsList_resultHelper(); public static getPmsOrCouponGoodsList_resultHelper getInstance() { return OBJ; } }

    public class getPreBrandList_args
    {
        private WpcPreBrandListRequest request_;
        public WpcPreBrandListRequest GetRequest() { return request_; }
        public void SetRequest(WpcPreBrandListRequest value) { request_ = value; }
    }
    public class getPreBrandList_argsHelper : ReflectiveSerializer<getPreBrandList_args> { public static getPreBrandList_argsHelper OBJ = new getPreBrandList_argsHelper(); public static getPreBrandList_argsHelper getInstance() { return OBJ; } }

    public class getPreBrandList_result
    {
        private WpcChannelBrandListResultVO success_;
        public WpcChannelBrandListResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcChannelBrandListResultVO value) { success_ = value; }
    }
    public class getPreBrandList_resultHelper : ResultSerializer<getPreBrandList_result> { public static getPreBrandList_resultHelper OBJ = new getPreBrandList_resultHelper(); public static getPreBrandList_resultHelper getInstance() { return OBJ; } }

    public class getPreGoodsList_args
    {
        private WpcPreGoodsListRequest request_;
        public WpcPreGoodsListRequest GetRequest() { return request_; }
        public void SetRequest(WpcPreGoodsListRequest value) { request_ = value; }
    }
    public class getPreGoodsList_argsHelper : ReflectiveSerializer<getPreGoodsList_args> { public static getPreGoodsList_argsHelper OBJ = new getPreGoodsList_argsHelper(); public static getPreGoodsList_argsHelper getInstance() { return OBJ; } }

    public class getPreGoodsList_result
    {
        private WpcChannelGoodListResultVO success_;
        public WpcChannelGoodListResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcChannelGoodListResultVO value) { success_ = value; }
    }
    public class getPreGoodsList_resultHelper : ResultSerializer<getPreGoodsList_result> { public static getPreGoodsList_resultHelper OBJ = new getPreGoodsList_resultHelper(); public static getPreGoodsList_resultHelper getInstance() { return OBJ; } }

    public class getRankList_args
    {
        private WpcVopPageRequest request_;
        public WpcVopPageRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopPageRequest value) { request_ = value; }
    }
    public class getRankList_argsHelper : ReflectiveSerializer<getRankList_args> { public static getRankList_argsHelper OBJ = new getRankList_argsHelper(); public static getRankList_argsHelper getInstance() { return OBJ; } }

    public class getRankList_result
    {
        private WpcVopRankListVo success_;
        public WpcVopRankListVo GetSuccess() { return success_; }
        public void SetSuccess(WpcVopRankListVo value) { success_ = value; }
    }
    public class getRankList_resultHelper : ResultSerializer<getRankList_result> { public static getRankList_resultHelper OBJ = new getRankList_resultHelper(); public static getRankList_resultHelper getInstance() { return OBJ; } }

    public class getRankMidInfo_args
    {
        private WpcVopRankMidRequest request_;
        public WpcVopRankMidRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopRankMidRequest value) { request_ = value; }
    }
    public class getRankMidInfo_argsHelper : ReflectiveSerializer<getRankMidInfo_args> { public static getRankMidInfo_argsHelper OBJ = new getRankMidInfo_argsHelper(); public static getRankMidInfo_argsHelper getInstance() { return OBJ; } }

    public class getRankMidInfo_result
    {
        private WpcVopRankMidDetailVo success_;
        public WpcVopRankMidDetailVo GetSuccess() { return success_; }
        public void SetSuccess(WpcVopRankMidDetailVo value) { success_ = value; }
    }
    public class getRankMidInfo_resultHelper : ResultSerializer<getRankMidInfo_result> { public static getRankMidInfo_resultHelper OBJ = new getRankMidInfo_resultHelper(); public static getRankMidInfo_resultHelper getInstance() { return OBJ; } }

    public class getReputationList_args
    {
        private WpcReputationListRequest request_;
        public WpcReputationListRequest GetRequest() { return request_; }
        public void SetRequest(WpcReputationListRequest value) { request_ = value; }
    }
    public class getReputationList_argsHelper : ReflectiveSerializer<getReputationList_args> { public static getReputationList_argsHelper OBJ = new getReputationList_argsHelper(); public static getReputationList_argsHelper getInstance() { return OBJ; } }

    public class getReputationList_result
    {
        private List<WpcReputationVo> success_;
        public List<WpcReputationVo> GetSuccess() { return success_; }
        public void SetSuccess(List<WpcReputationVo> value) { success_ = value; }
    }
    public class getReputationList_resultHelper : ResultSerializer<getReputationList_result> { public static getReputationList_resultHelper OBJ = new getReputationList_resultHelper(); public static getReputationList_resultHelper getInstance() { return OBJ; } }

    public class getReputationSummary_args
    {
        private WpcReputationSummaryRequest request_;
        public WpcReputationSummaryRequest GetRequest() { return request_; }
        public void SetRequest(WpcReputationSummaryRequest value) { request_ = value; }
    }
    public class getReputationSummary_argsHelper : ReflectiveSerializer<getReputationSummary_args> { public static getReputationSummary_argsHelper OBJ = new getReputationSummary_argsHelper(); public static getReputationSummary_argsHelper getInstance() { return OBJ; } }

    public class getReputationSummary_result
    {
        private WpcReputationSummaryVo success_;
        public WpcReputationSummaryVo GetSuccess() { return success_; }
        public void SetSuccess(WpcReputationSummaryVo value) { success_ = value; }
    }
    public class getReputationSummary_resultHelper : ResultSerializer<getReputationSummary_result> { public static getReputationSummary_resultHelper OBJ = new getReputationSummary_resultHelper(); public static getReputationSummary_resultHelper getInstance() { return OBJ; } }

    public class getReturnOrderCreate_args
    {
        private WpcOrderReturnRequest request_;
        public WpcOrderReturnRequest GetRequest() { return request_; }
        public void SetRequest(WpcOrderReturnRequest value) { request_ = value; }
    }
    public class getReturnOrderCreate_argsHelper : ReflectiveSerializer<getReturnOrderCreate_args> { public static getReturnOrderCreate_argsHelper OBJ = new getReturnOrderCreate_argsHelper(); public static getReturnOrderCreate_argsHelper getInstance() { return OBJ; } }

    public class getReturnOrderCreate_result
    {
        private WpcReturnOrderCreateVo success_;
        public WpcReturnOrderCreateVo GetSuccess() { return success_; }
        public void SetSuccess(WpcReturnOrderCreateVo value) { success_ = value; }
    }
    public class getReturnOrderCreate_resultHelper : ResultSerializer<getReturnOrderCreate_result> { public static getReturnOrderCreate_resultHelper OBJ = new getReturnOrderCreate_resultHelper(); public static getReturnOrderCreate_resultHelper getInstance() { return OBJ; } }

    public class getSimpleOrderListV2_args
    {
        private WpcVopSimpleOrderListRequestV2 request_;
        public WpcVopSimpleOrderListRequestV2 GetRequest() { return request_; }
        public void SetRequest(WpcVopSimpleOrderListRequestV2 value) { request_ = value; }
    }
    public class getSimpleOrderListV2_argsHelper : ReflectiveSerializer<getSimpleOrderListV2_args> { public static getSimpleOrderListV2_argsHelper OBJ = new getSimpleOrderListV2_argsHelper(); public static getSimpleOrderListV2_argsHelper getInstance() { return OBJ; } }

    public class getSimpleOrderListV2_result
    {
        private WpcVopSimpleOrderListVo success_;
        public WpcVopSimpleOrderListVo GetSuccess() { return success_; }
        public void SetSuccess(WpcVopSimpleOrderListVo value) { success_ = value; }
    }
    public class getSimpleOrderListV2_resultHelper : ResultSerializer<getSimpleOrderListV2_result> { public static getSimpleOrderListV2_resultHelper OBJ = new getSimpleOrderListV2_resultHelper(); public static getSimpleOrderListV2_resultHelper getInstance() { return OBJ; } }

    public class getSimpleOrderList_args
    {
        private WpcVopSimpleOrderListRequest request_;
        public WpcVopSimpleOrderListRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopSimpleOrderListRequest value) { request_ = value; }
    }
    public class getSimpleOrderList_argsHelper : ReflectiveSerializer<getSimpleOrderList_args> { public static getSimpleOrderList_argsHelper OBJ = new getSimpleOrderList_argsHelper(); public static getSimpleOrderList_argsHelper getInstance() { return OBJ; } }

    public class getSimpleOrderList_result
    {
        private WpcVopSimpleOrderListVo success_;
        public WpcVopSimpleOrderListVo GetSuccess() { return success_; }
        public void SetSuccess(WpcVopSimpleOrderListVo value) { success_ = value; }
    }
    public class getSimpleOrderList_resultHelper : ResultSerializer<getSimpleOrderList_result> { public static getSimpleOrderList_resultHelper OBJ = new getSimpleOrderList_resultHelper(); public static getSimpleOrderList_resultHelper getInstance() { return OBJ; } }

    public class getSizeStatus_args
    {
        private WpcSizeStatusRequest request_;
        public WpcSizeStatusRequest GetRequest() { return request_; }
        public void SetRequest(WpcSizeStatusRequest value) { request_ = value; }
    }
    public class getSizeStatus_argsHelper : ReflectiveSerializer<getSizeStatus_args> { public static getSizeStatus_argsHelper OBJ = new getSizeStatus_argsHelper(); public static getSizeStatus_argsHelper getInstance() { return OBJ; } }

    public class getSizeStatus_result
    {
        private WpcVopSizeStatusResultVO success_;
        public WpcVopSizeStatusResultVO GetSuccess() { return success_; }
        public void SetSuccess(WpcVopSizeStatusResultVO value) { success_ = value; }
    }
    public class getSizeStatus_resultHelper : ResultSerializer<getSizeStatus_result> { public static getSizeStatus_resultHelper OBJ = new getSizeStatus_resultHelper(); public static getSizeStatus_resultHelper getInstance() { return OBJ; } }

    public class getUserList_args
    {
        private WpcVopUserListRequest request_;
        public WpcVopUserListRequest GetRequest() { return request_; }
        public void SetRequest(WpcVopUserListRequest value) { request_ = value; }
    }
    public class getUserList_argsHelper : ReflectiveSerializer<getUserList_args> { public static getUserList_argsHelper OBJ = new getUserList_argsHelper(); public static getUserList_argsHelper getInstance() { return OBJ; } }

    public class getUserList_result
    {
        private WpcVopUserListVo success_;
        public WpcVopUserListVo GetSuccess() { return success_; }
        public void SetSuccess(WpcVopUserListVo value) { success_ = value; }
    }
    public class getUserList_resultHelper : ResultSerializer<getUserList_result> { public static getUserList_resultHelper OBJ = new getUserList_resultHelper(); public static getUserList_resultHelper getInstance() { return OBJ; } }

    public class getUserQuestionDetail_args
    {
        private WpcUserQuestionDetailRequest request_;
        public WpcUserQuestionDetailRequest GetRequest() { return request_; }
        public void SetRequest(WpcUserQuestionDetailRequest value) { request_ = value; }
    }
    public class getUserQuestionDetail_argsHelper : ReflectiveSerializer<getUserQuestionDetail_args> { public static getUserQuestionDetail_argsHelper OBJ = new getUserQuestionDetail_argsHelper(); public static getUserQuestionDetail_argsHelper getInstance() { return OBJ; } }

    public class getUserQuestionDetail_result
    {
        private WpcUserQuestionDetailVo success_;
        public WpcUserQuestionDetailVo GetSuccess() { return success_; }
        public void SetSuccess(WpcUserQuestionDetailVo value) { success_ = value; }
    }
    public class getUserQuestionDetail_resultHelper : ResultSerializer<getUserQuestionDetail_result> { public static getUserQuestionDetail_resultHelper OBJ = new getUserQuestionDetail_resultHelper(); public static getUserQuestionDetail_resultHelper getInstance() { return OBJ; } }

    public class getUserQuestionList_args
    {
        private WpcUserQuestionRequest request_;
        public WpcUserQuestionRequest GetRequest() { return request_; }
        public void SetRequest(WpcUserQuestionRequest value) { request_ = value; }
    }
    public class getUserQuestionList_argsHelper : ReflectiveSerializer<getUserQuestionList_args> { public static getUserQuestionList_argsHelper OBJ = new getUserQuestionList_argsHelper(); public static getUserQuestionList_argsHelper getInstance() { return OBJ; } }

    public class getUserQuestionList_result
    {
        private WpcUserQuestionListVo success_;
        public WpcUserQuestionListVo GetSuccess() { return success_; }
        public void SetSuccess(WpcUserQuestionListVo value) { success_ = value; }
    }
    public class getUserQuestionList_resultHelper : ResultSerializer<getUserQuestionList_result> { public static getUserQuestionList_resultHelper OBJ = new getUserQuestionList_resultHelper(); public static getUserQuestionList_resultHelper getInstance() { return OBJ; } }

    public class smartAddress_result
    {
        private com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVO success_;
        public com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVO GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.channel.vo.WpcChannelSmartAddressVO value) { success_ = value; }
    }

    public class updateReturnTransportNo_result
    {
        private bool? success_;
        public bool? GetSuccess() { return success_; }
        public void SetSuccess(bool? value) { success_ = value; }
    }
}
