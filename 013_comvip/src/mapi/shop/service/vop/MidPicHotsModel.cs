/*
 * Groups a mid string with four hotspot strings named for left, right, top and bottom. All five
 * are strings, not numbers, and none is checked or converted here, so any numeric meaning lies
 * with whoever sets or reads them. Each may be null and is then left out when
 * MidPicHotsModelHelper writes.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class MidPicHotsModel {
		private string mid_;
		public string GetMid() {
			return mid_;
		}
		public void SetMid(string value) {
			this.mid_ = value;
		}

		private string hotspotLeft_;
		public string GetHotspotLeft() {
			return hotspotLeft_;
		}
		public void SetHotspotLeft(string value) {
			this.hotspotLeft_ = value;
		}

		private string hotspotRight_;
		public string GetHotspotRight() {
			return hotspotRight_;
		}
		public void SetHotspotRight(string value) {
			this.hotspotRight_ = value;
		}

		private string hotspotTop_;
		public string GetHotspotTop() {
			return hotspotTop_;
		}
		public void SetHotspotTop(string value) {
			this.hotspotTop_ = value;
		}

		private string hotspotBottom_;
		public string GetHotspotBottom() {
			return hotspotBottom_;
		}
		public void SetHotspotBottom(string value) {
			this.hotspotBottom_ = value;
		}

	}
}
