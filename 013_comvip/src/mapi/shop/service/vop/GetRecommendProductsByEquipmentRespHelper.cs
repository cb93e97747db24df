/*
 * Reads and writes a GetRecommendProductsByEquipmentResp over the Osp protocol. The result field
 * is handed to ShopResultHelper. Each list field is written as list begin, one nested struct per
 * element through RecommendProductModelHelper or CategoryProductModelHelper, then list end. On
 * read, both lists are rebuilt element by element into new List instances before being set on the
 * response.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class GetRecommendProductsByEquipmentRespHelper : TBeanSerializer<GetRecommendProductsByEquipmentResp> {
		public static GetRecommendProductsByEquipmentRespHelper OBJ = new GetRecommendProductsByEquipmentRespHelper();
		public static GetRecommendProductsByEquipmentRespHelper getInstance() {
			return OBJ;
		}
		public void Read(GetRecommendProductsByEquipmentResp structs, Protocol iprot) {
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					bool isset = true;
					if ("result".Equals(schemeField.Trim())) {
						isset = false;
						
						com.vip.mapi.shop.service.common.ShopResult value = new com.vip.mapi.shop.service.common.ShopResult();
						com.vip.mapi.shop.service.common.ShopResultHelper.getInstance().Read(value, iprot);
						structs.SetResult(value);
						
					}
					
					if ("recommendProductList".Equals(schemeField.Trim())) {
						isset = false;
						// A fresh list is built each time the field appears, so a second
						// recommendProductList replaces the first rather than appending to it.
						List<RecommendProductModel> value = new List<RecommendProductModel>();
						 iprot.ReadListBegin();
						 // The loop has no element count: it keeps reading RecommendProductModel
						 // structs until one throws, then breaks. Elements already added stay in
						 // the list, and the element whose read failed is never added because Add
						 // comes after Read.
						 do {
							 try {
							 	RecommendProductModel element;
							 	element = new RecommendProductModel();
							 	RecommendProductModelHelper.getInstance().Read(element, iprot);
							 	value.Add(element);
							 } catch (System.Exception) {
								break;
							 }
						 } while (true);
						 iprot.ReadListEnd();
						structs.SetRecommendProductList(value);
					}
					
					if ("categoryProductList".Equals(schemeField.Trim())) {
						isset = false;
						List<CategoryProductModel> value = new List<CategoryProductModel>();
						 iprot.ReadListBegin();
						 // Same stop-on-exception rule as the recommendation list; any exception
						 // type ends the list, not only an end-of-list condition.
						 do {
							 try {
							 	CategoryProductModel element;
							 	element = new CategoryProductModel();
							 	CategoryProductModelHelper.getInstance().Read(element, iprot);
							 	value.Add(element);
							 } catch (System.Exception) {
								break;
							 }
						 } while (true);
						 iprot.ReadListEnd();
						structs.SetCategoryProductList(value);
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

		public void Write(GetRecommendProductsByEquipmentResp structs, Protocol oprot) {
			Validate(structs);

		oprot.WriteStructBegin(); if (structs.GetResult() != null) {
			oprot.WriteFieldBegin("result");
			com.vip.mapi.shop.service.common.ShopResultHelper.getInstance().Write(structs.GetResult(), oprot);
			oprot.WriteFieldEnd();}

		if (structs.GetRecommendProductList() != null) {
			oprot.WriteFieldBegin("recommendProductList");
			oprot.WriteListBegin();
			// Elements are written in list order, so Read rebuilds them in the same order.
			foreach(RecommendProductModel _iter0 in structs.GetRecommendProductList()){
				RecommendProductModelHelper.getInstance().Write(_iter0, oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();}

		if (structs.GetCategoryProductList() != null) {
			oprot.WriteFieldBegin("categoryProductList");
			oprot.WriteListBegin();
			foreach(CategoryProductModel _iter1 in structs.GetCategoryProductList()){
				CategoryProductModelHelper.getInstance().Write(_iter1, oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetRecommendProductsByEquipmentResp bean) {
		}
	}
}
