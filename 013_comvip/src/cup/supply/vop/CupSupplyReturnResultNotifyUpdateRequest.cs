/*
 * Holds the five string fields of a return-result notification (mchId, cmd, orderId, result,
 * remark), plus a helper that moves them over a Protocol as named fields. Read accepts any subset
 * of the fields in any order. Write demands the first four and treats remark as optional. As a
 * result, a bean read from the stream can still fail when it is written again.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
/// <summary>
/// Plain bean: every field starts null and no setter checks its value.
/// </summary>
public class CupSupplyReturnResultNotifyUpdateRequest {
  private string mchId_;
  private string cmd_;
  private string orderId_;
  private string result_;
  private string remark_;

  public string GetMchId(){
      return this.mchId_;
  }
  public void SetMchId(string value){
      this.mchId_ = value;
  }
  public string GetCmd(){
      return this.cmd_;
  }
  public void SetCmd(string value){
      this.cmd_ = value;
  }
  public string GetOrderId(){
      return this.orderId_;
  }
  public void SetOrderId(string value){
      this.orderId_ = value;
  }
  public string GetResult(){
      return this.result_;
  }
  public void SetResult(string value){
      this.result_ = value;
  }
  public string GetRemark(){
      return this.remark_;
  }
  public void SetRemark(string value){
      this.remark_ = value;
  }
}

public class CupSupplyReturnResultNotifyUpdateRequestHelper : TBeanSerializer<CupSupplyReturnResultNotifyUpdateRequest>
{
  public static CupSupplyReturnResultNotifyUpdateRequestHelper getInstance(){
      return OBJ;
  }

  /// <summary>
  /// Reads named fields until ReadFieldBegin returns null. If ReadStructBegin returns null,
  /// OspException is thrown before any field is set.
  /// </summary>
  public void Read(CupSupplyReturnResultNotifyUpdateRequest structs, Protocol iprot){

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

      // Names are compared after Trim, so " cmd " matches cmd. A name that matches none of the
      // five leaves the flag true, and its value is skipped. A field absent from the stream keeps
      // whatever the bean already held.
      Boolean __isset_default = true;
     if("mchId".Equals(namekey.Trim())){
     __isset_default = false;
     string mchId = iprot.ReadString();
     structs.SetMchId(mchId);
     }
     if("cmd".Equals(namekey.Trim())){
     __isset_default = false;
     string cmd = iprot.ReadString();
     structs.SetCmd(cmd);
     }
     if("orderId".Equals(namekey.Trim())){
     __isset_default = false;
     string orderId = iprot.ReadString();
     structs.SetOrderId(orderId);
     }
     if("result".Equals(namekey.Trim())){
     __isset_default = false;
     string result = iprot.ReadString();
     structs.SetResult(result);
     }
     if("remark".Equals(namekey.Trim())){
     __isset_default = false;
     string remark = iprot.ReadString();
     structs.SetRemark(remark);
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
  /// Required fields are checked here in write order, not in Validate, so a failure leaves the
  /// earlier fields already written. For example, with mchId set and cmd null, the mchId field goes
  /// out and then ArgumentException is thrown before the stop marker.
  /// </summary>
  public void Write(CupSupplyReturnResultNotifyUpdateRequest structs, Protocol oprot){
    Validate(structs);

    oprot.WriteStructBegin();
    if(structs.GetMchId() != null){
    oprot.WriteFieldBegin("mchId");
    oprot.WriteString(structs.GetMchId());
    oprot.WriteFieldEnd();
    }else{
       throw new ArgumentException("mchId can not be null!");
    }

    if(structs.GetCmd() != null){
    oprot.WriteFieldBegin("cmd");
    oprot.WriteString(structs.GetCmd());
    oprot.WriteFieldEnd();
    }else{
       throw new ArgumentException("cmd can not be null!");
    }

    if(structs.GetOrderId() != null){
    oprot.WriteFieldBegin("orderId");
    oprot.WriteString(structs.GetOrderId());
    oprot.WriteFieldEnd();
    }else{
       throw new ArgumentException("orderId can not be null!");
    }

    if(structs.GetResult() != null){
    oprot.WriteFieldBegin("result");
    oprot.WriteString(structs.GetResult());
    oprot.WriteFieldEnd();
    }else{
       throw new ArgumentException("result can not be null!");
    }

    // remark is the one optional field; when it is null it is simply not written.
    if(structs.GetRemark() != null){
    oprot.WriteFieldBegin("remark");
    oprot.WriteString(structs.GetRemark());
    oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyReturnResultNotifyUpdateRequest bean){
  }

  public static CupSupplyReturnResultNotifyUpdateRequestHelper OBJ = new CupSupplyReturnResultNotifyUpdateRequestHelper();
}
}
