/*
 * Holds one record's values as private nullable fields. Each field has a Get method that returns
 * it and a Set method that overwrites it. No method reads or changes any field other than its own,
 * so the fields never affect each other and no call order is required. Every field starts as null
 * because the class has no constructor or initializers. Nothing is validated, trimmed or converted
 * on the way in or out, and instances share no static state.
 */
using System;

namespace com.vip.fcs.osp.ar.intfc.service
{
	/// <summary>
	/// Exposes its data only through explicit Get/Set method pairs rather than C# properties, and
	/// it has only the implicit parameterless constructor, so every field stays null until its
	/// setter is called.
	/// </summary>
	public class ArIntTrxlInModel
	{
		/// <summary>
		/// Nullable&lt;long&gt; instead of long lets a caller tell "never set" (null) apart from a
		/// real zero, and GetId returns null on a fresh instance.
		/// </summary>
		private Nullable<long> id_;

		private Nullable<long> globalId_;

		/// <summary>
		/// String fields like this one also start as null. An empty string is stored as given, so
		/// null and "" stay distinguishable through the getter.
		/// </summary>
		private string dbNo_;

		private string sourceName_;

		private Nullable<long> lineId_;

		private Nullable<long> headerId_;

		private string orderNum_;

		private string orderId_;

		/// <summary>
		/// Kept as a number while the order number, order id and SKU id fields are strings, so this
		/// field cannot hold leading zeros or non-digit text.
		/// </summary>
		private Nullable<long> lineNum_;

		private string lineType_;

		private string skuId_;

		private string itemNum_;

		private string description_;

		private string payType_;

		private string payMethod_;

		private string payNumber_;

		/// <summary>
		/// Held as a raw long with no conversion in this class, so any unit or epoch behind the
		/// number is up to whoever calls SetPayDate.
		/// </summary>
		private Nullable<long> payDate_;

		private string returnPath_;

		private string uomCode_;

		/// <summary>
		/// Quantity, price and the amount fields below use Nullable&lt;double&gt;, so fractional
		/// values are allowed and negative values are not rejected.
		/// </summary>
		private Nullable<double> qty_;

		private Nullable<double> price_;

		/// <summary>
		/// Not derived from quantity and price. After SetQty(2.0) and SetPrice(5.0), GetAmount
		/// still returns null until SetAmount is called.
		/// </summary>
		private Nullable<double> amount_;

		/// <summary>
		/// The rate is stored as text, not a number, and is never parsed here, so a value such as
		/// "0.13" comes back exactly as the string that was set.
		/// </summary>
		private string taxRate_;

		private string taxCode_;

		private Nullable<double> taxAmount_;

		/// <summary>
		/// Independent of the amount and tax amount fields. Setting amount 10 and tax amount 1.3
		/// leaves this value null, or at whatever was last set, rather than 11.3.
		/// </summary>
		private Nullable<double> totalAmount_;

		private string ctlReference_;

		private string vendorNum_;

		private string vendorName_;

		private string chargeRate_;

		private string sourceOrder_;

		private string poNumber_;

		private string warehouse_;

		/// <summary>
		/// Like the charge rate and tax rate, this rate is a string with no numeric check, so any
		/// text, including null, is accepted.
		/// </summary>
		private string discountRate_;

		private Nullable<long> scheduleId_;

		private Nullable<long> brandId_;

		private Nullable<long> priceId_;

		private Nullable<long> vSkuId_;

		/// <summary>
		/// A plain string with no restricted set of values, so SetProcessFlag accepts any text or
		/// null.
		/// </summary>
		private string processFlag_;

		/// <summary>
		/// Nothing ties this to the process flag, so setting one never clears or fills the other.
		/// </summary>
		private string errorMessage_;

		/// <summary>
		/// Only stored here. No method increments it, so any change in version depends on a caller
		/// setting a new value.
		/// </summary>
		private Nullable<long> versionNumber_;

		private Nullable<long> requestId_;

		private string attributeCategory_;

		/// <summary>
		/// The ten numbered attribute fields and the category above are separate strings with
		/// identical handling, and none is derived from another.
		/// </summary>
		private string attribute1_;

		private string attribute2_;

		private string attribute3_;

		private string attribute4_;

		private string attribute5_;

		private string attribute6_;

		private string attribute7_;

		private string attribute8_;

		private string attribute9_;

