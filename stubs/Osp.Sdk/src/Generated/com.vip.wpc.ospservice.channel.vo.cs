// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.channel.vo
{
    public class WpcBrandListRequest
    {
    }

    public class WpcBrandListRequestHelper : ReflectiveSerializer<WpcBrandListRequest>
    {
        public static WpcBrandListRequestHelper OBJ = new WpcBrandListRequestHelper();
        public static WpcBrandListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcBrandSettleInPageVo
    {
    }

    public class WpcBrandSettleInPageVoHelper : ReflectiveSerializer<WpcBrandSettleInPageVo>
    {
        public static WpcBrandSettleInPageVoHelper OBJ = new WpcBrandSettleInPageVoHelper();
        public static WpcBrandSettleInPageVoHelper getInstance() { return OBJ; }
    }

    public class WpcBrandSettleInRequest
    {
    }

    public class WpcBrandSettleInRequestHelper : ReflectiveSerializer<WpcBrandSettleInRequest>
    {
        public static WpcBrandSettleInRequestHelper OBJ = new WpcBrandSettleInRequestHelper();
        public static WpcBrandSettleInRequestHelper getInstance() { return OBJ; }
    }

    public class WpcChannelBrandListResultVO
    {
    }

    public class WpcChannelBrandListResultVOHelper : ReflectiveSerializer<WpcChannelBrandListResultVO>
    {
        public static WpcChannelBrandListResultVOHelper OBJ = new WpcChannelBrandListResultVOHelper();
        public static WpcChannelBrandListResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcChannelGoodListResultVO
    {
    }

    public class WpcChannelGoodListResultVOHelper : ReflectiveSerializer<WpcChannelGoodListResultVO>
    {
        public static WpcChannelGoodListResultVOHelper OBJ = new WpcChannelGoodListResultVOHelper();
        public static WpcChannelGoodListResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcChannelGoodsDetailVO
    {
    }

    public class WpcChannelGoodsDetailVOHelper : ReflectiveSerializer<WpcChannelGoodsDetailVO>
    {
        public static WpcChannelGoodsDetailVOHelper OBJ = new WpcChannelGoodsDetailVOHelper();
        public static WpcChannelGoodsDetailVOHelper getInstance() { return OBJ; }
    }

    public class WpcChannelSmartAddressVO
    {
    }

    public class WpcChannelSmartAddressVOHelper : ReflectiveSerializer<WpcChannelSmartAddressVO>
    {
        public static WpcChannelSmartAddressVOHelper OBJ = new WpcChannelSmartAddressVOHelper();
        public static WpcChannelSmartAddressVOHelper getInstance() { return OBJ; }
    }

    public class WpcCheckAdGoodsCouponRequest
    {
    }

    public class WpcCheckAdGoodsCouponRequestHelper : ReflectiveSerializer<WpcCheckAdGoodsCouponRequest>
    {
        public static WpcCheckAdGoodsCouponRequestHelper OBJ = new WpcCheckAdGoodsCouponRequestHelper();
        public static WpcCheckAdGoodsCouponRequestHelper getInstance() { return OBJ; }
    }

    public class WpcCheckAdGoodsCouponVo
    {
    }

    public class WpcCheckAdGoodsCouponVoHelper : ReflectiveSerializer<WpcCheckAdGoodsCouponVo>
    {
        public static WpcCheckAdGoodsCouponVoHelper OBJ = new WpcCheckAdGoodsCouponVoHelper();
        public static WpcCheckAdGoodsCouponVoHelper getInstance() { return OBJ; }
    }

    public class WpcCscCreateRequest
    {
    }

    public class WpcCscCreateRequestHelper : ReflectiveSerializer<WpcCscCreateRequest>
    {
        public static WpcCscCreateRequestHelper OBJ = new WpcCscCreateRequestHelper();
        public static WpcCscCreateRequestHelper getInstance() { return OBJ; }
    }

    public class WpcCscDetailRequest
    {
    }

    public class WpcCscDetailRequestHelper : ReflectiveSerializer<WpcCscDetailRequest>
    {
        public static WpcCscDetailRequestHelper OBJ = new WpcCscDetailRequestHelper();
        public static WpcCscDetailRequestHelper getInstance() { return OBJ; }
    }

    public class WpcCscReplyRequest
    {
    }

    public class WpcCscReplyRequestHelper : ReflectiveSerializer<WpcCscReplyRequest>
    {
        public static WpcCscReplyRequestHelper OBJ = new WpcCscReplyRequestHelper();
        public static WpcCscReplyRequestHelper getInstance() { return OBJ; }
    }

    public class WpcExt1Request
    {
    }

    public class WpcExt1RequestHelper : ReflectiveSerializer<WpcExt1Request>
    {
        public static WpcExt1RequestHelper OBJ = new WpcExt1RequestHelper();
        public static WpcExt1RequestHelper getInstance() { return OBJ; }
    }

    public class WpcExt1Vo
    {
    }

    public class WpcExt1VoHelper : ReflectiveSerializer<WpcExt1Vo>
    {
        public static WpcExt1VoHelper OBJ = new WpcExt1VoHelper();
        public static WpcExt1VoHelper getInstance() { return OBJ; }
    }

    public class WpcFuturePriceVo
    {
    }

    public class WpcFuturePriceVoHelper : ReflectiveSerializer<WpcFuturePriceVo>
    {
        public static WpcFuturePriceVoHelper OBJ = new WpcFuturePriceVoHelper();
        public static WpcFuturePriceVoHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsDetailRequest
    {
    }

    public class WpcGoodsDetailRequestHelper : ReflectiveSerializer<WpcGoodsDetailRequest>
    {
        public static WpcGoodsDetailRequestHelper OBJ = new WpcGoodsDetailRequestHelper();
        public static WpcGoodsDetailRequestHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsListRequest
    {
    }

    public class WpcGoodsListRequestHelper : ReflectiveSerializer<WpcGoodsListRequest>
    {
        public static WpcGoodsListRequestHelper OBJ = new WpcGoodsListRequestHelper();
        public static WpcGoodsListRequestHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsOnlineChangeRequest
    {
    }

    public class WpcGoodsOnlineChangeRequestHelper : ReflectiveSerializer<WpcGoodsOnlineChangeRequest>
    {
        public static WpcGoodsOnlineChangeRequestHelper OBJ = new WpcGoodsOnlineChangeRequestHelper();
        public static WpcGoodsOnlineChangeRequestHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsOnlineChangeVo
    {
    }

    public class WpcGoodsOnlineChangeVoHelper : ReflectiveSerializer<WpcGoodsOnlineChangeVo>
    {
        public static WpcGoodsOnlineChangeVoHelper OBJ = new WpcGoodsOnlineChangeVoHelper();
        public static WpcGoodsOnlineChangeVoHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsPriceChangeRequest
    {
    }

    public class WpcGoodsPriceChangeRequestHelper : ReflectiveSerializer<WpcGoodsPriceChangeRequest>
    {
        public static WpcGoodsPriceChangeRequestHelper OBJ = new WpcGoodsPriceChangeRequestHelper();
        public static WpcGoodsPriceChangeRequestHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsPriceChangeVo
    {
    }

    public class WpcGoodsPriceChangeVoHelper : ReflectiveSerializer<WpcGoodsPriceChangeVo>
    {
        public static WpcGoodsPriceChangeVoHelper OBJ = new WpcGoodsPriceChangeVoHelper();
        public static WpcGoodsPriceChangeVoHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsStatusRequest
    {
    }

    public class WpcGoodsStatusRequestHelper : ReflectiveSerializer<WpcGoodsStatusRequest>
    {
        public static WpcGoodsStatusRequestHelper OBJ = new WpcGoodsStatusRequestHelper();
        public static WpcGoodsStatusRequestHelper getInstance() { return OBJ; }
    }

    public class WpcGoodsStockRequest
    {
    }

    public class WpcGoodsStockRequestHelper : ReflectiveSerializer<WpcGoodsStockRequest>
    {
        public static WpcGoodsStockRequestHelper OBJ = new WpcGoodsStockRequestHelper();
        public static WpcGoodsStockRequestHelper getInstance() { return OBJ; }
    }

    public class WpcOnlineGoodsRequest
    {
    }

    public class WpcOnlineGoodsRequestHelper : ReflectiveSerializer<WpcOnlineGoodsRequest>
    {
        public static WpcOnlineGoodsRequestHelper OBJ = new WpcOnlineGoodsRequestHelper();
        public static WpcOnlineGoodsRequestHelper getInstance() { return OBJ; }
    }

    public class WpcOrderReturnRequest
    {
    }

    public class WpcOrderReturnRequestHelper : ReflectiveSerializer<WpcOrderReturnRequest>
    {
        public static WpcOrderReturnRequestHelper OBJ = new WpcOrderReturnRequestHelper();
        public static WpcOrderReturnRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopApplyPayResultVO
    {
    }

    public class WpcVopApplyPayResultVOHelper : ReflectiveSerializer<WpcVopApplyPayResultVO>
    {
        public static WpcVopApplyPayResultVOHelper OBJ = new WpcVopApplyPayResultVOHelper();
        public static WpcVopApplyPayResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcVopCommonUploadImg4UgcRequest
    {
    }

    public class WpcVopCommonUploadImg4UgcRequestHelper : ReflectiveSerializer<WpcVopCommonUploadImg4UgcRequest>
    {
        public static WpcVopCommonUploadImg4UgcRequestHelper OBJ = new WpcVopCommonUploadImg4UgcRequestHelper();
        public static WpcVopCommonUploadImg4UgcRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopFuturePriceRequest
    {
    }

    public class WpcVopFuturePriceRequestHelper : ReflectiveSerializer<WpcVopFuturePriceRequest>
    {
        public static WpcVopFuturePriceRequestHelper OBJ = new WpcVopFuturePriceRequestHelper();
        public static WpcVopFuturePriceRequestHelper getInstance() { return OBJ; }
    }

    public class WpcVopGoodsOnlineResultVO
    {
    }

    public class WpcVopGoodsOnlineResultVOHelper : ReflectiveSerializer<WpcVopGoodsOnlineResultVO>
    {
        public static WpcVopGoodsOnlineResultVOHelper OBJ = new WpcVopGoodsOnlineResultVOHelper();
        public static WpcVopGoodsOnlineResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcVopGoodsStatusResultVO
    {
    }

    public class WpcVopGoodsStatusResultVOHelper : ReflectiveSerializer<WpcVopGoodsStatusResultVO>
    {
        public static WpcVopGoodsStatusResultVOHelper OBJ = new WpcVopGoodsStatusResultVOHelper();
        public static WpcVopGoodsStatusResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcVopGoodsStockResultVO
    {
    }

    public class WpcVopGoodsStockResultVOHelper : ReflectiveSerializer<WpcVopGoodsStockResultVO>
    {
        public static WpcVopGoodsStockResultVOHelper OBJ = new WpcVopGoodsStockResultVOHelper();
        public static WpcVopGoodsStockResultVOHelper getInstance() { return OBJ; }
    }

    public class WpcVopOrderPaymentRequest
    {
    }

    public class WpcVopOrderPaymentRequestHelper : ReflectiveSerializer<WpcVopOrderPaymentRequest>
    {
        public static WpcVopOrderPaymentRequestHelper OBJ = new WpcVopOrderPaymentRequestHelper();
        public static WpcVopOrderPaymentRequestHelper getInstance() { return OBJ; }
    }
}
