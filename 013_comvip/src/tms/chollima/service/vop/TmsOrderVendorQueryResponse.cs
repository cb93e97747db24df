/*
 * Pairs a response header with an optional TmsOrderVendorQueryModel result.
 * TmsOrderVendorQueryResponseHelper.Write requires the header but leaves out a null model, so a
 * null model after reading means none was received.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;


namespace com.vip.tms.chollima.service.vop{
    public class TmsOrderVendorQueryResponse    {
              
        public TmsResponseHeader GetTms_response_header(){
            return tms_response_header_;
        }

        public void SetTms_response_header(TmsResponseHeader value){
            tms_response_header_ = value;
        }
                public TmsOrderVendorQueryModel GetModel(){
            return model_;
        }

        public void SetModel(TmsOrderVendorQueryModel value){
            model_ = value;
        }
        private TmsResponseHeader tms_response_header_;
        private TmsOrderVendorQueryModel model_;
    }
}
