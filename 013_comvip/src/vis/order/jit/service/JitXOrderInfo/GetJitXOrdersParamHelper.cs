/*
 * Converts a GetJitXOrdersParam to and from the Osp protocol stream as a struct of named fields.
 * Read fills a caller-supplied object by looping over field names until the protocol returns a
 * null name. It matches each trimmed name against the twelve known fields and hands any other name
 * to ProtocolUtil.skip. Write emits the non-null fields in a fixed order and ends with a field
 * stop, and both paths call Validate, whose body is empty. The single instance lives in the static
 * OBJ field that getInstance returns.
 */
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetJitXOrdersParamHelper : Osp.Sdk.Base.TBeanSerializer<GetJitXOrdersParam>
	{
		public static GetJitXOrdersParamHelper getInstance(){
			return OBJ;
		}
		/// <summary>
		/// Fields may arrive in any order because each is matched by name. A field that never
		/// arrives leaves the matching property of structs as it was before the call, so a reused
		/// instance keeps stale values.
		/// </summary>
		public void Read(GetJitXOrdersParam structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					// bSkip stays true unless one of the name checks below matches. The checks are
					// separate ifs, but since the names all differ, at most one fires per field.
					bool bSkip=true;
					if("vendor_id".Equals(strField.Trim())){
						bSkip=false;
						// The plain int from ReadI32 goes into a nullable property, so after Read
						// a non-null vendor_id means the field was on the wire or had been set
						// before.
						int iVendor_id= iprot.ReadI32();
						structs.SetVendor_id(iVendor_id);
					}
					if("order_status".Equals(strField.Trim())){
						bSkip=false;
						System.Collections.Generic.List<string>  listOrder_status=new System.Collections.Generic.List<string> ();
						iprot.ReadListBegin();
						// No element count is read. The loop keeps reading strings until a read
						// throws, and the catch treats that exception as the end of the list
						// before ReadListEnd runs. Any exception from ReadString ends the list the
						// same way.
						while(true){
							try{
								string _listOrder_status = iprot.ReadString();
								listOrder_status.Add(_listOrder_status);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetOrder_status(listOrder_status);
					}
					if("start_time".Equals(strField.Trim())){
						bSkip=false;
						long lStart_time= iprot.ReadI64();
						structs.SetStart_time(lStart_time);
					}
					if("end_time".Equals(strField.Trim())){
						bSkip=false;
						long lEnd_time= iprot.ReadI64();
						structs.SetEnd_time(lEnd_time);
					}
					if("page".Equals(strField.Trim())){
						bSkip=false;
						int iPage= iprot.ReadI32();
						structs.SetPage(iPage);
					}
					if("limit".Equals(strField.Trim())){
						bSkip=false;
						int iLimit= iprot.ReadI32();
						structs.SetLimit(iLimit);
					}
					if("cooperation_nos".Equals(strField.Trim())){
						bSkip=false;
						// The wire type is a set, but the values go into a List, so duplicates and
						// their order are kept exactly as read.
						System.Collections.Generic.List<string>  setCooperation_nos=new System.Collections.Generic.List<string> ();
						iprot.ReadSetBegin();
						while(true){
							try{
								string _setCooperation_nos = iprot.ReadString();
								setCooperation_nos.Add(_setCooperation_nos);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadSetEnd();
						structs.SetCooperation_nos(setCooperation_nos);
					}
					if("delivery_warehouse_codes".Equals(strField.Trim())){
						bSkip=false;
						System.Collections.Generic.List<string>  setDelivery_warehouse_codes=new System.Collections.Generic.List<string> ();
						iprot.ReadSetBegin();
						while(true){
							try{
								string _setDelivery_warehouse_codes = iprot.ReadString();
								setDelivery_warehouse_codes.Add(_setDelivery_warehouse_codes);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadSetEnd();
						structs.SetDelivery_warehouse_codes(setDelivery_warehouse_codes);
					}
					if("order_types".Equals(strField.Trim())){
						bSkip=false;
						// Elements are int? to match the property type, but each value read is a
						// plain int, so none is null after Read.
						System.Collections.Generic.List<int?>  setOrder_types=new System.Collections.Generic.List<int?> ();
						iprot.ReadSetBegin();
						while(true){
							try{
								int _setOrder_types = iprot.ReadI32();
								setOrder_types.Add(_setOrder_types);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadSetEnd();
						structs.SetOrder_types(setOrder_types);
					}
					if("is_forbidden_delivery".Equals(strField.Trim())){
						bSkip=false;
						int iIs_forbidden_delivery= iprot.ReadI32();
						structs.SetIs_forbidden_delivery(iIs_forbidden_delivery);
					}
					if("order_sns".Equals(strField.Trim())){
						bSkip=false;
						System.Collections.Generic.List<string>  setOrder_sns=new System.Collections.Generic.List<string> ();
						iprot.ReadSetBegin();
						while(true){
							try{
								string _setOrder_sns = iprot.ReadString();
								setOrder_sns.Add(_setOrder_sns);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadSetEnd();
						structs.SetOrder_sns(setOrder_sns);
					}
					if("is_vendor_logistics".Equals(strField.Trim())){
						bSkip=false;
						// This flag is read as a single byte, while is_forbidden_delivery is read
						// as a 32-bit int.
						byte bIs_vendor_logistics= iprot.ReadByte();
						structs.SetIs_vendor_logistics(bIs_vendor_logistics);
					}
					// A name matching none of the twelve fields is passed to ProtocolUtil.skip
					// instead of being stored in structs.
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate's body is empty, so a struct read without vendor_id is accepted here
				// even though Write requires it.
				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		/// <summary>
		/// Fields are written in a fixed order, whatever order they were read in. A null optional
		/// field is left out of the output.
		/// </summary>
		public void Write(GetJitXOrdersParam structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetVendor_id()!=null){
				oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(structs.GetVendor_id().Value);
				oprot.WriteFieldEnd();
			}else{
				// vendor_id is the only field Write requires. The throw comes after
				// WriteStructBegin, so oprot already holds the struct start when it is raised.
				throw new System.ArgumentException("vendor_id can not be null!");
			}
			if(structs.GetOrder_status()!=null){
				oprot.WriteFieldBegin("order_status");
				// This field is written as a list, while the other string collections are written
				// as sets. Read mirrors this with ReadListBegin for this field only.
				oprot.WriteListBegin();
				foreach(string _iterOrder_status in structs.GetOrder_status()){
					oprot.WriteString(_iterOrder_status);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetStart_time()!=null){
				oprot.WriteFieldBegin("start_time");
				oprot.WriteI64(structs.GetStart_time().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetEnd_time()!=null){
				oprot.WriteFieldBegin("end_time");
				oprot.WriteI64(structs.GetEnd_time().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPage()!=null){
				oprot.WriteFieldBegin("page");
				oprot.WriteI32(structs.GetPage().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetLimit()!=null){
				oprot.WriteFieldBegin("limit");
				oprot.WriteI32(structs.GetLimit().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCooperation_nos()!=null){
				oprot.WriteFieldBegin("cooperation_nos");
				oprot.WriteSetBegin();
				foreach(string _itersetCooperation_nos   in structs.GetCooperation_nos()){
					oprot.WriteString(_itersetCooperation_nos);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetDelivery_warehouse_codes()!=null){
				oprot.WriteFieldBegin("delivery_warehouse_codes");
				oprot.WriteSetBegin();
				foreach(string _itersetDelivery_warehouse_codes   in structs.GetDelivery_warehouse_codes()){
					oprot.WriteString(_itersetDelivery_warehouse_codes);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrder_types()!=null){
				oprot.WriteFieldBegin("order_types");
				oprot.WriteSetBegin();
				// Each element must be non-null, because value.Value on a null entry throws
				// InvalidOperationException partway through the set.
				foreach(int? _itersetOrder_types   in structs.GetOrder_types()){
					int? value = _itersetOrder_types;
					oprot.WriteI32(value.Value);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetIs_forbidden_delivery()!=null){
				oprot.WriteFieldBegin("is_forbidden_delivery");
				oprot.WriteI32(structs.GetIs_forbidden_delivery().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrder_sns()!=null){
				oprot.WriteFieldBegin("order_sns");
				oprot.WriteSetBegin();
				foreach(string _itersetOrder_sns   in structs.GetOrder_sns()){
					oprot.WriteString(_itersetOrder_sns);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetIs_vendor_logistics()!=null){
				oprot.WriteFieldBegin("is_vendor_logistics");
				oprot.WriteByte(structs.GetIs_vendor_logistics().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetJitXOrdersParam bean){
		}
		public static GetJitXOrdersParamHelper OBJ=new GetJitXOrdersParamHelper();
	}
}
