/*
 * Carries the parameters of a goods list marketing query. Its fields are the same as those of
 * GetGoodsDetailMarketingRequest, except that a list of goods ids takes the place of a single id.
 * Each property is a nullable or reference field with a plain getter and setter. The setters do no
 * validation or copying, so null means "not set" and stored lists and maps are shared with the
 * caller.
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
    /// GetGoodsListMarketingRequest
    /// </summary>
    public class GetGoodsListMarketingRequest     {
    
        #region Members

     
        /// <summary>
        /// A list of id strings rather than the single goods id used by the detail request. A null
        /// list and an empty list are distinct states here.
        /// </summary>
        private List<string> goodsIds_;

    
        /// <summary>
        /// Nullable switches let "not set" be told apart from an explicit false.
        /// </summary>
        private bool? queryDetail_;

    
        private bool? queryReputation_;

    
        private bool? queryStoreServiceCapability_;

    
        private bool? queryStock_;

    
        private bool? queryPrepay_;

    
        private string chanTag_;

    
        private bool? extendBySpu_;

    
        /// <summary>
        /// Stored like any other string; no check here requires it to be present.
        /// </summary>
        private string requestId_;

    
        /// <summary>
        /// String-to-string map held by reference, just as it is in the detail request.
        /// </summary>
        private Dictionary<string,string> sizeIdMap_;

    
        private bool? extendSku_;

    
        /// <summary>
        /// Nested parameter object held by reference and not created by default, so it stays null
        /// until it is set.
        /// </summary>
        private CommonParams commonParams_;

    
        /// <summary>
        /// Nullable integer; null means it was not supplied.
        /// </summary>
        private int? queryCpsInfo_;

    
        private bool? querySubsidyActFlag_;

    
        private string openId_;

    
        private bool? realCall_;

    
        #endregion

        #region Getter & Setter

        /// <summary>
        /// Returns the stored list itself, so callers that modify it change this request.
        /// </summary>
        public List<string> GetGoodsIds() {
            return this.goodsIds_;
        }

        /// <summary>
        /// Keeps the caller's list reference as is; passing null clears the ids.
        /// </summary>
        public void SetGoodsIds(List<string> goodsIds_) {
            this.goodsIds_ = goodsIds_;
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

        public Dictionary<string,string> GetSizeIdMap() {
            return this.sizeIdMap_;
        }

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
