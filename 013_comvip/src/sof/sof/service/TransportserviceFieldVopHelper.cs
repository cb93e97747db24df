	/*
	 * Serializes TransportserviceFieldVop over an Osp protocol stream under the snake_case names
	 * service_code and service_field_map. Write uses the same names that Read matches, so the two
	 * round-trip. Read fills the object passed in, so a property stays as it was when its field is
	 * absent. Write skips null properties. Validate runs after every read and before every write.
	 */
	using System;
	using System.Collections.Generic;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Protocol;
	namespace com.vip.sof.sof.service {
		public class TransportserviceFieldVopHelper : TBeanSerializer<TransportserviceFieldVop>
		{
			public static TransportserviceFieldVopHelper OBJ = new TransportserviceFieldVopHelper();
	
			public static TransportserviceFieldVopHelper getInstance(){
				return OBJ;
			}
	
			public void Read(TransportserviceFieldVop structs, Protocol iprot){
				
				string field = iprot.ReadStructBegin();
				// Input whose struct start is null is rejected with OspException, and nothing is
				// set on the object.
				if(field == null){
					throw new OspException();
				}
				
				while(true)
				{
					// A null field name ends the struct, and ReadStructEnd then runs once after
					// the loop.
					field = iprot.ReadFieldBegin();
					if (field == null)
					{
						break;
					}
			
				// Cleared when either known name matches. Otherwise the field's value is skipped,
				// so the next ReadFieldBegin starts at the following field.
				bool fieldValid = true;
				if("service_code".Equals(field.Trim()))		
				{
					fieldValid = false;
					
			        string service_code = iprot.ReadString();
			        structs.SetService_code(service_code);
				}
				if("service_field_map".Equals(field.Trim()))		
				{
					fieldValid = false;
					
			        Dictionary<string, string> service_field_map  = new Dictionary<string, string>();
					iprot.ReadMapBegin();
					// Pairs are read until ReadString or Add throws. A thrown exception, including
					// a duplicate key rejected by Add, is the end marker, and ReadMapEnd follows.
					while(true)
					{
						try
						{
							string _key13 = iprot.ReadString();
							string _value14 = iprot.ReadString();
							service_field_map.Add(_key13, _value14);
						}
						catch (Exception)
						{ 
							break;
						}
					}
					iprot.ReadMapEnd();				
			        structs.SetService_field_map(service_field_map);
				}
				if (fieldValid){					
					ProtocolUtil.skip(iprot);
				}
					
		       iprot.ReadFieldEnd();
				}
				
				iprot.ReadStructEnd();
				Validate(structs);
			}
			
	
	        public void Write(TransportserviceFieldVop structs, Protocol oprot)
		    {
				Validate(structs);
				
				oprot.WriteStructBegin();
						
				// Null properties are left out, so an object with both properties null is written
				// as an empty struct with only the stop marker.
				if(structs.GetService_code() != null )
				{
					oprot.WriteFieldBegin("service_code");
				 	oprot.WriteString(structs.GetService_code());
					oprot.WriteFieldEnd();
				}  
		        if(structs.GetService_field_map() != null ) 
			    {
					oprot.WriteFieldBegin("service_field_map");
					oprot.WriteMapBegin();
					foreach (KeyValuePair<string, string> _iter15 in structs.GetService_field_map())
				    {
						string _key16 = _iter15.Key;
						string _value17 = _iter15.Value;
					
						oprot.WriteString(_key16);
						oprot.WriteString(_value17);
					}	
					oprot.WriteMapEnd();
					
					oprot.WriteFieldEnd();
			    }
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();	        
		    }
			
			/// <summary>
			/// Has no body, so every bean passes validation unchanged.
			/// </summary>
			public  void Validate(TransportserviceFieldVop bean){} 
		
		}
	}
