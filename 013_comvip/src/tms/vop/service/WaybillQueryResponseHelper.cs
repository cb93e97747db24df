/*
 * Serializes WaybillQueryResponse, sending the header through TmsResponseHeaderHelper and each
 * detail through WaybillQueryResponseDetailHelper. Read takes fields in any order and skips
 * unknown names. Write leaves out null members and requires neither of them.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
public class WaybillQueryResponseHelper : TBeanSerializer<WaybillQueryResponse>
{
  public static WaybillQueryResponseHelper OBJ = new WaybillQueryResponseHelper();

  public static WaybillQueryResponseHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Fills the passed response in place and runs Validate after ReadStructEnd, so Validate sees
  /// every field the stream carried.
  /// </summary>
  public void Read(WaybillQueryResponse structs, Protocol iprot)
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
        if ("tms_response_header".Equals((field).Trim()))
        {
          unknownField = false;
          TmsResponseHeader tmsResponseHeader = new TmsResponseHeader();
          TmsResponseHeaderHelper.getInstance().Read(tmsResponseHeader, iprot);
          structs.SetTms_response_header(tmsResponseHeader);
        }
        if ("response_details".Equals((field).Trim()))
        {
          unknownField = false;
          List<WaybillQueryResponseDetail> responseDetails = new List<WaybillQueryResponseDetail>();
          iprot.ReadListBegin();
          // Details are read one by one until a Read throws; the exception is dropped and the loop
          // ends. An error deep inside one detail, such as in a nested address, therefore cuts the
          // list short there instead of failing the whole read.
          while(true){
            try {
          WaybillQueryResponseDetail item = new WaybillQueryResponseDetail();
          WaybillQueryResponseDetailHelper.getInstance().Read(item, iprot);
          responseDetails.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetResponse_details(responseDetails);
        }
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    // Thrown only when ReadStructBegin returns null.
    throw new OspException();
    }
  }

  public void Write(WaybillQueryResponse structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetTms_response_header() != null){ 
      oprot.WriteFieldBegin("tms_response_header");
      TmsResponseHeaderHelper.getInstance().Write(structs.GetTms_response_header(), oprot);
      oprot.WriteFieldEnd();
    }
    // Each detail written here goes through WaybillQueryResponseDetailHelper.Write, which omits
    // its own null members.
    if(structs.GetResponse_details() != null){ 
      oprot.WriteFieldBegin("response_details");
      oprot.WriteListBegin();
      foreach (WaybillQueryResponseDetail item in structs.GetResponse_details())
      {
        WaybillQueryResponseDetailHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd(); 
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillQueryResponse bean)
  {
  }

}
}
