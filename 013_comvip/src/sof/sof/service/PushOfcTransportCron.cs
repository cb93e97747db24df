/*
 * Holds the six values of a PushOfcTransportCron message as plain get/set pairs that
 * PushOfcTransportCronHelper reads and writes field by field. Every member is nullable, and null
 * means the field was not set. The setters store any value without checks, including negative
 * numbers.
 */
using System;
namespace com.vip.sof.sof.service{	
    public class PushOfcTransportCron
    {		
		/// <summary>
		/// Required only on the write side: PushOfcTransportCronHelper.Write throws
		/// ArgumentException when this is null, while Read accepts input that lacks it.
		/// </summary>
		private System.String appName_;
		private System.Int32? times_;
		private System.Int32? count_;
		/// <summary>
		/// Carried as a string on the wire, unlike the integer fields around it.
		/// </summary>
		private System.String runningWay_;
		private System.Int32? processNum_;
		private System.Int32? processId_;

        public System.String GetAppName() {
            return this.appName_;
        }		
        public void SetAppName(System.String value) {
            this.appName_ = value;
        }
        public System.Int32? GetTimes() {
            return this.times_;
        }		
        public void SetTimes(System.Int32? value) {
            this.times_ = value;
        }
        public System.Int32? GetCount() {
            return this.count_;
        }		
        public void SetCount(System.Int32? value) {
            this.count_ = value;
        }
        public System.String GetRunningWay() {
            return this.runningWay_;
        }		
        public void SetRunningWay(System.String value) {
            this.runningWay_ = value;
        }
        public System.Int32? GetProcessNum() {
            return this.processNum_;
        }		
        public void SetProcessNum(System.Int32? value) {
            this.processNum_ = value;
        }
        public System.Int32? GetProcessId() {
            return this.processId_;
        }		
        public void SetProcessId(System.Int32? value) {
            this.processId_ = value;
        }
    }

}
