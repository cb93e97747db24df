/*
 * Response shape for a product lookup: a ShopResult and a ProductInfoByEquipmentModel, each stored
 * by reference with no checks, so either may be null and GetProductInfoByEquipmentRespHelper then
 * omits it on write.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class GetProductInfoByEquipmentResp {
		private com.vip.mapi.shop.service.common.ShopResult result_;
		public com.vip.mapi.shop.service.common.ShopResult GetResult() {
			return result_;
		}
		public void SetResult(com.vip.mapi.shop.service.common.ShopResult value) {
			this.result_ = value;
		}

		private ProductInfoByEquipmentModel productInfo_;
		public ProductInfoByEquipmentModel GetProductInfo() {
			return productInfo_;
		}
		public void SetProductInfo(ProductInfoByEquipmentModel value) {
			this.productInfo_ = value;
		}

	}
}
