/*
 * Reads and writes a ProductInfoByEquipmentModel over the Osp protocol, where it appears as the
 * productInfo field of GetProductInfoByEquipmentResp. Read walks field names until ReadFieldBegin
 * returns null and matches them against the three string fields. Write emits each non-null string
 * in a fixed order.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class ProductInfoByEquipmentModelHelper : TBeanSerializer<ProductInfoByEquipmentModel> {
		public static ProductInfoByEquipmentModelHelper OBJ = new ProductInfoByEquipmentModelHelper();
		public static ProductInfoByEquipmentModelHelper getInstance() {
			return OBJ;
		}
		public void Read(ProductInfoByEquipmentModel structs, Protocol iprot) {
			// When no struct can be opened the call throws OspException, which propagates out of
			// GetProductInfoByEquipmentRespHelper.Read because that caller does not catch it.
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					// Unmatched names keep isset true and are skipped without being stored.
					bool isset = true;
					if ("detailUrl".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetDetailUrl(value);
					}
					
					if ("wxCodePic".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetWxCodePic(value);
					}
					
					if ("productPicUrl".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetProductPicUrl(value);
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

		public void Write(ProductInfoByEquipmentModel structs, Protocol oprot) {
			Validate(structs);

		// The write order is detailUrl, wxCodePic, productPicUrl; Read does not depend on that
		// order because it matches by name.
		oprot.WriteStructBegin(); if (structs.GetDetailUrl() != null) {
			oprot.WriteFieldBegin("detailUrl");
			oprot.WriteString(structs.GetDetailUrl());
			oprot.WriteFieldEnd();}

		if (structs.GetWxCodePic() != null) {
			oprot.WriteFieldBegin("wxCodePic");
			oprot.WriteString(structs.GetWxCodePic());
			oprot.WriteFieldEnd();}

		if (structs.GetProductPicUrl() != null) {
			oprot.WriteFieldBegin("productPicUrl");
			oprot.WriteString(structs.GetProductPicUrl());
			oprot.WriteFieldEnd();}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(ProductInfoByEquipmentModel bean) {
		}
	}
}
