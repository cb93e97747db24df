/*
 * Converts ProductDisplaySaveReq objects to and from an Osp protocol stream, field by field under
 * their string names. Read loops over incoming fields, matches each trimmed name against the
 * eleven known names, reads the value with the matching typed call and stores it through the
 * setter, so the order of fields in the stream does not matter. tagIds arrives as a list of 64-bit
 * integers. Write emits the fields in a fixed order, throwing for the five required ones when they
 * are null and omitting the six optional ones.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveReqHelper : TBeanSerializer<ProductDisplaySaveReq>
{
  
    public static ProductDisplaySaveReqHelper OBJ = new ProductDisplaySaveReqHelper();
    
    public static ProductDisplaySaveReqHelper getInstance(){
      return OBJ;
    }
    public   void  Read(ProductDisplaySaveReq structs, Protocol iprot){
        // Created fresh each time a tagIds field is read, so a repeated tagIds field replaces the
        // earlier list rather than extending it.
        List<Nullable<long>> tagIdsList;
        
        String schemeField;

        String structName = iprot.ReadStructBegin();
        // Without a struct name there is nothing to read into, so the call fails with OspException
        // before structs is modified.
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
            // Stays true only when no name below matches; the checks are separate ifs, but the
            // names are distinct, so at most one branch runs per field.
            Boolean isfieldSkiped = true;
        if ("videoId".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vVideoId= iprot.ReadString();
            structs.SetVideoId(vVideoId);
        }

        if ("imageFileId".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vImageFileId= iprot.ReadString();
            structs.SetImageFileId(vImageFileId);
        }

        if ("brandSn".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            // The ReadI32 result is wrapped, so a field that is present is never null after
            // reading; isProductListMaterial and isRegular follow the same pattern.
            Nullable<int> vBrandSn = new Nullable<int>((int)iprot.ReadI32());
            structs.SetBrandSn(vBrandSn);
        }

        if ("sn".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vSn= iprot.ReadString();
            structs.SetSn(vSn);
        }

        if ("isProductListMaterial".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            Nullable<int> vIsProductListMaterial = new Nullable<int>((int)iprot.ReadI32());
            structs.SetIsProductListMaterial(vIsProductListMaterial);
        }

        if ("title".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vTitle= iprot.ReadString();
            structs.SetTitle(vTitle);
        }

        if ("hashtagSn".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vHashtagSn= iprot.ReadString();
            structs.SetHashtagSn(vHashtagSn);
        }

        if ("isRegular".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            Nullable<int> vIsRegular = new Nullable<int>((int)iprot.ReadI32());
            structs.SetIsRegular(vIsRegular);
        }

        if ("regularStartTime".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vRegularStartTime= iprot.ReadString();
            structs.SetRegularStartTime(vRegularStartTime);
        }

        if ("regularEndTime".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vRegularEndTime= iprot.ReadString();
            structs.SetRegularEndTime(vRegularEndTime);
        }

        if ("tagIds".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            tagIdsList =  new List<Nullable<long>>();
            iprot.ReadListBegin();
            // No element count is used: items are read until ReadI64 throws, and any exception
            // ends the list instead of escaping. For example, if three ids are read and the fourth
            // read throws, tagIds becomes a three-item list and reading continues with
            // ReadListEnd.
            while (true)
            {
                      try
                      {
                                  Nullable<long> tagIds_item = new Nullable<long>((long)iprot.ReadI64());
                                  
                                  tagIdsList.Add(tagIds_item);
                      }
                      catch (System.Exception) 
                      {
                          break;
                      }
            }
            iprot.ReadListEnd();
            structs.SetTagIds(tagIdsList);
            
        }

			    // Names that match none of the eleven fields go to ProtocolUtil.skip rather than a
			    // typed read, and ReadFieldEnd follows in both cases.
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(ProductDisplaySaveReq structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              // Required fields are written first, and an ArgumentException leaves the earlier
              // fields already emitted. For example, with brandSn null, videoId and imageFileId
              // have been written when the throw happens.
              if(structs.GetVideoId()!= null){
          oprot.WriteFieldBegin("videoId");
          oprot.WriteString(structs.GetVideoId()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("videoId can not be null!");
        }
        
              if(structs.GetImageFileId()!= null){
          oprot.WriteFieldBegin("imageFileId");
          oprot.WriteString(structs.GetImageFileId()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("imageFileId can not be null!");
        }
        
              if(structs.GetBrandSn()!= null){
          oprot.WriteFieldBegin("brandSn");
          oprot.WriteI32((int)structs.GetBrandSn()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("brandSn can not be null!");
        }
        
              if(structs.GetSn()!= null){
          oprot.WriteFieldBegin("sn");
          oprot.WriteString(structs.GetSn()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("sn can not be null!");
        }
        
              if(structs.GetIsProductListMaterial()!= null){
          oprot.WriteFieldBegin("isProductListMaterial");
          oprot.WriteI32((int)structs.GetIsProductListMaterial()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("isProductListMaterial can not be null!");
        }
        
              // From title on, a null value simply omits the field, so the matching setter is
              // never called when the request is read back.
              if(structs.GetTitle()!= null){
          oprot.WriteFieldBegin("title");
          oprot.WriteString(structs.GetTitle()); 
          oprot.WriteFieldEnd(); 
        }
        
              if(structs.GetHashtagSn()!= null){
          oprot.WriteFieldBegin("hashtagSn");
          oprot.WriteString(structs.GetHashtagSn()); 
          oprot.WriteFieldEnd(); 
        }
        
              if(structs.GetIsRegular()!= null){
          oprot.WriteFieldBegin("isRegular");
          oprot.WriteI32((int)structs.GetIsRegular()); 
          oprot.WriteFieldEnd(); 
        }
        
              if(structs.GetRegularStartTime()!= null){
          oprot.WriteFieldBegin("regularStartTime");
          oprot.WriteString(structs.GetRegularStartTime()); 
          oprot.WriteFieldEnd(); 
        }
        
              if(structs.GetRegularEndTime()!= null){
          oprot.WriteFieldBegin("regularEndTime");
          oprot.WriteString(structs.GetRegularEndTime()); 
          oprot.WriteFieldEnd(); 
        }
        
              if(structs.GetTagIds()!= null){
          oprot.WriteFieldBegin("tagIds");

          // Entries are written in list order; an empty list still produces ListBegin and ListEnd,
          // and a null entry makes the long cast throw InvalidOperationException midway through
          // the list.
          oprot.WriteListBegin();
          foreach (Nullable<long> tagIds_item in structs.GetTagIds())
          {
		        oprot.WriteI64( (long)tagIds_item);
		  }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd(); 
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(ProductDisplaySaveReq bean){
      }   
    
  
    
  }
  
}
