/*
 * Carries the input for a vendor order query: a request header plus the order number, order type,
 * vendor code and vendor order number, each behind a plain Get/Set pair. Nothing here checks that
 * a value is present. TmsOrderVendorQueryRequestHelper.Write rejects a null header, order_type or
 * vendor_code, while tms_order_no and vendor_order_no may stay null.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;


namespace com.vip.tms.chollima.service.vop{
    /**
     * 根据订单号查询信息
     */
    public class TmsOrderVendorQueryRequest    {
              
        public TmsRequestHeader GetTms_request_header(){
            return tms_request_header_;
        }

        /// <summary>
        /// Stores the reference it is given, so later changes to that header object show up when
        /// the request is written.
        /// </summary>
        public void SetTms_request_header(TmsRequestHeader value){
            tms_request_header_ = value;
        }
                public string GetTms_order_no(){
            return tms_order_no_;
        }

        public void SetTms_order_no(string value){
            tms_order_no_ = value;
        }
                public string GetOrder_type(){
            return order_type_;
        }

        public void SetOrder_type(string value){
            order_type_ = value;
        }
                public string GetVendor_code(){
            return vendor_code_;
        }

        public void SetVendor_code(string value){
            vendor_code_ = value;
        }
                public string GetVendor_order_no(){
            return vendor_order_no_;
        }

        public void SetVendor_order_no(string value){
            vendor_order_no_ = value;
        }
        private TmsRequestHeader tms_request_header_;
        private string tms_order_no_;
        private string order_type_;
        private string vendor_code_;
        private string vendor_order_no_;
    }
}
