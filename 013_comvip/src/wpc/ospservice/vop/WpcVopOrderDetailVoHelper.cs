/*
 * Converts a WpcVopOrderDetailVo to and from the Osp protocol. Read loops over named fields until
 * ReadFieldBegin returns null, calls the matching setters, hands each goods element to
 * WpcVopOrderGoodsVoHelper and skips unknown names. Write emits each non-null field in declaration
 * order and ends with a field stop. Validate runs after a read and before a write, and its empty
 * body accepts every bean.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Ext;
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderDetailVoHelper : TBeanSerializer<WpcVopOrderDetailVo>
{
  /// <summary>
  /// Single shared instance handed out by getInstance; the helper keeps nothing between calls.
  /// </summary>
  public static WpcVopOrderDetailVoHelper OBJ = new WpcVopOrderDetailVoHelper();

  public static WpcVopOrderDetailVoHelper getInstance(){
    return OBJ;
  }

  public void Read(WpcVopOrderDetailVo structs, Protocol iprot){

    // The returned name is only tested against null; null means there is no struct to read and
    // ends in OspException.
    String field = iprot.ReadStructBegin();
    if (field != null){
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if(field == null){
          break;
        }
        // bSkip starts true and is cleared by whichever name matches; every if is tested, but a
        // name can match at most one branch.
        bool bSkip = true;
        if ("orderSn".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetOrderSn(val);
        }
        if ("h5ChannelId".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetH5ChannelId(val);
        }
        if ("statusName".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetStatusName(val);
        }
        if ("statusCode".Equals(field.Trim()))
        {
          bSkip = false;
          // statusCode arrives as a 32-bit int and is widened to int? by the setter call.
          int val =  iprot.ReadI32();
          structs.SetStatusCode(val);
        }
        if ("amount".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetAmount(val);
        }
        if ("h5ChannelOpenId".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetH5ChannelOpenId(val);
        }
        if ("goods".Equals(field.Trim()))
        {
          bSkip = false;
          List<WpcVopOrderGoodsVo> val = new List<WpcVopOrderGoodsVo>();

          iprot.ReadListBegin();
          // The list length is not consulted. Elements are read until the goods helper throws, any
          // exception ends the loop, and the element in progress is dropped. A list of two goods
          // therefore takes three nested reads, the third one ending the loop.
          while(true){
            try {
              WpcVopOrderGoodsVo v_val = new WpcVopOrderGoodsVo();
              WpcVopOrderGoodsVoHelper.getInstance().Read(v_val, iprot);
                              val.Add(v_val);
            }
            catch( Exception ) {
              break;
            }
          }
          iprot.ReadListEnd();

          structs.SetGoods(val);
          
        }
        if ("parentOrderSn".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetParentOrderSn(val);
        }
        if ("orderCreateTime".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetOrderCreateTime(val);
        }
        // Any other name is passed to ProtocolUtil.skip before ReadFieldEnd, so unknown fields in
        // the input raise no error here.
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

  public void Write(WpcVopOrderDetailVo structs, Protocol oprot){

    this.Validate(structs);
    oprot.WriteStructBegin();
    if(structs.GetOrderSn() != null){
      oprot.WriteFieldBegin("orderSn");
      oprot.WriteString(structs.GetOrderSn());
      oprot.WriteFieldEnd();
    }
    if(structs.GetH5ChannelId() != null){
      oprot.WriteFieldBegin("h5ChannelId");
      oprot.WriteString(structs.GetH5ChannelId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetStatusName() != null){
      oprot.WriteFieldBegin("statusName");
      oprot.WriteString(structs.GetStatusName());
      oprot.WriteFieldEnd();
    }
    // HasValue is checked first, so the (int) cast never meets a null.
    if (structs.GetStatusCode().HasValue) {
      oprot.WriteFieldBegin("statusCode");
      oprot.WriteI32((int)structs.GetStatusCode());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAmount() != null){
      oprot.WriteFieldBegin("amount");
      oprot.WriteString(structs.GetAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetH5ChannelOpenId() != null){
      oprot.WriteFieldBegin("h5ChannelOpenId");
      oprot.WriteString(structs.GetH5ChannelOpenId());
      oprot.WriteFieldEnd();
    }
    // Null goods leaves the field out; an empty list still writes the field with no elements.
    if(structs.GetGoods() != null){
		oprot.WriteFieldBegin("goods");
        oprot.WriteListBegin();
        foreach (WpcVopOrderGoodsVo _item33 in structs.GetGoods()) {
        
          WpcVopOrderGoodsVoHelper.getInstance().Write(_item33, oprot);
        }
        oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    if(structs.GetParentOrderSn() != null){
      oprot.WriteFieldBegin("parentOrderSn");
      oprot.WriteString(structs.GetParentOrderSn());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderCreateTime() != null){
      oprot.WriteFieldBegin("orderCreateTime");
      oprot.WriteString(structs.GetOrderCreateTime());
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WpcVopOrderDetailVo bean){
  }

}

}
