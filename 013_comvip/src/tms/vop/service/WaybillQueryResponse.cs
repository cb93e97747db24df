/*
 * Carries a waybill query result: the common TMS response header and one
 * WaybillQueryResponseDetail per shipment. WaybillQueryResponseHelper writes each member only when
 * it is non-null.
 */
using System.Collections.Generic;

namespace com.vip.tms.vop.service {
public class WaybillQueryResponse {

  private TmsResponseHeader tms_response_header_;
  /// <summary>
  /// TMS公共请求头<p>Meta:non_empty</p>
  /// </summary>
  public TmsResponseHeader GetTms_response_header() {
    return this.tms_response_header_;
  }
  public void SetTms_response_header(TmsResponseHeader value) {
    this.tms_response_header_ = value;
  }


  /// <summary>
  /// Read fills this list with every detail parsed before the first item that fails.
  /// </summary>
  private List<WaybillQueryResponseDetail> response_details_;
  /// <summary>
  /// <p>Meta:non_empty</p>
  /// </summary>
  public List<WaybillQueryResponseDetail> GetResponse_details() {
    return this.response_details_;
  }
  public void SetResponse_details(List<WaybillQueryResponseDetail> value) {
    this.response_details_ = value;
  }


}
}
