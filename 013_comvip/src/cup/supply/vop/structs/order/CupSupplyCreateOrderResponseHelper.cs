/*
 * Serializes CupSupplyCreateOrderResponse over an Osp Protocol as a struct of code, msg and a
 * nested data struct. Read walks trimmed field names, reading code with ReadI32 and msg with
 * ReadString. For data it creates a new object and delegates to CupSupplyCreateOrderDataHelper.
 * Other names are skipped. Write sends only the non-null fields, again delegating data to that
 * helper, and ends with a field stop and a struct end.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateOrderResponseHelper : TBeanSerializer<CupSupplyCreateOrderResponse>
{
  public static CupSupplyCreateOrderResponseHelper OBJ = new CupSupplyCreateOrderResponseHelper();

  public static CupSupplyCreateOrderResponseHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// A reply without a data field leaves GetData null on a fresh object, so callers must check it
  /// before use.
  /// </summary>
  public void Read(CupSupplyCreateOrderResponse structs, Protocol iprot)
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
        // The nested read shares iprot, so it consumes the whole data struct before this loop
        // calls ReadFieldEnd.
        if ("data".Equals(__field.Trim()))
        {
          isSkip = false;
          CupSupplyCreateOrderData data = new CupSupplyCreateOrderData();
          CupSupplyCreateOrderDataHelper.getInstance().Read(data, iprot);
          structs.SetData(data);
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

  public void Write(CupSupplyCreateOrderResponse structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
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
        // data is optional on write as well, and no exception is raised when it is missing.
        if (structs.GetData() != null)
    {
      oprot.WriteFieldBegin("data");
      
        
        CupSupplyCreateOrderDataHelper.getInstance().Write(structs.GetData(), oprot);
        oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyCreateOrderResponse bean)
  {
  }
}

}
