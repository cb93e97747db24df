/*
 * Holds a title and description string pair behind Get/Set pairs; DetailSupportServicesHelper
 * requires title when writing and leaves out a null description.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailSupportServices {
		
		
		private string title_;
		
		private string description_;
		
		
		public string GetTitle() {
			return this.title_;
		}
		
		public void SetTitle(string value) {
			this.title_ = value;
		}
		public string GetDescription() {
			return this.description_;
		}
		
		public void SetDescription(string value) {
			this.description_ = value;
		}
		
	}
	
	
}
