/*
 * Carries five optional card values: a card code, an activation code, an integer status, a face
 * value and an expiration time. The last two are kept as strings. Each setter stores its argument
 * unchanged, and null means the value is unset.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class CardInfo
    {

        #region Members

        private string cardCode_;


        /// <summary>
        /// Held as plain text, unlike the encrypted activation code string in CardDetailModel.
        /// </summary>
        private string activateCode_;


        /// <summary>
        /// Nullable so that an absent status stays null instead of defaulting to 0. No set of
        /// status codes is defined here.
        /// </summary>
        private Nullable<int> cardStatus_;


        private string faceMoney_;


        /// <summary>
        /// A free-form string rather than a DateTime. Neither this class nor CardInfoHelper parses
        /// it or converts it to Unix time.
        /// </summary>
        private string expirationTime_;


        #endregion


        #region XSharp.Common.Lang.Property GetSet

        public string GetCardCode()
        {
            return cardCode_;
        }


        public void SetCardCode(string value)
        {
            this.cardCode_ = value;
        }


        public string GetActivateCode()
        {
            return activateCode_;
        }


        public void SetActivateCode(string value)
        {
            this.activateCode_ = value;
        }


        public Nullable<int> GetCardStatus()
        {
            return cardStatus_;
        }


        public void SetCardStatus(Nullable<int> value)
        {
            this.cardStatus_ = value;
        }


        public string GetFaceMoney()
        {
            return faceMoney_;
        }


        public void SetFaceMoney(string value)
        {
            this.faceMoney_ = value;
        }


        public string GetExpirationTime()
        {
            return expirationTime_;
        }


        public void SetExpirationTime(string value)
        {
            this.expirationTime_ = value;
        }



        #endregion


    }
}
