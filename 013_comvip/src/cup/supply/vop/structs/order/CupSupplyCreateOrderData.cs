/*
 * Payload of a create-order reply: the platform order number as a string and validTime as a
 * nullable 64-bit value, filled by CupSupplyCreateOrderDataHelper.
 */
namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateOrderData
{
  private string vipOrderSn_;
  public string GetVipOrderSn()
  {
    return this.vipOrderSn_;
  }
  public void SetVipOrderSn(string value)
  {
    this.vipOrderSn_ = value;
  }
  private long? validTime_;
  public long? GetValidTime()
  {
    return this.validTime_;
  }
  public void SetValidTime(long? value)
  {
    this.validTime_ = value;
  }
}
}
