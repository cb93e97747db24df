/*
 * Serializes UpdateOrInsertAsynCmdRetryReq by field name and nests the asynCmdVO struct through
 * AsynCmdVOHelper on the same stream. Read builds a new AsynCmdVO for that field and skips other
 * names. Write omits the field when the command is null and always ends with a field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.xstore.order.common.pojo.vo;

namespace com.vip.xstore.order.ofc.api.request
{
  /// <summary>
	/// UpdateOrInsertAsynCmdRetryReqHelper.
    /// </summary>
    public class UpdateOrInsertAsynCmdRetryReqHelper : TBeanSerializer<UpdateOrInsertAsynCmdRetryReq>
  {
    public static UpdateOrInsertAsynCmdRetryReqHelper OBJ = new UpdateOrInsertAsynCmdRetryReqHelper();

    public static UpdateOrInsertAsynCmdRetryReqHelper getInstance()
    {
      return OBJ;
    }

    public void Read(UpdateOrInsertAsynCmdRetryReq structs, Protocol iprot)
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
          
            //-------------------asynCmdVO------------------------
            if ("asynCmdVO".Equals(field.Trim()))
            {	
            validate = false;
            // Creating a new AsynCmdVO for each occurrence means missing inner fields come back
            // null, since AsynCmdVOHelper.Read sets only the fields present in the stream.
            AsynCmdVO asynCmdVO = new AsynCmdVO();
		    	AsynCmdVOHelper.getInstance().Read(asynCmdVO,iprot);
            structs.SetAsynCmdVO(asynCmdVO);
            }
            //-------------------asynCmdVO-end----------------------					
              if(validate){
                    	ProtocolUtil.skip(iprot);
              }
              
              iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

        // This outer Validate runs after the inner AsynCmdVOHelper.Read has already run its own
        // Validate on the nested object.
        Validate(structs);
    }

    public void Write(UpdateOrInsertAsynCmdRetryReq structs, Protocol oprot)
    {
        Validate(structs);

              oprot.WriteStructBegin();
            
              if(structs.GetAsynCmdVO() != null){
      	       //---------------asynCmdVO--------------------
              oprot.WriteFieldBegin("asynCmdVO"); //Field
              // The nested Write opens and closes its own struct, including its own field stop,
              // inside this field.
              AsynCmdVOHelper.getInstance().Write(structs.GetAsynCmdVO(),oprot);
              oprot.WriteFieldEnd();
	       //---------------asynCmdVO-------------end---------
              }

        oprot.WriteFieldStop();
            
        oprot.WriteStructEnd();
    }

    public void Validate(UpdateOrInsertAsynCmdRetryReq bean)
    {
      }
  }
}
