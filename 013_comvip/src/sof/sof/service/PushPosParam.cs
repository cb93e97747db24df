/*
 * Holds the five values of a PushPosParam message as nullable fields with plain getters and
 * setters, serialized by PushPosParamHelper. Null means unset. No setter checks its input.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushPosParam
    {		
		/// <summary>
		/// The one field PushPosParamHelper.Write refuses to send as null; Read does not require
		/// it.
		/// </summary>
		private System.Int32? count_;
		private System.String orderSn_;
		private System.String barcode_;
		private System.String appName_;
		/// <summary>
		/// Stored as a string rather than an integer, and read and written with ReadString and
		/// WriteString.
		/// </summary>
		private System.String maxTimes_;

        public System.Int32? GetCount() {
            return this.count_;
        }		
        public void SetCount(System.Int32? value) {
            this.count_ = value;
        }
        public System.String GetOrderSn() {
            return this.orderSn_;
        }		
        public void SetOrderSn(System.String value) {
            this.orderSn_ = value;
        }
        public System.String GetBarcode() {
            return this.barcode_;
        }		
        public void SetBarcode(System.String value) {
            this.barcode_ = value;
        }
        public System.String GetAppName() {
            return this.appName_;
        }		
        public void SetAppName(System.String value) {
            this.appName_ = value;
        }
        public System.String GetMaxTimes() {
            return this.maxTimes_;
        }		
        public void SetMaxTimes(System.String value) {
            this.maxTimes_ = value;
        }
    }

}
