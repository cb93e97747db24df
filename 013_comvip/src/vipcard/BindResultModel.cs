/*
 * Carries four optional strings (phone number, card code, bind result and a detail message) to and
 * from BindResultModelHelper. Each getter returns exactly what its setter last stored, and null
 * means the value was never set or was absent on the wire.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class BindResultModel
    {

        #region Members

        private string phoneNo_;


        private string cardCode_;


        /// <summary>
        /// Free text. No set of allowed result values is checked here or in the helper.
        /// </summary>
        private string bindResult_;


        private string detailMsg_;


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


        public string GetBindResult()
        {
            return bindResult_;
        }


        public void SetBindResult(string value)
        {
            this.bindResult_ = value;
        }


        public string GetDetailMsg()
        {
            return detailMsg_;
        }


        public void SetDetailMsg(string value)
        {
            this.detailMsg_ = value;
        }



        #endregion


    }
}
