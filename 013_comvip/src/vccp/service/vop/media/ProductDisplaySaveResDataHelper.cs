/*
 * Reads and writes ProductDisplaySaveResData on an Osp protocol stream as a struct with one 64-bit
 * mediaId field. Read consumes one struct from ReadStructBegin to ReadStructEnd, which is what
 * lets ProductDisplaySaveResHelper call it in the middle of its own field loop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveResDataHelper : TBeanSerializer<ProductDisplaySaveResData>
{
  
    public static ProductDisplaySaveResDataHelper OBJ = new ProductDisplaySaveResDataHelper();
    
    public static ProductDisplaySaveResDataHelper getInstance(){
      return OBJ;
    }
    public   void  Read(ProductDisplaySaveResData structs, Protocol iprot){
        
        
        String schemeField;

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
        if ("mediaId".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            // A matching field always produces a non-null mediaId; if the field is absent, mediaId
            // keeps its prior value.
            Nullable<long> vMediaId = new Nullable<long>((long)iprot.ReadI64());
            structs.SetMediaId(vMediaId);
        }
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(ProductDisplaySaveResData structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              // mediaId is required: a null value throws ArgumentException after the struct has
              // been opened on oprot.
              if(structs.GetMediaId()!= null){
          oprot.WriteFieldBegin("mediaId");
          oprot.WriteI64((long)structs.GetMediaId()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("mediaId can not be null!");
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(ProductDisplaySaveResData bean){
      }   
    
  
    
  }
  
}