		private string attribute10_;

		private Nullable<long> ebsTrxId_;

		private string imgReason_;

		private string priceTime_;

		private string discountSku_;

		/// <summary>
		/// These four Nullable&lt;double&gt; values are stored independently. The class does not
		/// subtract them from any amount, so the real paid money field holds whatever the caller
		/// sets, not a computed result.
		/// </summary>
		private Nullable<double> activeFav_;

		private Nullable<double> couponFav_;

		private Nullable<double> payFav_;

		private Nullable<double> realPaidMoney_;

		/// <summary>
		/// Creation and update times are raw longs like the pay date, and no clock is read here, so
		/// they stay null unless a caller sets them.
		/// </summary>
		private Nullable<long> createTime_;

		private string createdBy_;

		private Nullable<long> updateTime_;

		private string updatedBy_;

		/// <summary>
		/// A nullable byte accepts null or any value from 0 to 255. The class neither limits it to
		/// two values nor interprets it.
		/// </summary>
		private Nullable<byte> isDeleted_;

		/// <summary>
		/// Returns the stored value unchanged, which is null on a new instance. Callers must check
		/// HasValue before reading Value, or Nullable&lt;T&gt; throws InvalidOperationException.
		/// </summary>
		public Nullable<long> GetId()
		{
			return this.id_;
		}

		/// <summary>
		/// Overwrites the field with no validation, so passing null clears a value set earlier.
		/// </summary>
		public void SetId(Nullable<long> value)
		{
			this.id_ = value;
		}

		public Nullable<long> GetGlobalId()
		{
			return this.globalId_;
		}

		public void SetGlobalId(Nullable<long> value)
		{
			this.globalId_ = value;
		}

		public string GetDbNo()
		{
			return this.dbNo_;
		}

		public void SetDbNo(string value)
		{
			this.dbNo_ = value;
		}

		public string GetSourceName()
		{
			return this.sourceName_;
		}

		public void SetSourceName(string value)
		{
			this.sourceName_ = value;
		}

		public Nullable<long> GetLineId()
		{
			return this.lineId_;
		}

		public void SetLineId(Nullable<long> value)
		{
			this.lineId_ = value;
		}

		public Nullable<long> GetHeaderId()
		{
			return this.headerId_;
		}

		public void SetHeaderId(Nullable<long> value)
		{
			this.headerId_ = value;
		}

		public string GetOrderNum()
		{
			return this.orderNum_;
		}

		public void SetOrderNum(string value)
		{
			this.orderNum_ = value;
		}

		public string GetOrderId()
		{
			return this.orderId_;
		}

		public void SetOrderId(string value)
		{
			this.orderId_ = value;
		}

		public Nullable<long> GetLineNum()
		{
			return this.lineNum_;
		}

		public void SetLineNum(Nullable<long> value)
		{
			this.lineNum_ = value;
		}

		public string GetLineType()
		{
			return this.lineType_;
		}

		public void SetLineType(string value)
		{
			this.lineType_ = value;
		}

		public string GetSkuId()
		{
			return this.skuId_;
		}

		public void SetSkuId(string value)
		{
			this.skuId_ = value;
		}

		public string GetItemNum()
		{
			return this.itemNum_;
		}

		public void SetItemNum(string value)
		{
			this.itemNum_ = value;
		}

		public string GetDescription()
		{
			return this.description_;
		}

		public void SetDescription(string value)
		{
			this.description_ = value;
		}

		public string GetPayType()
		{
			return this.payType_;
		}

		public void SetPayType(string value)
		{
			this.payType_ = value;
		}

		public string GetPayMethod()
		{
			return this.payMethod_;
		}

		public void SetPayMethod(string value)
		{
			this.payMethod_ = value;
		}

		public string GetPayNumber()
		{
			return this.payNumber_;
		}

		public void SetPayNumber(string value)
		{
			this.payNumber_ = value;
		}

		public Nullable<long> GetPayDate()
		{
			return this.payDate_;
		}

		public void SetPayDate(Nullable<long> value)
		{
			this.payDate_ = value;
		}

		public string GetReturnPath()
		{
			return this.returnPath_;
		}

		public void SetReturnPath(string value)
		{
			this.returnPath_ = value;
		}

		public string GetUomCode()
		{
			return this.uomCode_;
		}

		public void SetUomCode(string value)
		{
			this.uomCode_ = value;
		}

