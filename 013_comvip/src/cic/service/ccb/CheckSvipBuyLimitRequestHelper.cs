/*
 * Reads and writes a buy-limit check request, which holds a user id and an IP string, to and from
 * the OSP Protocol stream. Read stores the two known named fields through setters and skips any
 * other, stopping when the field list ends. Write emits the non-null fields in a fixed order, then
 * a field stop. Both methods pass through Validate, and the shared instance comes from
 * getInstance.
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
	/// ID优惠券限购
	///<para>
	/// assists reading and writing CheckSvipBuyLimitRequest object in Protocol
	///</para>
	/// </summary>
	public class CheckSvipBuyLimitRequestHelper : TBeanSerializer<CheckSvipBuyLimitRequest>{
	    public static CheckSvipBuyLimitRequestHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Throws OspException when no struct starts. Otherwise it fills structs in place, so
	    /// absent fields keep their earlier values.
	    /// </summary>
	    public void Read(CheckSvipBuyLimitRequest structs,Osp.Sdk.Protocol.Protocol iprot)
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
					  bool readField = true; 

					  // Names are trimmed and matched case-sensitively. A repeated name overwrites
					  // the value read before it.
					  if ("userId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String userId =  iprot.ReadString();
					  	  structs.SetUserId(userId); 
					  }			
					  if ("userRealIp".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String userRealIp =  iprot.ReadString();
					  	  structs.SetUserRealIp(userRealIp); 
					  }
					  if (readField)
					  {
	                      // Skips the value of any name other than the two above, keeping the
	                      // stream aligned on the next field header.
	                      ProtocolUtil.skip(iprot);
	                  }
	                  iprot.ReadFieldEnd();
	            }
	            iprot.ReadStructEnd();  
	            
	          	  // Validate has an empty body, so neither field is required.
	          	  this.Validate(structs);
	          }
	          else
	          {
	              throw new OspException();
	          }
	    }
        
	    /// <summary>
	    /// A null field is left out, so the reader never calls that setter. An empty string is
	    /// still written.
	    /// </summary>
	    public void Write(CheckSvipBuyLimitRequest structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetUserId() != null){
	         	oprot.WriteFieldBegin("userId");
	            oprot.WriteString(structs.GetUserId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetUserRealIp() != null){
	         	oprot.WriteFieldBegin("userRealIp");
	            oprot.WriteString(structs.GetUserRealIp());
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CheckSvipBuyLimitRequest bean)
	    {
	    }
	    
        /// <summary>
        /// Single shared instance, created by the static initializer.
        /// </summary>
        public static CheckSvipBuyLimitRequestHelper OBJ = new CheckSvipBuyLimitRequestHelper(); 
    }
}
