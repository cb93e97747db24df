/*
 * Serializes a GetProductInfoByEquipmentResp over the Osp protocol by handing both of its fields
 * to nested serializers. result goes through ShopResultHelper and productInfo through
 * ProductInfoByEquipmentModelHelper, each bracketed by its own field begin and end. Read builds a
 * fresh object for each nested field before passing it to the nested reader.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class GetProductInfoByEquipmentRespHelper : TBeanSerializer<GetProductInfoByEquipmentResp> {
		public static GetProductInfoByEquipmentRespHelper OBJ = new GetProductInfoByEquipmentRespHelper();
		public static GetProductInfoByEquipmentRespHelper getInstance() {
			return OBJ;
		}
		public void Read(GetProductInfoByEquipmentResp structs, Protocol iprot) {
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					bool isset = true;
					if ("result".Equals(schemeField.Trim())) {
						isset = false;
						
						// A new ShopResult is created for each occurrence, so a repeated result
						// field replaces the earlier object instead of merging into it.
						com.vip.mapi.shop.service.common.ShopResult value = new com.vip.mapi.shop.service.common.ShopResult();
						com.vip.mapi.shop.service.common.ShopResultHelper.getInstance().Read(value, iprot);
						structs.SetResult(value);
						
					}
					
					if ("productInfo".Equals(schemeField.Trim())) {
						isset = false;
						
						ProductInfoByEquipmentModel value = new ProductInfoByEquipmentModel();
						ProductInfoByEquipmentModelHelper.getInstance().Read(value, iprot);
						structs.SetProductInfo(value);
						
					}
					
					// Field names other than result and productInfo end up here and are not
					// stored.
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

		public void Write(GetProductInfoByEquipmentResp structs, Protocol oprot) {
			Validate(structs);

		// A null result or productInfo is skipped entirely, so the nested Write is only ever
		// called with a non-null value.
		oprot.WriteStructBegin(); if (structs.GetResult() != null) {
			oprot.WriteFieldBegin("result");
			com.vip.mapi.shop.service.common.ShopResultHelper.getInstance().Write(structs.GetResult(), oprot);
			oprot.WriteFieldEnd();}

		if (structs.GetProductInfo() != null) {
			oprot.WriteFieldBegin("productInfo");
			ProductInfoByEquipmentModelHelper.getInstance().Write(structs.GetProductInfo(), oprot);
			oprot.WriteFieldEnd();}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetProductInfoByEquipmentResp bean) {
		}
	}
}
