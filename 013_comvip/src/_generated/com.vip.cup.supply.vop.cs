// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop
{
    public interface CupSupplyDXReturnService
    {
        DXReturnResponse createCustWork(CupSupplyCreateCustWorkRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        DXReturnResponse returnResultNotifyUpdate(CupSupplyReturnResultNotifyUpdateRequest request_);
    }

    public interface CupSupplyOrderService
    {
        com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse createCancelOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse createOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse getOrderDetail(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse getOrderList(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse getOrderTransportInfo(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse notifyCancelOrderRefundResult(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse notifyTpOrderUpdate(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest request_);
        com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse pullTpOrderUpdateMsg(com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest request_);
    }

    public class VipCatePropertyModel
    {
        private String attributeId_;
        public String GetAttributeId() { return attributeId_; }
        public void SetAttributeId(String value) { attributeId_ = value; }
        private String attributeName_;
        public String GetAttributeName() { return attributeName_; }
        public void SetAttributeName(String value) { attributeName_ = value; }
        private List<VipCatePropertyValueModel> attributeValue_;
        public List<VipCatePropertyValueModel> GetAttributeValue() { return attributeValue_; }
        public void SetAttributeValue(List<VipCatePropertyValueModel> value) { attributeValue_ = value; }
    }
}
