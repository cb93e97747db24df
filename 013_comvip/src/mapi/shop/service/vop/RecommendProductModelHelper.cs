/*
 * Reads and writes a RecommendProductModel over the Osp protocol and serves as the element
 * serializer for recommendProductList in GetRecommendProductsByEquipmentRespHelper. Scalar fields
 * map straight onto setters, while mids is a nested list whose elements go through
 * MidPicHotsModelHelper.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class RecommendProductModelHelper : TBeanSerializer<RecommendProductModel> {
		public static RecommendProductModelHelper OBJ = new RecommendProductModelHelper();
		public static RecommendProductModelHelper getInstance() {
			return OBJ;
		}
		public void Read(RecommendProductModel structs, Protocol iprot) {
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					bool isset = true;
					if ("picUrl".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetPicUrl(value);
					}
					
					if ("width".Equals(schemeField.Trim())) {
						isset = false;
						// width and height are set only when their fields appear; otherwise they
						// keep whatever the caller's instance already held, which is null for a
						// newly created model.
						int? value = iprot.ReadI32();
						structs.SetWidth(value);
					}
					
					if ("height".Equals(schemeField.Trim())) {
						isset = false;
						int? value = iprot.ReadI32();
						structs.SetHeight(value);
					}
					
					if ("mids".Equals(schemeField.Trim())) {
						isset = false;
						List<MidPicHotsModel> value = new List<MidPicHotsModel>();
						 iprot.ReadListBegin();
						 // As with the response lists, reading stops at the first exception from
						 // MidPicHotsModelHelper.Read. With three hotspot entries followed by a
						 // failing read, mids ends up with three elements and ReadListEnd is then
						 // called.
						 do {
							 try {
							 	MidPicHotsModel element;
							 	element = new MidPicHotsModel();
							 	MidPicHotsModelHelper.getInstance().Read(element, iprot);
							 	value.Add(element);
							 } catch (System.Exception) {
								break;
							 }
						 } while (true);
						 iprot.ReadListEnd();
						structs.SetMids(value);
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

		public void Write(RecommendProductModel structs, Protocol oprot) {
			Validate(structs);

		oprot.WriteStructBegin(); if (structs.GetPicUrl() != null) {
			oprot.WriteFieldBegin("picUrl");
			oprot.WriteString(structs.GetPicUrl());
			oprot.WriteFieldEnd();}

		// The null check keeps .Value from being read on a missing width; a width of 0 is non-null
		// and is still written.
		if (structs.GetWidth() != null) {
			oprot.WriteFieldBegin("width");
			oprot.WriteI32(structs.GetWidth().Value);
			oprot.WriteFieldEnd();}

		if (structs.GetHeight() != null) {
			oprot.WriteFieldBegin("height");
			oprot.WriteI32(structs.GetHeight().Value);
			oprot.WriteFieldEnd();}

		// An empty mids list still produces a list begin and a list end with no elements, unlike a
		// null list, which is omitted.
		if (structs.GetMids() != null) {
			oprot.WriteFieldBegin("mids");
			oprot.WriteListBegin();
			foreach(MidPicHotsModel _iter2 in structs.GetMids()){
				MidPicHotsModelHelper.getInstance().Write(_iter2, oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(RecommendProductModel bean) {
		}
	}
}
