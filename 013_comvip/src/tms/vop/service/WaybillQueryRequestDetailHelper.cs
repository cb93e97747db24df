/*
 * Serializes WaybillQueryRequestDetail as two string fields. Read takes them in any order and
 * skips unknown names. Write requires both and throws ArgumentException for the first null one it
 * meets. WaybillQueryRequestHelper calls it for every element of request_details.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
public class WaybillQueryRequestDetailHelper : TBeanSerializer<WaybillQueryRequestDetail>
{
  public static WaybillQueryRequestDetailHelper OBJ = new WaybillQueryRequestDetailHelper();

  public static WaybillQueryRequestDetailHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// A missing field leaves the matching property untouched; Read does not reject a detail that
  /// lacks either string.
  /// </summary>
  public void Read(WaybillQueryRequestDetail structs, Protocol iprot)
  {
    string structBegin = iprot.ReadStructBegin();
    if(structBegin != null){
      while (true)
      {
        string field = iprot.ReadFieldBegin();
        if (field == null) {
          break;
        }
        bool unknownField = true;
        if ("carrier_code".Equals((field).Trim()))
        {
          unknownField = false;
          string carrierCode = iprot.ReadString();
          structs.SetCarrier_code(carrierCode);
        }
        if ("transport_no".Equals((field).Trim()))
        {
          unknownField = false;
          string transportNo = iprot.ReadString();
          structs.SetTransport_no(transportNo);
        }
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    throw new OspException();
    }
  }

  public void Write(WaybillQueryRequestDetail structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetCarrier_code() != null){ 
      oprot.WriteFieldBegin("carrier_code");
      oprot.WriteString(structs.GetCarrier_code());
      oprot.WriteFieldEnd(); 
    }else{
      // The throw comes after WriteStructBegin, so the output already holds the struct opening
      // when this fails.
      throw new System.ArgumentException("carrier_code can not be null!");
    }
    if(structs.GetTransport_no() != null){ 
      oprot.WriteFieldBegin("transport_no");
      oprot.WriteString(structs.GetTransport_no());
      oprot.WriteFieldEnd(); 
    }else{
      // If carrier_code was non-null, it has already been written by the time this throws.
      throw new System.ArgumentException("transport_no can not be null!");
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillQueryRequestDetail bean)
  {
  }

}
}
