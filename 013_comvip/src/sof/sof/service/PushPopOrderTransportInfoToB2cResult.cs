/*
 * Wraps a single nullable string, result, which PushPopOrderTransportInfoToB2cResultHelper reads
 * and writes; null means it was never set.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushPopOrderTransportInfoToB2cResult
    {		
		private System.String result_;

        public System.String GetResult() {
            return this.result_;
        }		
        public void SetResult(System.String value) {
            this.result_ = value;
        }
    }

}
