/*
 * Moves an LbsPrintDataEncryptResponse between object and Osp protocol stream using the static OBJ
 * instance from getInstance. Read recognizes header, decoded by LbsApiResponseHeaderHelper, and
 * printDataEncrypt as a string. It passes any other field name to ProtocolUtil.skip until
 * ReadFieldBegin returns null. Write throws ArgumentException when header is missing and writes
 * printDataEncrypt only when it is set.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;
namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsPrintDataEncryptResponseHelper : TBeanSerializer<LbsPrintDataEncryptResponse>	{          public static LbsPrintDataEncryptResponseHelper OBJ = new LbsPrintDataEncryptResponseHelper();          public static LbsPrintDataEncryptResponseHelper getInstance()          {              return OBJ;          }          public void Read(LbsPrintDataEncryptResponse structs, Protocol iprot)          {              string strDef = iprot.ReadStructBegin();              if (strDef != null)              {                   while (true)                   { 	                   string def = iprot.ReadFieldBegin();	                   if (def == null)	                   {	                      break;	                   } 	                   bool isDef = true; 					               
                  // Header is read into a new LbsApiResponseHeader by its own helper, so the
                  // nested struct is consumed before the next field name is read.
                  if ("header".Equals(def.Trim()))            
  {               isDef = false;               com.vip.lbs.api.service.common.LbsApiResponseHeader headerVal = new com.vip.lbs.api.service.common.LbsApiResponseHeader();               com.vip.lbs.api.service.common.LbsApiResponseHeaderHelper.getInstance().Read(headerVal,iprot);               structs.SetHeader(headerVal);                 } 
                
					               
                  if ("printDataEncrypt".Equals(def.Trim()))            
  {               isDef = false;               string printDataEncryptVal = iprot.ReadString();               structs.SetPrintDataEncrypt(printDataEncryptVal);                 } 
                			    
				if (isDef)
				{
                   ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
                   }
                iprot.ReadStructEnd();
                // Nothing is checked after reading. Validate is empty, so a stream without header
                // yields an object that Write would reject.
                Validate(structs);                  } 
			else 
			{
			       throw new OspException();
            }          }          public void Write(LbsPrintDataEncryptResponse structs, Protocol oprot)          { 	           Validate(structs); 	           oprot.WriteStructBegin();  
					if(structs.GetHeader() != null)
					{
					          oprot.WriteFieldBegin("header");
				com.vip.lbs.api.service.common.LbsApiResponseHeaderHelper.getInstance().Write(structs.GetHeader(), oprot);
				oprot.WriteFieldEnd();
            }
            else 
            {
        	// Thrown after WriteStructBegin, leaving an opened struct on oprot with no fields.
        	throw new System.ArgumentException("header can not be null!");
        }  
					// A null printDataEncrypt writes nothing, so the struct ends right after
					// header with WriteFieldStop.
					if(structs.GetPrintDataEncrypt() != null)
					{
					      oprot.WriteFieldBegin("printDataEncrypt");
			  oprot.WriteString(structs.GetPrintDataEncrypt());
              oprot.WriteFieldEnd();
            }            oprot.WriteFieldStop(); 	           oprot.WriteStructEnd(); 	    }            public void Validate(LbsPrintDataEncryptResponse bean)         {    	    }     }}
