/*
 * Holds a response: a nullable code, a msg string and a list of DetailData entries, each behind a
 * Get/Set pair that stores the reference as given. code and msg must be non-null for
 * DetailResultHelper to write the object, while data may be null.
 */
using System.Collections.Generic;
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailResult {
		
		
		private int? code_;
		
		private string msg_;
		
		private List<DetailData> data_;
		
		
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
		public List<DetailData> GetData() {
			return this.data_;
		}
		
		public void SetData(List<DetailData> value) {
			this.data_ = value;
		}
		
	}
	
	
}
