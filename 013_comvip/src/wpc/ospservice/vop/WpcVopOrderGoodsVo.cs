/*
 * Holds one goods line of an order: twelve fields, ten strings and two nullable integers, each
 * exposed by an unchecked getter and setter. Prices, subtotals, commission and tax values are kept
 * as strings, so no parsing or rounding happens here.
 */
namespace com.vip.wpc.ospservice.vop{
public class WpcVopOrderGoodsVo {
  private string goodFullId_;
  private string sizeId_;
  /// <summary>
  /// Nullable so that an absent size count stays null rather than 0; WpcVopOrderGoodsVoHelper
  /// writes this field only when it has a value.
  /// </summary>
  private int? sizeNum_;
  private string price_;
  private string exActSubtotal_;
  private string exCouponSubTotal_;
  private string goodsName_;
  private string sizeCommissionTotal_;
  /// <summary>
  /// Also nullable and handled like sizeNum: null leaves the field out on write, while a read that
  /// finds the field always sets a value.
  /// </summary>
  private int? commissionStatus_;
  /// <summary>
  /// Kept apart from price_; nothing in this class relates or computes one from the other.
  /// </summary>
  private string sellPrice_;
  private string taxCode_;
  private string taxRate_;
  public string GetGoodFullId() {
    return this.goodFullId_;
  }

  public void SetGoodFullId(string value) {
    this.goodFullId_ = value;
  }


  public string GetSizeId() {
    return this.sizeId_;
  }

  public void SetSizeId(string value) {
    this.sizeId_ = value;
  }


  public int? GetSizeNum() {
    return this.sizeNum_;
  }

  public void SetSizeNum(int? value) {
    this.sizeNum_ = value;
  }


  public string GetPrice() {
    return this.price_;
  }

  public void SetPrice(string value) {
    this.price_ = value;
  }


  public string GetExActSubtotal() {
    return this.exActSubtotal_;
  }

  public void SetExActSubtotal(string value) {
    this.exActSubtotal_ = value;
  }


  public string GetExCouponSubTotal() {
    return this.exCouponSubTotal_;
  }

  public void SetExCouponSubTotal(string value) {
    this.exCouponSubTotal_ = value;
  }


  public string GetGoodsName() {
    return this.goodsName_;
  }

  public void SetGoodsName(string value) {
    this.goodsName_ = value;
  }


  public string GetSizeCommissionTotal() {
    return this.sizeCommissionTotal_;
  }

  public void SetSizeCommissionTotal(string value) {
    this.sizeCommissionTotal_ = value;
  }


  public int? GetCommissionStatus() {
    return this.commissionStatus_;
  }

  public void SetCommissionStatus(int? value) {
    this.commissionStatus_ = value;
  }


  public string GetSellPrice() {
    return this.sellPrice_;
  }

  public void SetSellPrice(string value) {
    this.sellPrice_ = value;
  }


  public string GetTaxCode() {
    return this.taxCode_;
  }

  public void SetTaxCode(string value) {
    this.taxCode_ = value;
  }


  public string GetTaxRate() {
    return this.taxRate_;
  }

  public void SetTaxRate(string value) {
    this.taxRate_ = value;
  }


}
}
