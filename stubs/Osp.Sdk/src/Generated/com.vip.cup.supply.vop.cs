// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.garvivo.cup.supply.vop;
using com.vip.hermes.core.health;

namespace com.vip.cup.supply.vop
{
    public class AckMessageCookieRequest { }
    public class AckMessageCookieRequestHelper : ReflectiveSerializer<AckMessageCookieRequest> { public static AckMessageCookieRequestHelper OBJ = new AckMessageCookieRequestHelper(); public static AckMessageCookieRequestHelper getInstance() { return OBJ; } }

    public class AckMessageResponse { }
    public class AckMessageResponseHelper : ReflectiveSerializer<AckMessageResponse> { public static AckMessageResponseHelper OBJ = new AckMessageResponseHelper(); public static AckMessageResponseHelper getInstance() { return OBJ; } }

    public class CupSupplyCreateCustWorkRequest
    {
        private String merchantId_;
        public String GetMerchantId() { return merchantId_; }
        public void SetMerchantId(String value) { merchantId_ = value; }
        private String workId_;
        public String GetWorkId() { return workId_; }
        public void SetWorkId(String value) { workId_ = value; }
        private String orderId_;
        public String GetOrderId() { return orderId_; }
        public void SetOrderId(String value) { orderId_ = value; }
        private String commodityId_;
        public String GetCommodityId() { return commodityId_; }
        public void SetCommodityId(String value) { commodityId_ = value; }
        private String custName_;
        public String GetCustName() { return custName_; }
        public void SetCustName(String value) { custName_ = value; }
        private String custDeviceNo_;
        public String GetCustDeviceNo() { return custDeviceNo_; }
        public void SetCustDeviceNo(String value) { custDeviceNo_ = value; }
        private String complainTime_;
        public String GetComplainTime() { return complainTime_; }
        public void SetComplainTime(String value) { complainTime_ = value; }
        private String custAddress_;
        public String GetCustAddress() { return custAddress_; }
        public void SetCustAddress(String value) { custAddress_ = value; }
        private String complainType_;
        public String GetComplainType() { return complainType_; }
        public void SetComplainType(String value) { complainType_ = value; }
        private String complainSource_;
        public String GetComplainSource() { return complainSource_; }
        public void SetComplainSource(String value) { complainSource_ = value; }
        private String workType_;
        public String GetWorkType() { return workType_; }
        public void SetWorkType(String value) { workType_ = value; }
        private String workStatus_;
        public String GetWorkStatus() { return workStatus_; }
        public void SetWorkStatus(String value) { workStatus_ = value; }
        private String complainLevel_;
        public String GetComplainLevel() { return complainLevel_; }
        public void SetComplainLevel(String value) { complainLevel_ = value; }
        private String dealTime_;
        public String GetDealTime() { return dealTime_; }
        public void SetDealTime(String value) { dealTime_ = value; }
        private String repluLogList_;
        public String GetRepluLogList() { return repluLogList_; }
        public void SetRepluLogList(String value) { repluLogList_ = value; }
        private int? commodityNum_;
        public int? GetCommodityNum() { return commodityNum_; }
        public void SetCommodityNum(int? value) { commodityNum_ = value; }
        private String specInfo_;
        public String GetSpecInfo() { return specInfo_; }
        public void SetSpecInfo(String value) { specInfo_ = value; }
        private int? templateId_;
        public int? GetTemplateId() { return templateId_; }
        public void SetTemplateId(int? value) { templateId_ = value; }
        private String templateName_;
        public String GetTemplateName() { return templateName_; }
        public void SetTemplateName(String value) { templateName_ = value; }
        private String afterTempName_;
        public String GetAfterTempName() { return afterTempName_; }
        public void SetAfterTempName(String value) { afterTempName_ = value; }
        private String afterTemRemark_;
        public String GetAfterTemRemark() { return afterTemRemark_; }
        public void SetAfterTemRemark(String value) { afterTemRemark_ = value; }
        private int? afterTempId_;
        public int? GetAfterTempId() { return afterTempId_; }
        public void SetAfterTempId(int? value) { afterTempId_ = value; }
    }
    public class CupSupplyCreateCustWorkRequestHelper : ReflectiveSerializer<CupSupplyCreateCustWorkRequest> { public static CupSupplyCreateCustWorkRequestHelper OBJ = new CupSupplyCreateCustWorkRequestHelper(); public static CupSupplyCreateCustWorkRequestHelper getInstance() { return OBJ; } }

    public interface CupSupplyMessagePullService
    {
        AckMessageResponse ackEventCookieMessages(AckMessageCookieRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        PullMessageResponse pullEventCookieMessages(PullMessageCookieRequest request_);
    }

    public class PullMessageCookieRequest { }
    public class PullMessageCookieRequestHelper : ReflectiveSerializer<PullMessageCookieRequest> { public static PullMessageCookieRequestHelper OBJ = new PullMessageCookieRequestHelper(); public static PullMessageCookieRequestHelper getInstance() { return OBJ; } }

    public class PullMessageResponse { }
    public class PullMessageResponseHelper : ReflectiveSerializer<PullMessageResponse> { public static PullMessageResponseHelper OBJ = new PullMessageResponseHelper(); public static PullMessageResponseHelper getInstance() { return OBJ; } }
}
