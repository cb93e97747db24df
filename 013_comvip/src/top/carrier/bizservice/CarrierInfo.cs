using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.bizservice
{	
	/// <summary>
	/// 物流公司信息
	/// 
	/// CarrierInfo
	/// </summary>
	public class CarrierInfo {
		/// <summary>
		/// 物流公司编码
		/// 
		/// carrier_code
		/// </summary>
		private string carrierCode_;
		/// <summary>
		/// 物流公司名称
		/// 
		/// carrier_name
		/// </summary>
		private string carrierName_;
		/// <summary>
		/// 物流公司客服电话
		/// 
		/// customer_hotline
		/// </summary>
		private string customerHotline_;
		
        /// <summary>
        /// 物流公司编码
        /// 
		/// carrier_code	
        /// </summary>
		/// <returns>string</returns>		
		public string GetCarrierCode() {
			return carrierCode_;
		}
		
        /// <summary>
        /// 物流公司编码
        /// </summary>
		/// <param name="value">string</param>
		public void SetCarrierCode(string value) {
			// All three fields are plain strings with no format check, and the helper writes only
			// the non-null ones.
			this.carrierCode_ = value;
		}
        /// <summary>
        /// 物流公司名称
        /// 
		/// carrier_name	
        /// </summary>
		/// <returns>string</returns>		
		public string GetCarrierName() {
			// Null is a valid state for every field. A carrier read from the wire keeps null for
			// any field the sender left out.
			return carrierName_;
		}
		
        /// <summary>
        /// 物流公司名称
        /// </summary>
		/// <param name="value">string</param>
		public void SetCarrierName(string value) {
			this.carrierName_ = value;
		}
        /// <summary>
        /// 物流公司客服电话
        /// 
		/// customer_hotline	
        /// </summary>
		/// <returns>string</returns>		
		public string GetCustomerHotline() {
			return customerHotline_;
		}
		
        /// <summary>
        /// 物流公司客服电话
        /// </summary>
		/// <param name="value">string</param>
		public void SetCustomerHotline(string value) {
			// The hotline is held as text, so leading zeros and separators stay as given.
			this.customerHotline_ = value;
		}
	}
}
