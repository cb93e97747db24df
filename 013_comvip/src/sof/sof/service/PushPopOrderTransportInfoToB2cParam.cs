/*
 * Carries the three values of a PushPopOrderTransportInfoToB2cParam message, appName, count and
 * warehouse, through plain getters and setters used by PushPopOrderTransportInfoToB2cParamHelper.
 * All three may be null, meaning unset, and the setters accept any value.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushPopOrderTransportInfoToB2cParam
    {		
		private System.String appName_;
		private System.Int32? count_;
		private System.String warehouse_;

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
        public System.String GetWarehouse() {
            return this.warehouse_;
        }		
        public void SetWarehouse(System.String value) {
            this.warehouse_ = value;
        }
    }

}
