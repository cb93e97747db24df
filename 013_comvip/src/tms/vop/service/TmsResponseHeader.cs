/*
 * Plain holder for a response header: result code, result message and cost time. The cost time is
 * a nullable long and stays null until it is set.
 */
using Osp.Sdk.Util;
namespace com.vip.tms.vop.service{
	 public class TmsResponseHeader {

		private string result_code_;
		private string result_msg_;
		private long? cost_time_;		
		

		public string GetResult_code(){
			return result_code_;
		}
		public void SetResult_code(string value) {
			this.result_code_ = value;
		}

		public string GetResult_msg(){
			return result_msg_;
		}
		public void SetResult_msg(string value) {
			this.result_msg_ = value;
		}

		public long? GetCost_time(){
			return cost_time_;
		}
		public void SetCost_time(long? value) {
			this.cost_time_ = value;
		}

		
		 
	}
}
