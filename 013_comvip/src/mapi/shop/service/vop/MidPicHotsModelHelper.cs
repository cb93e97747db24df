/*
 * Reads and writes a MidPicHotsModel over the Osp protocol using five string fields: mid and the
 * four hotspot edges. It is used both for a standalone struct and for each element of the mids
 * list inside RecommendProductModelHelper, where every element is one call to Read or Write.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class MidPicHotsModelHelper : TBeanSerializer<MidPicHotsModel> {
		public static MidPicHotsModelHelper OBJ = new MidPicHotsModelHelper();
		public static MidPicHotsModelHelper getInstance() {
			return OBJ;
		}
		public void Read(MidPicHotsModel structs, Protocol iprot) {
			// A null from ReadStructBegin throws OspException; when this runs as a list element,
			// RecommendProductModelHelper catches that exception and ends the list there.
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					// Only the five names below clear isset; any other field goes to
					// ProtocolUtil.skip and is not stored.
					bool isset = true;
					if ("mid".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetMid(value);
					}
					
					if ("hotspotLeft".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetHotspotLeft(value);
					}
					
					if ("hotspotRight".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetHotspotRight(value);
					}
					
					if ("hotspotTop".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetHotspotTop(value);
					}
					
					if ("hotspotBottom".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetHotspotBottom(value);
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

		public void Write(MidPicHotsModel structs, Protocol oprot) {
			Validate(structs);

		// Empty strings are non-null and are still written; only null properties are left out.
		oprot.WriteStructBegin(); if (structs.GetMid() != null) {
			oprot.WriteFieldBegin("mid");
			oprot.WriteString(structs.GetMid());
			oprot.WriteFieldEnd();}

		if (structs.GetHotspotLeft() != null) {
			oprot.WriteFieldBegin("hotspotLeft");
			oprot.WriteString(structs.GetHotspotLeft());
			oprot.WriteFieldEnd();}

		if (structs.GetHotspotRight() != null) {
			oprot.WriteFieldBegin("hotspotRight");
			oprot.WriteString(structs.GetHotspotRight());
			oprot.WriteFieldEnd();}

		if (structs.GetHotspotTop() != null) {
			oprot.WriteFieldBegin("hotspotTop");
			oprot.WriteString(structs.GetHotspotTop());
			oprot.WriteFieldEnd();}

		if (structs.GetHotspotBottom() != null) {
			oprot.WriteFieldBegin("hotspotBottom");
			oprot.WriteString(structs.GetHotspotBottom());
			oprot.WriteFieldEnd();}
			// The closing field stop and struct end are written even when all five properties are
			// null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(MidPicHotsModel bean) {
		}
	}
}
