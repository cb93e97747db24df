/*
 * Cancel-order request holding five nullable strings: the external and platform order numbers, an
 * apply id, an update time and free extra data. Nothing here enforces that any of them is set.
 * CupSupplyCreateCancelOrderRequestHelper.Write rejects a null extOrderSn, applyId or vipOrderSn.
 */
namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateCancelOrderRequest
{
  private string extOrderSn_;
  public string GetExtOrderSn()
  {
    return this.extOrderSn_;
  }
  public void SetExtOrderSn(string value)
  {
    this.extOrderSn_ = value;
  }
  private string applyId_;
  public string GetApplyId()
  {
    return this.applyId_;
  }
  public void SetApplyId(string value)
  {
    this.applyId_ = value;
  }
  private string updateTime_;
  public string GetUpdateTime()
  {
    return this.updateTime_;
  }
  public void SetUpdateTime(string value)
  {
    this.updateTime_ = value;
  }
  private string extraData_;
  public string GetExtraData()
  {
    return this.extraData_;
  }
  public void SetExtraData(string value)
  {
    this.extraData_ = value;
  }
  private string vipOrderSn_;
  public string GetVipOrderSn()
  {
    return this.vipOrderSn_;
  }
  public void SetVipOrderSn(string value)
  {
    this.vipOrderSn_ = value;
  }
}
}