		/// <summary>
		/// Returns the quantity exactly as set, with no rounding, so a value like 0.1 + 0.2 comes
		/// back with its double representation intact.
		/// </summary>
		public Nullable<double> GetQty()
		{
			return this.qty_;
		}

		public void SetQty(Nullable<double> value)
		{
			this.qty_ = value;
		}

		public Nullable<double> GetPrice()
		{
			return this.price_;
		}

		public void SetPrice(Nullable<double> value)
		{
			this.price_ = value;
		}

		public Nullable<double> GetAmount()
		{
			return this.amount_;
		}

		public void SetAmount(Nullable<double> value)
		{
			this.amount_ = value;
		}

		public string GetTaxRate()
		{
			return this.taxRate_;
		}

		public void SetTaxRate(string value)
		{
			this.taxRate_ = value;
		}

		public string GetTaxCode()
		{
			return this.taxCode_;
		}

		public void SetTaxCode(string value)
		{
			this.taxCode_ = value;
		}

		public Nullable<double> GetTaxAmount()
		{
			return this.taxAmount_;
		}

		public void SetTaxAmount(Nullable<double> value)
		{
			this.taxAmount_ = value;
		}

		public Nullable<double> GetTotalAmount()
		{
			return this.totalAmount_;
		}

		public void SetTotalAmount(Nullable<double> value)
		{
			this.totalAmount_ = value;
		}

		public string GetCtlReference()
		{
			return this.ctlReference_;
		}

		public void SetCtlReference(string value)
		{
			this.ctlReference_ = value;
		}

		public string GetVendorNum()
		{
			return this.vendorNum_;
		}

		public void SetVendorNum(string value)
		{
			this.vendorNum_ = value;
		}

		public string GetVendorName()
		{
			return this.vendorName_;
		}

		public void SetVendorName(string value)
		{
			this.vendorName_ = value;
		}

		public string GetChargeRate()
		{
			return this.chargeRate_;
		}

		public void SetChargeRate(string value)
		{
			this.chargeRate_ = value;
		}

		public string GetSourceOrder()
		{
			return this.sourceOrder_;
		}

		public void SetSourceOrder(string value)
		{
			this.sourceOrder_ = value;
		}

		public string GetPoNumber()
		{
			return this.poNumber_;
		}

		public void SetPoNumber(string value)
		{
			this.poNumber_ = value;
		}

		public string GetWarehouse()
		{
			return this.warehouse_;
		}

		public void SetWarehouse(string value)
		{
			this.warehouse_ = value;
		}

		public string GetDiscountRate()
		{
			return this.discountRate_;
		}

		public void SetDiscountRate(string value)
		{
			this.discountRate_ = value;
		}

		public Nullable<long> GetScheduleId()
		{
			return this.scheduleId_;
		}

		public void SetScheduleId(Nullable<long> value)
		{
			this.scheduleId_ = value;
		}

		public Nullable<long> GetBrandId()
		{
			return this.brandId_;
		}

		public void SetBrandId(Nullable<long> value)
		{
			this.brandId_ = value;
		}

		public Nullable<long> GetPriceId()
		{
			return this.priceId_;
		}

		public void SetPriceId(Nullable<long> value)
		{
			this.priceId_ = value;
		}

		public Nullable<long> GetVSkuId()
		{
			return this.vSkuId_;
		}

		public void SetVSkuId(Nullable<long> value)
		{
			this.vSkuId_ = value;
		}

		public string GetProcessFlag()
		{
			return this.processFlag_;
		}

		public void SetProcessFlag(string value)
		{
			this.processFlag_ = value;
		}

		public string GetErrorMessage()
		{
			return this.errorMessage_;
		}

		public void SetErrorMessage(string value)
		{
			this.errorMessage_ = value;
		}

		/// <summary>
		/// Returns the last value passed to SetVersionNumber, or null if the setter was never
		/// called.
		/// </summary>
		public Nullable<long> GetVersionNumber()
		{
			return this.versionNumber_;
		}

		public void SetVersionNumber(Nullable<long> value)
		{
			this.versionNumber_ = value;
		}

		public Nullable<long> GetRequestId()
		{
			return this.requestId_;
		}

		public void SetRequestId(Nullable<long> value)
		{
			this.requestId_ = value;
		}

		public string GetAttributeCategory()
		{
			return this.attributeCategory_;
		}

