/*
 * Identifies one shipment to query by carrier code and transport number;
 * WaybillQueryRequestDetailHelper throws when writing if either one is null.
 */
namespace com.vip.tms.vop.service {
public class WaybillQueryRequestDetail {

  private string carrier_code_;
  /// <summary>
  /// 承运商编码<p>Meta:non_empty</p>
  /// </summary>
  public string GetCarrier_code() {
    return this.carrier_code_;
  }
  public void SetCarrier_code(string value) {
    this.carrier_code_ = value;
  }


  private string transport_no_;
  /// <summary>
  /// 运单号/包裹号/分段单号<p>Meta:non_empty</p>
  /// </summary>
  public string GetTransport_no() {
    return this.transport_no_;
  }
  public void SetTransport_no(string value) {
    this.transport_no_ = value;
  }


}
}
