/*
 * Holds the four values of a PushSesFeeParam message: appName as a string and dayType, maxCount
 * and feeType as nullable 32-bit integers. PushSesFeeParamHelper reads and writes them. Null means
 * unset, and the setters accept any value, including zero or negative numbers.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushSesFeeParam
    {		
		private System.String appName_;
		private System.Int32? dayType_;
		private System.Int32? maxCount_;
		private System.Int32? feeType_;

        public System.String GetAppName() {
            return this.appName_;
        }		
        public void SetAppName(System.String value) {
            this.appName_ = value;
        }
        public System.Int32? GetDayType() {
            return this.dayType_;
        }		
        public void SetDayType(System.Int32? value) {
            this.dayType_ = value;
        }
        public System.Int32? GetMaxCount() {
            return this.maxCount_;
        }		
        public void SetMaxCount(System.Int32? value) {
            this.maxCount_ = value;
        }
        public System.Int32? GetFeeType() {
            return this.feeType_;
        }		
        public void SetFeeType(System.Int32? value) {
            this.feeType_ = value;
        }
    }

}
