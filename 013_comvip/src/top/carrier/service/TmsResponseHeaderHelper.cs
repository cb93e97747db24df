/*
 * Maps TmsResponseHeader onto an Osp Protocol by field name, through the shared OBJ instance. Read
 * loops over incoming fields until ReadFieldBegin returns null. It stores resultCode and resultMsg
 * as strings and costTime as a 64-bit integer, and skips any other name. Write treats all three
 * fields as optional and emits only the ones that are not null before the field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.service
{
	/// <summary>
	/// TmsResponseHeader Helper class, provides a convenient way to manipulate TmsResponseHeader
	/// </summary>
    public class TmsResponseHeaderHelper : TBeanSerializer<TmsResponseHeader>
    {
		public static TmsResponseHeaderHelper OBJ = new TmsResponseHeaderHelper();
				
		public static TmsResponseHeaderHelper getInstance() {
			return OBJ;
		}
		
		public void Read(TmsResponseHeader structs, Protocol iprot) {
			string field;

			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true){
				field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}

				bool has = true;

				if (("resultCode").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetResultCode(value_);
				}

				if (("resultMsg").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetResultMsg(value_);
				}

				// costTime arrives as a plain long and is stored as a Nullable. A response without
				// this field leaves the bean's value unchanged, so a new bean keeps null.
				if (("costTime").Equals(field.Trim())) {    
					has = false;
					long value_ = iprot.ReadI64();
					structs.SetCostTime(value_);
				}
				if (has) {
					ProtocolUtil.skip(iprot);
				}

				iprot.ReadFieldEnd();
			} 
			iprot.ReadStructEnd();

			Validate(structs);
		}

		public void Write(TmsResponseHeader structs, Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();

            
			if (structs.GetResultCode() != null) {	  
				oprot.WriteFieldBegin("resultCode");
				oprot.WriteString(structs.GetResultCode());
				oprot.WriteFieldEnd();
			}
            
			if (structs.GetResultMsg() != null) {	  
				oprot.WriteFieldBegin("resultMsg");
				oprot.WriteString(structs.GetResultMsg());
				oprot.WriteFieldEnd();
			}
            
			if (structs.GetCostTime() != null) {	  
				oprot.WriteFieldBegin("costTime");
				// The cast unwraps the Nullable and is reached only after the null check above.
				oprot.WriteI64((long)structs.GetCostTime());
				oprot.WriteFieldEnd();
			}
			// The stop marker and the struct end are written even when all three fields were null,
			// so an empty header still yields a complete begin, stop and end sequence.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(TmsResponseHeader bean) {
		}
	}
}
