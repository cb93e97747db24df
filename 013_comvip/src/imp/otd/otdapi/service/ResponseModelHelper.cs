/*
 * Reads and writes a ResponseModel by field name. Read fills code and msg from the fields whose
 * trimmed names match and skips any other field. Write emits each of the two only when it is set.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Utils;

namespace com.vip.imp.otd.otdapi.service
{
	public class ResponseModelHelper : TBeanSerializer<ResponseModel>
	{
		
		public static ResponseModelHelper OBJ = new ResponseModelHelper();
		
		public static ResponseModelHelper getInstance()
		{
			return ResponseModelHelper.OBJ;
		}
		
		public void Read(ResponseModel structs, Protocol iprot)
		{
			
			string fieldName = iprot.ReadStructBegin();
			// A null struct name means no struct was present and ends in OspException. The result
			// helpers in VopTaskServiceHelper do not catch it.
			if (fieldName != null) {
			while(true)
			{
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}
				bool isDefaultConvert = true;
				if("code".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<int> _code = iprot.ReadI32();
					structs.SetCode(_code);
				}
				if("msg".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _msg = iprot.ReadString();
					structs.SetMsg(_msg);
				}
				
				if (isDefaultConvert)
				{
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
			
			} else {
				throw new OspException();
			}
		}
		
		public void Write(ResponseModel structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			// Code is written only when it has a value, so a reply with both fields null becomes
			// an empty struct.
			if(structs.GetCode().HasValue)
			{
				oprot.WriteFieldBegin("code");
				oprot.WriteI32(structs.GetCode().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetMsg() != null)
			{
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(ResponseModel bean)
		{
		}

	}
}
