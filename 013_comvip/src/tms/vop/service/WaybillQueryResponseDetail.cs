/*
 * Describes one queried shipment: the order's source and owner platforms, the customer order,
 * package, sender and receiver addresses, routing code, the transport, parent and package numbers,
 * and the product list. WaybillQueryResponseDetailHelper serializes it field by field and writes
 * only the non-null members, so any of them may be unset after a read.
 */
using System.Collections.Generic;

namespace com.vip.tms.vop.service {
public class WaybillQueryResponseDetail {

  private string order_channel_;
  /// <summary>
  /// 订单来源平台<p>Meta:non_empty</p>
  /// </summary>
  public string GetOrder_channel() {
    return this.order_channel_;
  }
  public void SetOrder_channel(string value) {
    this.order_channel_ = value;
  }


  private string owner_id_;
  /// <summary>
  /// 订单归属平台（截单、分单、传订单，不传代表订单来源平台）<p>Meta:non_empty</p>
  /// </summary>
  public string GetOwner_id() {
    return this.owner_id_;
  }
  public void SetOwner_id(string value) {
    this.owner_id_ = value;
  }


  private WaybillCustDto waybill_cust_;
  /// <summary>
  /// 客单信息(内外部单公共部分)<p>Meta:non_empty</p>
  /// </summary>
  public WaybillCustDto GetWaybill_cust() {
    return this.waybill_cust_;
  }
  public void SetWaybill_cust(WaybillCustDto value) {
    this.waybill_cust_ = value;
  }


  /// <summary>
  /// Unlike every other member here, this one carries no non_empty mark; it is read and written
  /// through WaybillPackageDtoHelper like the other nested objects.
  /// </summary>
  private WaybillPackageDto waybill_package_;
  public WaybillPackageDto GetWaybill_package() {
    return this.waybill_package_;
  }
  public void SetWaybill_package(WaybillPackageDto value) {
    this.waybill_package_ = value;
  }


  /// <summary>
  /// Sender and receiver share the WaybillAddressDto type and are both handled by
  /// WaybillAddressDtoHelper; only the field name tells them apart in the stream.
  /// </summary>
  private WaybillAddressDto sender_address_;
  /// <summary>
  /// 客户寄件信息<p>Meta:non_empty</p>
  /// </summary>
  public WaybillAddressDto GetSender_address() {
    return this.sender_address_;
  }
  public void SetSender_address(WaybillAddressDto value) {
    this.sender_address_ = value;
  }


  private WaybillAddressDto receiver_address_;
  /// <summary>
  /// 客户收件信息<p>Meta:non_empty</p>
  /// </summary>
  public WaybillAddressDto GetReceiver_address() {
    return this.receiver_address_;
  }
  public void SetReceiver_address(WaybillAddressDto value) {
    this.receiver_address_ = value;
  }


  private string routing_code_;
  /// <summary>
  /// 合并标记<p>Meta:non_empty</p>
  /// </summary>
  public string GetRouting_code() {
    return this.routing_code_;
  }
  public void SetRouting_code(string value) {
    this.routing_code_ = value;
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


  /// <summary>
  /// Held as a separate string; nothing here links it to transport_no or package_no, and the helper
  /// reads and writes each one on its own.
  /// </summary>
  private string parent_transport_no_;
  /// <summary>
  /// 父类单号（包裹号/一级运单号）<p>Meta:non_empty</p>
  /// </summary>
  public string GetParent_transport_no() {
    return this.parent_transport_no_;
  }
  public void SetParent_transport_no(string value) {
    this.parent_transport_no_ = value;
  }


  private string package_no_;
  /// <summary>
  /// 包裹号<p>Meta:non_empty</p>
  /// </summary>
  public string GetPackage_no() {
    return this.package_no_;
  }
  public void SetPackage_no(string value) {
    this.package_no_ = value;
  }


  /// <summary>
  /// Read builds this list item by item through WaybillProductDtoHelper and stops at the first item
  /// that throws, keeping those before it.
  /// </summary>
  private List<WaybillProductDto> waybill_product_list_;
  /// <summary>
  /// <p>Meta:non_empty</p>
  /// </summary>
  public List<WaybillProductDto> GetWaybill_product_list() {
    return this.waybill_product_list_;
  }
  public void SetWaybill_product_list(List<WaybillProductDto> value) {
    this.waybill_product_list_ = value;
  }


}
}
