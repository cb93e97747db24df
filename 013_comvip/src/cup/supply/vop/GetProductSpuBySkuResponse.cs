/*
 * Holds the reply to a SKU-to-SPU lookup: an optional integer code, a message string and a nested
 * GetProductSpuBySkuData, plus a helper that moves them over a Protocol as named fields. The data
 * field is handed to GetProductSpuBySkuDataHelper in both directions, so its map is read and
 * written inside this struct's field.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
public class GetProductSpuBySkuResponse {
  /// <summary>
  /// Nullable so that a missing code stays null instead of reading as 0.
  /// </summary>
  private int? code_;
  private string msg_;
  private GetProductSpuBySkuData data_;

  public int? GetCode(){
      return this.code_;
  }
  public void SetCode(int? value){
      this.code_ = value;
  }
  public string GetMsg(){
      return this.msg_;
  }
  public void SetMsg(string value){
      this.msg_ = value;
  }
  public GetProductSpuBySkuData GetData(){
      return this.data_;
  }
  public void SetData(GetProductSpuBySkuData value){
      this.data_ = value;
  }
}

public class GetProductSpuBySkuResponseHelper : TBeanSerializer<GetProductSpuBySkuResponse>
{
  public static GetProductSpuBySkuResponseHelper getInstance(){
      return OBJ;
  }

  public void Read(GetProductSpuBySkuResponse structs, Protocol iprot){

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

      Boolean __isset_default = true;
     if("code".Equals(namekey.Trim())){
     __isset_default = false;
     // The int that is read converts to int?, so once this field is present the code is set even
     // when its value is 0.
     int code = iprot.ReadI32();
     structs.SetCode(code);
     }
     if("msg".Equals(namekey.Trim())){
     __isset_default = false;
     string msg = iprot.ReadString();
     structs.SetMsg(msg);
     }
     if("data".Equals(namekey.Trim())){
     __isset_default = false;
     // A new data bean is filled by its own helper, which reads its own struct begin and end
     // inside this field.
     GetProductSpuBySkuData data = new GetProductSpuBySkuData();
     GetProductSpuBySkuDataHelper.getInstance().Read(data, iprot);
     structs.SetData(data);
     }
      if (__isset_default){
        ProtocolUtil.skip(iprot);
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();

    Validate(structs);
  }
  public void Write(GetProductSpuBySkuResponse structs, Protocol oprot){
    Validate(structs);

    oprot.WriteStructBegin();
    // Null fields are skipped; a code of 200 with msg and data null writes only the code field
    // before the stop marker.
    if(structs.GetCode() != null){
    oprot.WriteFieldBegin("code");
    oprot.WriteI32((int)structs.GetCode());
    oprot.WriteFieldEnd();
    }
    if(structs.GetMsg() != null){
    oprot.WriteFieldBegin("msg");
    oprot.WriteString(structs.GetMsg());
    oprot.WriteFieldEnd();
    }
    if(structs.GetData() != null){
    oprot.WriteFieldBegin("data");
    GetProductSpuBySkuDataHelper.getInstance().Write(structs.GetData(), oprot);
    oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(GetProductSpuBySkuResponse bean){
  }

  public static GetProductSpuBySkuResponseHelper OBJ = new GetProductSpuBySkuResponseHelper();
}
}
