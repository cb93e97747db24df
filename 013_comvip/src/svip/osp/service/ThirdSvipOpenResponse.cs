/*
 * Plain result holder for a third-party SVIP opening call, with a nullable status code, a message
 * and an expiry value, each exposed through a get/set pair.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* 第三方开通svip接口返回信息
    ///*
    /// </summary>
    public class ThirdSvipOpenResponse {
        public ThirdSvipOpenResponse() {
        }

        /// <summary>
        ///* 接口调用状态
        ///*
        /// </summary>
        private System.Nullable<int> code_;
        public System.Nullable<int> GetCode() {
            return code_;
        }

        public void SetCode(System.Nullable<int> value) {
            this.code_ = value;
        }

        /// <summary>
        ///* 返回信息
        ///*
        /// </summary>
        private string msg_;
        public string GetMsg() {
            return msg_;
        }

        public void SetMsg(string value) {
            this.msg_ = value;
        }

        /// <summary>
        ///* 有效期
        ///*
        /// </summary>
        private string expireTime_;
        /// <summary>
        /// The expiry is kept as a string and is not parsed or checked here.
        /// </summary>
        public string GetExpireTime() {
            return expireTime_;
        }

        public void SetExpireTime(string value) {
            this.expireTime_ = value;
        }

    }
}
