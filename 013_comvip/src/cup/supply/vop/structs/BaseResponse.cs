/*
 * Generic reply envelope with a nullable integer code and a message, both unset until assigned;
 * BaseResponseHelper moves it over the wire.
 */
namespace com.vip.cup.supply.vop.structs
{
public class BaseResponse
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
