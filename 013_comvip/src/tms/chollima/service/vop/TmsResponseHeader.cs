/*
 * Holds the outcome of a query call as a result code, a message and an optional cost_time, each
 * behind a Get/Set pair. TmsResponseHeaderHelper.Write requires the code and message but may leave
 * out a null cost_time.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;


namespace com.vip.tms.chollima.service.vop{
    public class TmsResponseHeader    {
              
        /**
         * 返回码
         */
        public string GetResult_code(){
            return result_code_;
        }

        public void SetResult_code(string value){
            result_code_ = value;
        }
                /**
         * 返回的消息
         */
        public string GetResult_msg(){
            return result_msg_;
        }

        public void SetResult_msg(string value){
            result_msg_ = value;
        }
                public long? GetCost_time(){
            return cost_time_;
        }

        public void SetCost_time(long? value){
            cost_time_ = value;
        }
        private string result_code_;
        private string result_msg_;
        private long? cost_time_;
    }
}
