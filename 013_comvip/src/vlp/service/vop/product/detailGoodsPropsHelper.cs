/*
 * Serializes DetailGoodsProps to and from a Protocol stream, and is the element handler
 * DetailGoodsHelper calls for each entry of a props list. Read loops over fields until
 * ReadFieldBegin returns null, storing name and prop_value and passing any other field to
 * ProtocolUtil.skip. Write emits name and then prop_value, and throws ArgumentException if either
 * is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class DetailGoodsPropsHelper : TBeanSerializer<DetailGoodsProps>
	{
		
		
		public static DetailGoodsPropsHelper OBJ = new DetailGoodsPropsHelper();
		
		public static DetailGoodsPropsHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the given object in place. A struct with neither known field leaves it unchanged,
		/// and a null struct name throws OspException.
		/// </summary>
		public  void Read(DetailGoodsProps structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("name".Equals(field.Trim())){
						isOwn = false;
						String name = iprot.ReadString();
						structs.SetName(name);
						
						
					}
					if("prop_value".Equals(field.Trim())){
						isOwn = false;
						String prop_value = iprot.ReadString();
						structs.SetProp_value(prop_value);
						
						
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
		
		public  void Write(DetailGoodsProps structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetName() != null){
					oprot.WriteFieldBegin("name");
					
					oprot.WriteString(structs.GetName());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("name can not be null!");
				}
				if(structs.GetProp_value() != null){
					oprot.WriteFieldBegin("prop_value");
					
					oprot.WriteString(structs.GetProp_value());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("prop_value can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailGoodsProps bean){
			
		}
	}
	
	
}
