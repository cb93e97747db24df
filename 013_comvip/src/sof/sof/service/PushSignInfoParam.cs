/*
 * Holds the fifteen values of a PushSignInfoParam message as nullable fields with plain getters
 * and setters. The setters store whatever they are given, with no range or format checks, and null
 * means the value was never set. Most values are 32-bit integers, but appName,
 * whiteTransportCodes, addDay, syncDay and addEndDay are strings, and signType is a nullable byte.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushSignInfoParam
    {		
		private System.String appName_;
		private System.Int32? count_;
		private System.Int32? times_;
		private System.Int32? shippingMethod_;
		private System.Int32? storeSource_;
		private System.Int32? deliveryDay_;
		/// <summary>
		/// Typed as a nullable 32-bit integer, so any int value is accepted, not only 0 or 1.
		/// </summary>
		private System.Int32? lastFlag_;
		private System.Int32? startDay_;
		/// <summary>
		/// A single string, not a collection: any splitting into separate codes is left to whatever
		/// reads it.
		/// </summary>
		private System.String whiteTransportCodes_;
		/// <summary>
		/// This field, syncDay and addEndDay are strings, while the other day fields are integers,
		/// so they are stored as text and not parsed.
		/// </summary>
		private System.String addDay_;
		private System.String syncDay_;
		/// <summary>
		/// This field and bbcDeliveryDay are independent integers alongside deliveryDay; nothing
		/// here keeps the three consistent.
		/// </summary>
		private System.Int32? bcDeliveryDay_;
		private System.Int32? bbcDeliveryDay_;
		private System.String addEndDay_;
		/// <summary>
		/// System.Byte is unsigned, so signType can hold only 0 through 255 or null; a larger value
		/// has to be narrowed before it can be set.
		/// </summary>
		private System.Byte? signType_;

        public System.String GetAppName() {
            return this.appName_;
        }		
        public void SetAppName(System.String value) {
            this.appName_ = value;
        }
        public System.Int32? GetCount() {
            return this.count_;
        }		
        public void SetCount(System.Int32? value) {
            this.count_ = value;
        }
        public System.Int32? GetTimes() {
            return this.times_;
        }		
        public void SetTimes(System.Int32? value) {
            this.times_ = value;
        }
        public System.Int32? GetShippingMethod() {
            return this.shippingMethod_;
        }		
        public void SetShippingMethod(System.Int32? value) {
            this.shippingMethod_ = value;
        }
        public System.Int32? GetStoreSource() {
            return this.storeSource_;
        }		
        public void SetStoreSource(System.Int32? value) {
            this.storeSource_ = value;
        }
        public System.Int32? GetDeliveryDay() {
            return this.deliveryDay_;
        }		
        public void SetDeliveryDay(System.Int32? value) {
            this.deliveryDay_ = value;
        }
        public System.Int32? GetLastFlag() {
            return this.lastFlag_;
        }		
        public void SetLastFlag(System.Int32? value) {
            this.lastFlag_ = value;
        }
        public System.Int32? GetStartDay() {
            return this.startDay_;
        }		
        public void SetStartDay(System.Int32? value) {
            this.startDay_ = value;
        }
        public System.String GetWhiteTransportCodes() {
            return this.whiteTransportCodes_;
        }		
        public void SetWhiteTransportCodes(System.String value) {
            this.whiteTransportCodes_ = value;
        }
        public System.String GetAddDay() {
            return this.addDay_;
        }		
        public void SetAddDay(System.String value) {
            this.addDay_ = value;
        }
        public System.String GetSyncDay() {
            return this.syncDay_;
        }		
        public void SetSyncDay(System.String value) {
            this.syncDay_ = value;
        }
        public System.Int32? GetBcDeliveryDay() {
            return this.bcDeliveryDay_;
        }		
        public void SetBcDeliveryDay(System.Int32? value) {
            this.bcDeliveryDay_ = value;
        }
        public System.Int32? GetBbcDeliveryDay() {
            return this.bbcDeliveryDay_;
        }		
        public void SetBbcDeliveryDay(System.Int32? value) {
            this.bbcDeliveryDay_ = value;
        }
        public System.String GetAddEndDay() {
            return this.addEndDay_;
        }		
        public void SetAddEndDay(System.String value) {
            this.addEndDay_ = value;
        }
        public System.Byte? GetSignType() {
            return this.signType_;
        }		
        public void SetSignType(System.Byte? value) {
            this.signType_ = value;
        }
    }

}
