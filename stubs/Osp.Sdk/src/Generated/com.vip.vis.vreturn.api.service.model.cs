// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model
{
    public class ReturnDiffInterfaceCreateDetailParamModel
    {
        private string poNo_;
        public string GetPoNo() { return poNo_; }
        public void SetPoNo(string value) { poNo_ = value; }
        private string itemCode_;
        public string GetItemCode() { return itemCode_; }
        public void SetItemCode(string value) { itemCode_ = value; }
        private string boxId_;
        public string GetBoxId() { return boxId_; }
        public void SetBoxId(string value) { boxId_ = value; }
        private System.Nullable<int> payQuantity_;
        public System.Nullable<int> GetPayQuantity() { return payQuantity_; }
        public void SetPayQuantity(System.Nullable<int> value) { payQuantity_ = value; }
        private string vendorFeedback_;
        public string GetVendorFeedback() { return vendorFeedback_; }
        public void SetVendorFeedback(string value) { vendorFeedback_ = value; }
        private string secondVendorFeedback_;
        public string GetSecondVendorFeedback() { return secondVendorFeedback_; }
        public void SetSecondVendorFeedback(string value) { secondVendorFeedback_ = value; }
        private string vendorNote_;
        public string GetVendorNote() { return vendorNote_; }
        public void SetVendorNote(string value) { vendorNote_ = value; }
        private System.Nullable<int> isComplete_;
        public System.Nullable<int> GetIsComplete() { return isComplete_; }
        public void SetIsComplete(System.Nullable<int> value) { isComplete_ = value; }
        private System.Nullable<int> isReturn_;
        public System.Nullable<int> GetIsReturn() { return isReturn_; }
        public void SetIsReturn(System.Nullable<int> value) { isReturn_ = value; }
        private string skuImg_;
        public string GetSkuImg() { return skuImg_; }
        public void SetSkuImg(string value) { skuImg_ = value; }
        private string antiTheftCode_;
        public string GetAntiTheftCode() { return antiTheftCode_; }
        public void SetAntiTheftCode(string value) { antiTheftCode_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private string videoUrl_;
        public string GetVideoUrl() { return videoUrl_; }
        public void SetVideoUrl(string value) { videoUrl_ = value; }
        private string noUniqueCodeReason_;
        public string GetNoUniqueCodeReason() { return noUniqueCodeReason_; }
        public void SetNoUniqueCodeReason(string value) { noUniqueCodeReason_ = value; }
        private string transportBoxId_;
        public string GetTransportBoxId() { return transportBoxId_; }
        public void SetTransportBoxId(string value) { transportBoxId_ = value; }
        private string transDetailId_;
        public string GetTransDetailId() { return transDetailId_; }
        public void SetTransDetailId(string value) { transDetailId_ = value; }
        private System.Nullable<int> opType_;
        public System.Nullable<int> GetOpType() { return opType_; }
        public void SetOpType(System.Nullable<int> value) { opType_ = value; }
        private string originOrderSn_;
        public string GetOriginOrderSn() { return originOrderSn_; }
        public void SetOriginOrderSn(string value) { originOrderSn_ = value; }
    }

    public class ReturnDiffInterfaceSummitModel { }
    public class ReturnDiffInterfaceSummitModelHelper : ReflectiveSerializer<ReturnDiffInterfaceSummitModel> { public static ReturnDiffInterfaceSummitModelHelper OBJ = new ReturnDiffInterfaceSummitModelHelper(); public static ReturnDiffInterfaceSummitModelHelper getInstance() { return OBJ; } }
}
