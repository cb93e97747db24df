using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.service
{	
	/// <summary>
	/// service公共请求头
	/// 
	/// Service Common Request Header
	/// </summary>
	public class TmsRequestHeader {
		/// <summary>
		/// 调用方代码
		/// 
		/// caller
		/// </summary>
		private string caller_;
		/// <summary>
		/// 请求时间(单位：毫秒)
		/// 
		/// request time
		/// </summary>
		private Nullable<long> requestTime_;
		/// <summary>
		/// 仓库代码
		/// 
		/// warehouse code
		/// </summary>
		private string warehouse_;
		
        /// <summary>
        /// 调用方代码
        /// 
		/// caller	
        /// </summary>
		/// <returns>string</returns>		
		public string GetCaller() {
			return caller_;
		}
		
        /// <summary>
        /// 调用方代码
        /// </summary>
		/// <param name="value">string</param>
		public void SetCaller(string value) {
			// Caller is also required on write: a null caller makes the helper's Write throw.
			this.caller_ = value;
		}
        /// <summary>
        /// 请求时间(单位：毫秒)
        /// 
		/// request time	
        /// </summary>
		/// <returns>long</returns>		
		public Nullable<long> GetRequestTime() {
			return requestTime_;
		}
		
        /// <summary>
        /// 请求时间(单位：毫秒)
        /// </summary>
		/// <param name="value">long</param>
		public void SetRequestTime(Nullable<long> value) {
			// Null is accepted here, but the helper's Write throws ArgumentException when the
			// request time is null, so set it before sending.
			this.requestTime_ = value;
		}
        /// <summary>
        /// 仓库代码
        /// 
		/// warehouse code	
        /// </summary>
		/// <returns>string</returns>		
		public string GetWarehouse() {
			return warehouse_;
		}
		
        /// <summary>
        /// 仓库代码
        /// </summary>
		/// <param name="value">string</param>
		public void SetWarehouse(string value) {
			// Warehouse may stay null; Write then leaves the field out.
			this.warehouse_ = value;
		}
	}
}
