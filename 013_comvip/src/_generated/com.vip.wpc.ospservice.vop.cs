// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using WpcAdminClosedOrderOspService = com.vip.wpc.ospservice.admin.WpcAdminClosedOrderOspService;
using WpcAdminClosedOrderOspServiceHelper = com.vip.wpc.ospservice.admin.WpcAdminClosedOrderOspServiceHelper;
using WpcAdminCscOspService = com.vip.wpc.ospservice.admin.WpcAdminCscOspService;
using WpcAdminCscOspServiceHelper = com.vip.wpc.ospservice.admin.WpcAdminCscOspServiceHelper;
using WpcChannelOspService = com.vip.wpc.ospservice.channel.WpcChannelOspService;
using WpcChannelOspServiceHelper = com.vip.wpc.ospservice.channel.WpcChannelOspServiceHelper;
using WpcVopCommonOspService = com.vip.wpc.ospservice.order.WpcVopCommonOspService;
using WpcVopCommonOspServiceHelper = com.vip.wpc.ospservice.order.WpcVopCommonOspServiceHelper;
using WpcVopOrderRma = com.vip.wpc.ospservice.order.WpcVopOrderRma;
using WpcVopOrderRmaHelper = com.vip.wpc.ospservice.order.WpcVopOrderRmaHelper;
using Osp.Sdk.Protocol;
using com.vip.wpc.ospservice.channel.vo;
using com.vip.wpc.ospservice.common.request;
using com.vip.wpc.ospservice.order.vo;
using com.vip.wpc.ospservice.vop.request;

namespace com.vip.wpc.ospservice.vop
{
    public interface WpcVopOspService
    {
        WpcOrderDetailVo getOrderDetail(WpcVopOrderDetailRequest request_);
        List<WpcChannelOrderInfoResultVO> getOrderInfoList(WpcOrderInfoRequest request_);
        WpcOrderReturnDetailVO getOrderReturnDetail(WpcOrderReturnRequest request_);
        List<WpcOrderReturnProgressVO> getOrderReturnProgress(WpcOrderReturnRequest request_);
        WpcOrderReturnTransportDetailVO getOrderReturnTransportDetail(WpcOrderReturnRequest request_);
        WpcChannelOrderTrackVO getOrderTrack(WpcOrderTrackRequest request_);
        List<WpcChannelOrderTrackVO> getOrderTrackV2(WpcOrderTrackRequest request_);
        WpcChannelPmsOrCouponGoodListResultVO getPmsOrCouponGoodsList(WpcGoodsListRequest request_);
        WpcChannelBrandListResultVO getPreBrandList(WpcPreBrandListRequest request_);
        WpcChannelGoodListResultVO getPreGoodsList(WpcPreGoodsListRequest request_);
        WpcVopRankListVo getRankList(WpcVopPageRequest request_);
        WpcVopRankMidDetailVo getRankMidInfo(WpcVopRankMidRequest request_);
        List<WpcReputationVo> getReputationList(WpcReputationListRequest request_);
        WpcReputationSummaryVo getReputationSummary(WpcReputationSummaryRequest request_);
        WpcReturnOrderCreateVo getReturnOrderCreate(WpcOrderReturnRequest request_);
        WpcVopSimpleOrderListVo getSimpleOrderList(WpcVopSimpleOrderListRequest request_);
        WpcVopSimpleOrderListVo getSimpleOrderListV2(WpcVopSimpleOrderListRequestV2 request_);
        WpcVopSizeStatusResultVO getSizeStatus(WpcSizeStatusRequest request_);
        WpcVopUserListVo getUserList(WpcVopUserListRequest request_);
        WpcUserQuestionDetailVo getUserQuestionDetail(WpcUserQuestionDetailRequest request_);
        WpcUserQuestionListVo getUserQuestionList(WpcUserQuestionRequest request_);
        WpcVopApplyPayResultVO applyPayment(WpcVopOrderPaymentRequest request_);
        bool? cancelReturnedOrder(WpcOrderReturnRequest request_);
        WpcCheckAdGoodsCouponVo checkAdGoodsCoupon(WpcCheckAdGoodsCouponRequest request_);
        com.vip.wpc.ospservice.admin.csc.vo.WpcAdminUploadImgVo commonUploadImg4Ugc(WpcVopCommonUploadImg4UgcRequest request_);
        com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo cscCategory(com.vip.wpc.ospservice.common.request.WpcVopRequest request_);
        String cscClose(WpcCscDetailRequest request_);
        com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo cscCreate(WpcCscCreateRequest request_);
        com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo cscDetail(WpcCscDetailRequest request_);
        com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscReplyVo cscReply(WpcCscReplyRequest request_);
        com.vip.wpc.ospservice.channel.vo.WpcChannelBrandListResultVO getBrandList(WpcBrandListRequest request_);
        WpcBrandSettleInPageVo getBrandSettleInList(WpcBrandSettleInRequest request_);
        List<com.vip.wpc.ospservice.order.vo.WpcCarrierVO> getCarrierList(com.vip.wpc.ospservice.common.request.WpcVopRequest request_);
        List<com.vip.wpc.ospservice.channel.vo.WpcExt1Vo> getExt1Info(WpcExt1Request request_);
        List<WpcFuturePriceVo> getFuturePrice(WpcVopFuturePriceRequest request_);
        List<com.vip.wpc.ospservice.channel.vo.WpcChannelGoodsDetailVO> getGoodsDetail(WpcGoodsDetailRequest request_);
        com.vip.wpc.ospservice.channel.vo.WpcChannelGoodListResultVO getGoodsList(WpcGoodsListRequest request_);
        WpcVopGoodsOnlineResultVO getGoodsOnline(WpcOnlineGoodsRequest request_);
        WpcGoodsOnlineChangeVo getGoodsOnlineChange(WpcGoodsOnlineChangeRequest request_);
        WpcGoodsPriceChangeVo getGoodsPriceChange(WpcGoodsPriceChangeRequest request_);
        WpcVopGoodsStatusResultVO getGoodsStatus(WpcGoodsStatusRequest request_);
        WpcVopGoodsStockResultVO getGoodsStock(WpcGoodsStockRequest request_);
    }

    public class cscCategory_result
    {
        private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo success_;
        public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCategoryListVo value) { success_ = value; }
    }
    public class cscCategory_resultHelper : ResultSerializer<cscCategory_result> { public static cscCategory_resultHelper OBJ = new cscCategory_resultHelper(); public static cscCategory_resultHelper getInstance() { return OBJ; } }

    public class cscCreate_result
    {
        private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo success_;
        public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscCreateVo value) { success_ = value; }
    }
    public class cscCreate_resultHelper : ResultSerializer<cscCreate_result> { public static cscCreate_resultHelper OBJ = new cscCreate_resultHelper(); public static cscCreate_resultHelper getInstance() { return OBJ; } }

    public class cscDetail_result
    {
        private com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo success_;
        public com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo GetSuccess() { return success_; }
        public void SetSuccess(com.vip.wpc.ospservice.admin.csc.vo.WpcAdminCscDetailVo value) { success_ = value; }
    }
    public class cscDetail_resultHelper : ResultSerializer<cscDetail_result> { public static cscDetail_resultHelper OBJ = new cscDetail_resultHelper(); public static cscDetail_resultHelper getInstance() { return OBJ; } }
}
