/*
 * Holds three strings returned for a product lookup: detailUrl, wxCodePic and productPicUrl. They
 * are stored without parsing or format checks; null means the field is absent and
 * ProductInfoByEquipmentModelHelper leaves it out.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class ProductInfoByEquipmentModel {
		private string detailUrl_;
		public string GetDetailUrl() {
			return detailUrl_;
		}
		public void SetDetailUrl(string value) {
			this.detailUrl_ = value;
		}

		private string wxCodePic_;
		public string GetWxCodePic() {
			return wxCodePic_;
		}
		public void SetWxCodePic(string value) {
			this.wxCodePic_ = value;
		}

		private string productPicUrl_;
		public string GetProductPicUrl() {
			return productPicUrl_;
		}
		public void SetProductPicUrl(string value) {
			this.productPicUrl_ = value;
		}

	}
}
