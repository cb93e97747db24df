/*
 * Carries the parameters of a goods detail marketing query: one goods id, a set of nullable
 * boolean switches, a channel tag, a request id, an open id, a string-to-string size id map,
 * nested CommonParams and a nullable integer queryCpsInfo. Each property has a plain getter and
 * setter with no checks, and null means the value was never set.
 * GetGoodsDetailMarketingRequestHelper writes only the non-null properties and requires requestId
 * to be set when writing.
 */
using System.Collections.Generic;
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
    /// GetGoodsDetailMarketingRequest
    /// </summary>
    public class GetGoodsDetailMarketingRequest     {
    
        #region Members

     
        private string goodsId_;

    
        /// <summary>
        /// The boolean switches are nullable so that "not set" (null, left out when writing) can be
        /// told apart from an explicit false.
        /// </summary>
        private bool? queryDetail_;

    
        private bool? queryReputation_;

    
        private bool? queryStoreServiceCapability_;

    
        private bool? queryStock_;

    
        private bool? queryPrepay_;

    
        private string chanTag_;

    
        private bool? extendBySpu_;

    
        /// <summary>
        /// The only property the helper's Write insists on: if it is null, Write throws
        /// ArgumentException partway through the output.
        /// </summary>
        private string requestId_;

    
        /// <summary>
        /// String keys map to string values; the helper writes the entries in the dictionary's
        /// enumeration order.
        /// </summary>
        private Dictionary<string,string> sizeIdMap_;

    
        private bool? extendSku_;

    
        /// <summary>
        /// Nested object that GetGoodsDetailMarketingRequestHelper reads and writes through
        /// CommonParamsHelper.
        /// </summary>
        private CommonParams commonParams_;

    
        /// <summary>
        /// Nullable integer, unlike the boolean switches around it; it is sent as a 32-bit value
        /// when set.
        /// </summary>
        private int? queryCpsInfo_;

    
        private bool? querySubsidyActFlag_;

    
        private string openId_;

    
        private bool? realCall_;

    
        #endregion

        #region Getter & Setter

        public string GetGoodsId() {
            return this.goodsId_;
        }

        public void SetGoodsId(string goodsId_) {
            this.goodsId_ = goodsId_;
        }

        public bool? GetQueryDetail() {
            return this.queryDetail_;
        }

        public void SetQueryDetail(bool? queryDetail_) {
            this.queryDetail_ = queryDetail_;
        }

        public bool? GetQueryReputation() {
            return this.queryReputation_;
        }

        public void SetQueryReputation(bool? queryReputation_) {
            this.queryReputation_ = queryReputation_;
        }

        public bool? GetQueryStoreServiceCapability() {
            return this.queryStoreServiceCapability_;
        }

        public void SetQueryStoreServiceCapability(bool? queryStoreServiceCapability_) {
            this.queryStoreServiceCapability_ = queryStoreServiceCapability_;
        }

        public bool? GetQueryStock() {
            return this.queryStock_;
        }

        public void SetQueryStock(bool? queryStock_) {
            this.queryStock_ = queryStock_;
        }

        public bool? GetQueryPrepay() {
            return this.queryPrepay_;
        }

        public void SetQueryPrepay(bool? queryPrepay_) {
            this.queryPrepay_ = queryPrepay_;
        }

        public string GetChanTag() {
            return this.chanTag_;
        }

        public void SetChanTag(string chanTag_) {
            this.chanTag_ = chanTag_;
        }

        public bool? GetExtendBySpu() {
            return this.extendBySpu_;
        }

        public void SetExtendBySpu(bool? extendBySpu_) {
            this.extendBySpu_ = extendBySpu_;
        }

        public string GetRequestId() {
            return this.requestId_;
        }

        public void SetRequestId(string requestId_) {
            this.requestId_ = requestId_;
        }

        /// <summary>
        /// Returns the stored dictionary itself, so changes the caller makes to it show up in this
        /// request.
        /// </summary>
        public Dictionary<string,string> GetSizeIdMap() {
            return this.sizeIdMap_;
        }

        /// <summary>
        /// Stores the given reference without copying it; later changes to that dictionary affect
        /// this request.
        /// </summary>
        public void SetSizeIdMap(Dictionary<string,string> sizeIdMap_) {
            this.sizeIdMap_ = sizeIdMap_;
        }

        public bool? GetExtendSku() {
            return this.extendSku_;
        }

        public void SetExtendSku(bool? extendSku_) {
            this.extendSku_ = extendSku_;
        }

        public CommonParams GetCommonParams() {
            return this.commonParams_;
        }

        public void SetCommonParams(CommonParams commonParams_) {
            this.commonParams_ = commonParams_;
        }

        public int? GetQueryCpsInfo() {
            return this.queryCpsInfo_;
        }

        public void SetQueryCpsInfo(int? queryCpsInfo_) {
            this.queryCpsInfo_ = queryCpsInfo_;
        }

        public bool? GetQuerySubsidyActFlag() {
            return this.querySubsidyActFlag_;
        }

        public void SetQuerySubsidyActFlag(bool? querySubsidyActFlag_) {
            this.querySubsidyActFlag_ = querySubsidyActFlag_;
        }

        public string GetOpenId() {
            return this.openId_;
        }

        public void SetOpenId(string openId_) {
            this.openId_ = openId_;
        }

        public bool? GetRealCall() {
            return this.realCall_;
        }

        public void SetRealCall(bool? realCall_) {
            this.realCall_ = realCall_;
        }


        #endregion

    }
}
