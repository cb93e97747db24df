/*
 * Converts a coupon-business request between its object form and the OSP Protocol stream, one
 * named field at a time. Read takes the fields in whatever order the stream yields them, stores
 * each known one through its setter and skips the rest. Write emits every set field in a fixed
 * order and closes with a field stop, and the matching Read loop ends on that stop. Both methods
 * pass through Validate. Callers share the one instance returned by getInstance.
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
	/// id优惠券生成服务
	///<para>
	/// assists reading and writing CCBCouponBusinessRequest object in Protocol
	///</para>
	/// </summary>
	public class CCBCouponBusinessRequestHelper : TBeanSerializer<CCBCouponBusinessRequest>{
	    /// <summary>
	    /// Returns the single instance kept in OBJ. The helper keeps no per-call state, so every
	    /// caller can share it.
	    /// </summary>
	    public static CCBCouponBusinessRequestHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Fills the caller-supplied structs in place rather than creating a new one. Any field
	    /// absent from the stream keeps whatever value structs already held.
	    /// </summary>
	    public void Read(CCBCouponBusinessRequest structs,Osp.Sdk.Protocol.Protocol iprot)
	    {
	          // A null result means no struct starts here. The else branch then throws
	          // OspException without touching structs.
	          string dummy = iprot.ReadStructBegin();
	          
	          if (dummy != null) {
	          	
	          	  while (true)
	          	  {
	              	   // A null name marks the end of the struct's fields and leaves the loop. Any
	              	   // other name, known or not, gets one pass that ends in ReadFieldEnd.
	              	   string field = iprot.ReadFieldBegin();
	                   if (field == null)
	                   {
	                       break;
	                   }
					  // Stays true only if no branch below claims the name. The unknown field's
					  // value is then skipped instead of being left in the stream, where it would
					  // be misread as the next field header.
					  bool readField = true; 

					  // Each name is trimmed, then matched exactly and case-sensitively, so "
					  // userId " lands here but "UserId" is skipped. If a name appears twice, the
					  // later value overwrites the earlier one.
					  if ("userId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String userId =  iprot.ReadString();
					  	  structs.SetUserId(userId); 
					  }			
					  if ("productId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String productId =  iprot.ReadString();
					  	  structs.SetProductId(productId); 
					  }			
					  if ("orderId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String orderId =  iprot.ReadString();
					  	  structs.SetOrderId(orderId); 
					  }			
					  if ("retryCnt".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  // ReadI32 yields a plain number, so once this field is read, retryCnt
					  	  // always has a value. Only a field missing from the stream leaves it
					  	  // without one.
					  	  System.Nullable<Int32> retryCnt =  iprot.ReadI32();
					  	  structs.SetRetryCnt(retryCnt); 
					  }			
					  if ("num".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.Nullable<Int32> num =  iprot.ReadI32();
					  	  structs.SetNum(num); 
					  }			
					  if ("dccpAvyId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String dccpAvyId =  iprot.ReadString();
					  	  structs.SetDccpAvyId(dccpAvyId); 
					  }			
					  if ("latitude".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String latitude =  iprot.ReadString();
					  	  structs.SetLatitude(latitude); 
					  }			
					  if ("longitude".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String longitude =  iprot.ReadString();
					  	  structs.SetLongitude(longitude); 
					  }			
					  if ("userRealIp".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String userRealIp =  iprot.ReadString();
					  	  structs.SetUserRealIp(userRealIp); 
					  }			
					  if ("paySummary".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String paySummary =  iprot.ReadString();
					  	  structs.SetPaySummary(paySummary); 
					  }			
					  if ("extrBsnData".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String extrBsnData =  iprot.ReadString();
					  	  structs.SetExtrBsnData(extrBsnData); 
					  }
					  if (readField)
					  {
	                      // Consumes the unrecognised field's value so the next ReadFieldBegin
	                      // starts at a field header.
	                      ProtocolUtil.skip(iprot);
	                  }
	                  iprot.ReadFieldEnd();
	            }
	            iprot.ReadStructEnd();  
	            
	          	  // Validate has an empty body, so no field is required and a struct with every
	          	  // field unset is accepted.
	          	  this.Validate(structs);
	          }
	          else
	          {
	              throw new OspException();
	          }
	    }
        
	    /// <summary>
	    /// Writes only fields that are set. Null strings and nullable numbers without a value are
	    /// left out, but an empty string is still written. For example, with only orderId "A1" and
	    /// num 3 set, the stream holds struct begin, orderId, num, field stop and struct end.
	    /// </summary>
	    public void Write(CCBCouponBusinessRequest structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetUserId() != null){
	         	oprot.WriteFieldBegin("userId");
	            oprot.WriteString(structs.GetUserId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetProductId() != null){
	         	oprot.WriteFieldBegin("productId");
	            oprot.WriteString(structs.GetProductId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetOrderId() != null){
	         	oprot.WriteFieldBegin("orderId");
	            oprot.WriteString(structs.GetOrderId());
	            oprot.WriteFieldEnd();
	         }
	         // .Value is read only after HasValue is checked, so it cannot throw here.
	         if (structs.GetRetryCnt().HasValue){
	         	oprot.WriteFieldBegin("retryCnt");
	            oprot.WriteI32(structs.GetRetryCnt().Value);
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetNum().HasValue){
	         	oprot.WriteFieldBegin("num");
	            oprot.WriteI32(structs.GetNum().Value);
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetDccpAvyId() != null){
	         	oprot.WriteFieldBegin("dccpAvyId");
	            oprot.WriteString(structs.GetDccpAvyId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetLatitude() != null){
	         	oprot.WriteFieldBegin("latitude");
	            oprot.WriteString(structs.GetLatitude());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetLongitude() != null){
	         	oprot.WriteFieldBegin("longitude");
	            oprot.WriteString(structs.GetLongitude());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetUserRealIp() != null){
	         	oprot.WriteFieldBegin("userRealIp");
	            oprot.WriteString(structs.GetUserRealIp());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetPaySummary() != null){
	         	oprot.WriteFieldBegin("paySummary");
	            oprot.WriteString(structs.GetPaySummary());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetExtrBsnData() != null){
	         	oprot.WriteFieldBegin("extrBsnData");
	            oprot.WriteString(structs.GetExtrBsnData());
	            oprot.WriteFieldEnd();
	         }
	         // The field stop closes the field list. Read relies on it, looping until
	         // ReadFieldBegin returns null.
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CCBCouponBusinessRequest bean)
	    {
	    }
	    
        /// <summary>
        /// Built once by the static initializer before the class is first used, so getInstance does
        /// not return null.
        /// </summary>
        public static CCBCouponBusinessRequestHelper OBJ = new CCBCouponBusinessRequestHelper(); 
    }
}
