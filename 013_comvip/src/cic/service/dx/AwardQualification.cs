/*
 * Holds award qualification data as three nullable ints and a list of AwardInfo entries, each a
 * plain getter and setter pair, serialized by AwardQualificationHelper.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
    public class AwardQualification{
        
        private int? awardType_;

        private int? isFds_;

        private int? isAlreadyGet_;

        /// <summary>
        /// Null means the field is left out on write, while an empty list is still written as an
        /// empty list. The setter stores the caller's list reference, so later changes to that list
        /// show up here.
        /// </summary>
        private List<AwardInfo> awardInfoList_;

        public int? GetAwardType() {
            return this.awardType_;
        }
        public void SetAwardType(int? value) {
            this.awardType_ = value;
        }

        public int? GetIsFds() {
            return this.isFds_;
        }
        public void SetIsFds(int? value) {
            this.isFds_ = value;
        }

        public int? GetIsAlreadyGet() {
            return this.isAlreadyGet_;
        }
        public void SetIsAlreadyGet(int? value) {
            this.isAlreadyGet_ = value;
        }

        public List<AwardInfo> GetAwardInfoList() {
            return this.awardInfoList_;
        }
        public void SetAwardInfoList(List<AwardInfo> value) {
            this.awardInfoList_ = value;
        }

        public AwardQualification() {
        }
    }
}
