/*
 * Holds the caller name and request time sent with each vendor order query.
 * TmsRequestHeaderHelper.Write requires both to be non-null, although nothing here checks them.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;


namespace com.vip.tms.chollima.service.vop{
    public class TmsRequestHeader    {
              
        public string GetCaller(){
            return caller_;
        }

        public void SetCaller(string value){
            caller_ = value;
        }
                public DateTime? GetRequest_time(){
            return request_time_;
        }

        public void SetRequest_time(DateTime? value){
            request_time_ = value;
        }
        private string caller_;
        private DateTime? request_time_;
    }
}
