/*
 * Reads and writes VisUser on an Osp protocol stream as a struct with one 32-bit vendor_id field.
 * Read stores vendor_id when that trimmed name appears and passes other fields to
 * ProtocolUtil.skip, while Write refuses a null vendor_id.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class VisUserHelper : TBeanSerializer<VisUser>
{
  
    /// <summary>
    /// Shared instance behind getInstance; the helper has no instance fields, so one object can
    /// serve all callers.
    /// </summary>
    public static VisUserHelper OBJ = new VisUserHelper();
    
    public static VisUserHelper getInstance(){
      return OBJ;
    }
    public   void  Read(VisUser structs, Protocol iprot){
        
        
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
        if ("vendor_id".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            // A field that is present always gives a non-null vendor_id; if none appears, the
            // object keeps its earlier value.
            Nullable<int> vVendor_id = new Nullable<int>((int)iprot.ReadI32());
            structs.SetVendor_id(vVendor_id);
        }
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(VisUser structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              // The ArgumentException for a null vendor_id comes after WriteStructBegin, so the
              // output already holds an opened struct.
              if(structs.GetVendor_id()!= null){
          oprot.WriteFieldBegin("vendor_id");
          oprot.WriteI32((int)structs.GetVendor_id()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("vendor_id can not be null!");
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(VisUser bean){
      }   
    
  
    
  }
  
}
