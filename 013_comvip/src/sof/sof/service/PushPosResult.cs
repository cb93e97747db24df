/*
 * Holds the result string and the success and error counts of a PushPosResult message, with plain
 * getters and setters used by PushPosResultHelper. All three may be null in memory.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushPosResult
    {		
		private System.String result_;
		/// <summary>
		/// This field and errorCount must be non-null for PushPosResultHelper.Write to succeed,
		/// though Read leaves them null when they are absent.
		/// </summary>
		private System.Int32? successCount_;
		private System.Int32? errorCount_;

        public System.String GetResult() {
            return this.result_;
        }		
        public void SetResult(System.String value) {
            this.result_ = value;
        }
        public System.Int32? GetSuccessCount() {
            return this.successCount_;
        }		
        public void SetSuccessCount(System.Int32? value) {
            this.successCount_ = value;
        }
        public System.Int32? GetErrorCount() {
            return this.errorCount_;
        }		
        public void SetErrorCount(System.Int32? value) {
            this.errorCount_ = value;
        }
    }

}
