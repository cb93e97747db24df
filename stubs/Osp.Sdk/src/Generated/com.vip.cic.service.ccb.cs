// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.ccb
{
    public class CCBCouponBusinessRequest
    {
        private System.String userId_;
        public System.String GetUserId() { return userId_; }
        public void SetUserId(System.String value) { userId_ = value; }
        private System.String productId_;
        public System.String GetProductId() { return productId_; }
        public void SetProductId(System.String value) { productId_ = value; }
        private System.String orderId_;
        public System.String GetOrderId() { return orderId_; }
        public void SetOrderId(System.String value) { orderId_ = value; }
        private System.Nullable<Int32> retryCnt_;
        public System.Nullable<Int32> GetRetryCnt() { return retryCnt_; }
        public void SetRetryCnt(System.Nullable<Int32> value) { retryCnt_ = value; }
        private System.Nullable<Int32> num_;
        public System.Nullable<Int32> GetNum() { return num_; }
        public void SetNum(System.Nullable<Int32> value) { num_ = value; }
        private System.String dccpAvyId_;
        public System.String GetDccpAvyId() { return dccpAvyId_; }
        public void SetDccpAvyId(System.String value) { dccpAvyId_ = value; }
        private System.String latitude_;
        public System.String GetLatitude() { return latitude_; }
        public void SetLatitude(System.String value) { latitude_ = value; }
        private System.String longitude_;
        public System.String GetLongitude() { return longitude_; }
        public void SetLongitude(System.String value) { longitude_ = value; }
        private System.String userRealIp_;
        public System.String GetUserRealIp() { return userRealIp_; }
        public void SetUserRealIp(System.String value) { userRealIp_ = value; }
        private System.String paySummary_;
        public System.String GetPaySummary() { return paySummary_; }
        public void SetPaySummary(System.String value) { paySummary_ = value; }
        private System.String extrBsnData_;
        public System.String GetExtrBsnData() { return extrBsnData_; }
        public void SetExtrBsnData(System.String value) { extrBsnData_ = value; }
    }
}
