/*
 * Serializes WpcAdminCscCreateVo. Read takes fields until ReadFieldBegin returns null, keeps
 * parentCscNo and skips any other field. Write emits parentCscNo only when it is non-null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.wpc.ospservice.admin.csc.vo{
public class WpcAdminCscCreateVoHelper : TBeanSerializer<WpcAdminCscCreateVo>
{
	public static WpcAdminCscCreateVoHelper OBJ = new WpcAdminCscCreateVoHelper();

	public static WpcAdminCscCreateVoHelper getInstance(){
		return OBJ;
	}

	public void Read(WpcAdminCscCreateVo structs, Protocol iprot){

		// A null struct name makes Read throw OspException instead of returning an empty object.
		string fullname = iprot.ReadStructBegin();


		if(fullname != null){
			while(true)
			{
				string schemeField = iprot.ReadFieldBegin();

				if (schemeField == null) {break;};

				bool isset = true;				

				
				if("parentCscNo".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue1 = iprot.ReadString();
				  structs.SetParentCscNo(tmpValue1);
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

	public void Write(WpcAdminCscCreateVo structs, Protocol oprot){
		Validate(structs);

		oprot.WriteStructBegin();
      // When the number is null, the written struct holds only the field stop, and reading it back
      // into a new object leaves the property unset.
      if(structs.GetParentCscNo() != null){
			oprot.WriteFieldBegin("parentCscNo");


				oprot.WriteString(structs.GetParentCscNo());
			oprot.WriteFieldEnd();


		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(WpcAdminCscCreateVo bean){
	}
}
}
