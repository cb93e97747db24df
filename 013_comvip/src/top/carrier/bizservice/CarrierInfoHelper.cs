/*
 * Serializes CarrierInfo to an Osp Protocol and reads it back, matching fields by name, through
 * one shared OBJ instance. Read consumes fields until ReadFieldBegin returns null, copies the
 * three known string fields into the bean through its setters, and skips any other field. Write
 * emits only the fields that are not null, then a field stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.top.carrier.bizservice
{
	/// <summary>
	/// CarrierInfo Helper class, provides a convenient way to manipulate CarrierInfo
	/// </summary>
    public class CarrierInfoHelper : TBeanSerializer<CarrierInfo>
    {
		public static CarrierInfoHelper OBJ = new CarrierInfoHelper();
				
		public static CarrierInfoHelper getInstance() {
			return OBJ;
		}
		
		/// <summary>
		/// Fills the bean that is passed in rather than creating one, so any field missing from the
		/// input keeps the value the bean already held.
		/// </summary>
		public void Read(CarrierInfo structs, Protocol iprot) {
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

				// The name is trimmed before it is compared, so " carrierCode " matches. An
				// unmatched name leaves has true, and its value is skipped so that the next
				// ReadFieldBegin starts at the following field.
				if (("carrierCode").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetCarrierCode(value_);
				}

				if (("carrierName").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetCarrierName(value_);
				}

				if (("customerHotline").Equals(field.Trim())) {    
					has = false;
					string value_ = iprot.ReadString();
					structs.SetCustomerHotline(value_);
				}
				if (has) {
					ProtocolUtil.skip(iprot);
				}

				iprot.ReadFieldEnd();
			} 
			iprot.ReadStructEnd();

			Validate(structs);
		}

		public void Write(CarrierInfo structs, Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();

            
			// A null field is left out of the output, so the reading side sees it as absent, not
			// as an explicit null.
			if (structs.GetCarrierCode() != null) {	  
				oprot.WriteFieldBegin("carrierCode");
				oprot.WriteString(structs.GetCarrierCode());
				oprot.WriteFieldEnd();
			}
            
			if (structs.GetCarrierName() != null) {	  
				oprot.WriteFieldBegin("carrierName");
				oprot.WriteString(structs.GetCarrierName());
				oprot.WriteFieldEnd();
			}
            
			if (structs.GetCustomerHotline() != null) {	  
				oprot.WriteFieldBegin("customerHotline");
				oprot.WriteString(structs.GetCustomerHotline());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CarrierInfo bean) {
		}
	}
}
