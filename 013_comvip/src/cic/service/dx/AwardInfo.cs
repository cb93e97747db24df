/*
 * Holds one award entry as a string number and a nullable int, each with a getter and setter pair.
 * AwardInfoHelper writes only the fields that are not null.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
    public class AwardInfo{
        
        private string awardNo_;

        private int? isHaveStock_;

        public string GetAwardNo() {
            return this.awardNo_;
        }
        public void SetAwardNo(string value) {
            this.awardNo_ = value;
        }

        public int? GetIsHaveStock() {
            return this.isHaveStock_;
        }
        public void SetIsHaveStock(int? value) {
            this.isHaveStock_ = value;
        }

        public AwardInfo() {
        }
    }
}
