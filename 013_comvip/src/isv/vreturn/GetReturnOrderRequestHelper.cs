/*
 * Serializes a return-order request to and from an Osp protocol stream. On write, vendor_id and
 * return_sn are required, while page and limit are optional. Read accepts the fields in any order
 * by trimmed name and skips unknown ones. Write emits the fields in a fixed order and throws for a
 * request that lacks either required field.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.isv.vreturn {
	public class GetReturnOrderRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetReturnOrderRequest>{
		public static GetReturnOrderRequestHelper getInstance(){
			return OBJ;
		}      
		public void Read(GetReturnOrderRequest structs, Protocol iprot){
			string sName = iprot.ReadStructBegin();
			if(sName==null) throw new OspException();
			while(true){
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}bool readit = true; 
				if("vendor_id".Equals(field.Trim())){
					readit = false;
					// This is read as a plain int, so a vendor_id present on the wire always
					// yields a value, while Write treats the getter's result as nullable.
					int vendor_id = iprot.ReadI32();

					structs.SetVendor_id(vendor_id);
				}if("return_sn".Equals(field.Trim())){
					readit = false;
					string return_sn = iprot.ReadString();

					structs.SetReturn_sn(return_sn);
				}if("page".Equals(field.Trim())){
					readit = false;
					// page and limit stay unset when absent from the stream.
					int? page = iprot.ReadI32();

					structs.SetPage(page);
				}if("limit".Equals(field.Trim())){
					readit = false;
					int? limit = iprot.ReadI32();

					structs.SetLimit(limit);
				}if(readit){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		public void Write(GetReturnOrderRequest structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			if(structs.GetVendor_id() != null){
				oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(structs.GetVendor_id().Value);
				oprot.WriteFieldEnd();
			}else {
				throw new ArgumentException("vendor_id can not be null!");
			}
			// When return_sn is missing, the exception comes after vendor_id has already gone to
			// oprot, leaving a partial struct in the stream.
			if(structs.GetReturn_sn()!=null){
				oprot.WriteFieldBegin("return_sn");
				oprot.WriteString(structs.GetReturn_sn());
				oprot.WriteFieldEnd();
			}else {
				throw new ArgumentException("return_sn can not be null!");
			}
			// Optional fields are omitted when null; for example, page 2 with no limit writes only
			// vendor_id, return_sn and page, then the stop marker.
			if(structs.GetPage()!=null){
				oprot.WriteFieldBegin("page");
				oprot.WriteI32(structs.GetPage().Value);
				oprot.WriteFieldEnd();
			}if(structs.GetLimit()!=null){
				oprot.WriteFieldBegin("limit");
				oprot.WriteI32(structs.GetLimit().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetReturnOrderRequest bean){
		}
		public static GetReturnOrderRequestHelper OBJ = new GetReturnOrderRequestHelper();
	}
}
