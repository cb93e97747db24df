/*
 * Plain holder for four vendor values, a nullable long id and three strings. Each has a Get and
 * Set pair that stores and returns the value unchanged, with no null or format checks.
 */
namespace com.vip.fcs.osp.ebs.ap.service
{
	/// <summary>
	/// 供应商基础信息
	/// </summary>
	public class ApVendorListModel {

		private long? vendorId_;
		private string vendorCode_;
		private string vendorName_;
		private string vatRegistrationNum_;

		public long? GetVendorId() {
			return this.vendorId_;
		}

		public void SetVendorId(long? value) {
			this.vendorId_ = value;
		}
		public string GetVendorCode() {
			return this.vendorCode_;
		}

		public void SetVendorCode(string value) {
			this.vendorCode_ = value;
		}
		public string GetVendorName() {
			return this.vendorName_;
		}

		public void SetVendorName(string value) {
			this.vendorName_ = value;
		}
		public string GetVatRegistrationNum() {
			return this.vatRegistrationNum_;
		}

		public void SetVatRegistrationNum(string value) {
			this.vatRegistrationNum_ = value;
		}
	}

}
