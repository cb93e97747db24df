/*
 * Holds a name and prop_value string pair behind Get/Set pairs; DetailGoodsPropsHelper requires
 * both to be non-null when writing.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailGoodsProps {
		
		
		private string name_;
		
		private string prop_value_;
		
		
		public string GetName() {
			return this.name_;
		}
		
		public void SetName(string value) {
			this.name_ = value;
		}
		public string GetProp_value() {
			return this.prop_value_;
		}
		
		public void SetProp_value(string value) {
			this.prop_value_ = value;
		}
		
	}
	
	
}
