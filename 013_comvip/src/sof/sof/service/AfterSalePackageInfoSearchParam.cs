/*
 * Carries the inputs of an after-sale package lookup: a RequestInfo, an orderSn string and a
 * nullable int index, each behind a plain Get/Set pair. Its helper refuses to write the struct
 * when index is null.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    public class AfterSalePackageInfoSearchParam
    {
        private RequestInfo requestInfo_;
        private string orderSn_;
        private int? index_;
        public RequestInfo GetRequestInfo()
        {
            return this.requestInfo_;
        }

        public void SetRequestInfo(RequestInfo value)
        {
            this.requestInfo_ = value;
        }
        public string GetOrderSn()
        {
            return this.orderSn_;
        }

        public void SetOrderSn(string value)
        {
            this.orderSn_ = value;
        }
        public int? GetIndex()
        {
            return this.index_;
        }

        public void SetIndex(int? value)
        {
            this.index_ = value;
        }
    }
}
