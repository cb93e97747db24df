/*
 * Serializes VipCatePropertyValueModel over an Osp Protocol as a struct of named fields with two
 * optional string fields. Read matches trimmed field names, stores the known ones, skips the rest
 * and stops at a null field name. Write emits each field only when its value is non-null.
 * VipCatePropertyModelHelper calls this helper once for each element of its attributeValue list.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
public class VipCatePropertyValueModelHelper : TBeanSerializer<VipCatePropertyValueModel>
{
  public static VipCatePropertyValueModelHelper OBJ = new VipCatePropertyValueModelHelper();

  public static VipCatePropertyValueModelHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// A null from ReadStructBegin throws OspException. Inside the element loop of
  /// VipCatePropertyModelHelper.Read, that exception is caught and stops the list.
  /// </summary>
  public void Read(VipCatePropertyValueModel structs, Protocol iprot)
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
        // Trim lets padded names match. A field sent twice is read twice, and the later value
        // replaces the earlier one.
        if ("optionId".Equals(__field.Trim()))
        {
          isSkip = false;
          String optionId = iprot.ReadString();
          structs.SetOptionId(optionId);
        }
        if ("optionAliases".Equals(__field.Trim()))
        {
          isSkip = false;
          String optionAliases = iprot.ReadString();
          structs.SetOptionAliases(optionAliases);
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
  /// Both fields are optional here: a null id or alias is simply left out, never rejected.
  /// </summary>
  public void Write(VipCatePropertyValueModel structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetOptionId() != null)
    {
      oprot.WriteFieldBegin("optionId");
      oprot.WriteString(structs.GetOptionId());
      oprot.WriteFieldEnd();
    }
        if (structs.GetOptionAliases() != null)
    {
      oprot.WriteFieldBegin("optionAliases");
      oprot.WriteString(structs.GetOptionAliases());
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(VipCatePropertyValueModel bean)
  {
  }
}

}
