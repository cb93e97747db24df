/*
 * Reads and writes a coupon status change request, made of channelId, mac and noticeMsg strings,
 * to and from the OSP Protocol stream. Read walks the named fields in the order they arrive,
 * stores the three known ones and skips the rest until the field list ends. Write emits the
 * non-null fields in a fixed order, then a field stop. Both methods call Validate, which checks
 * nothing.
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
	/// assists reading and writing CouponStatusChangeRequest object in Protocol
	///</para>
	/// </summary>
	public class CouponStatusChangeRequestHelper : TBeanSerializer<CouponStatusChangeRequest>{
	    public static CouponStatusChangeRequestHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Throws OspException if no struct begins. Otherwise it fills structs in place, and fields
	    /// missing from the stream keep their earlier values.
	    /// </summary>
	    public void Read(CouponStatusChangeRequest structs,Osp.Sdk.Protocol.Protocol iprot)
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
					  // Stays true when the trimmed name matches none of the three fields, so its
					  // value is skipped.
					  bool readField = true; 

					  // Names are trimmed and then matched case-sensitively. A repeated name
					  // overwrites the earlier value.
					  if ("channelId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String channelId =  iprot.ReadString();
					  	  structs.SetChannelId(channelId); 
					  }			
					  if ("mac".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String mac =  iprot.ReadString();
					  	  structs.SetMac(mac); 
					  }			
					  if ("noticeMsg".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String noticeMsg =  iprot.ReadString();
					  	  structs.SetNoticeMsg(noticeMsg); 
					  }
					  if (readField)
					  {
	                      // Consumes the value of an unknown field so the stream stays aligned.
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
	    /// Writes channelId, mac and noticeMsg in that order, leaving out any that are null. With
	    /// only mac set, the stream holds mac and the field stop.
	    /// </summary>
	    public void Write(CouponStatusChangeRequest structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetChannelId() != null){
	         	oprot.WriteFieldBegin("channelId");
	            oprot.WriteString(structs.GetChannelId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetMac() != null){
	         	oprot.WriteFieldBegin("mac");
	            oprot.WriteString(structs.GetMac());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetNoticeMsg() != null){
	         	oprot.WriteFieldBegin("noticeMsg");
	            oprot.WriteString(structs.GetNoticeMsg());
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CouponStatusChangeRequest bean)
	    {
	    }
	    
        /// <summary>
        /// Single shared instance, created by the static initializer and returned by getInstance.
        /// </summary>
        public static CouponStatusChangeRequestHelper OBJ = new CouponStatusChangeRequestHelper(); 
    }
}
