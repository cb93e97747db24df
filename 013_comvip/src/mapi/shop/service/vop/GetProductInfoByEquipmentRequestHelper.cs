/*
 * Reads and writes a GetProductInfoByEquipmentRequest over the Osp protocol. Incoming field names
 * are matched against barcode, mid and equipmentNo, and only the non-null properties are written
 * back. Read needs a struct that can be opened and throws OspException otherwise.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class GetProductInfoByEquipmentRequestHelper : TBeanSerializer<GetProductInfoByEquipmentRequest> {
		/// <summary>
		/// The shared instance handed out by getInstance; the class holds no instance state.
		/// </summary>
		public static GetProductInfoByEquipmentRequestHelper OBJ = new GetProductInfoByEquipmentRequestHelper();
		public static GetProductInfoByEquipmentRequestHelper getInstance() {
			return OBJ;
		}
		public void Read(GetProductInfoByEquipmentRequest structs, Protocol iprot) {
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					// isset remains true for names other than the three below, so those fields are
					// passed to ProtocolUtil.skip and never stored.
					bool isset = true;
					// The comparison uses the trimmed name, so " mid" and "mid" match alike; a
					// repeated field overwrites the earlier value.
					if ("barcode".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetBarcode(value);
					}
					
					if ("mid".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetMid(value);
					}
					
					if ("equipmentNo".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetEquipmentNo(value);
					}
					
					if (isset) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				Validate(structs);
			}
			else {
				throw new OspException();
			}
		}

		public void Write(GetProductInfoByEquipmentRequest structs, Protocol oprot) {
			Validate(structs);

		// A request with barcode set and both mid and equipmentNo null is written as the single
		// barcode field, then the field stop and struct end.
		oprot.WriteStructBegin(); if (structs.GetBarcode() != null) {
			oprot.WriteFieldBegin("barcode");
			oprot.WriteString(structs.GetBarcode());
			oprot.WriteFieldEnd();}

		if (structs.GetMid() != null) {
			oprot.WriteFieldBegin("mid");
			oprot.WriteString(structs.GetMid());
			oprot.WriteFieldEnd();}

		if (structs.GetEquipmentNo() != null) {
			oprot.WriteFieldBegin("equipmentNo");
			oprot.WriteString(structs.GetEquipmentNo());
			oprot.WriteFieldEnd();}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetProductInfoByEquipmentRequest bean) {
		}
	}
}
