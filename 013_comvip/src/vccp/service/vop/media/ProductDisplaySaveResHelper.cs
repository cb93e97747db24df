/*
 * Converts ProductDisplaySaveRes to and from an Osp protocol stream. Read matches trimmed field
 * names for code and msg, and for productDisplaySaveResData it builds a new data object and hands
 * the nested struct to ProductDisplaySaveResDataHelper on the same protocol. Write requires code
 * and msg, and writes the nested data through the same helper only when it is set.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveResHelper : TBeanSerializer<ProductDisplaySaveRes>
{
  
    public static ProductDisplaySaveResHelper OBJ = new ProductDisplaySaveResHelper();
    
    public static ProductDisplaySaveResHelper getInstance(){
      return OBJ;
    }
    public   void  Read(ProductDisplaySaveRes structs, Protocol iprot){
        
        
        String schemeField;

        // A null struct name stops reading with OspException before any field of structs is set.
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
        if ("code".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            Nullable<int> vCode = new Nullable<int>((int)iprot.ReadI32());
            structs.SetCode(vCode);
        }

        if ("msg".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vMsg= iprot.ReadString();
            structs.SetMsg(vMsg);
        }

        if ("productDisplaySaveResData".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            // A new object is made for each occurrence, so a repeated field replaces the earlier
            // nested data instead of merging into it.
            ProductDisplaySaveResData vProductDisplaySaveResData = new ProductDisplaySaveResData();
            ProductDisplaySaveResDataHelper.getInstance().Read(vProductDisplaySaveResData, iprot);
            structs.SetProductDisplaySaveResData(vProductDisplaySaveResData);
        }

			    // Unrecognized names go to ProtocolUtil.skip, and ReadFieldEnd then closes the
			    // field whether it was read or skipped.
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(ProductDisplaySaveRes structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              if(structs.GetCode()!= null){
          oprot.WriteFieldBegin("code");
          oprot.WriteI32((int)structs.GetCode()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("code can not be null!");
        }
        
              if(structs.GetMsg()!= null){
          oprot.WriteFieldBegin("msg");
          oprot.WriteString(structs.GetMsg()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("msg can not be null!");
        }
        
              // The nested data is optional, but if it is set with a null mediaId, the nested
              // Write throws after code, msg and this field's header have been written.
              if(structs.GetProductDisplaySaveResData()!= null){
          oprot.WriteFieldBegin("productDisplaySaveResData");
          ProductDisplaySaveResDataHelper.getInstance().Write(structs.GetProductDisplaySaveResData(), oprot);
          oprot.WriteFieldEnd(); 
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(ProductDisplaySaveRes bean){
      }   
    
  
    
  }
  
}
