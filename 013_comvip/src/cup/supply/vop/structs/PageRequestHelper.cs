/*
 * Serializes PageRequest over an Osp Protocol as a struct with the integer fields page and
 * pageSize. Read loops over trimmed field names, reads each known one with ReadI32 and skips
 * unknown names. It throws OspException if the struct start yields null. Write emits each field
 * only when it holds a value.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs
{
public class PageRequestHelper : TBeanSerializer<PageRequest>
{
  public static PageRequestHelper OBJ = new PageRequestHelper();

  public static PageRequestHelper getInstance()
  {
    return OBJ;
  }

  public void Read(PageRequest structs, Protocol iprot)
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
        // Example: a stream with page 2 and no pageSize sets page to 2 and leaves pageSize as it
        // was, which is null on a fresh PageRequest.
        if ("page".Equals(__field.Trim()))
        {
          isSkip = false;
          int? page = iprot.ReadI32();
          structs.SetPage(page);
        }
        if ("pageSize".Equals(__field.Trim()))
        {
          isSkip = false;
          int? pageSize = iprot.ReadI32();
          structs.SetPageSize(pageSize);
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

  public void Write(PageRequest structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        // Zero is written like any other value and only null omits a field, so page 0 and an unset
        // page differ on the wire.
        if (structs.GetPage() != null)
    {
      oprot.WriteFieldBegin("page");
      oprot.WriteI32(structs.GetPage().Value);
      oprot.WriteFieldEnd();
    }
        if (structs.GetPageSize() != null)
    {
      oprot.WriteFieldBegin("pageSize");
      oprot.WriteI32(structs.GetPageSize().Value);
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(PageRequest bean)
  {
  }
}

}
