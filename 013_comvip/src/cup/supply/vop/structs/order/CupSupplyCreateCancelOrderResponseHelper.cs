/*
 * Serializes CupSupplyCreateCancelOrderResponse over an Osp Protocol as a struct with an integer
 * code and a string msg. Read consumes named fields until ReadFieldBegin returns null, stores the
 * two known ones and skips the rest. Write puts out only the non-null fields before the field
 * stop. Neither field is required in either direction.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateCancelOrderResponseHelper : TBeanSerializer<CupSupplyCreateCancelOrderResponse>
{
  public static CupSupplyCreateCancelOrderResponseHelper OBJ = new CupSupplyCreateCancelOrderResponseHelper();

  public static CupSupplyCreateCancelOrderResponseHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// A struct with no fields before its end leaves code and msg as they were, while a null struct
  /// start throws OspException.
  /// </summary>
  public void Read(CupSupplyCreateCancelOrderResponse structs, Protocol iprot)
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

  public void Write(CupSupplyCreateCancelOrderResponse structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        // The null check guards the Value access, so an unset code is left off the wire.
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

  public void Validate(CupSupplyCreateCancelOrderResponse bean)
  {
  }
}

}
