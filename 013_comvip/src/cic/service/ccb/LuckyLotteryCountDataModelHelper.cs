/*
 * Reads and writes a model holding one integer count, currDrawTotalCount, to and from the OSP
 * Protocol stream. LuckyLotteryCountReturnModelHelper uses it for its nested data field. Read
 * stores the count when that name arrives and skips any other field. Write emits the count only
 * when it has a value, then a field stop.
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
	/// assists reading and writing LuckyLotteryCountDataModel object in Protocol
	///</para>
	/// </summary>
	public class LuckyLotteryCountDataModelHelper : TBeanSerializer<LuckyLotteryCountDataModel>{
	    public static LuckyLotteryCountDataModelHelper getInstance(){
	        return OBJ;
	    }
	    
	    /// <summary>
	    /// Throws OspException if no struct starts. A struct with no count field leaves the
	    /// existing value untouched.
	    /// </summary>
	    public void Read(LuckyLotteryCountDataModel structs,Osp.Sdk.Protocol.Protocol iprot)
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

					  if ("currDrawTotalCount".Equals(field.Trim()))
					  {
					  	  readField = false; 	 
					  	  // ReadI32 yields a plain number, so the count always has a value after
					  	  // this field is read.
					  	  System.Nullable<Int32> currDrawTotalCount =  iprot.ReadI32();
					  	  structs.SetCurrDrawTotalCount(currDrawTotalCount); 
					  }
					  if (readField)
					  {
	                      // Any other field's value is consumed here so the stream stays aligned.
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
        
	    public void Write(LuckyLotteryCountDataModel structs, Osp.Sdk.Protocol.Protocol oprot)
	    {
	         this.Validate(structs);
	            
	         oprot.WriteStructBegin();
	         // Without a value, only the field stop is written, giving an empty struct.
	         if (structs.GetCurrDrawTotalCount().HasValue){
	         	oprot.WriteFieldBegin("currDrawTotalCount");
	            oprot.WriteI32(structs.GetCurrDrawTotalCount().Value);
	            oprot.WriteFieldEnd();
	         }
	         oprot.WriteFieldStop();
	         oprot.WriteStructEnd();
	    }
	    
		public void Validate(LuckyLotteryCountDataModel bean)
	    {
	    }
	    
        /// <summary>
        /// Shared instance created once by the static initializer.
        /// </summary>
        public static LuckyLotteryCountDataModelHelper OBJ = new LuckyLotteryCountDataModelHelper(); 
    }
}
