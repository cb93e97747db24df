/*
 * Reads and writes a WpcVopOrderCancelResultVO on the Osp protocol, matching fields by name on
 * read and writing code and then msg. Unlike the other helpers here, Write requires a code.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Ext;
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderCancelResultVOHelper : TBeanSerializer<WpcVopOrderCancelResultVO>
{
  public static WpcVopOrderCancelResultVOHelper OBJ = new WpcVopOrderCancelResultVOHelper();

  public static WpcVopOrderCancelResultVOHelper getInstance(){
    return OBJ;
  }

  public void Read(WpcVopOrderCancelResultVO structs, Protocol iprot){

    String field = iprot.ReadStructBegin();
    if (field != null){
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if(field == null){
          break;
        }
        bool bSkip = true;
        if ("code".Equals(field.Trim()))
        {
          bSkip = false;
          // ReadI32 yields a plain int that is stored as int?, so whenever the field is present
          // the bean gets a value, 0 included, rather than null.
          int val =  iprot.ReadI32();
          structs.SetCode(val);
        }
        if ("msg".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetMsg(val);
        }
        if(bSkip){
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

  public void Write(WpcVopOrderCancelResultVO structs, Protocol oprot){

    this.Validate(structs);
    oprot.WriteStructBegin();
    // A missing code throws ArgumentException after WriteStructBegin has already gone to oprot, so
    // the struct is left unfinished on the output; msg stays optional.
    if (structs.GetCode().HasValue) {
      oprot.WriteFieldBegin("code");
      oprot.WriteI32((int)structs.GetCode());
      oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("code can not be null!");
    }
    if(structs.GetMsg() != null){
      oprot.WriteFieldBegin("msg");
      oprot.WriteString(structs.GetMsg());
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WpcVopOrderCancelResultVO bean){
  }

}

}
