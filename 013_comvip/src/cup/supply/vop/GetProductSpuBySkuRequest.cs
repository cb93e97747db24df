/*
 * Holds a lookup request: an optional call scene number, an open id and a list of SKU id strings,
 * plus a helper that moves them over a Protocol as named fields. Every field is optional in both
 * directions: Write omits null ones and Read leaves missing ones untouched. The list is written as
 * a run of strings between a list begin and a list end, and is read back until a read throws.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
public class GetProductSpuBySkuRequest {
  /// <summary>
  /// Nullable so that an unset scene can be told apart from 0 and left out when writing.
  /// </summary>
  private int? callScene_;
  private string openId_;
  private List<string> skuIdList_;

  public int? GetCallScene(){
      return this.callScene_;
  }
  public void SetCallScene(int? value){
      this.callScene_ = value;
  }
  public string GetOpenId(){
      return this.openId_;
  }
  public void SetOpenId(string value){
      this.openId_ = value;
  }
  public List<string> GetSkuIdList(){
      return this.skuIdList_;
  }
  public void SetSkuIdList(List<string> value){
      this.skuIdList_ = value;
  }
}

public class GetProductSpuBySkuRequestHelper : TBeanSerializer<GetProductSpuBySkuRequest>
{
  public static GetProductSpuBySkuRequestHelper getInstance(){
      return OBJ;
  }

  public void Read(GetProductSpuBySkuRequest structs, Protocol iprot){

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
     if("callScene".Equals(namekey.Trim())){
     __isset_default = false;
     // ReadI32 returns a plain int that converts to int? when stored, so a scene that was read is
     // never null.
     int callScene = iprot.ReadI32();
     structs.SetCallScene(callScene);
     }
     if("openId".Equals(namekey.Trim())){
     __isset_default = false;
     string openId = iprot.ReadString();
     structs.SetOpenId(openId);
     }
     if("skuIdList".Equals(namekey.Trim())){
     __isset_default = false;
              // Each skuIdList field starts a fresh list, so a repeated field replaces the earlier
              // list.
              List<string> skuIdList = new List<string>();
              iprot.ReadListBegin();
              // There is no element count: strings are added until a read throws, then the
              // exception is caught and the list keeps what was read so far.
              while(true){
                    try{
                      string _elem;
                        _elem = iprot.ReadString();
                        skuIdList.Add(_elem);
                    }catch(Exception) {
                      break;}
                    }
              iprot.ReadListEnd();
     structs.SetSkuIdList(skuIdList);
     }
      if (__isset_default){
        ProtocolUtil.skip(iprot);
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();

    Validate(structs);
  }
  public void Write(GetProductSpuBySkuRequest structs, Protocol oprot){
    Validate(structs);

    oprot.WriteStructBegin();
    if(structs.GetCallScene() != null){
    oprot.WriteFieldBegin("callScene");
    // The cast is only reached when the value is not null; a scene of 3 writes the field callScene
    // with the 32-bit value 3.
    oprot.WriteI32((int)structs.GetCallScene());
    oprot.WriteFieldEnd();
    }
    if(structs.GetOpenId() != null){
    oprot.WriteFieldBegin("openId");
    oprot.WriteString(structs.GetOpenId());
    oprot.WriteFieldEnd();
    }
    if(structs.GetSkuIdList() != null){
    oprot.WriteFieldBegin("skuIdList");
            oprot.WriteListBegin();
            // Elements are written in list order, so an empty list writes a list begin and end
            // with nothing between them.
            foreach(string skuId in structs.GetSkuIdList())
            {
              oprot.WriteString(skuId);
            }
            oprot.WriteListEnd();
    oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(GetProductSpuBySkuRequest bean){
  }

  public static GetProductSpuBySkuRequestHelper OBJ = new GetProductSpuBySkuRequestHelper();
}
}
