/*
 * Maps a single return order to and from an Osp protocol stream, covering order_id, po_no,
 * barcode, product_name, quantity and warehouse. It serves as the element format for
 * GetReturnOrderResponseHelper's list. Every field is optional on both paths: Read sets only the
 * fields it finds, and Write emits only the non-null ones in a fixed order.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.isv.vreturn {
	public class ReturnOrderHelper : Osp.Sdk.Base.TBeanSerializer<ReturnOrder>{
		public static ReturnOrderHelper getInstance(){
			return OBJ;
		}      
		public void Read(ReturnOrder structs, Protocol iprot){
			string sName = iprot.ReadStructBegin();
			if(sName==null) throw new OspException();
			while(true){
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}bool readit = true; 
				// Each name is tested against every case, not in an else-if chain; readit stays
				// true only when none matched, which triggers the skip.
				if("order_id".Equals(field.Trim())){
					readit = false;
					// order_id is the only 64-bit field here, and Write uses WriteI64 for it as
					// well, so both sides agree on its width.
					long? order_id = iprot.ReadI64();

					structs.SetOrder_id(order_id);
				}if("po_no".Equals(field.Trim())){
					readit = false;
					string po_no = iprot.ReadString();

					structs.SetPo_no(po_no);
				}if("barcode".Equals(field.Trim())){
					readit = false;
					string barcode = iprot.ReadString();

					structs.SetBarcode(barcode);
				}if("product_name".Equals(field.Trim())){
					readit = false;
					string product_name = iprot.ReadString();

					structs.SetProduct_name(product_name);
				}if("quantity".Equals(field.Trim())){
					readit = false;
					int? quantity = iprot.ReadI32();

					structs.SetQuantity(quantity);
				}if("warehouse".Equals(field.Trim())){
					readit = false;
					string warehouse = iprot.ReadString();

					structs.SetWarehouse(warehouse);
				}if(readit){
					ProtocolUtil.skip(iprot);
				}
				// ReadFieldEnd runs after matched and skipped fields alike, closing each field
				// before the next ReadFieldBegin.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		public void Write(ReturnOrder structs, Protocol oprot){
			Validate(structs);
			// The write order is fixed, but Read matches by name, so a stream with these fields in
			// another order still reads correctly.
			oprot.WriteStructBegin();
			if(structs.GetOrder_id()!=null){
				oprot.WriteFieldBegin("order_id");
				oprot.WriteI64(structs.GetOrder_id().Value);
				oprot.WriteFieldEnd();
			}if(structs.GetPo_no()!=null){
				oprot.WriteFieldBegin("po_no");
				oprot.WriteString(structs.GetPo_no());
				oprot.WriteFieldEnd();
			}if(structs.GetBarcode()!=null){
				oprot.WriteFieldBegin("barcode");
				oprot.WriteString(structs.GetBarcode());
				oprot.WriteFieldEnd();
			}if(structs.GetProduct_name()!=null){
				oprot.WriteFieldBegin("product_name");
				oprot.WriteString(structs.GetProduct_name());
				oprot.WriteFieldEnd();
			}if(structs.GetQuantity()!=null){
				oprot.WriteFieldBegin("quantity");
				oprot.WriteI32(structs.GetQuantity().Value);
				oprot.WriteFieldEnd();
			}if(structs.GetWarehouse()!=null){
				oprot.WriteFieldBegin("warehouse");
				oprot.WriteString(structs.GetWarehouse());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(ReturnOrder bean){
		}
		public static ReturnOrderHelper OBJ = new ReturnOrderHelper();
	}
}
