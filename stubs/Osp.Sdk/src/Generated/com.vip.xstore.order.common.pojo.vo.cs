// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.vlp.service.vop.product;

namespace com.vip.xstore.order.common.pojo.vo
{
    public class InfOutletsOrdersVO { }
    public class InfOutletsOrdersVOHelper : ReflectiveSerializer<InfOutletsOrdersVO> { public static InfOutletsOrdersVOHelper OBJ = new InfOutletsOrdersVOHelper(); public static InfOutletsOrdersVOHelper getInstance() { return OBJ; } }

    public class OfcEbsOrderReturnVO
    {
        private long? id_;
        public long? GetId() { return id_; }
        public void SetId(long? value) { id_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private int? orderEbsScenario_;
        public int? GetOrderEbsScenario() { return orderEbsScenario_; }
        public void SetOrderEbsScenario(int? value) { orderEbsScenario_ = value; }
        private int? applyType_;
        public int? GetApplyType() { return applyType_; }
        public void SetApplyType(int? value) { applyType_ = value; }
        private long? applyId_;
        public long? GetApplyId() { return applyId_; }
        public void SetApplyId(long? value) { applyId_ = value; }
        private string extApplyId_;
        public string GetExtApplyId() { return extApplyId_; }
        public void SetExtApplyId(string value) { extApplyId_ = value; }
        private long? userId_;
        public long? GetUserId() { return userId_; }
        public void SetUserId(long? value) { userId_ = value; }
        private long? transTime_;
        public long? GetTransTime() { return transTime_; }
        public void SetTransTime(long? value) { transTime_ = value; }
        private int? refundType_;
        public int? GetRefundType() { return refundType_; }
        public void SetRefundType(int? value) { refundType_ = value; }
        private string returnWarehouse_;
        public string GetReturnWarehouse() { return returnWarehouse_; }
        public void SetReturnWarehouse(string value) { returnWarehouse_ = value; }
        private string returnMoney_;
        public string GetReturnMoney() { return returnMoney_; }
        public void SetReturnMoney(string value) { returnMoney_ = value; }
        private string adminAdjustMoney_;
        public string GetAdminAdjustMoney() { return adminAdjustMoney_; }
        public void SetAdminAdjustMoney(string value) { adminAdjustMoney_ = value; }
        private string returnExDiscountMoney_;
        public string GetReturnExDiscountMoney() { return returnExDiscountMoney_; }
        public void SetReturnExDiscountMoney(string value) { returnExDiscountMoney_ = value; }
        private string returnCarriage_;
        public string GetReturnCarriage() { return returnCarriage_; }
        public void SetReturnCarriage(string value) { returnCarriage_ = value; }
        private string vipPaidBackCarriage_;
        public string GetVipPaidBackCarriage() { return vipPaidBackCarriage_; }
        public void SetVipPaidBackCarriage(string value) { vipPaidBackCarriage_ = value; }
        private int? returnsWay_;
        public int? GetReturnsWay() { return returnsWay_; }
        public void SetReturnsWay(int? value) { returnsWay_ = value; }
        private string returnTransportNumber_;
        public string GetReturnTransportNumber() { return returnTransportNumber_; }
        public void SetReturnTransportNumber(string value) { returnTransportNumber_ = value; }
        private string returnCarrierName_;
        public string GetReturnCarrierName() { return returnCarrierName_; }
        public void SetReturnCarrierName(string value) { returnCarrierName_ = value; }
        private long? createTime_;
        public long? GetCreateTime() { return createTime_; }
        public void SetCreateTime(long? value) { createTime_ = value; }
        private long? lastSyncTime_;
        public long? GetLastSyncTime() { return lastSyncTime_; }
        public void SetLastSyncTime(long? value) { lastSyncTime_ = value; }
        private long? updateTime_;
        public long? GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(long? value) { updateTime_ = value; }
        private int? isDeleted_;
        public int? GetIsDeleted() { return isDeleted_; }
        public void SetIsDeleted(int? value) { isDeleted_ = value; }
        private int? isSync_;
        public int? GetIsSync() { return isSync_; }
        public void SetIsSync(int? value) { isSync_ = value; }
        private int? retryCount_;
        public int? GetRetryCount() { return retryCount_; }
        public void SetRetryCount(int? value) { retryCount_ = value; }
        private string refundAmount_;
        public string GetRefundAmount() { return refundAmount_; }
        public void SetRefundAmount(string value) { refundAmount_ = value; }
        private string moneyDifferent_;
        public string GetMoneyDifferent() { return moneyDifferent_; }
        public void SetMoneyDifferent(string value) { moneyDifferent_ = value; }
        private string ctReference_;
        public string GetCtReference() { return ctReference_; }
        public void SetCtReference(string value) { ctReference_ = value; }
        private int? operation_;
        public int? GetOperation() { return operation_; }
        public void SetOperation(int? value) { operation_ = value; }
        private long? applyTime_;
        public long? GetApplyTime() { return applyTime_; }
        public void SetApplyTime(long? value) { applyTime_ = value; }
        private string channel_;
        public string GetChannel() { return channel_; }
        public void SetChannel(string value) { channel_ = value; }
        private string companyCode_;
        public string GetCompanyCode() { return companyCode_; }
        public void SetCompanyCode(string value) { companyCode_ = value; }
    }

    public class RequestHeader { }
    public class RequestHeaderHelper : ReflectiveSerializer<RequestHeader> { public static RequestHeaderHelper OBJ = new RequestHeaderHelper(); public static RequestHeaderHelper getInstance() { return OBJ; } }

    public class Result
    {
        private int? code_;
        public int? GetCode() { return code_; }
        public void SetCode(int? value) { code_ = value; }
        private String msg_;
        public String GetMsg() { return msg_; }
        public void SetMsg(String value) { msg_ = value; }
    }
    public class ResultHelper : ReflectiveSerializer<Result> { public static ResultHelper OBJ = new ResultHelper(); public static ResultHelper getInstance() { return OBJ; } }

    public class ResultFilter { }
    public class ResultFilterHelper : ReflectiveSerializer<ResultFilter> { public static ResultFilterHelper OBJ = new ResultFilterHelper(); public static ResultFilterHelper getInstance() { return OBJ; } }
}
