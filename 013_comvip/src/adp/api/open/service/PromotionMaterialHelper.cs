/*
 * Converts PromotionMaterial objects to and from an Osp protocol stream as a struct of named
 * fields. Read loops over incoming field names until the protocol returns none. It sends each
 * known name to a typed read and the matching setter, and skips unknown names. Write emits each
 * set field in a fixed order and then closes the struct. The nested basicInfo field is handed to
 * TargetBasicInfoHelper, and PromotionMaterialResponseHelper uses this class for every element of
 * its materials list.
 */
namespace com.vip.adp.api.open.service {

	using System;
	using System.Collections.Generic;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Protocol;

	public class PromotionMaterialHelper : TBeanSerializer<PromotionMaterial> {

		/// <summary>
		/// Shared instance returned by getInstance; the class keeps no fields, so one instance can
		/// serve every caller.
		/// </summary>
		public static PromotionMaterialHelper OBJ = new PromotionMaterialHelper();

		public static PromotionMaterialHelper getInstance() {
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller's object in place rather than returning a new one, so fields absent
		/// from the stream keep whatever value structs already had.
		/// </summary>
		public void Read(PromotionMaterial structs, Protocol iprot) {
			String structBegin = iprot.ReadStructBegin();
			// A null struct header stops reading with an OspException before any field is touched.
			if(structBegin == null){
				throw new OspException();
			}
			while (true) {
				// Field names drive the loop, so fields may arrive in any order; a null name is
				// the only way out of the loop.
				String schemeField = iprot.ReadFieldBegin();
				if(schemeField == null){
				    break;
				}
				
				// isset records whether any branch below matched. If a name appears twice, the
				// later value overwrites the earlier one through the setter.
				Boolean isset = false;
				// Names are trimmed before comparison, so " itemId " matches itemId; otherwise
				// matching is exact and case-sensitive.
				if ("materialId".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> materialId;
					// ReadI64 returns a plain long that converts into the Nullable, so any numeric
					// field read here has HasValue true and Write will send it back out.
					materialId = iprot.ReadI64(); 
					structs.SetMaterialId(materialId);
				}
				if ("itemId".Equals(schemeField.Trim())) {
					isset = true;
					String itemId;
					itemId = iprot.ReadString(); 
					structs.SetItemId(itemId);
				}
				if ("itemType".Equals(schemeField.Trim())) {
					isset = true;
					String itemType;
					itemType = iprot.ReadString(); 
					structs.SetItemType(itemType);
				}
				if ("promotionText".Equals(schemeField.Trim())) {
					isset = true;
					String promotionText;
					promotionText = iprot.ReadString(); 
					structs.SetPromotionText(promotionText);
				}
				if ("promotionImages".Equals(schemeField.Trim())) {
					isset = true;
					List<String> promotionImages;
					List<String> promotionImagesFlag = new List<String>();
				    // Strings are read until a read throws. The first exception of any kind ends
				    // the list and is swallowed, and then ReadListEnd is called. A list with no
				    // elements still sets an empty list, not null.
				    iprot.ReadListBegin();
					while(true){
						try{
							String _list42 = iprot.ReadString(); 
							promotionImagesFlag.Add(_list42);
						}catch(Exception){
							break;
						}
					}
					iprot.ReadListEnd();
				    promotionImages = promotionImagesFlag;
					structs.SetPromotionImages(promotionImages);
				}
				if ("basicInfo".Equals(schemeField.Trim())) {
					isset = true;
					TargetBasicInfo basicInfo;
					basicInfo = new TargetBasicInfo(); 
					// The nested struct is filled by its own helper from the current stream
					// position, and the next ReadFieldBegin resumes wherever that helper leaves
					// the stream.
					TargetBasicInfoHelper.getInstance().Read(basicInfo, iprot);
					structs.SetBasicInfo(basicInfo);
				}
				if ("createTime".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> createTime;
					createTime = iprot.ReadI64(); 
					structs.SetCreateTime(createTime);
				}
				if ("promoteStartTime".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> promoteStartTime;
					promoteStartTime = iprot.ReadI64(); 
					structs.SetPromoteStartTime(promoteStartTime);
				}
				if ("promoteEndTime".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> promoteEndTime;
					promoteEndTime = iprot.ReadI64(); 
					structs.SetPromoteEndTime(promoteEndTime);
				}
				if ("module".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> module;
					module = iprot.ReadI64(); 
					structs.SetModule(module);
				}
				if ("moduleName".Equals(schemeField.Trim())) {
					isset = true;
					String moduleName;
					moduleName = iprot.ReadString(); 
					structs.SetModuleName(moduleName);
				}
				if ("weight".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<int> weight;
					weight = iprot.ReadI32(); 
					structs.SetWeight(weight);
				}
				if ("adCode".Equals(schemeField.Trim())) {
					isset = true;
					String adCode;
					adCode = iprot.ReadString(); 
					structs.SetAdCode(adCode);
				}
				// An unmatched name has its value skipped so that the next ReadFieldBegin starts
				// after this field's value.
				if(!isset){
				    ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			// Validate runs only after the whole struct has been read, so it sees the final
			// values; here it checks nothing.
			Validate(structs);	
		}
		
		///<summary>
	  	/// Write with validate
	  	///</summary>
	  	public void Write(PromotionMaterial structs, Protocol oprot) {
			// Validate runs before anything is written, so a check placed there could reject a
			// bean before any output is produced.
			Validate(structs);
			
	  		oprot.WriteStructBegin();
			
			// Each field is written only when set, meaning HasValue for numbers and non-null for
			// strings, the list and the nested struct. Unset fields are left out entirely rather
			// than written as defaults.
			if(structs.GetMaterialId().HasValue) {
				oprot.WriteFieldBegin("materialId");
				long _materialId = structs.GetMaterialId().Value;
				oprot.WriteI64(_materialId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetItemId() != null) {
				oprot.WriteFieldBegin("itemId");
				String _itemId = structs.GetItemId();
				oprot.WriteString(_itemId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetItemType() != null) {
				oprot.WriteFieldBegin("itemType");
				String _itemType = structs.GetItemType();
				oprot.WriteString(_itemType);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPromotionText() != null) {
				oprot.WriteFieldBegin("promotionText");
				String _promotionText = structs.GetPromotionText();
				oprot.WriteString(_promotionText);
				oprot.WriteFieldEnd();
			}
			// An empty list is still written as a list begin and end with no elements; only a null
			// list is omitted.
			if(structs.GetPromotionImages() != null) {
				oprot.WriteFieldBegin("promotionImages");
				List<String> _promotionImages = structs.GetPromotionImages();
				oprot.WriteListBegin();
				foreach (String _list43 in _promotionImages)
				{
					oprot.WriteString(_list43);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The nested struct is written through TargetBasicInfoHelper between this field's
			// begin and end markers.
			if(structs.GetBasicInfo() != null) {
				oprot.WriteFieldBegin("basicInfo");
				TargetBasicInfo _basicInfo = structs.GetBasicInfo();
				TargetBasicInfoHelper.getInstance().Write(_basicInfo, oprot);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreateTime().HasValue) {
				oprot.WriteFieldBegin("createTime");
				long _createTime = structs.GetCreateTime().Value;
				oprot.WriteI64(_createTime);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPromoteStartTime().HasValue) {
				oprot.WriteFieldBegin("promoteStartTime");
				long _promoteStartTime = structs.GetPromoteStartTime().Value;
				oprot.WriteI64(_promoteStartTime);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPromoteEndTime().HasValue) {
				oprot.WriteFieldBegin("promoteEndTime");
				long _promoteEndTime = structs.GetPromoteEndTime().Value;
				oprot.WriteI64(_promoteEndTime);
				oprot.WriteFieldEnd();
			}
			if(structs.GetModule().HasValue) {
				oprot.WriteFieldBegin("module");
				long _module = structs.GetModule().Value;
				oprot.WriteI64(_module);
				oprot.WriteFieldEnd();
			}
			if(structs.GetModuleName() != null) {
				oprot.WriteFieldBegin("moduleName");
				String _moduleName = structs.GetModuleName();
				oprot.WriteString(_moduleName);
				oprot.WriteFieldEnd();
			}
			if(structs.GetWeight().HasValue) {
				oprot.WriteFieldBegin("weight");
				int _weight = structs.GetWeight().Value;
				oprot.WriteI32(_weight);
				oprot.WriteFieldEnd();
			}
			if(structs.GetAdCode() != null) {
				oprot.WriteFieldBegin("adCode");
				String _adCode = structs.GetAdCode();
				oprot.WriteString(_adCode);
				oprot.WriteFieldEnd();
			}
			// The field stop follows the last set field, then the struct end, which pairs with
			// Read's ReadStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	  	}

		public void Validate(PromotionMaterial bean){
		}
		
	}
}
