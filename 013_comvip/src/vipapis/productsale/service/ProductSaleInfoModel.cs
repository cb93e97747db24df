/*
 * Holds one product sale record as a plain, mutable data object. Each value sits in a private
 * nullable or reference field and is reached only through a Get/Set method pair that returns or
 * stores it unchanged. No method checks, converts or relates one field to another, so any rule
 * about the values belongs to the code that fills or reads the object. A new instance has every
 * field null until its setter is called, and the setters may be called in any order.
 */
using System;
namespace com.vip.vipapis.productsale.service{
	/// <summary>
	///declare simple type ProductSaleInfoModel
	/// </summary>
	
	public class ProductSaleInfoModel {
		/// <summary>
		/// The numeric fields use nullable types, so a value that was never set stays null instead
		/// of defaulting to zero. Callers of GetId must handle null before treating the result as a
		/// long.
		/// </summary>
		private long? id_;
		public long? GetId() {
		  return id_;
		}
		/// <summary>
		/// Setters accept null, which puts the field back into its unset state.
		/// </summary>
		public void SetId(long? value) {
		  id_ = value;
		}
		private long? globalId_;
		public long? GetGlobalId() {
		  return globalId_;
		}
		public void SetGlobalId(long? value) {
		  globalId_ = value;
		}
		private String poOuName_;
		public String GetPoOuName() {
		  return poOuName_;
		}
		public void SetPoOuName(String value) {
		  poOuName_ = value;
		}
		private String vendorCode_;
		public String GetVendorCode() {
		  return vendorCode_;
		}
		public void SetVendorCode(String value) {
		  vendorCode_ = value;
		}
		private String brandCode_;
		public String GetBrandCode() {
		  return brandCode_;
		}
		public void SetBrandCode(String value) {
		  brandCode_ = value;
		}
		private String brandName_;
		public String GetBrandName() {
		  return brandName_;
		}
		public void SetBrandName(String value) {
		  brandName_ = value;
		}
		private String orderSn_;
		public String GetOrderSn() {
		  return orderSn_;
		}
		public void SetOrderSn(String value) {
		  orderSn_ = value;
		}
		/// <summary>
		/// The add time is kept as text, while the issue, audit, create and update times are long?
		/// values. Nothing here converts between the two forms, so callers must parse or format
		/// addTime_ themselves.
		/// </summary>
		private String addTime_;
		public String GetAddTime() {
		  return addTime_;
		}
		public void SetAddTime(String value) {
		  addTime_ = value;
		}
		private long? issueDate_;
		public long? GetIssueDate() {
		  return issueDate_;
		}
		public void SetIssueDate(long? value) {
		  issueDate_ = value;
		}
		private String status_;
		public String GetStatus() {
		  return status_;
		}
		public void SetStatus(String value) {
		  status_ = value;
		}
		private String currencyCode_;
		public String GetCurrencyCode() {
		  return currencyCode_;
		}
		public void SetCurrencyCode(String value) {
		  currencyCode_ = value;
		}
		/// <summary>
		/// Price and amount values are double?, so arithmetic on them carries binary floating-point
		/// rounding. For example, 0.1 plus 0.2 gives 0.30000000000000004, which matters when totals
		/// are compared for equality.
		/// </summary>
		private double? sellingPrice_;
		public double? GetSellingPrice() {
		  return sellingPrice_;
		}
		public void SetSellingPrice(double? value) {
		  sellingPrice_ = value;
		}
		/// <summary>
		/// Quantity is a double? rather than an integer type, so a fractional quantity such as 1.5
		/// is stored as given.
		/// </summary>
		private double? issueQuantity_;
		public double? GetIssueQuantity() {
		  return issueQuantity_;
		}
		public void SetIssueQuantity(double? value) {
		  issueQuantity_ = value;
		}
		private String itemNo_;
		public String GetItemNo() {
		  return itemNo_;
		}
		public void SetItemNo(String value) {
		  itemNo_ = value;
		}
		private String itemDesc_;
		public String GetItemDesc() {
		  return itemDesc_;
		}
		public void SetItemDesc(String value) {
		  itemDesc_ = value;
		}
		private double? orderAmount_;
		public double? GetOrderAmount() {
		  return orderAmount_;
		}
		public void SetOrderAmount(double? value) {
		  orderAmount_ = value;
		}
		private double? moneyOver_;
		public double? GetMoneyOver() {
		  return moneyOver_;
		}
		public void SetMoneyOver(double? value) {
		  moneyOver_ = value;
		}
		/// <summary>
		/// Discount levels are held as free text beside their numeric amounts. No setter ties
		/// moneyDiscountLevel_ to moneyOver_ or brandDiscountLevel_ to brandCut_, so each pair can
		/// hold values that disagree.
		/// </summary>
		private String moneyDiscountLevel_;
		public String GetMoneyDiscountLevel() {
		  return moneyDiscountLevel_;
		}
		public void SetMoneyDiscountLevel(String value) {
		  moneyDiscountLevel_ = value;
		}
		private double? brandCut_;
		public double? GetBrandCut() {
		  return brandCut_;
		}
		public void SetBrandCut(double? value) {
		  brandCut_ = value;
		}
		private String brandDiscountLevel_;
		public String GetBrandDiscountLevel() {
		  return brandDiscountLevel_;
		}
		public void SetBrandDiscountLevel(String value) {
		  brandDiscountLevel_ = value;
		}
		private double? zjAmount_;
		public double? GetZjAmount() {
		  return zjAmount_;
		}
		public void SetZjAmount(double? value) {
		  zjAmount_ = value;
		}
		private double? marketPrice_;
		public double? GetMarketPrice() {
		  return marketPrice_;
		}
		public void SetMarketPrice(double? value) {
		  marketPrice_ = value;
		}
		private String country_;
		public String GetCountry() {
		  return country_;
		}
		public void SetCountry(String value) {
		  country_ = value;
		}
		private String province_;
		public String GetProvince() {
		  return province_;
		}
		public void SetProvince(String value) {
		  province_ = value;
		}
		private String city_;
		public String GetCity() {
		  return city_;
		}
		public void SetCity(String value) {
		  city_ = value;
		}
		private String warehouseName_;
		public String GetWarehouseName() {
		  return warehouseName_;
		}
		public void SetWarehouseName(String value) {
		  warehouseName_ = value;
		}
		private String serialNo_;
		public String GetSerialNo() {
		  return serialNo_;
		}
		public void SetSerialNo(String value) {
		  serialNo_ = value;
		}
		private double? goodsActureAmt_;
		public double? GetGoodsActureAmt() {
		  return goodsActureAmt_;
		}
		public void SetGoodsActureAmt(double? value) {
		  goodsActureAmt_ = value;
		}
		private int? rn_;
		public int? GetRn() {
		  return rn_;
		}
		public void SetRn(int? value) {
		  rn_ = value;
		}
		/// <summary>
		/// Audit status is a byte?, so a set value lies between 0 and 255. Passing an int to
		/// SetAuditStatus needs an explicit cast by the caller, and an unchecked cast of 256 yields
		/// 0.
		/// </summary>
		private byte? auditStatus_;
		public byte? GetAuditStatus() {
		  return auditStatus_;
		}
		public void SetAuditStatus(byte? value) {
		  auditStatus_ = value;
		}
		private long? auditTime_;
		public long? GetAuditTime() {
		  return auditTime_;
		}
		public void SetAuditTime(long? value) {
		  auditTime_ = value;
		}
		private long? createTime_;
		public long? GetCreateTime() {
		  return createTime_;
		}
		public void SetCreateTime(long? value) {
		  createTime_ = value;
		}
		private long? updateTime_;
		public long? GetUpdateTime() {
		  return updateTime_;
		}
		public void SetUpdateTime(long? value) {
		  updateTime_ = value;
		}
		/// <summary>
		/// The child order number sits beside orderSn_ with no link enforced between them, so
		/// either can be null or set independently of the other.
		/// </summary>
		private String childOrderSn_;
		public String GetChildOrderSn() {
		  return childOrderSn_;
		}
		public void SetChildOrderSn(String value) {
		  childOrderSn_ = value;
		}
	}
}
