/*
 * Holds a single url string behind a Get/Set pair and serves as the element type of the image
 * lists in DetailGoods.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailImages {
		
		
		private string url_;
		
		
		public string GetUrl() {
			return this.url_;
		}
		
		public void SetUrl(string value) {
			this.url_ = value;
		}
		
	}
	
	
}
