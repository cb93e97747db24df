/*
 * Reads and writes a return-order response on an Osp protocol stream, delegating each ReturnOrder
 * element to ReturnOrderHelper. Fields are matched by trimmed name in any order, and unknown ones
 * are skipped. On write, the list and the total appear only when non-null, with the list first.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.isv.vreturn {
	public class GetReturnOrderResponseHelper : Osp.Sdk.Base.TBeanSerializer<GetReturnOrderResponse>{
		public static GetReturnOrderResponseHelper getInstance(){
			return OBJ;
		}      
		public void Read(GetReturnOrderResponse structs, Protocol iprot){
			string sName = iprot.ReadStructBegin();
			if(sName==null) throw new OspException();
			while(true){
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}bool readit = true; 
				if("return_orders".Equals(field.Trim())){
					readit = false;
					List<ReturnOrder> returnOrders = new List<ReturnOrder>();
					iprot.ReadListBegin();
					// An exception is the only exit from this loop; the element being read at that
					// point is discarded, and ReadListEnd follows.
					while(true){
						try{
							ReturnOrder returnOrders_item = new ReturnOrder();

							ReturnOrderHelper.getInstance().Read(returnOrders_item, iprot);

							returnOrders.Add(returnOrders_item);
						}catch(Exception){
							break;
						}
					}
					iprot.ReadListEnd();
					// A fresh list is always stored, so a present return_orders field gives an
					// empty list rather than null even when no element was read.
					structs.SetReturn_orders(returnOrders);
				}if("total".Equals(field.Trim())){
					readit = false;
					int? total = iprot.ReadI32();

					structs.SetTotal(total);
				}if(readit){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		public void Write(GetReturnOrderResponse structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			if(structs.GetReturn_orders()!=null){
				oprot.WriteFieldBegin("return_orders");
                	oprot.WriteListBegin();
				foreach(var returnOrders_item in structs.GetReturn_orders()){
					// Each element is a full nested struct, with its own field stop and struct
					// end, written in list order.
					ReturnOrderHelper.getInstance().Write(returnOrders_item,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}if(structs.GetTotal()!=null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetReturnOrderResponse bean){
		}
		/// <summary>
		/// One shared instance serves all callers, since the class keeps no state beyond its
		/// arguments.
		/// </summary>
		public static GetReturnOrderResponseHelper OBJ = new GetReturnOrderResponseHelper();
	}
}
