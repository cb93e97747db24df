/*
 * Reads and writes a WpcAdminCscCategoryVo and, by recursing on the same shared instance, its
 * whole subtree of child categories. Read loops over named fields until ReadFieldBegin yields
 * null, stores the two string fields and rebuilds the child list. Write emits only the non-null
 * fields, in a fixed order, and ends with a field stop.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.wpc.ospservice.admin.csc.vo{
public class WpcAdminCscCategoryVoHelper : TBeanSerializer<WpcAdminCscCategoryVo>
{
	public static WpcAdminCscCategoryVoHelper OBJ = new WpcAdminCscCategoryVoHelper();

	public static WpcAdminCscCategoryVoHelper getInstance(){
		return OBJ;
	}

	public void Read(WpcAdminCscCategoryVo structs, Protocol iprot){

		string fullname = iprot.ReadStructBegin();


		if(fullname != null){
			while(true)
			{
				string schemeField = iprot.ReadFieldBegin();

				if (schemeField == null) {break;};

				// Starts true and is cleared by any matched name. When no name matches, the
				// field's value is skipped whole, so the next field starts at the right place.
				bool isset = true;				

				
				if("categoryId".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue1 = iprot.ReadString();
				  structs.SetCategoryId(tmpValue1);
				}
					
				if("categoryName".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue2 = iprot.ReadString();
				  structs.SetCategoryName(tmpValue2);
				}
					
				if("childCategory".Equals(schemeField.Trim())){
				  isset = false;
				  // A present but empty child list comes back as an empty list rather than null.
				  // An absent field leaves the property as it was before Read.
				  List<WpcAdminCscCategoryVo> _list3 = new List<WpcAdminCscCategoryVo>();
				  iprot.ReadListBegin();
				  while(true){
					try{
						WpcAdminCscCategoryVo _list4 = new WpcAdminCscCategoryVo();
						getInstance().Read(_list4,iprot);
						_list3.Add(_list4);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetChildCategory(_list3);
				}				
				if(isset){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();


			Validate(structs);
		}else{
			throw new OspException();
		}
	}

	public void Write(WpcAdminCscCategoryVo structs, Protocol oprot){
		Validate(structs);

		oprot.WriteStructBegin();
      if(structs.GetCategoryId() != null){
			oprot.WriteFieldBegin("categoryId");


				oprot.WriteString(structs.GetCategoryId());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCategoryName() != null){
			oprot.WriteFieldBegin("categoryName");


				oprot.WriteString(structs.GetCategoryName());
			oprot.WriteFieldEnd();


		}
		// Each child is written by recursing into this same method, so the children must form a
		// tree: a category reachable from itself would never finish.
		if(structs.GetChildCategory() != null){
			oprot.WriteFieldBegin("childCategory");

				oprot.WriteListBegin();
				foreach (WpcAdminCscCategoryVo _item9 in structs.GetChildCategory())
				{
					
					getInstance().Write(_item9,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(WpcAdminCscCategoryVo bean){
	}
}
}
