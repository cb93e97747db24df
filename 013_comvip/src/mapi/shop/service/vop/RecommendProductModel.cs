/*
 * Describes one recommended picture: its picUrl, a nullable width and height, and a list of
 * MidPicHotsModel entries. width and height are int?, so an absent value stays null rather than 0,
 * and the mids list is stored by reference.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class RecommendProductModel {
		private string picUrl_;
		public string GetPicUrl() {
			return picUrl_;
		}
		public void SetPicUrl(string value) {
			this.picUrl_ = value;
		}

		private int? width_;
		public int? GetWidth() {
			return width_;
		}
		public void SetWidth(int? value) {
			this.width_ = value;
		}

		private int? height_;
		public int? GetHeight() {
			return height_;
		}
		public void SetHeight(int? value) {
			this.height_ = value;
		}

		private List<MidPicHotsModel> mids_;
		public List<MidPicHotsModel> GetMids() {
			return mids_;
		}
		public void SetMids(List<MidPicHotsModel> value) {
			this.mids_ = value;
		}

	}
}
