using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.service
{	
	/// <summary>
	/// service公共响应头
	/// 
	/// Service Common Response Header
	/// </summary>
	public class TmsResponseHeader {
		/// <summary>
		/// 响应代码，非“0000”表示失败
		/// 
		/// response code
		/// </summary>
		private string resultCode_;
		/// <summary>
		/// 响应码描述
		/// 
		/// response msg
		/// </summary>
		private string resultMsg_;
		/// <summary>
		/// 请求处理时间(单位：毫秒)
		/// 
		/// cost time
		/// </summary>
		private Nullable<long> costTime_;
		
        /// <summary>
        /// 响应代码，非“0000”表示失败
        /// 
		/// response code	
        /// </summary>
		/// <returns>string</returns>		
		public string GetResultCode() {
			return resultCode_;
		}
		
        /// <summary>
        /// 响应代码，非“0000”表示失败
        /// </summary>
		/// <param name="value">string</param>
		public void SetResultCode(string value) {
			// Only "0000" means success; any other code marks the call as failed.
			this.resultCode_ = value;
		}
        /// <summary>
        /// 响应码描述
        /// 
		/// response msg	
        /// </summary>
		/// <returns>string</returns>		
		public string GetResultMsg() {
			return resultMsg_;
		}
		
        /// <summary>
        /// 响应码描述
        /// </summary>
		/// <param name="value">string</param>
		public void SetResultMsg(string value) {
			// Text describing the result code. It may be null, in which case Write leaves the
			// field out.
			this.resultMsg_ = value;
		}
        /// <summary>
        /// 请求处理时间(单位：毫秒)
        /// 
		/// cost time	
        /// </summary>
		/// <returns>long</returns>		
		public Nullable<long> GetCostTime() {
			return costTime_;
		}
		
        /// <summary>
        /// 请求处理时间(单位：毫秒)
        /// </summary>
		/// <param name="value">long</param>
		public void SetCostTime(Nullable<long> value) {
			// Milliseconds the server spent on the request; null when the response did not carry
			// it.
			this.costTime_ = value;
		}
	}
}
