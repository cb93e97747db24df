/*
 * Response shape for recommendations: a ShopResult plus two lists, recommendProductList and
 * categoryProductList. The setters keep the list references as given, so changing a list after
 * setting it changes what a later write emits. A null list is omitted on write, while an empty
 * list is written as an empty list.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class GetRecommendProductsByEquipmentResp {
		private com.vip.mapi.shop.service.common.ShopResult result_;
		public com.vip.mapi.shop.service.common.ShopResult GetResult() {
			return result_;
		}
		public void SetResult(com.vip.mapi.shop.service.common.ShopResult value) {
			this.result_ = value;
		}

		private List<RecommendProductModel> recommendProductList_;
		public List<RecommendProductModel> GetRecommendProductList() {
			return recommendProductList_;
		}
		public void SetRecommendProductList(List<RecommendProductModel> value) {
			this.recommendProductList_ = value;
		}

		private List<CategoryProductModel> categoryProductList_;
		public List<CategoryProductModel> GetCategoryProductList() {
			return categoryProductList_;
		}
		public void SetCategoryProductList(List<CategoryProductModel> value) {
			this.categoryProductList_ = value;
		}

	}
}
