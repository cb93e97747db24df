/*
 * Converts CupSupplyCreateOrderRequest to and from an Osp Protocol struct whose fields are
 * themselves structs or lists of structs. For each field, Read builds a fresh nested object and
 * passes it, with the same protocol, to CupSupplyOrderInfoHelper, CupSupplyOrderGoodsHelper or
 * CupSupplyOrderConsigneeInfoHelper. Each nested read must therefore end exactly where the next
 * field begins. Write mirrors this through the same helpers and requires all three fields to be
 * non-null.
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
public class CupSupplyCreateOrderRequestHelper : TBeanSerializer<CupSupplyCreateOrderRequest>
{
  public static CupSupplyCreateOrderRequestHelper OBJ = new CupSupplyCreateOrderRequestHelper();

  public static CupSupplyCreateOrderRequestHelper getInstance()
  {
    return OBJ;
  }

  /// <summary>
  /// Each nested field gets a new object, so a field present in the stream replaces the old value
  /// wholesale instead of merging into it.
  /// </summary>
  public void Read(CupSupplyCreateOrderRequest structs, Protocol iprot)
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
        if ("orderInfo".Equals(__field.Trim()))
        {
          isSkip = false;
          CupSupplyOrderInfo orderInfo = new CupSupplyOrderInfo();
          CupSupplyOrderInfoHelper.getInstance().Read(orderInfo, iprot);
          structs.SetOrderInfo(orderInfo);
        }
        if ("orderGoods".Equals(__field.Trim()))
        {
          isSkip = false;
          List<CupSupplyOrderGoods> orderGoods = new List<CupSupplyOrderGoods>();
              
          iprot.ReadListBegin();
          // The goods list has no count. Elements are read until one read throws; that exception
          // is swallowed and ends the list, and the element being read is dropped because Add
          // follows Read. Example: three goods followed by the list end give three items, as long
          // as the fourth attempt throws.
          while (true)
          {
            try{
              
              CupSupplyOrderGoods _item8 = new CupSupplyOrderGoods();
                        
                        
                 
              CupSupplyOrderGoodsHelper.getInstance().Read(_item8, iprot);
                           
                  orderGoods.Add(_item8);
              
                  
              }catch(System.Exception){
                break;
              }
          }
          iprot.ReadListEnd();
                    
          structs.SetOrderGoods(orderGoods);
        }
        if ("orderConsignee".Equals(__field.Trim()))
        {
          isSkip = false;
          CupSupplyOrderConsigneeInfo orderConsignee = new CupSupplyOrderConsigneeInfo();
          CupSupplyOrderConsigneeInfoHelper.getInstance().Read(orderConsignee, iprot);
          structs.SetOrderConsignee(orderConsignee);
        }
        // Unknown field names go to ProtocolUtil.skip instead of being stored.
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

  /// <summary>
  /// Fields are written in a fixed order: orderInfo, orderGoods, orderConsignee. If orderConsignee
  /// is null, the first two are already written when ArgumentException is thrown, and no field stop
  /// or struct end follows.
  /// </summary>
  public void Write(CupSupplyCreateOrderRequest structs, Protocol oprot)
  {
    this.Validate(structs);

    oprot.WriteStructBegin();
            
        if (structs.GetOrderInfo() != null)
    {
      oprot.WriteFieldBegin("orderInfo");
      
        
        CupSupplyOrderInfoHelper.getInstance().Write(structs.GetOrderInfo(), oprot);
        oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("orderInfo can not be null!");
    }
        // Only a null list is rejected. An empty list writes list begin and end with no elements.
        if (structs.GetOrderGoods() != null)
    {
      oprot.WriteFieldBegin("orderGoods");
      
      oprot.WriteListBegin();
      foreach(CupSupplyOrderGoods _item8 in structs.GetOrderGoods())
      {
        
        CupSupplyOrderGoodsHelper.getInstance().Write(_item8, oprot);
              
      }
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("orderGoods can not be null!");
    }
        if (structs.GetOrderConsignee() != null)
    {
      oprot.WriteFieldBegin("orderConsignee");
      
        
        CupSupplyOrderConsigneeInfoHelper.getInstance().Write(structs.GetOrderConsignee(), oprot);
        oprot.WriteFieldEnd();
    }else{
      throw new System.ArgumentException("orderConsignee can not be null!");
    }
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public void Validate(CupSupplyCreateOrderRequest bean)
  {
  }
}

}
