/*
 * Carries an order total and a list of Order values, and converts them to and from an Osp protocol
 * stream by field name. The helper's Read takes fields one at a time until the protocol reports no
 * more, and copies the recognised ones into the object through its setters. Write emits only the
 * non-null fields, total first and then orders, and closes with a field stop. Each Order in the
 * list is read and written by the shared OrderHelper instance, so that helper decides the nested
 * item layout.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.GenericType;
using Osp.Sdk.Protocol;
using System;
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	///JitX订单以及不允许拍摄类型列表
	/// </summary>
	public class JitXOrdersAndPriceResp 
	{
		/// <summary>
		///订单总数
		/// </summary>
		private  int? total_;
		/// <summary>
		///订单列表，查询结果倒序排列
		/// </summary>
		private  List<Order> orders_;
		///<summary>
		///订单总数
		///</summary>
		public int? GetTotal(){
			return total_;
		}

		///<summary>
		///订单总数
		///</summary>
		public void SetTotal(int? value){
			this.total_ = value;
		}

		///<summary>
		///订单列表，查询结果倒序排列
		///</summary>
		public List<Order> GetOrders(){
			return orders_;
		}

		///<summary>
		///订单列表，查询结果倒序排列
		///</summary>
		public void SetOrders(List<Order> value){
			this.orders_ = value;
		}

	}

	/// <summary>
	///Helper for com.vip.vis.order.jit.service.JitXOrderInfo.JitXOrdersAndPriceResp
	///</summary>
	public class JitXOrdersAndPriceRespHelper : TBeanSerializer<JitXOrdersAndPriceResp>
	{
		/// <summary>
		/// One shared instance serves every caller, which works because the helper holds no
		/// per-call state.
		/// </summary>
		public static JitXOrdersAndPriceRespHelper OBJ = new JitXOrdersAndPriceRespHelper();

		public static JitXOrdersAndPriceRespHelper getInstance(){
			return OBJ;
		}

		public void Read(JitXOrdersAndPriceResp structs, Protocol iprot){

			string structName = iprot.ReadStructBegin();
			if (structName != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}

					bool isSkip = true;
					// Names are trimmed and compared case-sensitively; a repeated name overwrites
					// the earlier value, and any other name is skipped below.
					if ("total".Equals(field.Trim())) {
						isSkip = false;
						int? _total = iprot.ReadI32();
						structs.SetTotal(_total);

					}
					if ("orders".Equals(field.Trim())) {
						isSkip = false;
						List<Order> _orders = new List<Order>();
						iprot.ReadListBegin();
						while (true) {
							// The list carries no item count here: items are read until a read
							// throws, and that exception is taken as the end of the list, keeping
							// the orders already added.
							try {
								Order _item7;
								_item7 = new Order();
								OrderHelper.getInstance().Read(_item7, iprot);
								_orders.Add(_item7);
							} catch (Exception) {
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetOrders(_orders);

					}
					
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				Validate(structs);
			} else {
				throw new OspException();
			}
		}

		public void Write(JitXOrdersAndPriceResp structs, Protocol oprot){
			Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetTotal()!=null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrders()!=null){
				oprot.WriteFieldBegin("orders");
				oprot.WriteListBegin();foreach(Order _item8 in structs.GetOrders()){
					OrderHelper.getInstance().Write(_item8, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(JitXOrdersAndPriceResp bean){
		}

	}
}
