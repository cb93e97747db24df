/*
 * Reads and writes one WpcVopOrderGoodsVo on the Osp protocol, field by name. Read opens the
 * struct and checks each field name against the twelve known names. For a match it reads a string
 * or a 32-bit int and calls the setter. It skips any other name and stops when ReadFieldBegin
 * returns null. Write emits the non-null fields in declaration order. WpcVopOrderDetailVoHelper
 * calls Read once per goods element.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Ext;
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderGoodsVoHelper : TBeanSerializer<WpcVopOrderGoodsVo>
{
  /// <summary>
  /// Shared instance returned by getInstance and used by the order detail helper for every goods
  /// element.
  /// </summary>
  public static WpcVopOrderGoodsVoHelper OBJ = new WpcVopOrderGoodsVoHelper();

  public static WpcVopOrderGoodsVoHelper getInstance(){
    return OBJ;
  }

  public void Read(WpcVopOrderGoodsVo structs, Protocol iprot){

    // When the struct header comes back null an OspException is thrown; inside the order detail
    // list read, that throw is what ends the goods list.
    String field = iprot.ReadStructBegin();
    if (field != null){
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if(field == null){
          break;
        }
        // Each field name is trimmed and checked against all twelve names, so a name like " price
        // " with surrounding spaces still matches price; a name sent twice leaves the later value.
        bool bSkip = true;
        if ("goodFullId".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetGoodFullId(val);
        }
        if ("sizeId".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetSizeId(val);
        }
        if ("sizeNum".Equals(field.Trim()))
        {
          bSkip = false;
          // sizeNum and commissionStatus are the two integer fields; a value of 0 read here is
          // stored as 0, not null.
          int val =  iprot.ReadI32();
          structs.SetSizeNum(val);
        }
        if ("price".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetPrice(val);
        }
        if ("exActSubtotal".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetExActSubtotal(val);
        }
        if ("exCouponSubTotal".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetExCouponSubTotal(val);
        }
        if ("goodsName".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetGoodsName(val);
        }
        if ("sizeCommissionTotal".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetSizeCommissionTotal(val);
        }
        if ("commissionStatus".Equals(field.Trim()))
        {
          bSkip = false;
          int val =  iprot.ReadI32();
          structs.SetCommissionStatus(val);
        }
        if ("sellPrice".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetSellPrice(val);
        }
        if ("taxCode".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetTaxCode(val);
        }
        if ("taxRate".Equals(field.Trim()))
        {
          bSkip = false;
          String val =  iprot.ReadString();
          structs.SetTaxRate(val);
        }
        // Any name matching none of the twelve is passed to ProtocolUtil.skip before ReadFieldEnd,
        // so unknown fields raise no error here.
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

  public void Write(WpcVopOrderGoodsVo structs, Protocol oprot){

    // Validate has an empty body, so no field is required; a bean with every field null writes
    // only the struct markers and the field stop.
    this.Validate(structs);
    oprot.WriteStructBegin();
    if(structs.GetGoodFullId() != null){
      oprot.WriteFieldBegin("goodFullId");
      oprot.WriteString(structs.GetGoodFullId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetSizeId() != null){
      oprot.WriteFieldBegin("sizeId");
      oprot.WriteString(structs.GetSizeId());
      oprot.WriteFieldEnd();
    }
    // Integer fields are tested with HasValue where strings get a null test; either way an unset
    // field is left out of the output.
    if (structs.GetSizeNum().HasValue) {
      oprot.WriteFieldBegin("sizeNum");
      oprot.WriteI32((int)structs.GetSizeNum());
      oprot.WriteFieldEnd();
    }
    if(structs.GetPrice() != null){
      oprot.WriteFieldBegin("price");
      oprot.WriteString(structs.GetPrice());
      oprot.WriteFieldEnd();
    }
    if(structs.GetExActSubtotal() != null){
      oprot.WriteFieldBegin("exActSubtotal");
      oprot.WriteString(structs.GetExActSubtotal());
      oprot.WriteFieldEnd();
    }
    if(structs.GetExCouponSubTotal() != null){
      oprot.WriteFieldBegin("exCouponSubTotal");
      oprot.WriteString(structs.GetExCouponSubTotal());
      oprot.WriteFieldEnd();
    }
    if(structs.GetGoodsName() != null){
      oprot.WriteFieldBegin("goodsName");
      oprot.WriteString(structs.GetGoodsName());
      oprot.WriteFieldEnd();
    }
    if(structs.GetSizeCommissionTotal() != null){
      oprot.WriteFieldBegin("sizeCommissionTotal");
      oprot.WriteString(structs.GetSizeCommissionTotal());
      oprot.WriteFieldEnd();
    }
    if (structs.GetCommissionStatus().HasValue) {
      oprot.WriteFieldBegin("commissionStatus");
      oprot.WriteI32((int)structs.GetCommissionStatus());
      oprot.WriteFieldEnd();
    }
    if(structs.GetSellPrice() != null){
      oprot.WriteFieldBegin("sellPrice");
      oprot.WriteString(structs.GetSellPrice());
      oprot.WriteFieldEnd();
    }
    if(structs.GetTaxCode() != null){
      oprot.WriteFieldBegin("taxCode");
      oprot.WriteString(structs.GetTaxCode());
      oprot.WriteFieldEnd();
    }
    if(structs.GetTaxRate() != null){
      oprot.WriteFieldBegin("taxRate");
      oprot.WriteString(structs.GetTaxRate());
      oprot.WriteFieldEnd();
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(WpcVopOrderGoodsVo bean){
  }

}

}
