/*
 * Reads and writes a lottery-count result of an integer code, a msg string and a nested data
 * model, to and from the OSP Protocol stream. Read stores each known field as it appears, skips
 * unknown ones, and hands the nested struct to LuckyLotteryCountDataModelHelper. Write emits set
 * fields in the order code, msg, data, then a field stop. Validate runs in both directions and
 * checks nothing.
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
	/// assists reading and writing LuckyLotteryCountReturnModel object in Protocol
	///</para>
	/// </summary>
	public class LuckyLotteryCountReturnModelHelper : TBeanSerializer<LuckyLotteryCountReturnModel>{
	    public static LuckyLotteryCountReturnModelHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Throws OspException when no struct begins. Otherwise it fills structs in place, and
	    /// absent fields keep earlier values.
	    /// </summary>
	    public void Read(LuckyLotteryCountReturnModel structs,Osp.Sdk.Protocol.Protocol iprot)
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

					  if ("code".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  // Here code is read as an integer, not a string, so the sender must
					  	  // write it with WriteI32 to match.
					  	  System.Nullable<Int32> code =  iprot.ReadI32();
					  	  structs.SetCode(code); 
					  }			
					  if ("msg".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  System.String msg =  iprot.ReadString();
					  	  structs.SetMsg(msg); 
					  }			
					  if ("data".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
   	 					 // A fresh data object is filled by LuckyLotteryCountDataModelHelper,
   	 					 // which reads the nested struct from its begin to its end. This loop then
   	 					 // resumes at the next field header. A repeated data field replaces the
   	 					 // earlier object.
   	 					 LuckyLotteryCountDataModel data = new LuckyLotteryCountDataModel();
					  	 LuckyLotteryCountDataModelHelper.getInstance().Read(data,iprot);
					  	  structs.SetData(data); 
					  }
					  if (readField)
					  {
	                      // Consumes the value of any unrecognised field.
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
	    /// Null msg and data are left out, and so is a code without a value.
	    /// </summary>
	    public void Write(LuckyLotteryCountReturnModel structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         if (structs.GetCode().HasValue){
	         	oprot.WriteFieldBegin("code");
	            oprot.WriteI32(structs.GetCode().Value);
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetMsg() != null){
	         	oprot.WriteFieldBegin("msg");
	            oprot.WriteString(structs.GetMsg());
	            oprot.WriteFieldEnd();
	         }
	         if (structs.GetData() != null){
	         	oprot.WriteFieldBegin("data");
	         	// Writes the nested object as a complete struct, with its own field stop, inside
	         	// this field.
	         	LuckyLotteryCountDataModelHelper.getInstance().Write(structs.GetData(),oprot);
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(LuckyLotteryCountReturnModel bean)
	    {
	    }
	    
        /// <summary>
        /// Shared instance created by the static initializer and returned by getInstance.
        /// </summary>
        public static LuckyLotteryCountReturnModelHelper OBJ = new LuckyLotteryCountReturnModelHelper(); 
    }
}
