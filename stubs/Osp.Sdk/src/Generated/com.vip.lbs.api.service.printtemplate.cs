// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.lbs.api.service.printtemplate
{
    public class LbsParseTemplateUrlRequest
    {
        private com.vip.lbs.api.service.common.LbsApiRequestHeader header_;
        public com.vip.lbs.api.service.common.LbsApiRequestHeader GetHeader() { return header_; }
        public void SetHeader(com.vip.lbs.api.service.common.LbsApiRequestHeader value) { header_ = value; }
        private string storeId_;
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { storeId_ = value; }
        private string templateUrl_;
        public string GetTemplateUrl() { return templateUrl_; }
        public void SetTemplateUrl(string value) { templateUrl_ = value; }
    }
}
