/*
 * Serializes RecommendReq to and from a Protocol stream through a single shared instance. Read
 * loops until ReadFieldBegin returns null, stores room_id and goods_id, and sends any other field
 * to ProtocolUtil.skip; a null struct name throws OspException. Write emits room_id and then
 * goods_id, and throws ArgumentException if either is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class RecommendReqHelper : TBeanSerializer<RecommendReq>
	{
		
		
		public static RecommendReqHelper OBJ = new RecommendReqHelper();
		
		public static RecommendReqHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(RecommendReq structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					// Matching is case-sensitive after trimming, so "room_id " is stored while
					// "Room_id" is skipped.
					if("room_id".Equals(field.Trim())){
						isOwn = false;
						String room_id = iprot.ReadString();
						structs.SetRoom_id(room_id);
						
						
					}
					if("goods_id".Equals(field.Trim())){
						isOwn = false;
						String goods_id = iprot.ReadString();
						structs.SetGoods_id(goods_id);
						
						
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
		
		public  void Write(RecommendReq structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetRoom_id() != null){
					oprot.WriteFieldBegin("room_id");
					
					oprot.WriteString(structs.GetRoom_id());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("room_id can not be null!");
				}
				if(structs.GetGoods_id() != null){
					oprot.WriteFieldBegin("goods_id");
					
					oprot.WriteString(structs.GetGoods_id());
					oprot.WriteFieldEnd();
				}else{
					// Reached only after room_id has been written, so this throw comes after part
					// of the struct has already gone to oprot.
					throw new ArgumentException("goods_id can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(RecommendReq bean){
			
		}
	}
	
	
}