		public void SetAttributeCategory(string value)
		{
			this.attributeCategory_ = value;
		}

		public string GetAttribute1()
		{
			return this.attribute1_;
		}

		public void SetAttribute1(string value)
		{
			this.attribute1_ = value;
		}

		public string GetAttribute2()
		{
			return this.attribute2_;
		}

		public void SetAttribute2(string value)
		{
			this.attribute2_ = value;
		}

		public string GetAttribute3()
		{
			return this.attribute3_;
		}

		public void SetAttribute3(string value)
		{
			this.attribute3_ = value;
		}

		public string GetAttribute4()
		{
			return this.attribute4_;
		}

		public void SetAttribute4(string value)
		{
			this.attribute4_ = value;
		}

		public string GetAttribute5()
		{
			return this.attribute5_;
		}

		public void SetAttribute5(string value)
		{
			this.attribute5_ = value;
		}

		public string GetAttribute6()
		{
			return this.attribute6_;
		}

		public void SetAttribute6(string value)
		{
			this.attribute6_ = value;
		}

		public string GetAttribute7()
		{
			return this.attribute7_;
		}

		public void SetAttribute7(string value)
		{
			this.attribute7_ = value;
		}

		public string GetAttribute8()
		{
			return this.attribute8_;
		}

		public void SetAttribute8(string value)
		{
			this.attribute8_ = value;
		}

		public string GetAttribute9()
		{
			return this.attribute9_;
		}

		public void SetAttribute9(string value)
		{
			this.attribute9_ = value;
		}

		public string GetAttribute10()
		{
			return this.attribute10_;
		}

		public void SetAttribute10(string value)
		{
			this.attribute10_ = value;
		}

		public Nullable<long> GetEbsTrxId()
		{
			return this.ebsTrxId_;
		}

		public void SetEbsTrxId(Nullable<long> value)
		{
			this.ebsTrxId_ = value;
		}

		public string GetImgReason()
		{
			return this.imgReason_;
		}

		public void SetImgReason(string value)
		{
			this.imgReason_ = value;
		}

		public string GetPriceTime()
		{
			return this.priceTime_;
		}

		public void SetPriceTime(string value)
		{
			this.priceTime_ = value;
		}

		public string GetDiscountSku()
		{
			return this.discountSku_;
		}

		public void SetDiscountSku(string value)
		{
			this.discountSku_ = value;
		}

		public Nullable<double> GetActiveFav()
		{
			return this.activeFav_;
		}

		public void SetActiveFav(Nullable<double> value)
		{
			this.activeFav_ = value;
		}

		public Nullable<double> GetCouponFav()
		{
			return this.couponFav_;
		}

		public void SetCouponFav(Nullable<double> value)
		{
			this.couponFav_ = value;
		}

		public Nullable<double> GetPayFav()
		{
			return this.payFav_;
		}

		public void SetPayFav(Nullable<double> value)
		{
			this.payFav_ = value;
		}

		public Nullable<double> GetRealPaidMoney()
		{
			return this.realPaidMoney_;
		}

		public void SetRealPaidMoney(Nullable<double> value)
		{
			this.realPaidMoney_ = value;
		}

		public Nullable<long> GetCreateTime()
		{
			return this.createTime_;
		}

		public void SetCreateTime(Nullable<long> value)
		{
			this.createTime_ = value;
		}

		public string GetCreatedBy()
		{
			return this.createdBy_;
		}

		public void SetCreatedBy(string value)
		{
			this.createdBy_ = value;
		}

		public Nullable<long> GetUpdateTime()
		{
			return this.updateTime_;
		}

		public void SetUpdateTime(Nullable<long> value)
		{
			this.updateTime_ = value;
		}

		public string GetUpdatedBy()
		{
			return this.updatedBy_;
		}

		public void SetUpdatedBy(string value)
		{
			this.updatedBy_ = value;
		}

		/// <summary>
		/// Returns the byte as set, so callers reading it as a flag must handle null separately
		/// from 0.
		/// </summary>
		public Nullable<byte> GetIsDeleted()
		{
			return this.isDeleted_;
		}

		/// <summary>
		/// Any byte is accepted, so 2 or 255 are stored just as 0 or 1 would be.
		/// </summary>
		public void SetIsDeleted(Nullable<byte> value)
		{
			this.isDeleted_ = value;
		}
	}
}
