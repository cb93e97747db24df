/*
 * Plain holder for a request header: caller, request time and order channel, each with a getter
 * and setter. The request time is a nullable long, so an unset value is distinct from zero.
 */
using Osp.Sdk.Util;
namespace com.vip.tms.vop.service{
	 public class TmsRequestHeader {

		private string caller_;
		private long? request_time_;
		private string order_channel_;		
		

		public string GetCaller(){
			return caller_;
		}
		public void SetCaller(string value) {
			this.caller_ = value;
		}

		public long? GetRequest_time(){
			return request_time_;
		}
		public void SetRequest_time(long? value) {
			this.request_time_ = value;
		}

		public string GetOrder_channel(){
			return order_channel_;
		}
		public void SetOrder_channel(string value) {
			this.order_channel_ = value;
		}

		
		 
	}
}
