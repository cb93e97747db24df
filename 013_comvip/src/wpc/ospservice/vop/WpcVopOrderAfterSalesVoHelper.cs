/*
 * Serializes and deserializes a WpcVopOrderAfterSalesVo on the Osp protocol by field name. Read
 * walks the named fields of one struct and copies the two string fields into the bean. It builds
 * the after-sales list by handing each element to WpcVopAfterSalesInfoVoHelper. Write emits only
 * the non-null fields, in a fixed order, and delegates list elements the same way. Both methods
 * call Validate, whose empty body accepts every bean.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Ext;
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderAfterSalesVoHelper : TBeanSerializer<WpcVopOrderAfterSalesVo>
{
  public static WpcVopOrderAfterSalesVoHelper OBJ = new WpcVopOrderAfterSalesVoHelper();

  public static WpcVopOrderAfterSalesVoHelper getInstance(){
    return OBJ;
  }

  public void Read(WpcVopOrderAfterSalesVo structs, Protocol iprot){

    String field = iprot.ReadStructBegin();
    if (field != null){
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if(field == null){
          break;
        }
        bool bSkip = true;
        // Names are compared after Trim and in no set order, so a field may arrive in any
        // position; a repeated name calls the setter again and the last value wins.
        if ("orderSn".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetOrderSn(val);
        }
        if ("createTime".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetCreateTime(val);
        }
        if ("afterSalesInfoList".Equals(field.Trim()))
        {
          bSkip = false;
          List<WpcVopAfterSalesInfoVo> val = new List<WpcVopAfterSalesInfoVo>();

          iprot.ReadListBegin();
          // The element count is never read. Elements are read until the nested Read throws, any
          // exception ends the loop, and the element being read is not added.
          while(true){
            try {
              WpcVopAfterSalesInfoVo v_val = new WpcVopAfterSalesInfoVo();
              WpcVopAfterSalesInfoVoHelper.getInstance().Read(v_val, iprot);
                              val.Add(v_val);
            }
            catch( Exception ) {
              break;
            }
          }
          iprot.ReadListEnd();

          structs.SetAfterSalesInfoList(val);
          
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

  public void Write(WpcVopOrderAfterSalesVo structs, Protocol oprot){

    this.Validate(structs);
    oprot.WriteStructBegin();
    if(structs.GetOrderSn() != null){
      oprot.WriteFieldBegin("orderSn");
      oprot.WriteString(structs.GetOrderSn());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCreateTime() != null){
      oprot.WriteFieldBegin("createTime");
      oprot.WriteString(structs.GetCreateTime());
      oprot.WriteFieldEnd();
    }
    // A null list writes no field at all, while an empty list still writes the field with an empty
    // list body.
    if(structs.GetAfterSalesInfoList() != null){
		oprot.WriteFieldBegin("afterSalesInfoList");
        oprot.WriteListBegin();
        foreach (WpcVopAfterSalesInfoVo _item13 in structs.GetAfterSalesInfoList()) {
        
          WpcVopAfterSalesInfoVoHelper.getInstance().Write(_item13, oprot);
        }
        oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WpcVopOrderAfterSalesVo bean){
  }

}

}
