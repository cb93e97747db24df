/*
 * Holds one service response: an integer status code, a message and an SvipPrizeActInfoModel
 * payload, each kept in a nullable private field behind a Get/Set pair.
 * SvipPrizeActInfoBaseResultHelper fills it on read and emits it on write, where only code is
 * required and msg and data may stay null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;


namespace com.vip.svip.osp.service{ 
    public class SvipPrizeActInfoBaseResult {
        /// <summary>
        /// 业务状态码
        /// 0表示成功，非0表示相应错误码；异常状态码查看错误代码说明；
        /// </summary>
        
        private Nullable<int> code_;
        /// <summary>
        /// 业务状态解释
        /// 业务异常的中文提示
        /// </summary>
        
        private string msg_;
        /// <summary>
        /// 响应报文
        /// </summary>
        
        private SvipPrizeActInfoModel data_;
        /// <summary>
        /// Returns null until SetCode runs or a code field is read.
        /// </summary>
        public Nullable<int> GetCode() {
            return code_;
        }
        
        public void SetCode(Nullable<int> value) {
            this.code_ = value;
        }
        public string GetMsg() {
            return msg_;
        }
        
        public void SetMsg(string value) {
            this.msg_ = value;
        }
        public SvipPrizeActInfoModel GetData() {
            return data_;
        }
        
        public void SetData(SvipPrizeActInfoModel value) {
            this.data_ = value;
        }
    }
}
