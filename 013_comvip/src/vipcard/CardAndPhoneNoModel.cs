/*
 * Holds a phone number and a card code as two independent strings. Nothing here checks their
 * format, but CardAndPhoneNoModelHelper.Write refuses the object while either one is null.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class CardAndPhoneNoModel
    {

        #region Members

        private string phoneNo_;


        private string cardCode_;


        #endregion


        #region XSharp.Common.Lang.Property GetSet

        public string GetPhoneNo()
        {
            return phoneNo_;
        }


        public void SetPhoneNo(string value)
        {
            this.phoneNo_ = value;
        }


        public string GetCardCode()
        {
            return cardCode_;
        }


        public void SetCardCode(string value)
        {
            this.cardCode_ = value;
        }



        #endregion


    }
}
