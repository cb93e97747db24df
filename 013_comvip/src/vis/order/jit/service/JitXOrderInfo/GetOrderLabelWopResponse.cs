/*
 * Holds the result of an order label request as two lists, one of labels and one of failures, each
 * null until set. GetOrderLabelWopResponseHelper reads and writes it and leaves out a null list.
 */
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	/// (POP)获取商户中心打印订单信息结果
	/// </summary>
	public class GetOrderLabelWopResponse{
		///<summary>
		///打印订单信息列表
		///</summary>
		private  List<OrderLabel> order_label_list_;
		///<summary>
		///无法打印订单信息
		///</summary>
		private  List<OrderLabelFail> fail_list_;
		public  List<OrderLabel> GetOrder_label_list(){
			return this.order_label_list_;
		}
		public  void SetOrder_label_list(List<OrderLabel> value){
			this.order_label_list_ = value;
		}
		public  List<OrderLabelFail> GetFail_list(){
			return this.fail_list_;
		}
		public  void SetFail_list(List<OrderLabelFail> value){
			this.fail_list_ = value;
		}
	}
}
