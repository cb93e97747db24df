/*
 * Reads and writes CupSupplyCreateOrderData as an Osp Protocol struct, with vipOrderSn as a string
 * and validTime as a 64-bit integer. Read matches trimmed names, skips unknown ones and stops on a
 * null field name. Write omits null fields. CupSupplyCreateOrderResponseHelper calls this helper
 * for its nested data field, so Read here begins at that field's struct start.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateOrderDataHelper : TBeanSerializer<CupSupplyCreateOrderData>
{
  public static CupSupplyCreateOrderDataHelper OBJ = new CupSupplyCreateOrderDataHelper();

  public static CupSupplyCreateOrderDataHelper getInstance()
  {
    return OBJ;
  }

  public void Read(CupSupplyCreateOrderData structs, Protocol iprot)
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
        if ("vipOrderSn".Equals(__field.Trim()))
        {
          isSkip = false;
          String vipOrderSn = iprot.ReadString();
          structs.SetVipOrderSn(vipOrderSn);
        }
        if ("validTime".Equals(__field.Trim()))
        {
          isSkip = false;
          // validTime is read with ReadI64 rather than ReadI32, matching the WriteI64 call in
          // Write.
          long? validTime = iprot.ReadI64();
          structs.SetValidTime(validTime);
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

  public void Write(CupSupplyCreateOrderData structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetVipOrderSn() != null)
    {
      oprot.WriteFieldBegin("vipOrderSn");
      oprot.WriteString(structs.GetVipOrderSn());
      oprot.WriteFieldEnd();
    }
        // A null validTime is skipped, so Value is read only when a value exists.
        if (structs.GetValidTime() != null)
    {
      oprot.WriteFieldBegin("validTime");
      oprot.WriteI64(structs.GetValidTime().Value);
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyCreateOrderData bean)
  {
  }
}

}
