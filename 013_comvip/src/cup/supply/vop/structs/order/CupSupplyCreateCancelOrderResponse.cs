/*
 * Reply to a cancel-order request: a nullable integer result code and a message, the same shape as
 * BaseResponse but a separate type.
 */
namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyCreateCancelOrderResponse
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
}
}
