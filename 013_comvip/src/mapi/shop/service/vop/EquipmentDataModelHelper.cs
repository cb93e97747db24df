/*
 * Converts an EquipmentDataModel to and from a named-field Osp protocol stream. Read fills a
 * caller-supplied instance field by field until the protocol reports no further field. Write emits
 * only the properties that are non-null, then closes with a field stop. Both methods use the same
 * seven field names, so anything Write produces reads back into the same setters. Callers reach
 * the serializer through the shared OBJ instance, which carries no per-call state.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.IO; using System.Text; using Osp.Sdk.Base; using Osp.Sdk.Common; using Osp.Sdk.Protocol; using Osp.Sdk.Exception; 
namespace com.vip.mapi.shop.service.vop {
	public class EquipmentDataModelHelper : TBeanSerializer<EquipmentDataModel> {
		/// <summary>
		/// The single shared instance returned by getInstance; the class keeps no instance fields,
		/// so one object can serve every caller.
		/// </summary>
		public static EquipmentDataModelHelper OBJ = new EquipmentDataModelHelper();
		public static EquipmentDataModelHelper getInstance() {
			return OBJ;
		}
		public void Read(EquipmentDataModel structs, Protocol iprot) {
			// A null from ReadStructBegin means no struct could be opened, and the else branch
			// turns that into an OspException before any field is touched.
			string field = iprot.ReadStructBegin();
			if (field != null){
				for (;;) {
					string schemeField = iprot.ReadFieldBegin();
					if (schemeField ==null) {break;}
					// isset stays true only when none of the name checks below matches, which
					// routes the field to ProtocolUtil.skip instead of a setter.
					bool isset = true;
					// Names are trimmed before matching, so " hitCount " still lands on its
					// setter; a name seen twice calls the setter again and the last value wins.
					if ("statisticsDate".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetStatisticsDate(value);
					}
					
					if ("equipmentNo".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetEquipmentNo(value);
					}
					
					if ("scanCount".Equals(schemeField.Trim())) {
						isset = false;
						int? value = iprot.ReadI32();
						structs.SetScanCount(value);
					}
					
					if ("scanProuctCount".Equals(schemeField.Trim())) {
						isset = false;
						int? value = iprot.ReadI32();
						structs.SetScanProuctCount(value);
					}
					
					if ("hitCount".Equals(schemeField.Trim())) {
						isset = false;
						int? value = iprot.ReadI32();
						structs.SetHitCount(value);
					}
					
					if ("hitProuctCount".Equals(schemeField.Trim())) {
						isset = false;
						int? value = iprot.ReadI32();
						structs.SetHitProuctCount(value);
					}
					
					if ("browseProductDuration".Equals(schemeField.Trim())) {
						isset = false;
						string value = iprot.ReadString();
						structs.SetBrowseProductDuration(value);
					}
					
					if (isset) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				// Validate has an empty body, so any combination of missing fields is accepted.
				Validate(structs);
			}
			else {
				throw new OspException();
			}
		}

		public void Write(EquipmentDataModel structs, Protocol oprot) {
			Validate(structs);

		// Each field is guarded by a null check, so an unset property is left out of the stream
		// rather than written as empty; for the int? counts the check also keeps .Value from being
		// read on a null.
		oprot.WriteStructBegin(); if (structs.GetStatisticsDate() != null) {
			oprot.WriteFieldBegin("statisticsDate");
			oprot.WriteString(structs.GetStatisticsDate());
			oprot.WriteFieldEnd();}

		if (structs.GetEquipmentNo() != null) {
			oprot.WriteFieldBegin("equipmentNo");
			oprot.WriteString(structs.GetEquipmentNo());
			oprot.WriteFieldEnd();}

		if (structs.GetScanCount() != null) {
			oprot.WriteFieldBegin("scanCount");
			oprot.WriteI32(structs.GetScanCount().Value);
			oprot.WriteFieldEnd();}

		if (structs.GetScanProuctCount() != null) {
			oprot.WriteFieldBegin("scanProuctCount");
			oprot.WriteI32(structs.GetScanProuctCount().Value);
			oprot.WriteFieldEnd();}

		if (structs.GetHitCount() != null) {
			oprot.WriteFieldBegin("hitCount");
			oprot.WriteI32(structs.GetHitCount().Value);
			oprot.WriteFieldEnd();}

		if (structs.GetHitProuctCount() != null) {
			oprot.WriteFieldBegin("hitProuctCount");
			oprot.WriteI32(structs.GetHitProuctCount().Value);
			oprot.WriteFieldEnd();}

		if (structs.GetBrowseProductDuration() != null) {
			oprot.WriteFieldBegin("browseProductDuration");
			oprot.WriteString(structs.GetBrowseProductDuration());
			oprot.WriteFieldEnd();}
			// Written even when every property was null, so an empty model still produces a struct
			// begin, a field stop and a struct end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(EquipmentDataModel bean) {
		}
	}
}
