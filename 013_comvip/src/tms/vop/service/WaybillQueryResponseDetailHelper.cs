/*
 * Serializes WaybillQueryResponseDetail as eleven named fields. Six strings are read and written
 * directly. Four nested objects go to WaybillCustDtoHelper, WaybillPackageDtoHelper and
 * WaybillAddressDtoHelper, which serves both addresses. The product list goes item by item to
 * WaybillProductDtoHelper. Read matches trimmed field names in any order and skips unknown ones,
 * while Write omits every null member and requires none. WaybillQueryResponseHelper calls it once
 * per element of response_details.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
public class WaybillQueryResponseDetailHelper : TBeanSerializer<WaybillQueryResponseDetail>
{
  public static WaybillQueryResponseDetailHelper OBJ = new WaybillQueryResponseDetailHelper();

  public static WaybillQueryResponseDetailHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Each recognised nested field creates a fresh object before delegating, so the caller's
  /// previous nested values are replaced rather than merged.
  /// </summary>
  public void Read(WaybillQueryResponseDetail structs, Protocol iprot)
  {
    string structBegin = iprot.ReadStructBegin();
    if(structBegin != null){
      while (true)
      {
        string field = iprot.ReadFieldBegin();
        if (field == null) {
          break;
        }
        // Every name check below runs for each field; because the names are distinct, at most one
        // matches and clears unknownField.
        bool unknownField = true;
        if ("order_channel".Equals((field).Trim()))
        {
          unknownField = false;
          string orderChannel = iprot.ReadString();
          structs.SetOrder_channel(orderChannel);
        }
        if ("owner_id".Equals((field).Trim()))
        {
          unknownField = false;
          string ownerId = iprot.ReadString();
          structs.SetOwner_id(ownerId);
        }
        if ("waybill_cust".Equals((field).Trim()))
        {
          unknownField = false;
          // The new WaybillCustDto is stored only after WaybillCustDtoHelper.Read returns; if that
          // read throws, the exception leaves this method and structs stays partly filled.
          WaybillCustDto waybillCust = new WaybillCustDto();
          WaybillCustDtoHelper.getInstance().Read(waybillCust, iprot);
          structs.SetWaybill_cust(waybillCust);
        }
        if ("waybill_package".Equals((field).Trim()))
        {
          unknownField = false;
          WaybillPackageDto waybillPackage = new WaybillPackageDto();
          WaybillPackageDtoHelper.getInstance().Read(waybillPackage, iprot);
          structs.SetWaybill_package(waybillPackage);
        }
        if ("sender_address".Equals((field).Trim()))
        {
          unknownField = false;
          // Both addresses go through the same WaybillAddressDtoHelper instance; the field name
          // alone decides whether the result lands in sender_address or receiver_address.
          WaybillAddressDto senderAddress = new WaybillAddressDto();
          WaybillAddressDtoHelper.getInstance().Read(senderAddress, iprot);
          structs.SetSender_address(senderAddress);
        }
        if ("receiver_address".Equals((field).Trim()))
        {
          unknownField = false;
          WaybillAddressDto receiverAddress = new WaybillAddressDto();
          WaybillAddressDtoHelper.getInstance().Read(receiverAddress, iprot);
          structs.SetReceiver_address(receiverAddress);
        }
        if ("routing_code".Equals((field).Trim()))
        {
          unknownField = false;
          string routingCode = iprot.ReadString();
          structs.SetRouting_code(routingCode);
        }
        if ("transport_no".Equals((field).Trim()))
        {
          unknownField = false;
          string transportNo = iprot.ReadString();
          structs.SetTransport_no(transportNo);
        }
        if ("parent_transport_no".Equals((field).Trim()))
        {
          unknownField = false;
          string parentTransportNo = iprot.ReadString();
          structs.SetParent_transport_no(parentTransportNo);
        }
        if ("package_no".Equals((field).Trim()))
        {
          unknownField = false;
          string packageNo = iprot.ReadString();
          structs.SetPackage_no(packageNo);
        }
        if ("waybill_product_list".Equals((field).Trim()))
        {
          unknownField = false;
          List<WaybillProductDto> productList = new List<WaybillProductDto>();
          iprot.ReadListBegin();
          // No count is taken from ReadListBegin: the loop keeps reading WaybillProductDto items
          // until one Read throws, discards that exception and stores the items read so far.
          while(true){
            try {
          WaybillProductDto item = new WaybillProductDto();
          WaybillProductDtoHelper.getInstance().Read(item, iprot);
          productList.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetWaybill_product_list(productList);
        }
        // An unmatched name is passed to ProtocolUtil.skip, so an extra field in the stream does
        // not end the read.
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    // A null from ReadStructBegin means there is no struct to read, and nothing in structs is
    // changed.
    throw new OspException();
    }
  }

  public void Write(WaybillQueryResponseDetail structs, Protocol oprot)
  {
    // Validate runs before anything is emitted; Write itself rejects no null member and simply
    // leaves each one out.
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetOrder_channel() != null){ 
      oprot.WriteFieldBegin("order_channel");
      oprot.WriteString(structs.GetOrder_channel());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetOwner_id() != null){ 
      oprot.WriteFieldBegin("owner_id");
      oprot.WriteString(structs.GetOwner_id());
      oprot.WriteFieldEnd(); 
    }
    // Each nested object is written inside this field's begin and end markers by its own helper.
    if(structs.GetWaybill_cust() != null){ 
      oprot.WriteFieldBegin("waybill_cust");
      WaybillCustDtoHelper.getInstance().Write(structs.GetWaybill_cust(), oprot);
      oprot.WriteFieldEnd();
    }
    if(structs.GetWaybill_package() != null){ 
      oprot.WriteFieldBegin("waybill_package");
      WaybillPackageDtoHelper.getInstance().Write(structs.GetWaybill_package(), oprot);
      oprot.WriteFieldEnd();
    }
    if(structs.GetSender_address() != null){ 
      oprot.WriteFieldBegin("sender_address");
      WaybillAddressDtoHelper.getInstance().Write(structs.GetSender_address(), oprot);
      oprot.WriteFieldEnd();
    }
    if(structs.GetReceiver_address() != null){ 
      oprot.WriteFieldBegin("receiver_address");
      WaybillAddressDtoHelper.getInstance().Write(structs.GetReceiver_address(), oprot);
      oprot.WriteFieldEnd();
    }
    if(structs.GetRouting_code() != null){ 
      oprot.WriteFieldBegin("routing_code");
      oprot.WriteString(structs.GetRouting_code());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetTransport_no() != null){ 
      oprot.WriteFieldBegin("transport_no");
      oprot.WriteString(structs.GetTransport_no());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetParent_transport_no() != null){ 
      oprot.WriteFieldBegin("parent_transport_no");
      oprot.WriteString(structs.GetParent_transport_no());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetPackage_no() != null){ 
      oprot.WriteFieldBegin("package_no");
      oprot.WriteString(structs.GetPackage_no());
      oprot.WriteFieldEnd(); 
    }
    // A non-null but empty product list is still emitted as an empty list.
    if(structs.GetWaybill_product_list() != null){ 
      oprot.WriteFieldBegin("waybill_product_list");
      oprot.WriteListBegin();
      foreach (WaybillProductDto item in structs.GetWaybill_product_list())
      {
        WaybillProductDtoHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }

    // Fields are always written in this fixed order, whatever order Read received them in.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillQueryResponseDetail bean)
  {
  }

}
}
