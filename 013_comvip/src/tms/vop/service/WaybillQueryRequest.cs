/*
 * Holds a waybill query: the common TMS request header, the list of carrier code and number pairs
 * to look up, and an optional owner platform. WaybillQueryRequestHelper refuses to write a request
 * whose header or detail list is null.
 */
using System.Collections.Generic;

namespace com.vip.tms.vop.service {
public class WaybillQueryRequest {

  private TmsRequestHeader tms_request_header_;
  /// <summary>
  /// TMS公共请求头<p>Meta:non_empty</p>
  /// </summary>
  public TmsRequestHeader GetTms_request_header() {
    return this.tms_request_header_;
  }
  public void SetTms_request_header(TmsRequestHeader value) {
    this.tms_request_header_ = value;
  }


  private List<WaybillQueryRequestDetail> request_details_;
  /// <summary>
  /// 单号列表<p>Meta:non_empty</p>
  /// </summary>
  public List<WaybillQueryRequestDetail> GetRequest_details() {
    return this.request_details_;
  }
  public void SetRequest_details(List<WaybillQueryRequestDetail> value) {
    this.request_details_ = value;
  }


  /// <summary>
  /// May stay null; the helper then leaves owner_id out of the stream.
  /// </summary>
  private string owner_id_;
  /// <summary>
  /// 订单归属平台（截单、分单、传订单，不传代表订单来源平台）
  /// </summary>
  public string GetOwner_id() {
    return this.owner_id_;
  }
  public void SetOwner_id(string value) {
    this.owner_id_ = value;
  }


}
}
