/*
 * Converts PromotionMaterialResponse objects, which hold one page of results, to and from an Osp
 * protocol stream. Each materials element is read and written through PromotionMaterialHelper,
 * while page, pageSize and total are plain 32-bit integers.
 */
namespace com.vip.adp.api.open.service {

	using System;
	using System.Collections.Generic;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Protocol;

	public class PromotionMaterialResponseHelper : TBeanSerializer<PromotionMaterialResponse> {

		public static PromotionMaterialResponseHelper OBJ = new PromotionMaterialResponseHelper();

		public static PromotionMaterialResponseHelper getInstance() {
			return OBJ;
		}
		
		/// <summary>
		/// Fills the response in place. Unknown field names are skipped, and a repeated name
		/// overwrites the earlier value.
		/// </summary>
		public void Read(PromotionMaterialResponse structs, Protocol iprot) {
			String structBegin = iprot.ReadStructBegin();
			if(structBegin == null){
				throw new OspException();
			}
			while (true) {
				String schemeField = iprot.ReadFieldBegin();
				if(schemeField == null){
				    break;
				}
				
				Boolean isset = false;
				if ("materials".Equals(schemeField.Trim())) {
					isset = true;
					List<PromotionMaterial> materials;
					List<PromotionMaterial> materialsFlag = new List<PromotionMaterial>();
				    // Each element is a fresh PromotionMaterial filled by
				    // PromotionMaterialHelper.Read. The first exception from any element ends the
				    // list: that element is not added, the exception is not rethrown, and
				    // ReadListEnd is then called.
				    iprot.ReadListBegin();
					while(true){
						try{
							PromotionMaterial _list9 = new PromotionMaterial(); 
							PromotionMaterialHelper.getInstance().Read(_list9, iprot);
							materialsFlag.Add(_list9);
						}catch(Exception){
							break;
						}
					}
					iprot.ReadListEnd();
				    materials = materialsFlag;
					structs.SetMaterials(materials);
				}
				if ("page".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<int> page;
					page = iprot.ReadI32(); 
					structs.SetPage(page);
				}
				if ("pageSize".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<int> pageSize;
					pageSize = iprot.ReadI32(); 
					structs.SetPageSize(pageSize);
				}
				if ("total".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<int> total;
					total = iprot.ReadI32(); 
					structs.SetTotal(total);
				}
				if(!isset){
				    ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);	
		}
		
		///<summary>
	  	/// Write with validate
	  	///</summary>
	  	public void Write(PromotionMaterialResponse structs, Protocol oprot) {
			Validate(structs);
			
	  		oprot.WriteStructBegin();
			
			// A null list is omitted; an empty one is written as a list with no elements. Each
			// element is written as a whole struct by PromotionMaterialHelper.Write.
			if(structs.GetMaterials() != null) {
				oprot.WriteFieldBegin("materials");
				List<PromotionMaterial> _materials = structs.GetMaterials();
				oprot.WriteListBegin();
				foreach (PromotionMaterial _list10 in _materials)
				{
					PromotionMaterialHelper.getInstance().Write(_list10, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// page, pageSize and total are written only when set; none of them is required here,
			// unlike page in the request.
			if(structs.GetPage().HasValue) {
				oprot.WriteFieldBegin("page");
				int _page = structs.GetPage().Value;
				oprot.WriteI32(_page);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPageSize().HasValue) {
				oprot.WriteFieldBegin("pageSize");
				int _pageSize = structs.GetPageSize().Value;
				oprot.WriteI32(_pageSize);
				oprot.WriteFieldEnd();
			}
			if(structs.GetTotal().HasValue) {
				oprot.WriteFieldBegin("total");
				int _total = structs.GetTotal().Value;
				oprot.WriteI32(_total);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	  	}

		/// <summary>
		/// Has no checks, yet Read and Write both call it.
		/// </summary>
		public void Validate(PromotionMaterialResponse bean){
		}
		
	}
}
