/*
 * Serializes DetailResult to and from a Protocol stream. Read matches each trimmed field name
 * against code, msg and data, builds the data list by handing every element to DetailDataHelper,
 * and passes unmatched fields to ProtocolUtil.skip. Write emits code, then msg, then data when it
 * is present, again through DetailDataHelper for each element.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	
	public class DetailResultHelper : TBeanSerializer<DetailResult>
	{
		
		
		public static DetailResultHelper OBJ = new DetailResultHelper();
		
		public static DetailResultHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller's object in place, so fields not present keep their prior values. A
		/// null struct name throws OspException before anything is set.
		/// </summary>
		public  void Read(DetailResult structs, Protocol iprot){
			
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
						int code = iprot.ReadI32();
						structs.SetCode(code);
						
						
					}
					if("msg".Equals(field.Trim())){
						isOwn = false;
						String msg = iprot.ReadString();
						structs.SetMsg(msg);
						
						
					}
					if("data".Equals(field.Trim())){
						isOwn = false;
						List<DetailData> data = new List<DetailData>();
						iprot.ReadListBegin();
						while(true)
						{
							// Each element is a fresh DetailData filled by DetailDataHelper. The
							// first exception ends the loop and its element is not added, so data
							// holds only the elements read before the throw.
							try{
								DetailData _element0 = new DetailData();
								
								
								DetailDataHelper.getInstance().Read(_element0,iprot);
								
								
								data.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetData(data);
						
						
						
						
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
		/// A null code throws ArgumentException after WriteStructBegin but before any field is
		/// written, and a null msg throws after code is written. A null data list is simply left
		/// out.
		/// </summary>
		public  void Write(DetailResult structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetCode() != null){
					oprot.WriteFieldBegin("code");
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
				if(structs.GetData() != null){
					oprot.WriteFieldBegin("data");
					oprot.WriteListBegin();
					foreach(DetailData _iter1 in structs.GetData()){
						
						
						DetailDataHelper.getInstance().Write(_iter1, oprot);
						
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailResult bean){
			
		}
	}
	
	
}
