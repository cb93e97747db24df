/*
 * Serializes WaybillServiceInfo as three strings written directly plus a list of FieldConfig
 * handed item by item to FieldConfigHelper from the pegasus namespace. Read accepts the fields in
 * any order and skips unknown names. Write omits null members and requires none.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.tms.pegasus.service;

namespace com.vip.tms.vop.service {
public class WaybillServiceInfoHelper : TBeanSerializer<WaybillServiceInfo>
{
  public static WaybillServiceInfoHelper OBJ = new WaybillServiceInfoHelper();

  public static WaybillServiceInfoHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Properties not present in the stream keep their existing values on the passed object.
  /// </summary>
  public void Read(WaybillServiceInfo structs, Protocol iprot)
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
        if ("service_code".Equals((field).Trim()))
        {
          unknownField = false;
          string serviceCode = iprot.ReadString();
          structs.SetService_code(serviceCode);
        }
        if ("service_name".Equals((field).Trim()))
        {
          unknownField = false;
          string serviceName = iprot.ReadString();
          structs.SetService_name(serviceName);
        }
        if ("service_desc".Equals((field).Trim()))
        {
          unknownField = false;
          string serviceDesc = iprot.ReadString();
          structs.SetService_desc(serviceDesc);
        }
        if ("service_field_configs".Equals((field).Trim()))
        {
          unknownField = false;
          List<FieldConfig> fieldConfigs = new List<FieldConfig>();
          iprot.ReadListBegin();
          // Configs are read until one FieldConfigHelper.Read throws; that exception is discarded
          // and the configs read before it are stored. Each FieldConfig reads its own scope list
          // the same way, so an error inside a scope item is caught one level down by
          // FieldConfigHelper and ends only that scope list.
          while(true){
            try {
          FieldConfig item = new FieldConfig();
          FieldConfigHelper.getInstance().Read(item, iprot);
          fieldConfigs.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetService_field_configs(fieldConfigs);
        }
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    // Thrown when ReadStructBegin yields null; the object is left unchanged.
    throw new OspException();
    }
  }

  public void Write(WaybillServiceInfo structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetService_code() != null){ 
      oprot.WriteFieldBegin("service_code");
      oprot.WriteString(structs.GetService_code());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetService_name() != null){ 
      oprot.WriteFieldBegin("service_name");
      oprot.WriteString(structs.GetService_name());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetService_desc() != null){ 
      oprot.WriteFieldBegin("service_desc");
      oprot.WriteString(structs.GetService_desc());
      oprot.WriteFieldEnd(); 
    }
    // A null list is skipped entirely, while an empty one is written as a list with no items.
    if(structs.GetService_field_configs() != null){ 
      oprot.WriteFieldBegin("service_field_configs");
      oprot.WriteListBegin();
      foreach (FieldConfig item in structs.GetService_field_configs())
      {
        // Each config's scope list, when non-null, is written nested inside this item by
        // FieldConfigHelper.Write.
        FieldConfigHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WaybillServiceInfo bean)
  {
  }

}
}
