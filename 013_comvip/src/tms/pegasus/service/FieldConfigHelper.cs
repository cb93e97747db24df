/*
 * Converts FieldConfig objects to and from the Osp protocol stream as a struct of named fields.
 * Read walks the incoming fields in any order and matches each trimmed name to a property. It
 * reads scopeList items through FieldConfigScopeHelper and skips names it does not know. Write
 * emits each non-null property in a fixed order and closes with a field stop.
 * WaybillServiceInfoHelper uses it for every entry of a service's field configs.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.pegasus.service {
public class FieldConfigHelper : TBeanSerializer<FieldConfig>
{
  /// <summary>
  /// Shared instance handed out by getInstance; the class has no instance fields, so one object
  /// serves every caller.
  /// </summary>
  public static FieldConfigHelper OBJ = new FieldConfigHelper();

  public static FieldConfigHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Fills the caller's FieldConfig; properties absent from the stream keep their current values.
  /// </summary>
  public void Read(FieldConfig structs, Protocol iprot)
  {
    string structBegin = iprot.ReadStructBegin();
    if(structBegin != null){
      while (true)
      {
        string field = iprot.ReadFieldBegin();
        // A null field name ends the struct and leaves the loop.
        if (field == null) {
          break;
        }
        bool unknownField = true;
        if ("fieldSource".Equals((field).Trim()))
        {
          unknownField = false;
          string fieldSource = iprot.ReadString();
          structs.SetFieldSource(fieldSource);
        }
        if ("fieldName".Equals((field).Trim()))
        {
          unknownField = false;
          string fieldName = iprot.ReadString();
          structs.SetFieldName(fieldName);
        }
        if ("isRequiredField".Equals((field).Trim()))
        {
          unknownField = false;
          int isRequiredField = iprot.ReadI32();
          structs.SetIsRequiredField(isRequiredField);
        }
        if ("isScopeField".Equals((field).Trim()))
        {
          unknownField = false;
          int isScopeField = iprot.ReadI32();
          structs.SetIsScopeField(isScopeField);
        }
        if ("scopeList".Equals((field).Trim()))
        {
          unknownField = false;
          List<FieldConfigScope> scopeList = new List<FieldConfigScope>();
          iprot.ReadListBegin();
          // Items are read with no count: the loop stops at the first FieldConfigScopeHelper.Read
          // that throws, swallows that exception and keeps the items read before it.
          while(true){
            try {
          FieldConfigScope item = new FieldConfigScope();
          FieldConfigScopeHelper.getInstance().Read(item, iprot);
          scopeList.Add(item);
            } catch (System.Exception ){
              break;
            }
          }
          iprot.ReadListEnd();
          structs.SetScopeList(scopeList);
        }
        if ("fieldDesc".Equals((field).Trim()))
        {
          unknownField = false;
          string fieldDesc = iprot.ReadString();
          structs.SetFieldDesc(fieldDesc);
        }
        // Unmatched names go to ProtocolUtil.skip, so an extra field in the stream does not end
        // the read.
        if (unknownField) {
          ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

      Validate(structs);
    }else{
    // Reached when ReadStructBegin returns null, before any property is set.
    throw new OspException();
    }
  }

  public void Write(FieldConfig structs, Protocol oprot)
  {
    this.Validate(structs);
    oprot.WriteStructBegin();

    if(structs.GetFieldSource() != null){ 
      oprot.WriteFieldBegin("fieldSource");
      oprot.WriteString(structs.GetFieldSource());
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetFieldName() != null){ 
      oprot.WriteFieldBegin("fieldName");
      oprot.WriteString(structs.GetFieldName());
      oprot.WriteFieldEnd(); 
    }
    // The null check guards Value; a null flag is left out of the output rather than written as 0.
    if(structs.GetIsRequiredField() != null){ 
      oprot.WriteFieldBegin("isRequiredField");
      oprot.WriteI32(structs.GetIsRequiredField().Value);
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetIsScopeField() != null){ 
      oprot.WriteFieldBegin("isScopeField");
      oprot.WriteI32(structs.GetIsScopeField().Value);
      oprot.WriteFieldEnd(); 
    }
    if(structs.GetScopeList() != null){ 
      oprot.WriteFieldBegin("scopeList");
      oprot.WriteListBegin();
      foreach (FieldConfigScope item in structs.GetScopeList())
      {
        FieldConfigScopeHelper.getInstance().Write(item, oprot);
      } 
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    if(structs.GetFieldDesc() != null){ 
      oprot.WriteFieldBegin("fieldDesc");
      oprot.WriteString(structs.GetFieldDesc());
      oprot.WriteFieldEnd(); 
    }

    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(FieldConfig bean)
  {
  }

}
}
