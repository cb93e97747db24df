/*
 * Converts an LbsParseTemplateUrlRequest to and from an Osp protocol stream one named field at a
 * time, through the static OBJ instance that getInstance returns. Read loops until ReadFieldBegin
 * returns null. It stores header through LbsApiRequestHeaderHelper and storeId and templateUrl as
 * strings, and passes any other field name to ProtocolUtil.skip. Write emits header only when it
 * is set, and throws ArgumentException for a null storeId or templateUrl. Validate has an empty
 * body, so calling it in Read and Write adds no checks.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;
namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsParseTemplateUrlRequestHelper : TBeanSerializer<LbsParseTemplateUrlRequest>	{          public static LbsParseTemplateUrlRequestHelper OBJ = new LbsParseTemplateUrlRequestHelper();          public static LbsParseTemplateUrlRequestHelper getInstance()          {              return OBJ;          }          public void Read(LbsParseTemplateUrlRequest structs, Protocol iprot)          {              string strDef = iprot.ReadStructBegin();              if (strDef != null)              {                   while (true)                   { 	                   string def = iprot.ReadFieldBegin();	                   if (def == null)	                   {	                      break;	                   } 	                   bool isDef = true; 					               
                  // Each name is trimmed and then compared case-sensitively. The ifs are separate
                  // rather than chained, but the names differ, so at most one matches, and a
                  // repeated name overwrites the earlier value through the setter.
                  if ("header".Equals(def.Trim()))            
  {               isDef = false;               com.vip.lbs.api.service.common.LbsApiRequestHeader headerVal = new com.vip.lbs.api.service.common.LbsApiRequestHeader();               com.vip.lbs.api.service.common.LbsApiRequestHeaderHelper.getInstance().Read(headerVal,iprot);               structs.SetHeader(headerVal);                 } 
                
					               
                  if ("storeId".Equals(def.Trim()))            
  {               isDef = false;               string storeIdVal = iprot.ReadString();               structs.SetStoreId(storeIdVal);                 } 
                
					               
                  if ("templateUrl".Equals(def.Trim()))            
  {               isDef = false;               string templateUrlVal = iprot.ReadString();               structs.SetTemplateUrl(templateUrlVal);                 } 
                			    
				// isDef is still true only when no branch matched. For example, a field named
				// "extra" is handed to ProtocolUtil.skip instead of being stored on structs.
				if (isDef)
				{
                   ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
                   }
                iprot.ReadStructEnd();
                // A field absent from the stream leaves whatever value the passed-in object
                // already held, since nothing is reset before the loop.
                Validate(structs);                  } 
			else 
			{
			       // A null from ReadStructBegin is reported as an OspException with no message.
			       throw new OspException();
            }          }          public void Write(LbsParseTemplateUrlRequest structs, Protocol oprot)          { 	           Validate(structs); 	           oprot.WriteStructBegin();  
					if(structs.GetHeader() != null)
					{
					          oprot.WriteFieldBegin("header");
				com.vip.lbs.api.service.common.LbsApiRequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
				oprot.WriteFieldEnd();
          }
  
					if(structs.GetStoreId() != null)
					{
					      oprot.WriteFieldBegin("storeId");
			  oprot.WriteString(structs.GetStoreId());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	// This throw comes after WriteStructBegin and any header field were written, so oprot
        	// is left holding a partial struct.
        	throw new System.ArgumentException("storeId can not be null!");
        }  
					if(structs.GetTemplateUrl() != null)
					{
					      oprot.WriteFieldBegin("templateUrl");
			  oprot.WriteString(structs.GetTemplateUrl());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	throw new System.ArgumentException("templateUrl can not be null!");
        }            oprot.WriteFieldStop(); 	           oprot.WriteStructEnd(); 	    }            public void Validate(LbsParseTemplateUrlRequest bean)         {    	    }     }}
