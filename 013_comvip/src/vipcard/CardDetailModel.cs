/*
 * Holds one card record of 32 optional values: ids, money amounts as strings, DateTimes, flags and
 * integer codes. Every field is either a reference or a Nullable, so null uniformly means "not
 * set". CardDetailModelHelper reads and writes each one by name and omits nulls. The class itself
 * performs no checks, conversions or cross-field consistency, and each setter stores its argument
 * unchanged.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class CardDetailModel
    {

        #region Members

        /// <summary>
        /// Nullable so that a record read without a userId field stays null instead of becoming 0.
        /// </summary>
        private Nullable<long> userId_;


        /// <summary>
        /// Money amounts are kept as strings, so no arithmetic, rounding or currency handling
        /// happens here. The helper passes them to WriteString as given.
        /// </summary>
        private string faceMoney_;


        /// <summary>
        /// Nothing keeps validMoney, usedMoney, frozenMoney and expiredMoney consistent with
        /// faceMoney. Any combination, including all null, is stored as set.
        /// </summary>
        private string validMoney_;


        private string usedMoney_;


        private string frozenMoney_;


        private string expiredMoney_;


        /// <summary>
        /// Held as DateTime here. Only CardDetailModelHelper converts it, using TimeUtil to a
        /// 64-bit Unix time on write and back on read.
        /// </summary>
        private Nullable<DateTime> activateTime_;


        private Nullable<DateTime> startTime_;


        /// <summary>
        /// No ordering between startTime and stopTime is enforced. A stop before the start is
        /// stored unchanged.
        /// </summary>
        private Nullable<DateTime> stopTime_;


        /// <summary>
        /// Three independent nullable flags. Nothing ties them to status_ or to the money amounts;
        /// for example, isUsed true with usedMoney null can be represented.
        /// </summary>
        private Nullable<bool> isUsed_;


        private Nullable<bool> isFrozen_;


        private Nullable<bool> isExpired_;


        /// <summary>
        /// A separate 64-bit value from id_ and from the string cardNumber_. None is derived from
        /// another.
        /// </summary>
        private Nullable<long> numberId_;


        private string cardNumber_;


        /// <summary>
        /// Stored as a plain int. No enumeration or range check is defined for this code.
        /// </summary>
        private Nullable<int> systemType_;


        private string fromSource_;


        private string fromChannel_;


        /// <summary>
        /// Kept apart from userId_ and purchaserId_. The helper matches the wire name "id" by
        /// whole-string equality, so "userId" never lands here.
        /// </summary>
        private Nullable<long> id_;


        private Nullable<int> vipcardProductCode_;


        /// <summary>
        /// Stored exactly as given. This class neither encrypts nor decrypts the value.
        /// </summary>
        private string activateCodeEncrypt_;


        private Nullable<DateTime> sellTime_;


        private string merchantName_;


        private string merchantCode_;


        private Nullable<DateTime> createTime_;


        /// <summary>
        /// A plain int with no range check, so zero or negative values are stored as given.
        /// </summary>
        private Nullable<int> useEffectDay_;


        private Nullable<int> groupId_;


        private string orderSn_;


        private string activityId_;


        private string activityNo_;


        /// <summary>
        /// cardFlag_ and status_ are free ints with no meaning defined in this class.
        /// </summary>
        private Nullable<int> cardFlag_;


        private Nullable<long> purchaserId_;


        private Nullable<int> status_;


        #endregion


        #region XSharp.Common.Lang.Property GetSet

        /// <summary>
        /// Returns the Nullable itself. Callers must check for null before using .Value, as the
        /// helper's Write does.
        /// </summary>
        public Nullable<long> GetUserId()
        {
            return userId_;
        }


        public void SetUserId(Nullable<long> value)
        {
            this.userId_ = value;
        }


        public string GetFaceMoney()
        {
            return faceMoney_;
        }


        public void SetFaceMoney(string value)
        {
            this.faceMoney_ = value;
        }


        public string GetValidMoney()
        {
            return validMoney_;
        }


        public void SetValidMoney(string value)
        {
            this.validMoney_ = value;
        }


        public string GetUsedMoney()
        {
            return usedMoney_;
        }


        public void SetUsedMoney(string value)
        {
            this.usedMoney_ = value;
        }


        public string GetFrozenMoney()
        {
            return frozenMoney_;
        }


        public void SetFrozenMoney(string value)
        {
            this.frozenMoney_ = value;
        }


        public string GetExpiredMoney()
        {
            return expiredMoney_;
        }


        public void SetExpiredMoney(string value)
        {
            this.expiredMoney_ = value;
        }


        public Nullable<DateTime> GetActivateTime()
        {
            return activateTime_;
        }


        /// <summary>
        /// Stores the DateTime unchanged, including its Kind. Conversion to Unix time happens only
        /// when the helper writes it.
        /// </summary>
        public void SetActivateTime(Nullable<DateTime> value)
        {
            this.activateTime_ = value;
        }


        public Nullable<DateTime> GetStartTime()
        {
            return startTime_;
        }


        public void SetStartTime(Nullable<DateTime> value)
        {
            this.startTime_ = value;
        }


        public Nullable<DateTime> GetStopTime()
        {
            return stopTime_;
        }


        public void SetStopTime(Nullable<DateTime> value)
        {
            this.stopTime_ = value;
        }


        public Nullable<bool> GetIsUsed()
        {
            return isUsed_;
        }


        /// <summary>
        /// Accepts null to clear the flag, which makes the helper omit isUsed on write instead of
        /// sending false.
        /// </summary>
        public void SetIsUsed(Nullable<bool> value)
        {
            this.isUsed_ = value;
        }


        public Nullable<bool> GetIsFrozen()
        {
            return isFrozen_;
        }


        public void SetIsFrozen(Nullable<bool> value)
        {
            this.isFrozen_ = value;
        }


        public Nullable<bool> GetIsExpired()
        {
            return isExpired_;
        }


        public void SetIsExpired(Nullable<bool> value)
        {
            this.isExpired_ = value;
        }


        public Nullable<long> GetNumberId()
        {
            return numberId_;
        }


        public void SetNumberId(Nullable<long> value)
        {
            this.numberId_ = value;
        }


        public string GetCardNumber()
        {
            return cardNumber_;
        }


        public void SetCardNumber(string value)
        {
            this.cardNumber_ = value;
        }


        public Nullable<int> GetSystemType()
        {
            return systemType_;
        }


        public void SetSystemType(Nullable<int> value)
        {
            this.systemType_ = value;
        }


        public string GetFromSource()
        {
            return fromSource_;
        }


        public void SetFromSource(string value)
        {
            this.fromSource_ = value;
        }


        public string GetFromChannel()
        {
            return fromChannel_;
        }


        public void SetFromChannel(string value)
        {
            this.fromChannel_ = value;
        }


        public Nullable<long> GetId()
        {
            return id_;
        }


        public void SetId(Nullable<long> value)
        {
            this.id_ = value;
        }


        public Nullable<int> GetVipcardProductCode()
        {
            return vipcardProductCode_;
        }


        public void SetVipcardProductCode(Nullable<int> value)
        {
            this.vipcardProductCode_ = value;
        }


        public string GetActivateCodeEncrypt()
        {
            return activateCodeEncrypt_;
        }


        public void SetActivateCodeEncrypt(string value)
        {
            this.activateCodeEncrypt_ = value;
        }


        public Nullable<DateTime> GetSellTime()
        {
            return sellTime_;
        }


        public void SetSellTime(Nullable<DateTime> value)
        {
            this.sellTime_ = value;
        }


        public string GetMerchantName()
        {
            return merchantName_;
        }


        public void SetMerchantName(string value)
        {
            this.merchantName_ = value;
        }


        public string GetMerchantCode()
        {
            return merchantCode_;
        }


        public void SetMerchantCode(string value)
        {
            this.merchantCode_ = value;
        }


        public Nullable<DateTime> GetCreateTime()
        {
            return createTime_;
        }


        public void SetCreateTime(Nullable<DateTime> value)
        {
            this.createTime_ = value;
        }


        public Nullable<int> GetUseEffectDay()
        {
            return useEffectDay_;
        }


        public void SetUseEffectDay(Nullable<int> value)
        {
            this.useEffectDay_ = value;
        }


        public Nullable<int> GetGroupId()
        {
            return groupId_;
        }


        public void SetGroupId(Nullable<int> value)
        {
            this.groupId_ = value;
        }


        public string GetOrderSn()
        {
            return orderSn_;
        }


        public void SetOrderSn(string value)
        {
            this.orderSn_ = value;
        }


        public string GetActivityId()
        {
            return activityId_;
        }


        public void SetActivityId(string value)
        {
            this.activityId_ = value;
        }


        public string GetActivityNo()
        {
            return activityNo_;
        }


        public void SetActivityNo(string value)
        {
            this.activityNo_ = value;
        }


        public Nullable<int> GetCardFlag()
        {
            return cardFlag_;
        }


        public void SetCardFlag(Nullable<int> value)
        {
            this.cardFlag_ = value;
        }


        public Nullable<long> GetPurchaserId()
        {
            return purchaserId_;
        }


        public void SetPurchaserId(Nullable<long> value)
        {
            this.purchaserId_ = value;
        }


        public Nullable<int> GetStatus()
        {
            return status_;
        }


        public void SetStatus(Nullable<int> value)
        {
            this.status_ = value;
        }



        #endregion


    }
}
