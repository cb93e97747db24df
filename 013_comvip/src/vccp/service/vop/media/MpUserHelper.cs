/*
 * Serializes MpUser objects to and from an Osp protocol stream, carrying its one storeId string.
 * Read walks named fields until the protocol yields no more and sets storeId when that name
 * appears, while Write emits storeId and refuses to go on without it.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using com.vip.vccp.service.vop.media;
namespace com.vip.vccp.service.vop.media{
public  class MpUserHelper : TBeanSerializer<MpUser>
{
  
    /// <summary>
    /// Shared instance returned by getInstance; the helper has no instance fields, so one object
    /// serves every caller.
    /// </summary>
    public static MpUserHelper OBJ = new MpUserHelper();
    
    public static MpUserHelper getInstance(){
      return OBJ;
    }
    public   void  Read(MpUser structs, Protocol iprot){
        
        
        String schemeField;

        // A null struct name means no struct could be started, so reading stops with OspException
        // before any field is touched.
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
        if ("storeId".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vStoreId= iprot.ReadString();
            structs.SetStoreId(vStoreId);
        }
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(MpUser structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              // storeId is required on output: a null value throws ArgumentException after
              // WriteStructBegin has already been emitted.
              if(structs.GetStoreId()!= null){
          oprot.WriteFieldBegin("storeId");
          oprot.WriteString(structs.GetStoreId()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("storeId can not be null!");
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(MpUser bean){
      }   
    
  
    
  }
  
}
