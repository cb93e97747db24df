/*
 * Reads and writes BaseResponse over an Osp Protocol as a struct of named fields. Read walks the
 * fields until ReadFieldBegin returns null, reading code as a 32-bit integer and msg as a string,
 * and skips any other name. Write emits only the non-null fields, then a field stop and a struct
 * end.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs
{
public class BaseResponseHelper : TBeanSerializer<BaseResponse>
{
  public static BaseResponseHelper OBJ = new BaseResponseHelper();

  public static BaseResponseHelper getInstance()
  {
    return OBJ;
  }

  public void Read(BaseResponse structs, Protocol iprot)
  {
    string field = iprot.ReadStructBegin();

    if (field != null)
    {
      while (true)
      {
        string __field = iprot.ReadFieldBegin();
        if (__field == null)
        {
          break;
        }

        bool isSkip = true;
        if ("code".Equals(__field.Trim()))
        {
          isSkip = false;
          // A code present in the stream is stored as read. An absent code keeps the object's
          // prior value, which is null for a new BaseResponse.
          int? code = iprot.ReadI32();
          structs.SetCode(code);
        }
        if ("msg".Equals(__field.Trim()))
        {
          isSkip = false;
          String msg = iprot.ReadString();
          structs.SetMsg(msg);
        }
        if(isSkip){
            ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
            
       this.Validate(structs);
            
    }else{
        throw new OspException();
    }
  }

  public void Write(BaseResponse structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        // GetCode().Value is reached only behind the null check, so a missing code is left out
        // instead of throwing.
        if (structs.GetCode() != null)
    {
      oprot.WriteFieldBegin("code");
      oprot.WriteI32(structs.GetCode().Value);
      oprot.WriteFieldEnd();
    }
        if (structs.GetMsg() != null)
    {
      oprot.WriteFieldBegin("msg");
      oprot.WriteString(structs.GetMsg());
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(BaseResponse bean)
  {
  }
}

}
