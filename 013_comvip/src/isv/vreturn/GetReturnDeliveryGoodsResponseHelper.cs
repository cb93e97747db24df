/*
 * Converts a return-delivery-goods response between its object form and an Osp protocol stream,
 * matching fields by name on read and writing only the fields that are set. Each list element is
 * handed to ReturnDeliveryGoodsHelper, so that helper decides the element format on both paths.
 * Read and Write both call Validate, which accepts any bean as written.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.isv.vreturn {
	public class GetReturnDeliveryGoodsResponseHelper : Osp.Sdk.Base.TBeanSerializer<GetReturnDeliveryGoodsResponse>{
		public static GetReturnDeliveryGoodsResponseHelper getInstance(){
			return OBJ;
		}      
		public void Read(GetReturnDeliveryGoodsResponse structs, Protocol iprot){
			string sName = iprot.ReadStructBegin();
			if(sName==null) throw new OspException();
			// Fields may arrive in any order and are matched by trimmed name, so " total" matches
			// "total"; a null name from ReadFieldBegin ends the struct.
			while(true){
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}bool readit = true; 
				if("return_delivery_goods".Equals(field.Trim())){
					readit = false;
					List<ReturnDeliveryGoods> returnDeliveryGoods = new List<ReturnDeliveryGoods>();
					iprot.ReadListBegin();
					// No element count is read here: items are read until any exception occurs,
					// and the item being read at that moment is dropped before ReadListEnd runs.
					while(true){
						try{
							ReturnDeliveryGoods returnDeliveryGoods_item = new ReturnDeliveryGoods();

							ReturnDeliveryGoodsHelper.getInstance().Read(returnDeliveryGoods_item, iprot);

							returnDeliveryGoods.Add(returnDeliveryGoods_item);
						}catch(Exception){
							break;
						}
					}
					iprot.ReadListEnd();
					structs.SetReturn_delivery_goods(returnDeliveryGoods);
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
		public void Write(GetReturnDeliveryGoodsResponse structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			// A null list or total is left out entirely rather than written empty; Read then
			// leaves that property untouched.
			if(structs.GetReturn_delivery_goods()!=null){
				oprot.WriteFieldBegin("return_delivery_goods");
                	oprot.WriteListBegin();
				foreach(var returnDeliveryGoods_item in structs.GetReturn_delivery_goods()){
					ReturnDeliveryGoodsHelper.getInstance().Write(returnDeliveryGoods_item,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}if(structs.GetTotal()!=null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field sequence before the struct itself is ended.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetReturnDeliveryGoodsResponse bean){
		}
		public static GetReturnDeliveryGoodsResponseHelper OBJ = new GetReturnDeliveryGoodsResponseHelper();
	}
}
