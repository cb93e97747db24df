/*
 * Holds one card record as four nullable strings, each with a getter and setter. CardInfoHelper
 * writes only the non-null ones.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
    public class CardInfo{
        
        private string cardNo_;

        private string cardPwd_;

        private string codeUrl_;

        /// <summary>
        /// Kept as text: nothing here parses or checks it as a time, so any string is stored as
        /// given.
        /// </summary>
        private string expireTime_;

        public string GetCardNo() {
            return this.cardNo_;
        }
        public void SetCardNo(string value) {
            this.cardNo_ = value;
        }

        public string GetCardPwd() {
            return this.cardPwd_;
        }
        public void SetCardPwd(string value) {
            this.cardPwd_ = value;
        }

        public string GetCodeUrl() {
            return this.codeUrl_;
        }
        public void SetCodeUrl(string value) {
            this.codeUrl_ = value;
        }

        public string GetExpireTime() {
            return this.expireTime_;
        }
        public void SetExpireTime(string value) {
            this.expireTime_ = value;
        }

        public CardInfo() {
        }
    }
}
