/*
 * Serializes and deserializes an LbsPrintDataEncryptRequest over an Osp protocol stream through
 * the static OBJ instance from getInstance. Read consumes named fields until ReadFieldBegin
 * returns null. It takes header via LbsApiRequestHeaderHelper, templateId as a 64-bit integer, and
 * channel, ownerId, carrierCode and printData as strings, and gives other names to
 * ProtocolUtil.skip. Write treats header and templateId as optional and the four string fields as
 * required, throwing ArgumentException on the first null one in output order.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;
namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsPrintDataEncryptRequestHelper : TBeanSerializer<LbsPrintDataEncryptRequest>	{          public static LbsPrintDataEncryptRequestHelper OBJ = new LbsPrintDataEncryptRequestHelper();          public static LbsPrintDataEncryptRequestHelper getInstance()          {              return OBJ;          }          public void Read(LbsPrintDataEncryptRequest structs, Protocol iprot)          {              string strDef = iprot.ReadStructBegin();              if (strDef != null)              {                   while (true)                   { 	                   string def = iprot.ReadFieldBegin();	                   if (def == null)	                   {	                      break;	                   } 	                   bool isDef = true; 					               
                  // Names are trimmed before a case-sensitive comparison. A name that appears
                  // twice keeps only its last value, because each match calls the setter again.
                  if ("header".Equals(def.Trim()))            
  {               isDef = false;               com.vip.lbs.api.service.common.LbsApiRequestHeader headerVal = new com.vip.lbs.api.service.common.LbsApiRequestHeader();               com.vip.lbs.api.service.common.LbsApiRequestHeaderHelper.getInstance().Read(headerVal,iprot);               structs.SetHeader(headerVal);                 } 
                
					               
                  if ("channel".Equals(def.Trim()))            
  {               isDef = false;               string channelVal = iprot.ReadString();               structs.SetChannel(channelVal);                 } 
                
					               
                  if ("ownerId".Equals(def.Trim()))            
  {               isDef = false;               string ownerIdVal = iprot.ReadString();               structs.SetOwnerId(ownerIdVal);                 } 
                
					               
                  if ("carrierCode".Equals(def.Trim()))            
  {               isDef = false;               string carrierCodeVal = iprot.ReadString();               structs.SetCarrierCode(carrierCodeVal);                 } 
                
					               
                  // templateId is the only numeric field. It is read with ReadI64, matching the
                  // WriteI64 that Write uses for it.
                  if ("templateId".Equals(def.Trim()))            
  {               isDef = false;               long? templateIdVal = iprot.ReadI64();               structs.SetTemplateId(templateIdVal);                 } 
                
					               
                  if ("printData".Equals(def.Trim()))            
  {               isDef = false;               string printDataVal = iprot.ReadString();               structs.SetPrintData(printDataVal);                 } 
                			    
				// For example, a stream carrying channel plus an unknown field sets only channel;
				// the unknown one goes to ProtocolUtil.skip.
				if (isDef)
				{
                   ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
                   }
                iprot.ReadStructEnd();
                // Validate is empty, so a request lacking channel or printData reads successfully
                // even though Write would throw for it.
                Validate(structs);                  } 
			else 
			{
			       // A null from ReadStructBegin ends Read with an OspException before any field
			       // is touched.
			       throw new OspException();
            }          }          public void Write(LbsPrintDataEncryptRequest structs, Protocol oprot)          { 	           Validate(structs); 	           oprot.WriteStructBegin();  
					// A null header is silently omitted, unlike the four string fields that
					// follow.
					if(structs.GetHeader() != null)
					{
					          oprot.WriteFieldBegin("header");
				com.vip.lbs.api.service.common.LbsApiRequestHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
				oprot.WriteFieldEnd();
          }
  
					if(structs.GetChannel() != null)
					{
					      oprot.WriteFieldBegin("channel");
			  oprot.WriteString(structs.GetChannel());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	// The required checks run in output order. With both channel and printData null, only
        	// the channel error is raised, and header may already have been written to oprot.
        	throw new System.ArgumentException("channel can not be null!");
        }  
					if(structs.GetOwnerId() != null)
					{
					      oprot.WriteFieldBegin("ownerId");
			  oprot.WriteString(structs.GetOwnerId());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	throw new System.ArgumentException("ownerId can not be null!");
        }  
					if(structs.GetCarrierCode() != null)
					{
					      oprot.WriteFieldBegin("carrierCode");
			  oprot.WriteString(structs.GetCarrierCode());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	throw new System.ArgumentException("carrierCode can not be null!");
        }  
					// templateId is optional: null omits the field, while 0 is non-null and is
					// written. The long cast runs only after that check.
					if (structs.GetTemplateId() != null)
					{
					      oprot.WriteFieldBegin("templateId");
				oprot.WriteI64((long)structs.GetTemplateId());
				oprot.WriteFieldEnd();
          }
  
					if(structs.GetPrintData() != null)
					{
					      oprot.WriteFieldBegin("printData");
			  oprot.WriteString(structs.GetPrintData());
              oprot.WriteFieldEnd();
            }
            else 
            {
        	// printData is checked last, so when it alone is null, every earlier field has already
        	// reached oprot before the exception.
        	throw new System.ArgumentException("printData can not be null!");
        }            oprot.WriteFieldStop(); 	           oprot.WriteStructEnd(); 	    }            public void Validate(LbsPrintDataEncryptRequest bean)         {    	    }     }}
