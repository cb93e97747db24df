/*
 * Converts RbpRespStatusModel to and from an OSP Protocol stream through the shared OBJ instance.
 * Read copies the code and message fields by trimmed name and skips any other field. Write emits
 * each one only when it is non-null, so a model with both null is written as an empty struct.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Container;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Tools;
using Osp.Sdk.Protocol.Json;
using Osp.Sdk.Util;



namespace com.vip.fcs.app.rbp.fin.service{
	public class RbpRespStatusModelHelper : TBeanSerializer<RbpRespStatusModel>
	{
		public static RbpRespStatusModelHelper getInstance(){
    			return OBJ;
		}

		/// <summary>
		/// A null from ReadStructBegin ends in OspException. Otherwise fields are read until
		/// ReadFieldBegin returns null, and a field such as "detail" is skipped with
		/// ProtocolUtil.skip.
		/// </summary>
		public void Read(RbpRespStatusModel structs, Protocol iprot) 
		{
			String temp = iprot.ReadStructBegin();
			if (temp != null) 
			{
				while (true)
				{
					String schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) 
					{ 
						break;
					}	
					bool flag=true;



					if ("code".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetCode(finalValue);				
					}
					if ("message".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetMessage(finalValue);				
					}

					if (flag)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
                this.Validate(structs);
			}
			else 
			{
    				throw new OspException();
			}
		}
		
		
		public void Write(RbpRespStatusModel structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();
			if (structs.GetCode() != null) 
			{
				oprot.WriteFieldBegin("code");
				oprot.WriteString((String)structs.GetCode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMessage() != null) 
			{
				oprot.WriteFieldBegin("message");
				oprot.WriteString((String)structs.GetMessage());
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop marks the end of the field list before the struct is closed.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(RbpRespStatusModel bean)
		{

		}

		public static RbpRespStatusModelHelper OBJ = new RbpRespStatusModelHelper();

	}
	
}
