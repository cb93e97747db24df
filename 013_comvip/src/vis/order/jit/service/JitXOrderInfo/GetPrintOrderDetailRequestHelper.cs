/*
 * Reads and writes GetPrintOrderDetailRequest on the Osp protocol as a struct with two named
 * fields, vendor_id and order_sn_list. Read loops over field names until it gets a null name,
 * fills the matching properties and skips the rest. It throws OspException when no struct header
 * is read. Write requires both fields and throws ArgumentException for either one that is null.
 */
using System;
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetPrintOrderDetailRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetPrintOrderDetailRequest>
	{
		public static GetPrintOrderDetailRequestHelper getInstance(){
			return OBJ;
		}
		public void Read(GetPrintOrderDetailRequest structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					bool bSkip=true;
					if("vendor_id".Equals(strField.Trim())){
						bSkip=false;
						int iVendor_id= iprot.ReadI32();
						structs.SetVendor_id(iVendor_id);
					}
					if("order_sn_list".Equals(strField.Trim())){
						bSkip=false;
						List<string>  listOrder_sn_list=new List<string> ();
						iprot.ReadListBegin();
						// The list ends when ReadString throws. The exception is swallowed and
						// ReadListEnd follows, so no length is checked.
						while(true){
							try{
								string _listOrder_sn_list = iprot.ReadString();
								listOrder_sn_list.Add(_listOrder_sn_list);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetOrder_sn_list(listOrder_sn_list);
					}
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate is empty, so a request read without vendor_id or order_sn_list is
				// accepted here even though Write would refuse it.
				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		public void Write(GetPrintOrderDetailRequest structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetVendor_id()!=null){
				oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(structs.GetVendor_id().Value);
				oprot.WriteFieldEnd();
			}else{
				// vendor_id is checked first, so a request missing both fields reports only
				// vendor_id.
				throw new System.ArgumentException("vendor_id can not be null!");
			}
			if(structs.GetOrder_sn_list()!=null){
				oprot.WriteFieldBegin("order_sn_list");
				oprot.WriteListBegin();
				foreach(string _iterOrder_sn_list in structs.GetOrder_sn_list()){
					oprot.WriteString(_iterOrder_sn_list);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("order_sn_list can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetPrintOrderDetailRequest bean){
		}
		public static GetPrintOrderDetailRequestHelper OBJ=new GetPrintOrderDetailRequestHelper();
	}
}
