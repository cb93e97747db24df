/*
 * Serializes DetailReq to and from a Protocol stream by field name. Read loops until
 * ReadFieldBegin returns null, stores room_id, page and limit directly, builds goods_ids as a
 * string list and skips unknown fields with ProtocolUtil.skip. A null struct name throws
 * OspException. Write emits room_id, goods_ids, page and limit in that order; it leaves out a null
 * goods_ids and throws ArgumentException when any of the other three is null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	
	public class DetailReqHelper : TBeanSerializer<DetailReq>
	{
		
		
		public static DetailReqHelper OBJ = new DetailReqHelper();
		
		public static DetailReqHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(DetailReq structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("room_id".Equals(field.Trim())){
						isOwn = false;
						String room_id = iprot.ReadString();
						structs.SetRoom_id(room_id);
						
						
					}
					if("goods_ids".Equals(field.Trim())){
						isOwn = false;
						List<String> goods_ids = new List<String>();
						iprot.ReadListBegin();
						while(true)
						{
							// Strings are read until ReadString throws, and the catch ends the
							// loop. goods_ids therefore holds each string read before the throw,
							// and a throw on the first read yields an empty list rather than null.
							try{
								String _element0;
								
								_element0 = iprot.ReadString();
								
								
								goods_ids.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetGoods_ids(goods_ids);
						
						
						
						
					}
					if("page".Equals(field.Trim())){
						isOwn = false;
						// Stored into the nullable page, so a read that carries page always leaves
						// it non-null.
						int page = iprot.ReadI32();
						structs.SetPage(page);
						
						
					}
					if("limit".Equals(field.Trim())){
						isOwn = false;
						int limit = iprot.ReadI32();
						structs.SetLimit(limit);
						
						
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
		
		/// <summary>
		/// The required-field checks run while writing. With page null, room_id and goods_ids have
		/// already been written when the ArgumentException is thrown. An empty goods_ids list still
		/// produces the field with no elements.
		/// </summary>
		public  void Write(DetailReq structs, Protocol oprot){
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
				if(structs.GetGoods_ids() != null){
					oprot.WriteFieldBegin("goods_ids");
					oprot.WriteListBegin();
					foreach(string _iter1 in structs.GetGoods_ids()){
						
						oprot.WriteString(_iter1);
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}
				if(structs.GetPage() != null){
					oprot.WriteFieldBegin("page");
					oprot.WriteI32((int)structs.GetPage());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("page can not be null!");
				}
				if(structs.GetLimit() != null){
					oprot.WriteFieldBegin("limit");
					oprot.WriteI32((int)structs.GetLimit());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("limit can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailReq bean){
			
		}
	}
	
	
}
