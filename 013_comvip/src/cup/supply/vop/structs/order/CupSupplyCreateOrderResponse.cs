/*
 * Reply to a create-order call: a nullable integer code, a message, and a nested
 * CupSupplyCreateOrderData payload that stays null unless the reply carries a data field.
 */
namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateOrderResponse
{
  private int? code_;
  public int? GetCode()
  {
    return this.code_;
  }
  public void SetCode(int? value)
  {
    this.code_ = value;
  }
  private string msg_;
  public string GetMsg()
  {
    return this.msg_;
  }
  public void SetMsg(string value)
  {
    this.msg_ = value;
  }
  private CupSupplyCreateOrderData data_;
  public CupSupplyCreateOrderData GetData()
  {
    return this.data_;
  }
  public void SetData(CupSupplyCreateOrderData value)
  {
    this.data_ = value;
  }
}
}
