/*
 * Holds the result of an order cancel call: a nullable integer code and a message string, each
 * with a plain getter and setter.
 */
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderCancelResultVO {
  private int? code_;
  private string msg_;
  public int? GetCode() {
    return this.code_;
  }

  public void SetCode(int? value) {
    this.code_ = value;
  }


  public string GetMsg() {
    return this.msg_;
  }

  public void SetMsg(string value) {
    this.msg_ = value;
  }


}
}
