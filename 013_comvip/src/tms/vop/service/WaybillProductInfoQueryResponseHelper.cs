/*
 * Serializes WaybillProductInfoQueryResponse, made of a TmsResponseHeader and a list of
 * WaybillProductInfo, and hands both to their own helper singletons. Read accepts fields in any
 * order and skips unknown names. Write omits null members and ends with a field stop, and neither
 * member is required on write.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
public class WaybillProductInfoQueryResponseHelper : TBeanSerializer<WaybillProductInfoQueryResponse>
{
  public static WaybillProductInfoQueryResponseHelper OBJ = new WaybillProductInfoQueryResponseHelper();

  public static WaybillProductInfoQueryResponseHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Fills the passed object in place; the header is built as a fresh TmsResponseHeader and filled
  /// by TmsResponseHeaderHelper before it is stored.
  /// </summary>
  public void Read(WaybillProductInfoQueryResponse structs, Protocol iprot)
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
        if ("waybill_product_info_list".Equals((field).Trim()))
        {
          unknownField = false;
          List<WaybillProductInfo> productInfoList = new List<WaybillProductInfo>();
          iprot.ReadListBegin();
          // No item count is used: items are read until one Read throws, the exception is
          // swallowed and the list built so far is stored, so three good items followed by a
          // failing one yield a list of three.
          while(true){
            try {
          WaybillProductInfo item = new WaybillProductInfo();
          WaybillProductInfoHelper.getInstance().Read(item, iprot);
          productInfoList.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetWaybill_product_info_list(productInfoList);
        }
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    // A null from ReadStructBegin aborts with OspException before anything is read.
    throw new OspException();
    }
  }

  public void Write(WaybillProductInfoQueryResponse structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetTms_response_header() != null){ 
      oprot.WriteFieldBegin("tms_response_header");
      TmsResponseHeaderHelper.getInstance().Write(structs.GetTms_response_header(), oprot);
      oprot.WriteFieldEnd();
    }
    // An empty list is still written as an empty list; only a null list is left out.
    if(structs.GetWaybill_product_info_list() != null){ 
      oprot.WriteFieldBegin("waybill_product_info_list");
      oprot.WriteListBegin();
      foreach (WaybillProductInfo item in structs.GetWaybill_product_info_list())
      {
        WaybillProductInfoHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillProductInfoQueryResponse bean)
  {
  }

}
}
