/*
 * Converts a VipCatePropertyModel to and from an Osp Protocol stream as a struct of named fields.
 * Read loops over the fields by name and fills the two string fields directly. For each element of
 * the attributeValue list it hands the same protocol to the shared VipCatePropertyValueModelHelper
 * instance, so both helpers read from one stream position in turn. Write emits only non-null
 * fields, places the element helper's output between list markers, and closes with a field stop
 * and a struct end.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
public class VipCatePropertyModelHelper : TBeanSerializer<VipCatePropertyModel>
{
  /// <summary>
  /// Single shared instance handed out by getInstance. The class keeps no per-call state, so one
  /// object serves every Read and Write.
  /// </summary>
  public static VipCatePropertyModelHelper OBJ = new VipCatePropertyModelHelper();

  public static VipCatePropertyModelHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Fills an existing object rather than creating one, so fields absent from the stream keep
  /// whatever value structs already had. A null from ReadStructBegin throws OspException before any
  /// field is read, and a null from ReadFieldBegin marks the end of the fields.
  /// </summary>
  public void Read(VipCatePropertyModel structs, Protocol iprot)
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
        // Names are matched after Trim, so a field sent as " attributeId " still sets the
        // attribute id. The checks are separate ifs, but because the names differ at most one of
        // them matches.
        if ("attributeId".Equals(__field.Trim()))
        {
          isSkip = false;
          String attributeId = iprot.ReadString();
          structs.SetAttributeId(attributeId);
        }
        if ("attributeName".Equals(__field.Trim()))
        {
          isSkip = false;
          String attributeName = iprot.ReadString();
          structs.SetAttributeName(attributeName);
        }
        if ("attributeValue".Equals(__field.Trim()))
        {
          isSkip = false;
          List<VipCatePropertyValueModel> attributeValue = new List<VipCatePropertyValueModel>();
              
          iprot.ReadListBegin();
          // No element count is read here. The loop keeps calling the element helper until one
          // read throws, and that exception ends the list. An element whose read throws is never
          // added, because Add comes after Read inside the try.
          while (true)
          {
            try{
              
              VipCatePropertyValueModel _item12 = new VipCatePropertyValueModel();
                        
                        
                 
              VipCatePropertyValueModelHelper.getInstance().Read(_item12, iprot);
                           
                  attributeValue.Add(_item12);
              
                  
              }catch(System.Exception){
                break;
              }
          }
          iprot.ReadListEnd();
                    
          structs.SetAttributeValue(attributeValue);
        }
        // A name not matched above goes to ProtocolUtil.skip instead of being stored, and the
        // field is still closed by the ReadFieldEnd below.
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
  /// Only non-null fields are written, so a null value and a missing field look the same to a
  /// reader. Reading the result back leaves such fields at their prior value.
  /// </summary>
  public void Write(VipCatePropertyModel structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetAttributeId() != null)
    {
      oprot.WriteFieldBegin("attributeId");
      oprot.WriteString(structs.GetAttributeId());
      oprot.WriteFieldEnd();
    }
        if (structs.GetAttributeName() != null)
    {
      oprot.WriteFieldBegin("attributeName");
      oprot.WriteString(structs.GetAttributeName());
      oprot.WriteFieldEnd();
    }
        // An empty list still writes the field with only list begin and end. Only a null list
        // leaves the field out.
        if (structs.GetAttributeValue() != null)
    {
      oprot.WriteFieldBegin("attributeValue");
      
      oprot.WriteListBegin();
      foreach(VipCatePropertyValueModel _item13 in structs.GetAttributeValue())
      {
        
        VipCatePropertyValueModelHelper.getInstance().Write(_item13, oprot);
              
      }
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(VipCatePropertyModel bean)
  {
  }
}

}
