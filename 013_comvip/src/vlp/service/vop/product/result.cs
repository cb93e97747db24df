/*
 * Holds a nullable code and a msg string behind Get/Set pairs; ResultHelper requires both to be
 * non-null when writing.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class Result {
		
		
		private int? code_;
		
		private string msg_;
		
		
		public int? GetCode() {
			return this.code_;
		}
		
		public void SetCode(int? value) {
			this.code_ = value;
		}
		public string GetMsg() {
			return this.msg_;
		}
		
		public void SetMsg(string value) {
			this.msg_ = value;
		}
		
	}
	
	
}
