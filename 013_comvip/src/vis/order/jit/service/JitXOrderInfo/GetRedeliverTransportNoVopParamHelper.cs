/*
 * Serializes GetRedeliverTransportNoVopParam on the Osp protocol as a flat struct of seven scalar
 * fields. Read walks field names until ReadFieldBegin returns null, reads each known field with
 * ReadI32 or ReadString, skips unknown ones, and then calls the empty Validate. Write emits the
 * fields in declaration order and throws ArgumentException for any of the four required fields
 * that is null. A caller must therefore set vendor_id, order_sn, third_cust_code and
 * is_pre_transport before writing.
 */
using System;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetRedeliverTransportNoVopParamHelper : Osp.Sdk.Base.TBeanSerializer<GetRedeliverTransportNoVopParam>
	{
		public static GetRedeliverTransportNoVopParamHelper getInstance(){
			return OBJ;
		}
		public void Read(GetRedeliverTransportNoVopParam structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			// When no struct header is read, control goes straight to the OspException and nothing
			// is read into structs.
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					// Only one of the seven checks below can match a given name, since the names
					// all differ. Trim lets a name with surrounding whitespace still match.
					bool bSkip=true;
					if("vendor_id".Equals(strField.Trim())){
						bSkip=false;
						int iVendor_id= iprot.ReadI32();
						structs.SetVendor_id(iVendor_id);
					}
					if("order_sn".Equals(strField.Trim())){
						bSkip=false;
						string sOrder_sn= iprot.ReadString();
						structs.SetOrder_sn(sOrder_sn);
					}
					if("third_cust_code".Equals(strField.Trim())){
						bSkip=false;
						string sThird_cust_code= iprot.ReadString();
						structs.SetThird_cust_code(sThird_cust_code);
					}
					if("address".Equals(strField.Trim())){
						bSkip=false;
						string sAddress= iprot.ReadString();
						structs.SetAddress(sAddress);
					}
					if("delivery_warehouse".Equals(strField.Trim())){
						bSkip=false;
						string sDelivery_warehouse= iprot.ReadString();
						structs.SetDelivery_warehouse(sDelivery_warehouse);
					}
					if("is_pre_transport".Equals(strField.Trim())){
						bSkip=false;
						int iIs_pre_transport= iprot.ReadI32();
						structs.SetIs_pre_transport(iIs_pre_transport);
					}
					if("transport_no".Equals(strField.Trim())){
						bSkip=false;
						string sTransport_no= iprot.ReadString();
						structs.SetTransport_no(sTransport_no);
					}
					// A skipped field leaves every property of structs unchanged.
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Read does not enforce the four fields that Write requires, so a struct missing
				// them is returned without error.
				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		public void Write(GetRedeliverTransportNoVopParam structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetVendor_id()!=null){
				oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(structs.GetVendor_id().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("vendor_id can not be null!");
			}
			if(structs.GetOrder_sn()!=null){
				oprot.WriteFieldBegin("order_sn");
				oprot.WriteString(structs.GetOrder_sn());
				oprot.WriteFieldEnd();
			}else{
				// An empty order_sn passes this check, because only null is refused.
				throw new System.ArgumentException("order_sn can not be null!");
			}
			if(structs.GetThird_cust_code()!=null){
				oprot.WriteFieldBegin("third_cust_code");
				oprot.WriteString(structs.GetThird_cust_code());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("third_cust_code can not be null!");
			}
			// address, delivery_warehouse and transport_no are optional, and a null value is left
			// out of the output.
			if(structs.GetAddress()!=null){
				oprot.WriteFieldBegin("address");
				oprot.WriteString(structs.GetAddress());
				oprot.WriteFieldEnd();
			}
			if(structs.GetDelivery_warehouse()!=null){
				oprot.WriteFieldBegin("delivery_warehouse");
				oprot.WriteString(structs.GetDelivery_warehouse());
				oprot.WriteFieldEnd();
			}
			if(structs.GetIs_pre_transport()!=null){
				oprot.WriteFieldBegin("is_pre_transport");
				oprot.WriteI32(structs.GetIs_pre_transport().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("is_pre_transport can not be null!");
			}
			if(structs.GetTransport_no()!=null){
				oprot.WriteFieldBegin("transport_no");
				oprot.WriteString(structs.GetTransport_no());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetRedeliverTransportNoVopParam bean){
		}
		public static GetRedeliverTransportNoVopParamHelper OBJ=new GetRedeliverTransportNoVopParamHelper();
	}
}
