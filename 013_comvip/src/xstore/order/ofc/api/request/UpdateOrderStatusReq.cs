/*
 * A request carrying an order serial plus a status and a sub-status. All three are nullable, so
 * UpdateOrderStatusReqHelper can omit unset values on write.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.ofc.api.request
{
    public  class UpdateOrderStatusReq {
        private string orderSn_;
        /// <summary>
        /// orderStatus_ and subStatus_ are independent here; nothing checks that one is set when
        /// the other is.
        /// </summary>
        private int? orderStatus_;
        private int? subStatus_;

        public string GetOrderSn() {
            return orderSn_;
        }

        public void SetOrderSn(string value) {
            orderSn_ = value;
        }

        public int? GetOrderStatus() {
            return orderStatus_;
        }

        public void SetOrderStatus(int? value) {
            orderStatus_ = value;
        }

        public int? GetSubStatus() {
            return subStatus_;
        }

        public void SetSubStatus(int? value) {
            subStatus_ = value;
        }
    }
}
