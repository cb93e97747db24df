/*
 * Holds the data of one prize activity: identifying values, integer type codes, a time window, a
 * status flag and its list of SvipPrizeActInfoRuleModel rules. No setter checks its value, so an
 * end time before the start time can be stored, for example. Required fields are enforced only
 * when SvipPrizeActInfoModelHelper.Write rejects a null actId, svipType or sceneType.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;


namespace com.vip.svip.osp.service{ 
    public class SvipPrizeActInfoModel {
        /// <summary>
        /// 活动ID
        /// </summary>
        
        private Nullable<long> actId_;
        /// <summary>
        /// 活动名称
        /// </summary>
        
        private string actName_;
        /// <summary>
        /// 活动编码
        /// </summary>
        
        private string actCode_;
        
        /// <summary>
        /// Required on write, as are actId and sceneType. Read sets it only when the field is
        /// present.
        /// </summary>
        private Nullable<int> svipType_;
        /// <summary>
        /// 场景码
        /// </summary>
        
        private Nullable<int> sceneType_;
        /// <summary>
        /// 活动开始时间
        /// </summary>
        
        private Nullable<DateTime> startTime_;
        /// <summary>
        /// 活动结束时间
        /// </summary>
        
        private Nullable<DateTime> endTime_;
        /// <summary>
        /// 规则列表详情
        /// </summary>
        
        private List<SvipPrizeActInfoRuleModel> ruleList_;
        /// <summary>
        /// 活动状态 1有效 0无效
        /// </summary>
        
        private Nullable<int> status_;
        public Nullable<long> GetActId() {
            return actId_;
        }
        
        public void SetActId(Nullable<long> value) {
            this.actId_ = value;
        }
        public string GetActName() {
            return actName_;
        }
        
        public void SetActName(string value) {
            this.actName_ = value;
        }
        public string GetActCode() {
            return actCode_;
        }
        
        public void SetActCode(string value) {
            this.actCode_ = value;
        }
        public Nullable<int> GetSvipType() {
            return svipType_;
        }
        
        public void SetSvipType(Nullable<int> value) {
            this.svipType_ = value;
        }
        public Nullable<int> GetSceneType() {
            return sceneType_;
        }
        
        public void SetSceneType(Nullable<int> value) {
            this.sceneType_ = value;
        }
        /// <summary>
        /// Kept as DateTime here, but the helper carries it on the wire as a 64-bit Unix time
        /// through TimeUtil.
        /// </summary>
        public Nullable<DateTime> GetStartTime() {
            return startTime_;
        }
        
        public void SetStartTime(Nullable<DateTime> value) {
            this.startTime_ = value;
        }
        public Nullable<DateTime> GetEndTime() {
            return endTime_;
        }
        
        public void SetEndTime(Nullable<DateTime> value) {
            this.endTime_ = value;
        }
        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller's changes show up in this model.
        /// Null means no ruleList was set or read.
        /// </summary>
        public List<SvipPrizeActInfoRuleModel> GetRuleList() {
            return ruleList_;
        }
        
        /// <summary>
        /// Keeps the reference it is given. The helper leaves the field out only when it is null.
        /// </summary>
        public void SetRuleList(List<SvipPrizeActInfoRuleModel> value) {
            this.ruleList_ = value;
        }
        public Nullable<int> GetStatus() {
            return status_;
        }
        
        public void SetStatus(Nullable<int> value) {
            this.status_ = value;
        }
    }
}
