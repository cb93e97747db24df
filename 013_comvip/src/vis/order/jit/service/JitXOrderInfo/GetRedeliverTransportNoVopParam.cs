/*
 * Holds the seven fields of a redeliver transport number request, with plain getters and setters
 * that store whatever they are given. Nothing here checks values.
 * GetRedeliverTransportNoVopParamHelper rejects a write when vendor_id, order_sn, third_cust_code
 * or is_pre_transport is null. It lets address, delivery_warehouse and transport_no stay null.
 */
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	/// 发唯品会运单号服务请求
	/// </summary>
	public class GetRedeliverTransportNoVopParam{
		///<summary>
		///供应商id
		///</summary>
		private int? vendor_id_;
		///<summary>
		///唯品会订单号
		///</summary>
		private string order_sn_;
		///<summary>
		///唯品会店铺编号
		///</summary>
		private string third_cust_code_;
		///<summary>
		///收货人地址
		///</summary>
		private string address_;
		///<summary>
		///发货仓
		///</summary>
		private string delivery_warehouse_;
		///<summary>
		///是否使用预约运单号
		///</summary>
		private int? is_pre_transport_;
		///<summary>
		///运单号
		///</summary>
		private string transport_no_;
		public int? GetVendor_id(){
			return this.vendor_id_;
		}
		public void SetVendor_id(int? value){
			this.vendor_id_ = value;
		}
		public string GetOrder_sn(){
			return this.order_sn_;
		}
		public void SetOrder_sn(string value){
			this.order_sn_ = value;
		}
		public string GetThird_cust_code(){
			return this.third_cust_code_;
		}
		public void SetThird_cust_code(string value){
			this.third_cust_code_ = value;
		}
		public string GetAddress(){
			return this.address_;
		}
		public void SetAddress(string value){
			this.address_ = value;
		}
		public string GetDelivery_warehouse(){
			return this.delivery_warehouse_;
		}
		public void SetDelivery_warehouse(string value){
			this.delivery_warehouse_ = value;
		}
		/// <summary>
		/// This is an int? rather than a bool, and the helper writes it as a 32-bit int. No meaning
		/// for its values is defined here.
		/// </summary>
		public int? GetIs_pre_transport(){
			return this.is_pre_transport_;
		}
		public void SetIs_pre_transport(int? value){
			this.is_pre_transport_ = value;
		}
		public string GetTransport_no(){
			return this.transport_no_;
		}
		public void SetTransport_no(string value){
			this.transport_no_ = value;
		}
	}
}
