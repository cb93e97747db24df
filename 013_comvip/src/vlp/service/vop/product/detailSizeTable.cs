/*
 * Holds a table as a dimension list of strings and a rows list of string lists, each behind a
 * Get/Set pair that stores the reference as given. For example, dimension ["size","chest"] can sit
 * with rows [["S","80"],["M","90"]].
 */
using System.Collections.Generic;
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailSizeTable {
		
		
		private List<string> dimension_;
		
		private List<List<string>> rows_;
		
		
		public List<string> GetDimension() {
			return this.dimension_;
		}
		
		public void SetDimension(List<string> value) {
			this.dimension_ = value;
		}
		public List<List<string>> GetRows() {
			return this.rows_;
		}
		
		public void SetRows(List<List<string>> value) {
			this.rows_ = value;
		}
		
	}
	
	
}
