/*
 * Reads and writes one coupon record of four string fields to and from the OSP Protocol stream.
 * CCBCouponBusinessResponseHelper calls it for each element of its coupons list. Read matches
 * trimmed field names, stores the four known ones and skips any other until the field list ends.
 * Write emits the non-null fields in a fixed order followed by a field stop. Validate is called in
 * both directions and has an empty body.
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
	/// assists reading and writing CouponInfo object in Protocol
	///</para>
	/// </summary>
	public class CouponInfoHelper : TBeanSerializer<CouponInfo>{
	    /// <summary>
	    /// Returns the shared instance. The coupons list reader and writer obtain it here for every
	    /// element.
	    /// </summary>
	    public static CouponInfoHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Any exception thrown from this method, including the OspException for a missing struct
	    /// start, makes the coupons loop in CCBCouponBusinessResponseHelper stop and drop the
	    /// element.
	    /// </summary>
	    public void Read(CouponInfo structs,Osp.Sdk.Protocol.Protocol iprot)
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
					  // Stays true when the name matches none of the four fields below. The value
					  // is then skipped.
					  bool readField = true; 

					  // Trimmed, case-sensitive match. If the same name appears twice, the later
					  // value wins.
					  if ("couponCode".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String couponCode =  iprot.ReadString();
					  	  structs.SetCouponCode(couponCode); 
					  }			
					  if ("password".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String password =  iprot.ReadString();
					  	  structs.SetPassword(password); 
					  }			
					  if ("verfCode".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String verfCode =  iprot.ReadString();
					  	  structs.SetVerfCode(verfCode); 
					  }			
					  if ("link".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String link =  iprot.ReadString();
					  	  structs.SetLink(link); 
					  }
					  if (readField)
					  {
	                      // Consumes the unrecognised value so the next field header is read
	                      // correctly.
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
	    /// Null fields are omitted, so reading the record back leaves those setters uncalled. Empty
	    /// strings are still written.
	    /// </summary>
	    public void Write(CouponInfo structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetCouponCode() != null){
	         	oprot.WriteFieldBegin("couponCode");
	            oprot.WriteString(structs.GetCouponCode());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetPassword() != null){
	         	oprot.WriteFieldBegin("password");
	            oprot.WriteString(structs.GetPassword());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetVerfCode() != null){
	         	oprot.WriteFieldBegin("verfCode");
	            oprot.WriteString(structs.GetVerfCode());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetLink() != null){
	         	oprot.WriteFieldBegin("link");
	            oprot.WriteString(structs.GetLink());
	            oprot.WriteFieldEnd();
	         }
	         // Closes this record's field list. Inside the coupons list, each element ends with
	         // its own stop.
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CouponInfo bean)
	    {
	    }
	    
        /// <summary>
        /// Created by the static initializer before first use, so the list loops always get an
        /// instance.
        /// </summary>
        public static CouponInfoHelper OBJ = new CouponInfoHelper(); 
    }
}
