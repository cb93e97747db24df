using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.GenericType;
using Osp.Sdk.Protocol;
using System;
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	///JitX订单响应类
	/// </summary>
	public class JitXOrdersResp 
	{
		/// <summary>
		///订单总数
		/// </summary>
		private  int? total_;
		/// <summary>
		///订单列表，查询结果倒序排列
		/// </summary>
		private  List<JitxOrder> orders_;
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
		public List<JitxOrder> GetOrders(){
			return orders_;
		}

		///<summary>
		///订单列表，查询结果倒序排列
		///</summary>
		public void SetOrders(List<JitxOrder> value){
			this.orders_ = value;
		}

	}

	/// <summary>
	///Helper for com.vip.vis.order.jit.service.JitXOrderInfo.JitXOrdersResp
	///</summary>
	public class JitXOrdersRespHelper : TBeanSerializer<JitXOrdersResp>
	{
		public static JitXOrdersRespHelper OBJ = new JitXOrdersRespHelper();

		public static JitXOrdersRespHelper getInstance(){
			return OBJ;
		}

		public void Read(JitXOrdersResp structs, Protocol iprot){

			// A null struct name raises OspException before any field is read.
			string structName = iprot.ReadStructBegin();
			if (structName != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}

					// isSkip stays true only when neither name matched, so the unread value is
					// skipped and the next ReadFieldBegin starts at the following field.
					bool isSkip = true;
					if ("total".Equals(field.Trim())) {
						isSkip = false;
						int? _total = iprot.ReadI32();
						structs.SetTotal(_total);

					}
					if ("orders".Equals(field.Trim())) {
						isSkip = false;
						List<JitxOrder> _orders = new List<JitxOrder>();
						iprot.ReadListBegin();
						// No count is used; reading stops at the first exception from
						// JitxOrderHelper.Read, and the orders read before it stay in the list.
						while (true) {
							try {
								JitxOrder _item9;
								_item9 = new JitxOrder();
								JitxOrderHelper.getInstance().Read(_item9, iprot);
								_orders.Add(_item9);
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

		public void Write(JitXOrdersResp structs, Protocol oprot){
			Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetTotal()!=null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}
			// A null list is left out of the stream, so a reader's target keeps whatever orders
			// value it already had. An empty list is still written as a list field.
			if(structs.GetOrders()!=null){
				oprot.WriteFieldBegin("orders");
				oprot.WriteListBegin();foreach(JitxOrder _item10 in structs.GetOrders()){
					JitxOrderHelper.getInstance().Write(_item10, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(JitXOrdersResp bean){
		}

	}
}
