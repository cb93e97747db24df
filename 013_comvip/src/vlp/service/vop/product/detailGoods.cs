/*
 * Holds one goods entry as plain state: a goods_id and product_name string, a nullable sort
 * number, an optional short_video_url, one list of DetailGoodsProps and two lists of DetailImages.
 * Each field is reached only through a Get/Set pair that returns or stores the reference as given,
 * so a list passed to a setter stays shared with the caller and is not copied. DetailGoodsHelper
 * fills and reads these fields when the object is sent or received.
 */
using System.Collections.Generic;
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailGoods {
		
		
		private string goods_id_;
		
		private string product_name_;
		
		/// <summary>
		/// Nullable so the object can show that no sort value has been set; DetailGoodsHelper.Write
		/// throws ArgumentException while it is still null.
		/// </summary>
		private int? sort_;
		
		private string short_video_url_;
		
		private List<DetailGoodsProps> props_;
		
		private List<DetailImages> preview_images_;
		
		private List<DetailImages> detail_images_;
		
		
		public string GetGoods_id() {
			return this.goods_id_;
		}
		
		public void SetGoods_id(string value) {
			this.goods_id_ = value;
		}
		public string GetProduct_name() {
			return this.product_name_;
		}
		
		public void SetProduct_name(string value) {
			this.product_name_ = value;
		}
		public int? GetSort() {
			return this.sort_;
		}
		
		public void SetSort(int? value) {
			this.sort_ = value;
		}
		public string GetShort_video_url() {
			return this.short_video_url_;
		}
		
		public void SetShort_video_url(string value) {
			this.short_video_url_ = value;
		}
		public List<DetailGoodsProps> GetProps() {
			return this.props_;
		}
		
		public void SetProps(List<DetailGoodsProps> value) {
			this.props_ = value;
		}
		public List<DetailImages> GetPreview_images() {
			return this.preview_images_;
		}
		
		public void SetPreview_images(List<DetailImages> value) {
			this.preview_images_ = value;
		}
		public List<DetailImages> GetDetail_images() {
			return this.detail_images_;
		}
		
		public void SetDetail_images(List<DetailImages> value) {
			this.detail_images_ = value;
		}
		
	}
	
	
}
