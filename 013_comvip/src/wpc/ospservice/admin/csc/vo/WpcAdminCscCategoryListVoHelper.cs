/*
 * Converts a WpcAdminCscCategoryListVo to and from the Osp protocol stream, carrying its single
 * list field of categories. Read walks the named fields, hands each list element to
 * WpcAdminCscCategoryVoHelper, and skips any field it does not recognise. Write emits the list
 * only when it is non-null, then closes the struct with a field stop.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.wpc.ospservice.admin.csc.vo{
public class WpcAdminCscCategoryListVoHelper : TBeanSerializer<WpcAdminCscCategoryListVo>
{
	public static WpcAdminCscCategoryListVoHelper OBJ = new WpcAdminCscCategoryListVoHelper();

	public static WpcAdminCscCategoryListVoHelper getInstance(){
		return OBJ;
	}

	public void Read(WpcAdminCscCategoryListVo structs, Protocol iprot){

		string fullname = iprot.ReadStructBegin();


		if(fullname != null){
			while(true)
			{
				string schemeField = iprot.ReadFieldBegin();

				if (schemeField == null) {break;};

				bool isset = true;				

				
				if("list".Equals(schemeField.Trim())){
				  isset = false;
				  List<WpcAdminCscCategoryVo> _list0 = new List<WpcAdminCscCategoryVo>();
				  iprot.ReadListBegin();
				  // The element loop has no count. It ends at the first exception thrown by an
				  // element read and keeps the elements read before it. One such exception is the
				  // OspException that WpcAdminCscCategoryVoHelper.Read throws when ReadStructBegin
				  // returns null.
				  while(true){
					try{
						WpcAdminCscCategoryVo _list1 = new WpcAdminCscCategoryVo();
						WpcAdminCscCategoryVoHelper.getInstance().Read(_list1,iprot);
						_list0.Add(_list1);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetList(_list0);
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

	public void Write(WpcAdminCscCategoryListVo structs, Protocol oprot){
		Validate(structs);

		oprot.WriteStructBegin();
      if(structs.GetList() != null){
			oprot.WriteFieldBegin("list");

				oprot.WriteListBegin();
				foreach (WpcAdminCscCategoryVo _item4 in structs.GetList())
				{
					
					WpcAdminCscCategoryVoHelper.getInstance().Write(_item4,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(WpcAdminCscCategoryListVo bean){
	}
}
}
