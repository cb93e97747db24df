// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.common.request
{
    public class WpcChannelOrderInfoResultVO
    {
    }

    public class WpcChannelOrderInfoResultVOHelper : ReflectiveSerializer<WpcChannelOrderInfoResultVO>
    {
        public static WpcChannelOrderInfoResultVOHelper OBJ = new WpcChannelOrderInfoResultVOHelper();
        public static WpcChannelOrderInfoResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcChannelOrderTrackVO
    {
    }

    public class WpcChannelOrderTrackVOHelper : ReflectiveSerializer<WpcChannelOrderTrackVO>
    {
        public static WpcChannelOrderTrackVOHelper OBJ = new WpcChannelOrderTrackVOHelper();
        public static WpcChannelOrderTrackVOHelper getInstance() { return OBJ; }
    }

    public class WpcChannelPmsOrCouponGoodListResultVO
    {
    }

    public class WpcChannelPmsOrCouponGoodListResultVOHelper : ReflectiveSerializer<WpcChannelPmsOrCouponGoodListResultVO>
    {
        public static WpcChannelPmsOrCouponGoodListResultVOHelper OBJ = new WpcChannelPmsOrCouponGoodListResultVOHelper();
        public static WpcChannelPmsOrCouponGoodListResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcOrderDetailVo
    {
    }

    public class WpcOrderDetailVoHelper : ReflectiveSerializer<WpcOrderDetailVo>
    {
        public static WpcOrderDetailVoHelper OBJ = new WpcOrderDetailVoHelper();
        public static WpcOrderDetailVoHelper getInstance() { return OBJ; }
    }

    public class WpcOrderInfoRequest
    {
    }

    public class WpcOrderInfoRequestHelper : ReflectiveSerializer<WpcOrderInfoRequest>
    {
        public static WpcOrderInfoRequestHelper OBJ = new WpcOrderInfoRequestHelper();
        public static WpcOrderInfoRequestHelper getInstance() { return OBJ; }
    }

    public class WpcOrderReturnDetailVO
    {
    }

    public class WpcOrderReturnDetailVOHelper : ReflectiveSerializer<WpcOrderReturnDetailVO>
    {
        public static WpcOrderReturnDetailVOHelper OBJ = new WpcOrderReturnDetailVOHelper();
        public static WpcOrderReturnDetailVOHelper getInstance() { return OBJ; }
    }

    public class WpcOrderReturnProgressVO
    {
    }

    public class WpcOrderReturnProgressVOHelper : ReflectiveSerializer<WpcOrderReturnProgressVO>
    {
        public static WpcOrderReturnProgressVOHelper OBJ = new WpcOrderReturnProgressVOHelper();
        public static WpcOrderReturnProgressVOHelper getInstance() { return OBJ; }
    }

    public class WpcOrderReturnTransportDetailVO
    {
    }

    public class WpcOrderReturnTransportDetailVOHelper : ReflectiveSerializer<WpcOrderReturnTransportDetailVO>
    {
        public static WpcOrderReturnTransportDetailVOHelper OBJ = new WpcOrderReturnTransportDetailVOHelper();
        public static WpcOrderReturnTransportDetailVOHelper getInstance() { return OBJ; }
    }

    public class WpcOrderTrackRequest
    {
    }

    public class WpcOrderTrackRequestHelper : ReflectiveSerializer<WpcOrderTrackRequest>
    {
        public static WpcOrderTrackRequestHelper OBJ = new WpcOrderTrackRequestHelper();
        public static WpcOrderTrackRequestHelper getInstance() { return OBJ; }
    }

    public class WpcPreBrandListRequest
    {
    }

    public class WpcPreBrandListRequestHelper : ReflectiveSerializer<WpcPreBrandListRequest>
    {
        public static WpcPreBrandListRequestHelper OBJ = new WpcPreBrandListRequestHelper();
        public static WpcPreBrandListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcPreGoodsListRequest
    {
    }

    public class WpcPreGoodsListRequestHelper : ReflectiveSerializer<WpcPreGoodsListRequest>
    {
        public static WpcPreGoodsListRequestHelper OBJ = new WpcPreGoodsListRequestHelper();
        public static WpcPreGoodsListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcReputationListRequest
    {
    }

    public class WpcReputationListRequestHelper : ReflectiveSerializer<WpcReputationListRequest>
    {
        public static WpcReputationListRequestHelper OBJ = new WpcReputationListRequestHelper();
        public static WpcReputationListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcReputationSummaryRequest
    {
    }

    public class WpcReputationSummaryRequestHelper : ReflectiveSerializer<WpcReputationSummaryRequest>
    {
        public static WpcReputationSummaryRequestHelper OBJ = new WpcReputationSummaryRequestHelper();
        public static WpcReputationSummaryRequestHelper getInstance() { return OBJ; }
    }

    public class WpcReputationSummaryVo
    {
    }

    public class WpcReputationSummaryVoHelper : ReflectiveSerializer<WpcReputationSummaryVo>
    {
        public static WpcReputationSummaryVoHelper OBJ = new WpcReputationSummaryVoHelper();
        public static WpcReputationSummaryVoHelper getInstance() { return OBJ; }
    }

    public class WpcReputationVo
    {
    }

    public class WpcReputationVoHelper : ReflectiveSerializer<WpcReputationVo>
    {
        public static WpcReputationVoHelper OBJ = new WpcReputationVoHelper();
        public static WpcReputationVoHelper getInstance() { return OBJ; }
    }

    public class WpcReturnOrderCreateVo
    {
    }

    public class WpcReturnOrderCreateVoHelper : ReflectiveSerializer<WpcReturnOrderCreateVo>
    {
        public static WpcReturnOrderCreateVoHelper OBJ = new WpcReturnOrderCreateVoHelper();
        public static WpcReturnOrderCreateVoHelper getInstance() { return OBJ; }
    }

    public class WpcSizeStatusRequest
    {
    }

    public class WpcSizeStatusRequestHelper : ReflectiveSerializer<WpcSizeStatusRequest>
    {
        public static WpcSizeStatusRequestHelper OBJ = new WpcSizeStatusRequestHelper();
        public static WpcSizeStatusRequestHelper getInstance() { return OBJ; }
    }

    public class WpcUserQuestionDetailRequest
    {
    }

    public class WpcUserQuestionDetailRequestHelper : ReflectiveSerializer<WpcUserQuestionDetailRequest>
    {
        public static WpcUserQuestionDetailRequestHelper OBJ = new WpcUserQuestionDetailRequestHelper();
        public static WpcUserQuestionDetailRequestHelper getInstance() { return OBJ; }
    }

    public class WpcUserQuestionDetailVo
    {
    }

    public class WpcUserQuestionDetailVoHelper : ReflectiveSerializer<WpcUserQuestionDetailVo>
    {
        public static WpcUserQuestionDetailVoHelper OBJ = new WpcUserQuestionDetailVoHelper();
        public static WpcUserQuestionDetailVoHelper getInstance() { return OBJ; }
    }

    public class WpcUserQuestionListVo
    {
    }

    public class WpcUserQuestionListVoHelper : ReflectiveSerializer<WpcUserQuestionListVo>
    {
        public static WpcUserQuestionListVoHelper OBJ = new WpcUserQuestionListVoHelper();
        public static WpcUserQuestionListVoHelper getInstance() { return OBJ; }
    }

    public class WpcUserQuestionRequest
    {
    }

    public class WpcUserQuestionRequestHelper : ReflectiveSerializer<WpcUserQuestionRequest>
    {
        public static WpcUserQuestionRequestHelper OBJ = new WpcUserQuestionRequestHelper();
        public static WpcUserQuestionRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopOrderDetailRequest
    {
    }

    public class WpcVopOrderDetailRequestHelper : ReflectiveSerializer<WpcVopOrderDetailRequest>
    {
        public static WpcVopOrderDetailRequestHelper OBJ = new WpcVopOrderDetailRequestHelper();
        public static WpcVopOrderDetailRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopPageRequest
    {
    }

    public class WpcVopPageRequestHelper : ReflectiveSerializer<WpcVopPageRequest>
    {
        public static WpcVopPageRequestHelper OBJ = new WpcVopPageRequestHelper();
        public static WpcVopPageRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopRankListVo
    {
    }

    public class WpcVopRankListVoHelper : ReflectiveSerializer<WpcVopRankListVo>
    {
        public static WpcVopRankListVoHelper OBJ = new WpcVopRankListVoHelper();
        public static WpcVopRankListVoHelper getInstance() { return OBJ; }
    }

    public class WpcVopRankMidDetailVo
    {
    }

    public class WpcVopRankMidDetailVoHelper : ReflectiveSerializer<WpcVopRankMidDetailVo>
    {
        public static WpcVopRankMidDetailVoHelper OBJ = new WpcVopRankMidDetailVoHelper();
        public static WpcVopRankMidDetailVoHelper getInstance() { return OBJ; }
    }

    public class WpcVopRankMidRequest
    {
    }

    public class WpcVopRankMidRequestHelper : ReflectiveSerializer<WpcVopRankMidRequest>
    {
        public static WpcVopRankMidRequestHelper OBJ = new WpcVopRankMidRequestHelper();
        public static WpcVopRankMidRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopRequest
    {
    }

    public class WpcVopRequestHelper : ReflectiveSerializer<WpcVopRequest>
    {
        public static WpcVopRequestHelper OBJ = new WpcVopRequestHelper();
        public static WpcVopRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopSimpleOrderListRequest
    {
    }

    public class WpcVopSimpleOrderListRequestHelper : ReflectiveSerializer<WpcVopSimpleOrderListRequest>
    {
        public static WpcVopSimpleOrderListRequestHelper OBJ = new WpcVopSimpleOrderListRequestHelper();
        public static WpcVopSimpleOrderListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopSimpleOrderListRequestV2
    {
    }

    public class WpcVopSimpleOrderListRequestV2Helper : ReflectiveSerializer<WpcVopSimpleOrderListRequestV2>
    {
        public static WpcVopSimpleOrderListRequestV2Helper OBJ = new WpcVopSimpleOrderListRequestV2Helper();
        public static WpcVopSimpleOrderListRequestV2Helper getInstance() { return OBJ; }
    }

    public class WpcVopSimpleOrderListVo
    {
    }

    public class WpcVopSimpleOrderListVoHelper : ReflectiveSerializer<WpcVopSimpleOrderListVo>
    {
        public static WpcVopSimpleOrderListVoHelper OBJ = new WpcVopSimpleOrderListVoHelper();
        public static WpcVopSimpleOrderListVoHelper getInstance() { return OBJ; }
    }

    public class WpcVopSizeStatusResultVO
    {
    }

    public class WpcVopSizeStatusResultVOHelper : ReflectiveSerializer<WpcVopSizeStatusResultVO>
    {
        public static WpcVopSizeStatusResultVOHelper OBJ = new WpcVopSizeStatusResultVOHelper();
        public static WpcVopSizeStatusResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcVopUserListRequest
    {
    }

    public class WpcVopUserListRequestHelper : ReflectiveSerializer<WpcVopUserListRequest>
    {
        public static WpcVopUserListRequestHelper OBJ = new WpcVopUserListRequestHelper();
        public static WpcVopUserListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopUserListVo
    {
    }

    public class WpcVopUserListVoHelper : ReflectiveSerializer<WpcVopUserListVo>
    {
        public static WpcVopUserListVoHelper OBJ = new WpcVopUserListVoHelper();
        public static WpcVopUserListVoHelper getInstance() { return OBJ; }
    }
}
