/*
 * Serializes GetOrderLabelWopResponse through the Osp protocol and hands each list element to the
 * element type's own helper. Read matches the field names order_label_list and fail_list, builds
 * each list from OrderLabel or OrderLabelFail objects read by OrderLabelHelper or
 * OrderLabelFailHelper, and skips any other name. Write emits whichever lists are non-null, so an
 * absent list and a null one look the same on the wire. Validate is empty, and getInstance returns
 * the shared OBJ.
 */
using System;
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetOrderLabelWopResponseHelper : Osp.Sdk.Base.TBeanSerializer<GetOrderLabelWopResponse>
	{
		public static GetOrderLabelWopResponseHelper getInstance(){
			return OBJ;
		}
		public void Read(GetOrderLabelWopResponse structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					bool bSkip=true;
					if("order_label_list".Equals(strField.Trim())){
						bSkip=false;
						List<OrderLabel>  listOrder_label_list=new List<OrderLabel> ();
						iprot.ReadListBegin();
						// A fresh element is created on each pass and added only after its nested
						// Read returns. The read that throws and ends the list therefore leaves no
						// half-filled element in it. Any exception from the nested helper ends the
						// list the same way.
						while(true){
							try{
								OrderLabel _listOrder_label_list = new OrderLabel();
								OrderLabelHelper.getInstance().Read(_listOrder_label_list,iprot);
								listOrder_label_list.Add(_listOrder_label_list);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetOrder_label_list(listOrder_label_list);
					}
					if("fail_list".Equals(strField.Trim())){
						bSkip=false;
						List<OrderLabelFail>  listFail_list=new List<OrderLabelFail> ();
						iprot.ReadListBegin();
						while(true){
							try{
								OrderLabelFail _listFail_list = new OrderLabelFail();
								OrderLabelFailHelper.getInstance().Read(_listFail_list,iprot);
								listFail_list.Add(_listFail_list);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetFail_list(listFail_list);
					}
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		public void Write(GetOrderLabelWopResponse structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetOrder_label_list()!=null){
				oprot.WriteFieldBegin("order_label_list");
				oprot.WriteListBegin();
				// Each element is written by its own helper inside the list. An empty but non-null
				// list still produces a list begin and a list end with nothing between them.
				foreach( OrderLabel _iterOrder_label_list in structs.GetOrder_label_list()){
					OrderLabelHelper.getInstance().Write(_iterOrder_label_list,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetFail_list()!=null){
				oprot.WriteFieldBegin("fail_list");
				oprot.WriteListBegin();
				foreach( OrderLabelFail _iterFail_list in structs.GetFail_list()){
					OrderLabelFailHelper.getInstance().Write(_iterFail_list,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetOrderLabelWopResponse bean){
		}
		public static GetOrderLabelWopResponseHelper OBJ=new GetOrderLabelWopResponseHelper();
	}
}
