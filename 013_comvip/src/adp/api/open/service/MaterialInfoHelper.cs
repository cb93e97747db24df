/*
 * Serializes MaterialInfo to and from the Osp protocol by field name. Read matches each trimmed
 * field name against materialType, materialValue and weight, sets the matching property, skips
 * unknown fields and stops at a null field name. Write emits only the non-null properties and ends
 * with a field stop.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.adp.common.service;

using Osp.Sdk.Base;


namespace com.vip.adp.api.open.service
{
	public class MaterialInfoHelper : TBeanSerializer<MaterialInfo>
	{
		
		public static MaterialInfoHelper OBJ = new MaterialInfoHelper();
		
		public static MaterialInfoHelper getInstance(){
      return OBJ;
    }
    
		
    
    
    public void Read(MaterialInfo structs, Protocol iprot) {
      String field;
			
			// A null struct key throws OspException before any field is consumed.
			String __key = iprot.ReadStructBegin();   
			
			if(__key!=null) {
				while (true)
				{
		
					field = iprot.ReadFieldBegin();
					  
		        if (field == null)
		        {
		          break;
		        }
			
        		 // Stays true only for an unrecognized name, which is then skipped to keep the
        		 // stream aligned. Fields absent from the stream leave the object's earlier values
        		 // untouched.
        		 Boolean wtite = true;
		            		    		
					if("materialType".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___materialType;						
				___materialType = iprot.ReadString();
				structs.SetMaterialType(___materialType); 
			}
		            		  
					if("materialValue".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___materialValue;						
				___materialValue = iprot.ReadString();
				structs.SetMaterialValue(___materialValue); 
			}
		            		  
					if("weight".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___weight;						
				___weight = iprot.ReadI32();
				structs.SetWeight(___weight); 
			}		            
		
		            if(wtite){
		              ProtocolUtil.skip(iprot);
		            }
		            
		            iprot.ReadFieldEnd();
		        }
						iprot.ReadStructEnd();
						
						Validate(structs);
						
				}else{
            throw new OspException();
        }
				return ;
			
		}

    public void Write(MaterialInfo structs, Protocol oprot){
     	 	
        Validate(structs);
		 	    	 	
      	oprot.WriteStructBegin();
      	
     		if(structs.GetMaterialType()!=null){        		
      		    oprot.WriteFieldBegin("materialType");
				string __materialType = (string)structs.GetMaterialType();
				oprot.WriteString(__materialType);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetMaterialValue()!=null){        		
      		    oprot.WriteFieldBegin("materialValue");
				string __materialValue = (string)structs.GetMaterialValue();
				oprot.WriteString(__materialValue);
		      	oprot.WriteFieldEnd();
			
      	}
     		// weight is cast to int only after the null check. An unset weight is simply omitted:
     		// with type and value set and weight null, two fields are written.
     		if(structs.GetWeight()!=null){        		
      		    oprot.WriteFieldBegin("weight");
				int? __weight = (int?)structs.GetWeight();
				oprot.WriteI32((int)__weight);
		      	oprot.WriteFieldEnd();
			
      	}
      	oprot.WriteFieldStop();
      	oprot.WriteStructEnd();
    }

		/// <summary>
		/// Empty, so neither Read nor Write rejects any state.
		/// </summary>
		public void Validate(MaterialInfo bean){
		}
	}
} 
