/*
 * Converts TmsRequestHeader to and from an Osp Protocol by field name, through the shared OBJ
 * instance. Read consumes fields until ReadFieldBegin returns null. It maps caller and warehouse
 * as strings and requestTime as a 64-bit integer, and skips unknown names. Write requires caller
 * and requestTime, and omits warehouse when it is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.service
{
	/// <summary>
	/// TmsRequestHeader Helper class, provides a convenient way to manipulate TmsRequestHeader
	/// </summary>
    public class TmsRequestHeaderHelper : TBeanSerializer<TmsRequestHeader>
    {
		public static TmsRequestHeaderHelper OBJ = new TmsRequestHeaderHelper();
				
		public static TmsRequestHeaderHelper getInstance() {
			return OBJ;
		}
		
		public void Read(TmsRequestHeader structs, Protocol iprot) {
			string field;

			string structName = iprot.ReadStructBegin();
			// A null struct name stops the read with OspException before any field is consumed.
			if (structName == null) {
				throw new OspException();
			}
			while (true){
				field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}

				bool has = true;

				if (("caller").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetCaller(value_);
				}

				if (("requestTime").Equals(field.Trim())) {    
					has = false;
					// The plain long is converted into the Nullable setter. If requestTime never
					// appears, the bean keeps its prior value, because Read enforces no required
					// field; only Write does.
					long value_ = iprot.ReadI64();
					structs.SetRequestTime(value_);
				}

				if (("warehouse").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetWarehouse(value_);
				}
				if (has) {
					ProtocolUtil.skip(iprot);
				}

				iprot.ReadFieldEnd();
			} 
			iprot.ReadStructEnd();

			Validate(structs);
		}

		public void Write(TmsRequestHeader structs, Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();

            
			if (structs.GetCaller() != null) {	  
				oprot.WriteFieldBegin("caller");
				oprot.WriteString(structs.GetCaller());
				oprot.WriteFieldEnd();
			}else{
				// The throw happens after WriteStructBegin, so the protocol already holds an
				// opened struct. When requestTime is the null field, the caller field has also
				// been written by then.
				throw new ArgumentException("caller can not be null!"); 
			}
            
			if (structs.GetRequestTime() != null) {	  
				oprot.WriteFieldBegin("requestTime");
				oprot.WriteI64((long)structs.GetRequestTime());
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("requestTime can not be null!"); 
			}
            
			if (structs.GetWarehouse() != null) {	  
				oprot.WriteFieldBegin("warehouse");
				oprot.WriteString(structs.GetWarehouse());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(TmsRequestHeader bean) {
		}
	}
}
