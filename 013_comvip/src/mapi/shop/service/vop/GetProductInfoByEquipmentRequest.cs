/*
 * Holds the three string inputs barcode, mid and equipmentNo as plain get/set pairs with no
 * checks; any of them may be null, and GetProductInfoByEquipmentRequestHelper leaves null ones out
 * when writing.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; 
namespace com.vip.mapi.shop.service.vop {
	public class GetProductInfoByEquipmentRequest {
		private string barcode_;
		public string GetBarcode() {
			return barcode_;
		}
		public void SetBarcode(string value) {
			this.barcode_ = value;
		}

		private string mid_;
		public string GetMid() {
			return mid_;
		}
		public void SetMid(string value) {
			this.mid_ = value;
		}

		private string equipmentNo_;
		public string GetEquipmentNo() {
			return equipmentNo_;
		}
		public void SetEquipmentNo(string value) {
			this.equipmentNo_ = value;
		}

	}
}
