/*
 * Carries a reply made of three optional strings (code, errorcode, errormsg), plus a helper that
 * reads and writes them as named fields. The service client returns this type from both
 * createCustWork and returnResultNotifyUpdate. Neither Read nor Write requires any of its fields.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
public class DXReturnResponse {
  private string code_;
  private string errorcode_;
  private string errormsg_;

  public string GetCode(){
      return this.code_;
  }
  public void SetCode(string value){
      this.code_ = value;
  }
  public string GetErrorcode(){
      return this.errorcode_;
  }
  public void SetErrorcode(string value){
      this.errorcode_ = value;
  }
  public string GetErrormsg(){
      return this.errormsg_;
  }
  public void SetErrormsg(string value){
      this.errormsg_ = value;
  }
}

public class DXReturnResponseHelper : TBeanSerializer<DXReturnResponse>
{
  public static DXReturnResponseHelper getInstance(){
      return OBJ;
  }

  /// <summary>
  /// Stops at the first null field name; names it does not know are skipped, so a reply carrying
  /// other fields still reads.
  /// </summary>
  public void Read(DXReturnResponse structs, Protocol iprot){

    string __name;
    if (null == (__name = iprot.ReadStructBegin()))
    {
      throw new OspException();
    }

    while (true){
      string namekey = iprot.ReadFieldBegin();
      if(namekey == null) {
        break;
      }

      // Each name is trimmed before it is compared; a field the stream lacks stays null in a
      // freshly created bean.
      Boolean __isset_default = true;
     if("code".Equals(namekey.Trim())){
     __isset_default = false;
     string code = iprot.ReadString();
     structs.SetCode(code);
     }
     if("errorcode".Equals(namekey.Trim())){
     __isset_default = false;
     string errorcode = iprot.ReadString();
     structs.SetErrorcode(errorcode);
     }
     if("errormsg".Equals(namekey.Trim())){
     __isset_default = false;
     string errormsg = iprot.ReadString();
     structs.SetErrormsg(errormsg);
     }
      if (__isset_default){
        ProtocolUtil.skip(iprot);
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();

    Validate(structs);
  }
  /// <summary>
  /// Every field is optional and null ones are omitted, so a bean with all three null writes just
  /// the struct begin, the stop marker and the end.
  /// </summary>
  public void Write(DXReturnResponse structs, Protocol oprot){
    Validate(structs);

    oprot.WriteStructBegin();
    if(structs.GetCode() != null){
    oprot.WriteFieldBegin("code");
    oprot.WriteString(structs.GetCode());
    oprot.WriteFieldEnd();
    }
    if(structs.GetErrorcode() != null){
    oprot.WriteFieldBegin("errorcode");
    oprot.WriteString(structs.GetErrorcode());
    oprot.WriteFieldEnd();
    }
    if(structs.GetErrormsg() != null){
    oprot.WriteFieldBegin("errormsg");
    oprot.WriteString(structs.GetErrormsg());
    oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(DXReturnResponse bean){
  }

  public static DXReturnResponseHelper OBJ = new DXReturnResponseHelper();
}
}
