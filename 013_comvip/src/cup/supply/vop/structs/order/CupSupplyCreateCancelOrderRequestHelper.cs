/*
 * Converts CupSupplyCreateCancelOrderRequest to and from an Osp Protocol struct of five string
 * fields. Read fills the given object from whatever named fields arrive, skips unknown names and
 * enforces nothing. Write is stricter: extOrderSn, applyId and vipOrderSn must be non-null or it
 * throws ArgumentException, while updateTime and extraData are written only when set. Fields go
 * out in a fixed order, so a missing required field is caught only when the writer reaches it.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateCancelOrderRequestHelper : TBeanSerializer<CupSupplyCreateCancelOrderRequest>
{
  public static CupSupplyCreateCancelOrderRequestHelper OBJ = new CupSupplyCreateCancelOrderRequestHelper();

  public static CupSupplyCreateCancelOrderRequestHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Nothing here checks that extOrderSn, applyId or vipOrderSn arrived. An object read from a
  /// stream lacking one of them will make a later Write throw.
  /// </summary>
  public void Read(CupSupplyCreateCancelOrderRequest structs, Protocol iprot)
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
        if ("extOrderSn".Equals(__field.Trim()))
        {
          isSkip = false;
          String extOrderSn = iprot.ReadString();
          structs.SetExtOrderSn(extOrderSn);
        }
        if ("applyId".Equals(__field.Trim()))
        {
          isSkip = false;
          String applyId = iprot.ReadString();
          structs.SetApplyId(applyId);
        }
        if ("updateTime".Equals(__field.Trim()))
        {
          isSkip = false;
          String updateTime = iprot.ReadString();
          structs.SetUpdateTime(updateTime);
        }
        if ("extraData".Equals(__field.Trim()))
        {
          isSkip = false;
          String extraData = iprot.ReadString();
          structs.SetExtraData(extraData);
        }
        if ("vipOrderSn".Equals(__field.Trim()))
        {
          isSkip = false;
          String vipOrderSn = iprot.ReadString();
          structs.SetVipOrderSn(vipOrderSn);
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

  /// <summary>
  /// Required fields are checked as they are written, not up front. With extOrderSn and applyId set
  /// but vipOrderSn null, the struct start and every field before vipOrderSn are already on oprot
  /// when ArgumentException is thrown, and no field stop or struct end follows.
  /// </summary>
  public void Write(CupSupplyCreateCancelOrderRequest structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetExtOrderSn() != null)
    {
      oprot.WriteFieldBegin("extOrderSn");
      oprot.WriteString(structs.GetExtOrderSn());
      oprot.WriteFieldEnd();
    }else{
      // An empty string passes this check; only null is rejected.
      throw new System.ArgumentException("extOrderSn can not be null!");
    }
        if (structs.GetApplyId() != null)
    {
      oprot.WriteFieldBegin("applyId");
      oprot.WriteString(structs.GetApplyId());
      oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("applyId can not be null!");
    }
        // updateTime and extraData are optional and are simply left out when null.
        if (structs.GetUpdateTime() != null)
    {
      oprot.WriteFieldBegin("updateTime");
      oprot.WriteString(structs.GetUpdateTime());
      oprot.WriteFieldEnd();
    }
        if (structs.GetExtraData() != null)
    {
      oprot.WriteFieldBegin("extraData");
      oprot.WriteString(structs.GetExtraData());
      oprot.WriteFieldEnd();
    }
        if (structs.GetVipOrderSn() != null)
    {
      oprot.WriteFieldBegin("vipOrderSn");
      oprot.WriteString(structs.GetVipOrderSn());
      oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("vipOrderSn can not be null!");
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyCreateCancelOrderRequest bean)
  {
  }
}

}
