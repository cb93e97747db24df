/*
 * Reads and writes a buy-limit check response, made of code and msg strings plus an integer
 * ifCanBuy, to and from the OSP Protocol stream. Read stores the three known fields in any order
 * they arrive and skips unknown ones until the field list ends. Write emits the set fields in the
 * order code, msg, ifCanBuy, then a field stop. Validate runs in both directions and checks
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
	/// ID优惠券限购
	///<para>
	/// assists reading and writing CheckSvipBuyLimitResponse object in Protocol
	///</para>
	/// </summary>
	public class CheckSvipBuyLimitResponseHelper : TBeanSerializer<CheckSvipBuyLimitResponse>{
	    public static CheckSvipBuyLimitResponseHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Fills structs in place and throws OspException if no struct begins. Fields not in the
	    /// stream keep their earlier values.
	    /// </summary>
	    public void Read(CheckSvipBuyLimitResponse structs,Osp.Sdk.Protocol.Protocol iprot)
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
					  // Remains true when no branch matches the trimmed name. The value is then
					  // skipped rather than read.
					  bool readField = true; 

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
					  if ("ifCanBuy".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  // ReadI32 returns a plain number, so ifCanBuy has a value whenever this
					  	  // field was present. It stays without a value only when the field never
					  	  // arrived.
					  	  System.Nullable<Int32> ifCanBuy =  iprot.ReadI32();
					  	  structs.SetIfCanBuy(ifCanBuy); 
					  }
					  if (readField)
					  {
	                      // Keeps the stream aligned by consuming the unmatched field's value.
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
	    /// For example, with code "0", msg null and ifCanBuy 1, the stream holds code, ifCanBuy and
	    /// the field stop. The null msg is not written.
	    /// </summary>
	    public void Write(CheckSvipBuyLimitResponse structs, Osp.Sdk.Protocol.Protocol oprot)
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
	         // .Value is read only after HasValue is true, so it does not throw here.
	         if (structs.GetIfCanBuy().HasValue){
	         	oprot.WriteFieldBegin("ifCanBuy");
	            oprot.WriteI32(structs.GetIfCanBuy().Value);
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(CheckSvipBuyLimitResponse bean)
	    {
	    }
	    
        /// <summary>
        /// Shared instance returned by getInstance, created once by the static initializer.
        /// </summary>
        public static CheckSvipBuyLimitResponseHelper OBJ = new CheckSvipBuyLimitResponseHelper(); 
    }
}
