/*
 * Reads and writes an LbsParseTemplateUrlResponse on an Osp protocol stream, using the static OBJ
 * instance returned by getInstance. Read loops over named fields until ReadFieldBegin returns
 * null. It decodes header through LbsApiResponseHeaderHelper, the two versions as 32-bit integers
 * and the other six fields as strings, and sends unknown names to ProtocolUtil.skip. Write throws
 * ArgumentException when header is missing and writes each other field only when it is non-null.
 * Output order is fixed: header, the store template fields, the system template fields, then the
 * three JSON strings.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;
namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsParseTemplateUrlResponseHelper : TBeanSerializer<LbsParseTemplateUrlResponse>	{          public static LbsParseTemplateUrlResponseHelper OBJ = new LbsParseTemplateUrlResponseHelper();          public static LbsParseTemplateUrlResponseHelper getInstance()          {              return OBJ;          }          public void Read(LbsParseTemplateUrlResponse structs, Protocol iprot)          {              string strDef = iprot.ReadStructBegin();              if (strDef != null)              {                   while (true)                   { 	                   string def = iprot.ReadFieldBegin();	                   if (def == null)	                   {	                      break;	                   } 	                   bool isDef = true; 					               
                  // A fresh LbsApiResponseHeader is built for each header field and filled by its
                  // own helper from the same stream, after which the outer loop continues with the
                  // next field name.
                  if ("header".Equals(def.Trim()))            
  {               isDef = false;               com.vip.lbs.api.service.common.LbsApiResponseHeader headerVal = new com.vip.lbs.api.service.common.LbsApiResponseHeader();               com.vip.lbs.api.service.common.LbsApiResponseHeaderHelper.getInstance().Read(headerVal,iprot);               structs.SetHeader(headerVal);                 } 
                
					               
                  if ("storeTmplId".Equals(def.Trim()))            
  {               isDef = false;               string storeTmplIdVal = iprot.ReadString();               structs.SetStoreTmplId(storeTmplIdVal);                 } 
                
					               
                  if ("storeTmplName".Equals(def.Trim()))            
  {               isDef = false;               string storeTmplNameVal = iprot.ReadString();               structs.SetStoreTmplName(storeTmplNameVal);                 } 
                
					               
                  // The two version fields are the only non-string values. ReadI32 yields an int
                  // that converts to int?, so the setter receives a non-null value whenever the
                  // field is present.
                  if ("storeTmplVersion".Equals(def.Trim()))            
  {               isDef = false;               int? storeTmplVersionVal = iprot.ReadI32();               structs.SetStoreTmplVersion(storeTmplVersionVal);                 } 
                
					               
                  if ("sysTmplId".Equals(def.Trim()))            
  {               isDef = false;               string sysTmplIdVal = iprot.ReadString();               structs.SetSysTmplId(sysTmplIdVal);                 } 
                
					               
                  if ("sysTmplVersion".Equals(def.Trim()))            
  {               isDef = false;               int? sysTmplVersionVal = iprot.ReadI32();               structs.SetSysTmplVersion(sysTmplVersionVal);                 } 
                
					               
                  if ("hiprintJson".Equals(def.Trim()))            
  {               isDef = false;               string hiprintJsonVal = iprot.ReadString();               structs.SetHiprintJson(hiprintJsonVal);                 } 
                
					               
                  if ("regJson".Equals(def.Trim()))            
  {               isDef = false;               string regJsonVal = iprot.ReadString();               structs.SetRegJson(regJsonVal);                 } 
                
					               
                  if ("decryJson".Equals(def.Trim()))            
  {               isDef = false;               string decryJsonVal = iprot.ReadString();               structs.SetDecryJson(decryJsonVal);                 } 
                			    
				// When no name above matched, isDef is still true and the field goes to
				// ProtocolUtil.skip. For a field called "extra", nothing is stored on structs.
				if (isDef)
				{
                   ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
                   }
                iprot.ReadStructEnd();
                // Validate has an empty body, so a response missing header still reads without
                // error even though Write would reject it.
                Validate(structs);                  } 
			else 
			{
			       throw new OspException();
            }          }          public void Write(LbsParseTemplateUrlResponse structs, Protocol oprot)          { 	           Validate(structs); 	           oprot.WriteStructBegin();  
					// Header is the one mandatory field here. This is the reverse of the request
					// helpers, where header is optional and the payload fields are required.
					if(structs.GetHeader() != null)
					{
					          oprot.WriteFieldBegin("header");
				com.vip.lbs.api.service.common.LbsApiResponseHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
				oprot.WriteFieldEnd();
            }
            else 
            {
        	// WriteStructBegin has already run by this point, so the exception leaves oprot with
        	// an opened struct and no fields.
        	throw new System.ArgumentException("header can not be null!");
        }  
					// A null optional string produces no field at all, so a reader keeps its own
					// existing value rather than receiving an empty string.
					if(structs.GetStoreTmplId() != null)
					{
					      oprot.WriteFieldBegin("storeTmplId");
			  oprot.WriteString(structs.GetStoreTmplId());
              oprot.WriteFieldEnd();
          }
  
					if(structs.GetStoreTmplName() != null)
					{
					      oprot.WriteFieldBegin("storeTmplName");
			  oprot.WriteString(structs.GetStoreTmplName());
              oprot.WriteFieldEnd();
          }
          					if (structs.GetStoreTmplVersion() != null)
					{
					      oprot.WriteFieldBegin("storeTmplVersion");
				// The cast unwraps int? and runs only inside the null check. A version of 0 is
				// non-null and is still written.
				oprot.WriteI32((int)structs.GetStoreTmplVersion());
				oprot.WriteFieldEnd();
          }
  
					if(structs.GetSysTmplId() != null)
					{
					      oprot.WriteFieldBegin("sysTmplId");
			  oprot.WriteString(structs.GetSysTmplId());
              oprot.WriteFieldEnd();
          }
          					if (structs.GetSysTmplVersion() != null)
					{
					      oprot.WriteFieldBegin("sysTmplVersion");
				// Same rule as storeTmplVersion: only a null sysTmplVersion is omitted, while 0 is
				// written.
				oprot.WriteI32((int)structs.GetSysTmplVersion());
				oprot.WriteFieldEnd();
          }
  
					if(structs.GetHiprintJson() != null)
					{
					      oprot.WriteFieldBegin("hiprintJson");
			  oprot.WriteString(structs.GetHiprintJson());
              oprot.WriteFieldEnd();
          }
  
					if(structs.GetRegJson() != null)
					{
					      oprot.WriteFieldBegin("regJson");
			  oprot.WriteString(structs.GetRegJson());
              oprot.WriteFieldEnd();
          }
  
					// decryJson is the last optional field. WriteFieldStop and WriteStructEnd
					// follow it whether or not it was written.
					if(structs.GetDecryJson() != null)
					{
					      oprot.WriteFieldBegin("decryJson");
			  oprot.WriteString(structs.GetDecryJson());
              oprot.WriteFieldEnd();
            }            oprot.WriteFieldStop(); 	           oprot.WriteStructEnd(); 	    }            public void Validate(LbsParseTemplateUrlResponse bean)         {    	    }     }}
