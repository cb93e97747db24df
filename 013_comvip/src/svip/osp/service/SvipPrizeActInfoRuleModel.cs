/*
 * Holds one rule of a prize activity: quota numbers, display strings and four lists of string ids
 * for allow and block filtering. Each member is a nullable field with a plain Get/Set pair and no
 * checks. Values such as an unused quota above the total, or an id in both an allow list and a
 * block list, are stored unchanged. SvipPrizeActInfoModel carries a list of these rules, and its
 * helper reads and writes each one through SvipPrizeActInfoRuleModelHelper.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;


namespace com.vip.svip.osp.service{ 
    public class SvipPrizeActInfoRuleModel {
        /// <summary>
        /// 天数
        /// </summary>
        
        private Nullable<int> days_;
        /// <summary>
        /// 总配额
        /// </summary>
        
        private Nullable<int> quota_;
        /// <summary>
        /// 剩余配额
        /// </summary>
        
        private Nullable<int> unUsedQuota_;
        /// <summary>
        /// 图片URL
        /// </summary>
        
        private string img_;
        /// <summary>
        /// 附加信息
        /// </summary>
        
        private string valueOfPrize_;
        /// <summary>
        /// 允许UG组ID
        /// </summary>
        
        private List<string> ugWhiteList_;
        /// <summary>
        /// 不允许弹出UG组ID
        /// </summary>
        
        private List<string> ugBlackList_;
        /// <summary>
        /// FR实名认证通过的人才允许弹出
        /// </summary>
        
        private List<string> frWhiteList_;
        /// <summary>
        /// 不允许弹出FR
        /// </summary>
        
        private List<string> frBlackList_;
        /// <summary>
        /// Null means the value was never set. The integer getters return Nullable&lt;int&gt;, so
        /// callers must check HasValue before using the number.
        /// </summary>
        public Nullable<int> GetDays() {
            return days_;
        }
        
        public void SetDays(Nullable<int> value) {
            this.days_ = value;
        }
        public Nullable<int> GetQuota() {
            return quota_;
        }
        
        public void SetQuota(Nullable<int> value) {
            this.quota_ = value;
        }
        /// <summary>
        /// No relation to quota is enforced: SetUnUsedQuota stores any int, including one that is
        /// negative or larger than quota.
        /// </summary>
        public Nullable<int> GetUnUsedQuota() {
            return unUsedQuota_;
        }
        
        public void SetUnUsedQuota(Nullable<int> value) {
            this.unUsedQuota_ = value;
        }
        public string GetImg() {
            return img_;
        }
        
        public void SetImg(string value) {
            this.img_ = value;
        }
        public string GetValueOfPrize() {
            return valueOfPrize_;
        }
        
        public void SetValueOfPrize(string value) {
            this.valueOfPrize_ = value;
        }
        /// <summary>
        /// The list getters return the stored reference, not a copy, so adding ids through a
        /// returned list changes this rule.
        /// </summary>
        public List<string> GetUgWhiteList() {
            return ugWhiteList_;
        }
        
        /// <summary>
        /// The list setters keep the caller's list reference, and passing null clears the list.
        /// </summary>
        public void SetUgWhiteList(List<string> value) {
            this.ugWhiteList_ = value;
        }
        public List<string> GetUgBlackList() {
            return ugBlackList_;
        }
        
        public void SetUgBlackList(List<string> value) {
            this.ugBlackList_ = value;
        }
        public List<string> GetFrWhiteList() {
            return frWhiteList_;
        }
        
        public void SetFrWhiteList(List<string> value) {
            this.frWhiteList_ = value;
        }
        public List<string> GetFrBlackList() {
            return frBlackList_;
        }
        
        public void SetFrBlackList(List<string> value) {
            this.frBlackList_ = value;
        }
    }
}
