/*
 * Serializes DetailSupportServices to and from a Protocol stream. Read loops over fields until
 * ReadFieldBegin returns null, storing title and description and skipping any other field through
 * ProtocolUtil.skip; a null struct name throws OspException. Write emits title, which must be
 * non-null, and then description if it is present.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class DetailSupportServicesHelper : TBeanSerializer<DetailSupportServices>
	{
		
		
		public static DetailSupportServicesHelper OBJ = new DetailSupportServicesHelper();
		
		public static DetailSupportServicesHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(DetailSupportServices structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("title".Equals(field.Trim())){
						isOwn = false;
						String title = iprot.ReadString();
						structs.SetTitle(title);
						
						
					}
					if("description".Equals(field.Trim())){
						isOwn = false;
						String description = iprot.ReadString();
						structs.SetDescription(description);
						
						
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
		
		public  void Write(DetailSupportServices structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				// A null title throws ArgumentException after WriteStructBegin has already been
				// issued.
				if(structs.GetTitle() != null){
					oprot.WriteFieldBegin("title");
					
					oprot.WriteString(structs.GetTitle());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("title can not be null!");
				}
				// Optional field: a null description is left out, so a later Read of this output
				// keeps the target's existing description.
				if(structs.GetDescription() != null){
					oprot.WriteFieldBegin("description");
					
					oprot.WriteString(structs.GetDescription());
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailSupportServices bean){
			
		}
	}
	
	
}
