/*
 * Serializes Result to and from a Protocol stream. Read matches trimmed field names against code
 * and msg, skips unmatched ones through ProtocolUtil.skip, and stops at a null field name; a null
 * struct name throws OspException. Write emits code and then msg, and throws ArgumentException if
 * either is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class ResultHelper : TBeanSerializer<Result>
	{
		
		
		public static ResultHelper OBJ = new ResultHelper();
		
		public static ResultHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(Result structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("code".Equals(field.Trim())){
						isOwn = false;
						// Read as an int and stored in the nullable code, so a stream that
						// contains code always leaves it set, zero included.
						int code = iprot.ReadI32();
						structs.SetCode(code);
						
						
					}
					if("msg".Equals(field.Trim())){
						isOwn = false;
						String msg = iprot.ReadString();
						structs.SetMsg(msg);
						
						
					}
					if(isOwn){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				Validate(structs);
			}
			else{
				throw new OspException();
			}
			
		}
		
		public  void Write(Result structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetCode() != null){
					oprot.WriteFieldBegin("code");
					// The null check above means the cast always has a value to unwrap.
					oprot.WriteI32((int)structs.GetCode());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("code can not be null!");
				}
				if(structs.GetMsg() != null){
					oprot.WriteFieldBegin("msg");
					
					oprot.WriteString(structs.GetMsg());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("msg can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(Result bean){
			
		}
	}
	
	
}
