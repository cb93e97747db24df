/*
 * Carries one order's detail: seven string fields, a nullable integer status code and a list of
 * goods lines, each behind a plain getter and setter with no checks.
 */
using System.Collections.Generic;
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderDetailVo {
  private string orderSn_;
  private string h5ChannelId_;
  private string statusName_;
  /// <summary>
  /// Declared int? so an absent status code stays null, distinct from a code of 0; the helper
  /// leaves it out on write when it is null.
  /// </summary>
  private int? statusCode_;
  private string amount_;
  private string h5ChannelOpenId_;
  /// <summary>
  /// GetGoods returns this very list, not a copy, so changes made through it show up in this bean
  /// and in what the helper later writes.
  /// </summary>
  private List<WpcVopOrderGoodsVo> goods_;
  private string parentOrderSn_;
  private string orderCreateTime_;
  public string GetOrderSn() {
    return this.orderSn_;
  }

  public void SetOrderSn(string value) {
    this.orderSn_ = value;
  }


  public string GetH5ChannelId() {
    return this.h5ChannelId_;
  }

  public void SetH5ChannelId(string value) {
    this.h5ChannelId_ = value;
  }


  public string GetStatusName() {
    return this.statusName_;
  }

  public void SetStatusName(string value) {
    this.statusName_ = value;
  }


  public int? GetStatusCode() {
    return this.statusCode_;
  }

  public void SetStatusCode(int? value) {
    this.statusCode_ = value;
  }


  public string GetAmount() {
    return this.amount_;
  }

  public void SetAmount(string value) {
    this.amount_ = value;
  }


  public string GetH5ChannelOpenId() {
    return this.h5ChannelOpenId_;
  }

  public void SetH5ChannelOpenId(string value) {
    this.h5ChannelOpenId_ = value;
  }


  public List<WpcVopOrderGoodsVo> GetGoods() {
    return this.goods_;
  }

  public void SetGoods(List<WpcVopOrderGoodsVo> value) {
    this.goods_ = value;
  }


  public string GetParentOrderSn() {
    return this.parentOrderSn_;
  }

  public void SetParentOrderSn(string value) {
    this.parentOrderSn_ = value;
  }


  public string GetOrderCreateTime() {
    return this.orderCreateTime_;
  }

  public void SetOrderCreateTime(string value) {
    this.orderCreateTime_ = value;
  }


}
}
