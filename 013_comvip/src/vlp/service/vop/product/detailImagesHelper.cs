/*
 * Serializes DetailImages to and from a Protocol stream and handles each element of the image
 * lists that DetailGoodsHelper reads and writes. Read stores a url field, skips every other field
 * and stops when ReadFieldBegin returns null. Write emits url alone and throws ArgumentException
 * when it is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class DetailImagesHelper : TBeanSerializer<DetailImages>
	{
		
		
		public static DetailImagesHelper OBJ = new DetailImagesHelper();
		
		public static DetailImagesHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// A stream without a url field leaves the target's existing url untouched; a null struct
		/// name throws OspException.
		/// </summary>
		public  void Read(DetailImages structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("url".Equals(field.Trim())){
						isOwn = false;
						String url = iprot.ReadString();
						structs.SetUrl(url);
						
						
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
		
		public  void Write(DetailImages structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetUrl() != null){
					oprot.WriteFieldBegin("url");
					
					oprot.WriteString(structs.GetUrl());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("url can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailImages bean){
			
		}
	}
	
	
}
