/*
 * Serializes WaybillQueryRequest, using TmsRequestHeaderHelper for the header and
 * WaybillQueryRequestDetailHelper for each detail. Write requires the header and the detail list
 * to be non-null, while owner_id is optional. Read enforces neither rule, fills only the fields it
 * finds and skips unknown names.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
public class WaybillQueryRequestHelper : TBeanSerializer<WaybillQueryRequest>
{
  public static WaybillQueryRequestHelper OBJ = new WaybillQueryRequestHelper();

  public static WaybillQueryRequestHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Fills the caller's object; a stream that omits the header or the details leaves those
  /// properties as they were, even though Write would later refuse them if null.
  /// </summary>
  public void Read(WaybillQueryRequest structs, Protocol iprot)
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
        if ("tms_request_header".Equals((field).Trim()))
        {
          unknownField = false;
          TmsRequestHeader tmsRequestHeader = new TmsRequestHeader();
          TmsRequestHeaderHelper.getInstance().Read(tmsRequestHeader, iprot);
          structs.SetTms_request_header(tmsRequestHeader);
        }
        if ("request_details".Equals((field).Trim()))
        {
          unknownField = false;
          List<WaybillQueryRequestDetail> requestDetails = new List<WaybillQueryRequestDetail>();
          iprot.ReadListBegin();
          // Details are read until one throws; that exception is discarded and the loop ends, so
          // the list keeps only the details parsed before it.
          while(true){
            try {
          WaybillQueryRequestDetail item = new WaybillQueryRequestDetail();
          WaybillQueryRequestDetailHelper.getInstance().Read(item, iprot);
          requestDetails.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetRequest_details(requestDetails);
        }
        if ("owner_id".Equals((field).Trim()))
        {
          unknownField = false;
          string ownerId = iprot.ReadString();
          structs.SetOwner_id(ownerId);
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

  public void Write(WaybillQueryRequest structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    // The header comes first, so a null header throws before any field is written, leaving only
    // the struct opening in oprot.
    if(structs.GetTms_request_header() != null){ 
      oprot.WriteFieldBegin("tms_request_header");
      TmsRequestHeaderHelper.getInstance().Write(structs.GetTms_request_header(), oprot);
      oprot.WriteFieldEnd(); 
    }else{
      throw new System.ArgumentException("tms_request_header can not be null!");
    }
    // An empty list passes this check and is written with no items; only null is rejected.
    if(structs.GetRequest_details() != null){ 
      oprot.WriteFieldBegin("request_details");
      oprot.WriteListBegin();
      // Each detail is checked by WaybillQueryRequestDetailHelper.Write, so a detail with a null
      // carrier_code throws partway through the list.
      foreach (WaybillQueryRequestDetail item in structs.GetRequest_details())
      {
        WaybillQueryRequestDetailHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd(); 
    }else{
      throw new System.ArgumentException("request_details can not be null!");
    }
    if(structs.GetOwner_id() != null){ 
      oprot.WriteFieldBegin("owner_id");
      oprot.WriteString(structs.GetOwner_id());
      oprot.WriteFieldEnd(); 
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillQueryRequest bean)
  {
  }

}
}
