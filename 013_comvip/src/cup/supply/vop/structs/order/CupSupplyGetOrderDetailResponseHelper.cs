/*
 * Reads and writes CupSupplyGetOrderDetailResponse as an Osp Protocol struct with code, msg and a
 * dataList of nested structs. Read builds a fresh list, fills it by calling
 * CupSupplyGetOrderInfoDataHelper once per element on the same protocol, and then stores it. Write
 * loops over the list with that helper between list markers. No field is required: null fields are
 * left out on write, and absent ones keep their prior value on read.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Annotation;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyGetOrderDetailResponseHelper : TBeanSerializer<CupSupplyGetOrderDetailResponse>
{
  public static CupSupplyGetOrderDetailResponseHelper OBJ = new CupSupplyGetOrderDetailResponseHelper();

  public static CupSupplyGetOrderDetailResponseHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// A null struct start throws OspException, and a null field name ends the field loop.
  /// </summary>
  public void Read(CupSupplyGetOrderDetailResponse structs, Protocol iprot)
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
        if ("code".Equals(__field.Trim()))
        {
          isSkip = false;
          int? code = iprot.ReadI32();
          structs.SetCode(code);
        }
        if ("msg".Equals(__field.Trim()))
        {
          isSkip = false;
          String msg = iprot.ReadString();
          structs.SetMsg(msg);
        }
        if ("dataList".Equals(__field.Trim()))
        {
          isSkip = false;
          List<CupSupplyGetOrderInfoData> dataList = new List<CupSupplyGetOrderInfoData>();
              
          iprot.ReadListBegin();
          // The element count is not read. Elements are taken until a read throws, and that
          // exception is caught and ends the list. A dataList field therefore always yields a
          // list, possibly empty, never null.
          while (true)
          {
            try{
              
              CupSupplyGetOrderInfoData _item21 = new CupSupplyGetOrderInfoData();
                        
                        
                 
              CupSupplyGetOrderInfoDataHelper.getInstance().Read(_item21, iprot);
                           
                  dataList.Add(_item21);
              
                  
              }catch(System.Exception){
                break;
              }
          }
          iprot.ReadListEnd();
                    
          structs.SetDataList(dataList);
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

  public void Write(CupSupplyGetOrderDetailResponse structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetCode() != null)
    {
      oprot.WriteFieldBegin("code");
      oprot.WriteI32(structs.GetCode().Value);
      oprot.WriteFieldEnd();
    }
        if (structs.GetMsg() != null)
    {
      oprot.WriteFieldBegin("msg");
      oprot.WriteString(structs.GetMsg());
      oprot.WriteFieldEnd();
    }
        // An empty dataList still writes the field with only list markers, so a reader gets an
        // empty list back. A null dataList is left out and reads back as null on a fresh object.
        if (structs.GetDataList() != null)
    {
      oprot.WriteFieldBegin("dataList");
      
      oprot.WriteListBegin();
      foreach(CupSupplyGetOrderInfoData _item21 in structs.GetDataList())
      {
        
        CupSupplyGetOrderInfoDataHelper.getInstance().Write(_item21, oprot);
              
      }
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyGetOrderDetailResponse bean)
  {
  }
}

}
