/*
 * Holds a print order detail request: a nullable vendor id and a list of order numbers, with plain
 * getters and setters and no checks. GetPrintOrderDetailRequestHelper refuses to write it when
 * either value is null.
 */
using System.Collections.Generic;
using com.vip.vis.common.service;
using com.vip.vis.order.jit.service.JitXOrderInfo;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	/// (POP)获取商户中心打印订单请求参数
	/// </summary>
	public class GetPrintOrderDetailRequest{
		///<summary>
		///供应商id
		///</summary>
		private int? vendor_id_;
		///<summary>
		///订单号集合
		///</summary>
		private  List<string> order_sn_list_;
		public int? GetVendor_id(){
			return this.vendor_id_;
		}
		public void SetVendor_id(int? value){
			this.vendor_id_ = value;
		}
		public  List<string> GetOrder_sn_list(){
			return this.order_sn_list_;
		}
		public  void SetOrder_sn_list(List<string> value){
			this.order_sn_list_ = value;
		}
	}
}
