/*
 * Holds the reply to a redeliver transport number request: a common Result plus a transport number
 * string, both null until set. GetRedeliverTransportNoVopResultHelper writes only the ones that
 * are non-null.
 */
using com.vip.vis.common.service;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	/// 发唯品会运单号服务返回
	/// </summary>
	public class GetRedeliverTransportNoVopResult{
		///<summary>
		///返回结果
		///</summary>
		private com.vip.vis.common.service.Result result_;
		///<summary>
		///运单号
		///</summary>
		private string transport_no_;
		public com.vip.vis.common.service.Result GetResult(){
			return this.result_;
		}
		public void SetResult(com.vip.vis.common.service.Result value){
			this.result_ = value;
		}
		public string GetTransport_no(){
			return this.transport_no_;
		}
		public void SetTransport_no(string value){
			this.transport_no_ = value;
		}
	}
}
