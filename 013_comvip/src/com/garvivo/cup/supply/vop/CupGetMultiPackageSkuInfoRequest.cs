/*
 * Carries the three inputs of a multi-package SKU info request: callScene as a nullable int, and
 * openId and orderSn as strings. Each starts null, and CupGetMultiPackageSkuInfoRequestHelper
 * leaves any null one out when writing.
 */
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoRequest
    {

        private  int? callScene_;

        public  int? GetCallScene()
        {
            return this.callScene_;
        }

        public void SetCallScene(int? value)
        {
            this.callScene_ = value;
        }

        private  string openId_;

        public  string GetOpenId()
        {
            return this.openId_;
        }

        public void SetOpenId(string value)
        {
            this.openId_ = value;
        }

        private  string orderSn_;

        public  string GetOrderSn()
        {
            return this.orderSn_;
        }

        public void SetOrderSn(string value)
        {
            this.orderSn_ = value;
        }

    }
}
