/*
 * Serializes TagData on an Osp protocol stream as a struct with a 64-bit tagValue and a string
 * tagLabel. Read accepts the two fields in any order and passes anything else to
 * ProtocolUtil.skip, while Write requires both. TagGroupDataHelper uses it for each element of its
 * children list.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class TagDataHelper : TBeanSerializer<TagData>
{
  
    public static TagDataHelper OBJ = new TagDataHelper();
    
    public static TagDataHelper getInstance(){
      return OBJ;
    }
    public   void  Read(TagData structs, Protocol iprot){
        
        
        String schemeField;

        // A null struct name makes Read throw OspException; inside TagGroupDataHelper's list loop
        // that exception is caught and ends the list.
        String structName = iprot.ReadStructBegin();
        if (structName == null)
        {
            throw new OspException();
        }
        while (true)
        {
            schemeField = iprot.ReadFieldBegin();
            if (schemeField == null) 
            { 
                break; 
            }
            Boolean isfieldSkiped = true;
        if ("tagValue".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            // Wrapping the ReadI64 result means a tagValue that is present is never null; an
            // absent one leaves the previous value in place.
            Nullable<long> vTagValue = new Nullable<long>((long)iprot.ReadI64());
            structs.SetTagValue(vTagValue);
        }

        if ("tagLabel".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vTagLabel= iprot.ReadString();
            structs.SetTagLabel(vTagLabel);
        }

			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(TagData structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              // Both fields are required; when tagLabel is null, tagValue has already been written
              // by the time ArgumentException is thrown.
              if(structs.GetTagValue()!= null){
          oprot.WriteFieldBegin("tagValue");
          oprot.WriteI64((long)structs.GetTagValue()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("tagValue can not be null!");
        }
        
              if(structs.GetTagLabel()!= null){
          oprot.WriteFieldBegin("tagLabel");
          oprot.WriteString(structs.GetTagLabel()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("tagLabel can not be null!");
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(TagData bean){
      }   
    
  
    
  }
  
}
