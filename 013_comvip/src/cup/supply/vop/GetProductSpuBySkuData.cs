/*
 * Wraps a string-to-string map, spuMap, plus a helper that moves it over a Protocol as one named
 * field holding alternating key and value strings. It is the data field of
 * GetProductSpuBySkuResponse, so its Read runs nested inside that response's Read.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
public class GetProductSpuBySkuData {
  private Dictionary<string,string> spuMap_;

  public Dictionary<string,string> GetSpuMap(){
      return this.spuMap_;
  }
  public void SetSpuMap(Dictionary<string,string> value){
      this.spuMap_ = value;
  }
}

public class GetProductSpuBySkuDataHelper : TBeanSerializer<GetProductSpuBySkuData>
{
  public static GetProductSpuBySkuDataHelper getInstance(){
      return OBJ;
  }

  public void Read(GetProductSpuBySkuData structs, Protocol iprot){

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
     if("spuMap".Equals(namekey.Trim())){
     __isset_default = false;
              // A new dictionary is built for each spuMap field, so a repeated field replaces the
              // earlier map rather than merging with it.
              Dictionary<string,string> spuMap = new Dictionary<string,string>();
              iprot.ReadMapBegin();
              // No count is read. Pairs are read until ReadString or Add throws; the exception is
              // swallowed and the pairs gathered so far are kept. A duplicate key makes
              // Dictionary.Add throw, which ends the loop the same way.
              while(true){
                    try{
                      string _key = iprot.ReadString();
                      string _val = iprot.ReadString();
                      spuMap.Add(_key, _val);
                    }catch(Exception) {
                      break;}
                    }
              iprot.ReadMapEnd();
     structs.SetSpuMap(spuMap);
     }
      if (__isset_default){
        ProtocolUtil.skip(iprot);
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();

    Validate(structs);
  }
  public void Write(GetProductSpuBySkuData structs, Protocol oprot){
    Validate(structs);

    oprot.WriteStructBegin();
    // A null map leaves the field out; an empty map still writes the field, with a map begin and
    // end and no pairs between them.
    if(structs.GetSpuMap() != null){
    oprot.WriteFieldBegin("spuMap");
            oprot.WriteMapBegin();
            // Each entry is written key first, then value, which is the order Read expects;
            // entries follow the dictionary's enumeration order.
            foreach(KeyValuePair<string, string> _iter in structs.GetSpuMap())
            {
              string _key = _iter.Key;
              string _val = _iter.Value;
              oprot.WriteString(_key);
              oprot.WriteString(_val);
            }
            oprot.WriteMapEnd();
    oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(GetProductSpuBySkuData bean){
  }

  public static GetProductSpuBySkuDataHelper OBJ = new GetProductSpuBySkuDataHelper();
}
}
