// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiAfterSaleListRequest
    {
        private string areaId_;
        public string GetAreaId() { return areaId_; }
        public void SetAreaId(string value) { areaId_ = value; }
        private string timestamp_;
        public string GetTimestamp() { return timestamp_; }
        public void SetTimestamp(string value) { timestamp_ = value; }
        private string vopChannelId_;
        public string GetVopChannelId() { return vopChannelId_; }
        public void SetVopChannelId(string value) { vopChannelId_ = value; }
        private string userNumber_;
        public string GetUserNumber() { return userNumber_; }
        public void SetUserNumber(string value) { userNumber_ = value; }
        private int? page_;
        public int? GetPage() { return page_; }
        public void SetPage(int? value) { page_ = value; }
        private int? pageSize_;
        public int? GetPageSize() { return pageSize_; }
        public void SetPageSize(int? value) { pageSize_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private bool? isCanceled_;
        public bool? GetIsCanceled() { return isCanceled_; }
        public void SetIsCanceled(bool? value) { isCanceled_ = value; }
    }
}
