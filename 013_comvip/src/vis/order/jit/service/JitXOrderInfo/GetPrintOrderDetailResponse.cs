/*
 * Holds the print order detail reply: a common Result and a string-to-string print map, both null
 * until set. GetPrintOrderDetailResponseHelper reads and writes it.
 */
using System.Collections.Generic;
using com.vip.vis.common.service;
using com.vip.vis.order.jit.service.JitXOrderInfo;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	/// (POP)获取商户中心打印订单结果失败时返回
	/// </summary>
	public class GetPrintOrderDetailResponse{
		///<summary>
		///返回结果
		///</summary>
		private com.vip.vis.common.service.Result result_;
		/// <summary>
		/// Both keys and values are strings, and the helper writes them as pairs in the
		/// dictionary's enumeration order.
		/// </summary>
		private  Dictionary<string, string> print_map_;
		public com.vip.vis.common.service.Result GetResult(){
			return this.result_;
		}
		public void SetResult(com.vip.vis.common.service.Result value){
			this.result_ = value;
		}
		public  Dictionary<string, string> GetPrint_map(){
			return this.print_map_;
		}
		public  void SetPrint_map(Dictionary<string, string> value){
			this.print_map_ = value;
		}
	}
}
