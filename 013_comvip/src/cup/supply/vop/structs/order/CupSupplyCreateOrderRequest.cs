/*
 * Create-order request made of order info, a list of order goods and consignee info. Nothing here
 * checks them, but CupSupplyCreateOrderRequestHelper.Write throws if any of the three is null. An
 * empty goods list is accepted.
 */
using System.Collections.Generic;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateOrderRequest
{
  private CupSupplyOrderInfo orderInfo_;
  public CupSupplyOrderInfo GetOrderInfo()
  {
    return this.orderInfo_;
  }
  public void SetOrderInfo(CupSupplyOrderInfo value)
  {
    this.orderInfo_ = value;
  }
  private List<CupSupplyOrderGoods> orderGoods_;
  public List<CupSupplyOrderGoods> GetOrderGoods()
  {
    return this.orderGoods_;
  }
  public void SetOrderGoods(List<CupSupplyOrderGoods> value)
  {
    this.orderGoods_ = value;
  }
  private CupSupplyOrderConsigneeInfo orderConsignee_;
  public CupSupplyOrderConsigneeInfo GetOrderConsignee()
  {
    return this.orderConsignee_;
  }
  public void SetOrderConsignee(CupSupplyOrderConsigneeInfo value)
  {
    this.orderConsignee_ = value;
  }
}
}
