/*
 * Reads and writes a coupon status change response, made of code, msg and mac strings, to and from
 * the OSP Protocol stream. Read stores each of the three known fields as it appears and skips
 * unknown ones until the field list ends. Write emits the non-null fields in the order code, msg,
 * mac and closes with a field stop. Validate runs in both directions with an empty body.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Conn;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.ccb
{
	/// <summary>
	///<para>
	/// assists reading and writing CouponStatusChangeResponse object in Protocol
	///</para>
	/// </summary>
	public class CouponStatusChangeResponseHelper : TBeanSerializer<CouponStatusChangeResponse>{
	    public static CouponStatusChangeResponseHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Throws OspException when no struct starts. Otherwise it fills structs in place, so
	    /// absent fields keep earlier values.
	    /// </summary>
	    public void Read(CouponStatusChangeResponse structs,Osp.Sdk.Protocol.Protocol iprot)
	    {
	          string dummy = iprot.ReadStructBegin();
	          
	          if (dummy != null) {
	          	
	          	  while (true)
	          	  {
	              	   string field = iprot.ReadFieldBegin();
	                   if (field == null)
	                   {
	                       break;
	                   }
					  // True unless one of the branches below claims the trimmed name. An
					  // unclaimed value is skipped.
					  bool readField = true; 

					  // Exact, case-sensitive match after trimming. A second field with the same
					  // name replaces the first value.
					  if ("code".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String code =  iprot.ReadString();
					  	  structs.SetCode(code); 
					  }			
					  if ("msg".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String msg =  iprot.ReadString();
					  	  structs.SetMsg(msg); 
					  }			
					  if ("mac".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String mac =  iprot.ReadString();
					  	  structs.SetMac(mac); 
					  }
					  if (readField)
					  {
	                      // Consumes the unmatched value so the next ReadFieldBegin sees a field
	                      // header.
	                      ProtocolUtil.skip(iprot);
	                  }
	                  iprot.ReadFieldEnd();
	            }
	            iprot.ReadStructEnd();  
	            
	          	  this.Validate(structs);
	          }
	          else
	          {
	              throw new OspException();
	          }
	    }
        
	    /// <summary>
	    /// Only non-null fields are written. An empty string still produces a field.
	    /// </summary>
	    public void Write(CouponStatusChangeResponse structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetCode() != null){
	         	oprot.WriteFieldBegin("code");
	            oprot.WriteString(structs.GetCode());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetMsg() != null){
	         	oprot.WriteFieldBegin("msg");
	            oprot.WriteString(structs.GetMsg());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetMac() != null){
	         	oprot.WriteFieldBegin("mac");
	            oprot.WriteString(structs.GetMac());
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CouponStatusChangeResponse bean)
	    {
	    }
	    
        /// <summary>
        /// Shared instance made by the static initializer.
        /// </summary>
        public static CouponStatusChangeResponseHelper OBJ = new CouponStatusChangeResponseHelper(); 
    }
}
