/*
 * Serializes BaseResp by field name and delegates the nested result struct to ResultHelper on the
 * same Protocol stream. Read fills a new Result from inside the result field and skips unknown
 * names. Write emits result only when it is non-null, then writes the field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.common.pojo.vo
{
  /// <summary>
	/// BaseRespHelper.
    /// </summary>
    public class BaseRespHelper : TBeanSerializer<BaseResp>
  {
    public static BaseRespHelper OBJ = new BaseRespHelper();

    public static BaseRespHelper getInstance()
    {
      return OBJ;
    }

    public void Read(BaseResp structs, Protocol iprot)
    {
      string field = iprot.ReadStructBegin();
      if (field == null){
        throw new OspException();
      }
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field == null) {
            break;
        }

        bool validate = true;
          
            //-------------------result------------------------
            if ("result".Equals(field.Trim()))
            {	
            validate = false;
		    	Result result;
		    	// A fresh Result is created for each occurrence, so a repeated result field
		    	// replaces the earlier one instead of merging into it.
		    	result = new Result();
		    	// The nested read consumes the inner struct from the same stream before the
		    	// ReadFieldEnd below runs.
		    	ResultHelper.getInstance().Read(result,iprot);
            structs.SetResult(result);
                
            }
            //-------------------result-end----------------------					
              if(validate){
                    	ProtocolUtil.skip(iprot);
              }
              
              iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(BaseResp structs, Protocol oprot)
    {
        Validate(structs);

              oprot.WriteStructBegin();
            
              // A null result writes no field at all, so reading the output back leaves the
              // target's result unchanged.
              if(structs.GetResult() != null){
      	       //---------------result--------------------
              oprot.WriteFieldBegin("result"); //Field
              ResultHelper.getInstance().Write(structs.GetResult(),oprot);
              oprot.WriteFieldEnd();
	       //---------------result-------------end---------
              }

        oprot.WriteFieldStop();
            
        oprot.WriteStructEnd();
    }

    public void Validate(BaseResp bean)
    {
      }
  }
}
