/*
 * Holds the result of a channel URL lookup: a nullable numeric code, a message string and a nested
 * GetChannelUrlByTypeData payload, each with a plain getter and setter that do no checking.
 */
using Osp.Sdk.MiddleWare.serailizer;
using Osp.Sdk.MiddleWare.serailizer.FastJson;
using Osp.Sdk.Protocol;
using Osp.Sdk.BonClient;
using Osp.Sdk.MiddleWare;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using com.vip.adp.api.open.service;

namespace com.vip.adp.api.open.service{
    ///<summary>
    /// GetChannelUrlByTypeResponse
    /// </summary>
    public class GetChannelUrlByTypeResponse     {
    
        #region Members

     
        /// <summary>
        /// Nullable, so a code that was never set stays null and the writer leaves it out rather
        /// than sending zero.
        /// </summary>
        private int? code_;

    
        private string msg_;

    
        private GetChannelUrlByTypeData data_;

    
        #endregion

        #region Getter & Setter

        public int? GetCode() {
            return this.code_;
        }

        public void SetCode(int? code_) {
            this.code_ = code_;
        }

        public string GetMsg() {
            return this.msg_;
        }

        public void SetMsg(string msg_) {
            this.msg_ = msg_;
        }

        public GetChannelUrlByTypeData GetData() {
            return this.data_;
        }

        public void SetData(GetChannelUrlByTypeData data_) {
            this.data_ = data_;
        }


        #endregion

    }
}
