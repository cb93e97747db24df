	/*
	 * Converts a TransportserviceField to and from an Osp protocol stream, matching fields by
	 * name. Read opens the struct, fills the known fields on the object it is given, skips any
	 * other field, then calls Validate. Write calls Validate first, writes only the fields that
	 * are not null, and ends with a field stop. The class declares no instance fields, so the
	 * shared OBJ instance can serve every call.
	 */
	using System;
	using System.Collections.Generic;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Protocol;
	namespace com.vip.sof.sof.service {
		public class TransportserviceFieldHelper : TBeanSerializer<TransportserviceField>
		{
			public static TransportserviceFieldHelper OBJ = new TransportserviceFieldHelper();
	
			public static TransportserviceFieldHelper getInstance(){
				return OBJ;
			}
	
			public void Read(TransportserviceField structs, Protocol iprot){
				
				string field = iprot.ReadStructBegin();
				// A null struct start counts as malformed input and raises OspException before any
				// field is read.
				if(field == null){
					throw new OspException();
				}
				
				while(true)
				{
					field = iprot.ReadFieldBegin();
					// A null field name marks the end of the struct and is the only way out of
					// this loop.
					if (field == null)
					{
						break;
					}
			
				// Stays true only when the trimmed name matches neither known field, so an unknown
				// field is skipped instead of failing the read.
				bool fieldValid = true;
				if("serviceCode".Equals(field.Trim()))		
				{
					fieldValid = false;
					
			        string serviceCode = iprot.ReadString();
			        structs.SetServiceCode(serviceCode);
				}
				if("serviceFieldMap".Equals(field.Trim()))		
				{
					fieldValid = false;
					
			        Dictionary<string, string> serviceFieldMap  = new Dictionary<string, string>();
					iprot.ReadMapBegin();
					// No entry count is read here. Key and value strings are taken until a read
					// throws, and that exception ends the map. Dictionary.Add also throws on a
					// duplicate key, so a repeated key ends the map at that point too.
					while(true)
					{
						try
						{
							string _key5 = iprot.ReadString();
							string _value6 = iprot.ReadString();
							serviceFieldMap.Add(_key5, _value6);
						}
						catch (Exception)
						{ 
							break;
						}
					}
					iprot.ReadMapEnd();				
			        structs.SetServiceFieldMap(serviceFieldMap);
				}
				if (fieldValid){					
					ProtocolUtil.skip(iprot);
				}
					
		       iprot.ReadFieldEnd();
				}
				
				iprot.ReadStructEnd();
				Validate(structs);
			}
			
	
	        public void Write(TransportserviceField structs, Protocol oprot)
		    {
				Validate(structs);
				
				oprot.WriteStructBegin();
						
				// A null member is left out of the stream, and Read then never calls the matching
				// setter.
				if(structs.GetServiceCode() != null )
				{
					oprot.WriteFieldBegin("serviceCode");
				 	oprot.WriteString(structs.GetServiceCode());
					oprot.WriteFieldEnd();
				}  
		        if(structs.GetServiceFieldMap() != null ) 
			    {
					oprot.WriteFieldBegin("serviceFieldMap");
					oprot.WriteMapBegin();
					foreach (KeyValuePair<string, string> _iter7 in structs.GetServiceFieldMap())
				    {
						string _key8 = _iter7.Key;
						string _value9 = _iter7.Value;
					
						oprot.WriteString(_key8);
						oprot.WriteString(_value9);
					}	
					oprot.WriteMapEnd();
					
					oprot.WriteFieldEnd();
			    }
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();	        
		    }
			
			/// <summary>
			/// Empty, so the Validate calls in Read and Write place no rules on the bean.
			/// </summary>
			public  void Validate(TransportserviceField bean){} 
		
		}
	}
