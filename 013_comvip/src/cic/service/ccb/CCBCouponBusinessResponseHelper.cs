/*
 * Converts a coupon-business response between its object form and the OSP Protocol stream,
 * including a nested list of coupon records. Read matches each named field the stream yields,
 * stores known ones through setters and skips unknown ones. It hands each list element to
 * CouponInfoHelper. Write emits the set fields in a fixed order, passes each coupon to the same
 * helper, and ends with a field stop. Validate runs at the end of Read and at the start of Write,
 * and callers share the instance from getInstance.
 */
using System;
using System.Collections.Generic;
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
	/// assists reading and writing CCBCouponBusinessResponse object in Protocol
	///</para>
	/// </summary>
	public class CCBCouponBusinessResponseHelper : TBeanSerializer<CCBCouponBusinessResponse>{
	    /// <summary>
	    /// Returns the shared instance in OBJ. No per-call state is kept in the helper.
	    /// </summary>
	    public static CCBCouponBusinessResponseHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Fills the given structs in place. A missing struct start throws OspException, and fields
	    /// not present in the stream are left as they were.
	    /// </summary>
	    public void Read(CCBCouponBusinessResponse structs,Osp.Sdk.Protocol.Protocol iprot)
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
					  // Stays true unless a branch below recognises the name. Unrecognised values
					  // are then skipped so the stream stays aligned.
					  bool readField = true; 

					  // Names are trimmed and matched exactly and case-sensitively. A repeated
					  // name overwrites the earlier value.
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
					  if ("orderId".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String orderId =  iprot.ReadString();
					  	  structs.SetOrderId(orderId); 
					  }			
					  if ("asynFlag".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String asynFlag =  iprot.ReadString();
					  	  structs.SetAsynFlag(asynFlag); 
					  }			
					  if ("respFlag".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String respFlag =  iprot.ReadString();
					  	  structs.SetRespFlag(respFlag); 
					  }			
					  if ("useType".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String useType =  iprot.ReadString();
					  	  structs.SetUseType(useType); 
					  }			
					  if ("completeTm".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String completeTm =  iprot.ReadString();
					  	  structs.SetCompleteTm(completeTm); 
					  }			
					  if ("coupons".Equals(field.Trim()))
					  {
					  	  readField = false; 
					  	  // A new list is built each time this field appears. A repeated coupons
					  	  // field therefore replaces the earlier list instead of adding to it.
					  	  System.Collections.Generic.List<CouponInfo> coupons = new System.Collections.Generic.List<CouponInfo>();
					  	  // No element count is taken from ReadListBegin. The loop below alone
					  	  // decides where the list ends.
					  	  iprot.ReadListBegin();
						  while(true)
					      {
						      // Elements are read one by one through CouponInfoHelper until a read
						      // throws. That element is dropped, the loop stops and ReadListEnd
						      // follows. If the very first read throws, coupons is set to an empty
						      // list, not null.
						      try
						      {
							      CouponInfo _coupons = new CouponInfo();
							      CouponInfoHelper.getInstance().Read(_coupons,iprot);
							      coupons.Add(_coupons);
					          }
					          catch (System.Exception)
					          {
					             break;
					          }
						  }
					      iprot.ReadListEnd();
					  	  structs.SetCoupons(coupons); 
					  }			
					  if ("status".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String status =  iprot.ReadString();
					  	  structs.SetStatus(status); 
					  }
					  if (readField)
					  {
	                      // Consumes the value of a field no branch matched.
	                      ProtocolUtil.skip(iprot);
	                  }
	                  iprot.ReadFieldEnd();
	            }
	            iprot.ReadStructEnd();  
	            
	          	  // Validate checks nothing, so any combination of set and unset fields is
	          	  // accepted.
	          	  this.Validate(structs);
	          }
	          else
	          {
	              throw new OspException();
	          }
	    }
        
	    /// <summary>
	    /// Leaves out null fields. An empty coupons list is still written, as a list with no
	    /// elements, while a null list is omitted.
	    /// </summary>
	    public void Write(CCBCouponBusinessResponse structs, Osp.Sdk.Protocol.Protocol oprot)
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
	         if (structs.GetOrderId() != null){
	         	oprot.WriteFieldBegin("orderId");
	            oprot.WriteString(structs.GetOrderId());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetAsynFlag() != null){
	         	oprot.WriteFieldBegin("asynFlag");
	            oprot.WriteString(structs.GetAsynFlag());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetRespFlag() != null){
	         	oprot.WriteFieldBegin("respFlag");
	            oprot.WriteString(structs.GetRespFlag());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetUseType() != null){
	         	oprot.WriteFieldBegin("useType");
	            oprot.WriteString(structs.GetUseType());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetCompleteTm() != null){
	         	oprot.WriteFieldBegin("completeTm");
	            oprot.WriteString(structs.GetCompleteTm());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetCoupons() != null){
	         	oprot.WriteFieldBegin("coupons");
	            oprot.WriteListBegin();
	            // Each element is written by CouponInfoHelper.Write as a complete struct with its
	            // own begin, field stop and end, one after another inside the list.
	            foreach (var _iter0 in structs.GetCoupons()) 
	            {
	               CouponInfoHelper.getInstance().Write(_iter0,oprot);
	            } 
	            oprot.WriteListEnd();
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetStatus() != null){
	         	oprot.WriteFieldBegin("status");
	            oprot.WriteString(structs.GetStatus());
	            oprot.WriteFieldEnd();
	         }
	         // Ends the field list. Read's loop stops when ReadFieldBegin returns null.
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CCBCouponBusinessResponse bean)
	    {
	    }
	    
        /// <summary>
        /// Created by the static initializer before first use of the class, so getInstance returns
        /// a ready instance.
        /// </summary>
        public static CCBCouponBusinessResponseHelper OBJ = new CCBCouponBusinessResponseHelper(); 
    }
}
