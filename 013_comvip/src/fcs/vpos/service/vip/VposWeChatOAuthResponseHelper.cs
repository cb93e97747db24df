/*
 * Serializes a VposWeChatOAuthResponse over the Osp protocol: an integer code, a msg string and a
 * nested data struct handled by VposWeChatOAuthDataHelper. Read matches trimmed field names and
 * skips unknown ones until ReadFieldBegin returns null. Write requires code and treats msg and
 * data as optional.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.vip{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class VposWeChatOAuthResponseHelper : TBeanSerializer<VposWeChatOAuthResponse>
	{
		
		public static VposWeChatOAuthResponseHelper OBJ = new VposWeChatOAuthResponseHelper();

		public static VposWeChatOAuthResponseHelper getInstance(){
			return OBJ;
		}
		
		public void Read(VposWeChatOAuthResponse structs, Protocol iprot)
		{

			string ignored = iprot.ReadStructBegin();

			if (ignored == null)
			{
				throw new OspException();
			}

			while (true){
				
				string name = iprot.ReadFieldBegin();
				if (name == null){
					break;
				}
				
				bool isset = true;
				
				if("code".Equals(name.Trim())){

					isset = false;
					// The code arrives as a plain int and is passed to SetCode. Write reads it
					// back through GetCode().Value, so a code of 0 is still written, since only
					// null is left out.
					int code = iprot.ReadI32();
					structs.SetCode(code);
				}

				if("msg".Equals(name.Trim())){

					isset = false;
					string msg = iprot.ReadString();
					structs.SetMsg(msg);
				}

				if("data".Equals(name.Trim())){

					isset = false;
					// The nested data object is created empty and filled by its helper from the
					// same protocol stream.
					VposWeChatOAuthData data = new VposWeChatOAuthData();
					VposWeChatOAuthDataHelper.getInstance().Read(data, iprot);
					structs.SetData(data);
				}

				if(isset){
					ProtocolUtil.skip(iprot);
				}
				
				iprot.ReadFieldEnd();
					
			}
			
			iprot.ReadStructEnd();
			
			this.Validate(structs);	
		}

		public void Write(VposWeChatOAuthResponse structs, Protocol oprot)
		{
			this.Validate(structs);
			
			oprot.WriteStructBegin();

			if(structs.GetCode() != null){
				oprot.WriteFieldBegin("code");
				oprot.WriteI32(structs.GetCode().Value);
				oprot.WriteFieldEnd();
			}
			else{
				// Throwing here leaves oprot with a struct begin already written and no stop
				// marker.
				throw new System.ArgumentException("code can not be null!");
			}

			if(structs.GetMsg() != null){
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}

			if(structs.GetData() != null){
				oprot.WriteFieldBegin("data");
				VposWeChatOAuthDataHelper.getInstance().Write(structs.GetData(), oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(VposWeChatOAuthResponse bean){

		}
	}
}
