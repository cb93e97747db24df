/*
 * Holds one order item as a plain record of nullable longs and strings, with one private field and
 * a getter/setter pair for each value. The class does no validation, parsing or arithmetic.
 * Quantities, prices, amounts and tax are kept as text exactly as given. A null in any field means
 * "not set". The serializer helper in this namespace uses that to decide which fields go on the
 * wire. It also fills these fields through the setters when it reads a struct. Instances are
 * mutable, and nothing here resets fields, so a reused object keeps earlier values until they are
 * overwritten.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Meta;
using Osp.Sdk.Exception;

namespace com.vip.fcs.osp.om.intfc.service{  
/// <summary>
/// Mutable value holder with no constructor logic: every field starts as null and changes only
/// through its setter.
/// </summary>
public class OmIntOrderItemInModel 
   {
    /// <summary>
    /// Nullable so that "absent" differs from zero: the helper's Write skips the field when it is
    /// null, and writes 0 as a real value.
    /// </summary>
    private long? id_;

    private long? globalId_;

    private string dbNo_;

    private string sourceName_;

    private long? headerId_;

    private string orderNum_;

    private long? sizeId_;

    /// <summary>
    /// Quantity, price and amount are strings, so no numeric format is enforced here, and amount is
    /// never derived from qty and price. For example, qty "2" with price "9.90" can sit beside any
    /// amount text.
    /// </summary>
    private string qty_;

    private string price_;

    private string amount_;

    private long? vSkuId_;

    private long? vSkuVersion_;

    private long? priceId_;

    private string itemNo_;

    private string orderGoodsExtFlags_;

    private string goodsType_;

    private long? brandId_;

    private long? pricetime_;

    private long? deliverTime_;

    private long? versionNumber_;

    private long? createTime_;

    private string createdBy_;

    private long? updateTime_;

    private string updatedBy_;

    /// <summary>
    /// This field and attribute1_ through attribute10_ are free-form strings copied through
    /// unchanged. Nothing in this class gives any of them a meaning.
    /// </summary>
    private string attributeCategory_;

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

    /// <summary>
    /// Stored as a long rather than a bool, so any value is accepted. The code here makes no rule
    /// about which numbers count as deleted.
    /// </summary>
    private long? isDeleted_;

    private string favPrice_;

    private string productSkuId_;

    /// <summary>
    /// Held as a single string even though the name says list. Any splitting into elements has to
    /// be done by whoever consumes it, and neither this class nor the helper does that.
    /// </summary>
    private string scheduledInfoList_;

    private long? lineId_;

    private string singleGoodsCommodityTax_;

    private string subExtOrderSn_;

    /// <summary>
    /// Last field in declaration order. The helper reads and writes it last as well, but only the
    /// field names in the helper link the two classes, not this order.
    /// </summary>
    private string yardNoList_;

    /// <summary>
    /// Returns the stored value directly. The result is null when the value was never set or was
    /// cleared by passing null to SetId.
    /// </summary>
    public long? GetId()
		{
				return this.id_;
		}

		/// <summary>
		/// Setters assign without checks. Passing null clears the value, so the helper's Write
		/// omits the id field.
		/// </summary>
		public void SetId(long? value)
		{
				this.id_ = value;
		}

    public long? GetGlobalId()
		{
				return this.globalId_;
		}

		public void SetGlobalId(long? value)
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

    public long? GetHeaderId()
		{
				return this.headerId_;
		}

		public void SetHeaderId(long? value)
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

    public long? GetSizeId()
		{
				return this.sizeId_;
		}

		public void SetSizeId(long? value)
		{
				this.sizeId_ = value;
		}

    /// <summary>
    /// Returns the raw quantity text. Callers that need a number must parse it and handle empty or
    /// malformed strings themselves.
    /// </summary>
    public string GetQty()
		{
				return this.qty_;
		}

		public void SetQty(string value)
		{
				this.qty_ = value;
		}

    public string GetPrice()
		{
				return this.price_;
		}

		public void SetPrice(string value)
		{
				this.price_ = value;
		}

    public string GetAmount()
		{
				return this.amount_;
		}

		public void SetAmount(string value)
		{
				this.amount_ = value;
		}

    public long? GetVSkuId()
		{
				return this.vSkuId_;
		}

		public void SetVSkuId(long? value)
		{
				this.vSkuId_ = value;
		}

    public long? GetVSkuVersion()
		{
				return this.vSkuVersion_;
		}

		public void SetVSkuVersion(long? value)
		{
				this.vSkuVersion_ = value;
		}

    public long? GetPriceId()
		{
				return this.priceId_;
		}

		public void SetPriceId(long? value)
		{
				this.priceId_ = value;
		}

    public string GetItemNo()
		{
				return this.itemNo_;
		}

		public void SetItemNo(string value)
		{
				this.itemNo_ = value;
		}

    public string GetOrderGoodsExtFlags()
		{
				return this.orderGoodsExtFlags_;
		}

		public void SetOrderGoodsExtFlags(string value)
		{
				this.orderGoodsExtFlags_ = value;
		}

    public string GetGoodsType()
		{
				return this.goodsType_;
		}

		public void SetGoodsType(string value)
		{
				this.goodsType_ = value;
		}

    public long? GetBrandId()
		{
				return this.brandId_;
		}

		public void SetBrandId(long? value)
		{
				this.brandId_ = value;
		}

    public long? GetPricetime()
		{
				return this.pricetime_;
		}

		public void SetPricetime(long? value)
		{
				this.pricetime_ = value;
		}

    public long? GetDeliverTime()
		{
				return this.deliverTime_;
		}

		public void SetDeliverTime(long? value)
		{
				this.deliverTime_ = value;
		}

    public long? GetVersionNumber()
		{
				return this.versionNumber_;
		}

		public void SetVersionNumber(long? value)
		{
				this.versionNumber_ = value;
		}

    public long? GetCreateTime()
		{
				return this.createTime_;
		}

		public void SetCreateTime(long? value)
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

    public long? GetUpdateTime()
		{
				return this.updateTime_;
		}

		public void SetUpdateTime(long? value)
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

    /// <summary>
    /// Returns whatever long was stored, or null if unset. The helper's Read always stores a
    /// concrete long when the field is present in the input.
    /// </summary>
    public long? GetIsDeleted()
		{
				return this.isDeleted_;
		}

		public void SetIsDeleted(long? value)
		{
				this.isDeleted_ = value;
		}

    public string GetFavPrice()
		{
				return this.favPrice_;
		}

		public void SetFavPrice(string value)
		{
				this.favPrice_ = value;
		}

    public string GetProductSkuId()
		{
				return this.productSkuId_;
		}

		public void SetProductSkuId(string value)
		{
				this.productSkuId_ = value;
		}

    public string GetScheduledInfoList()
		{
				return this.scheduledInfoList_;
		}

		public void SetScheduledInfoList(string value)
		{
				this.scheduledInfoList_ = value;
		}

    public long? GetLineId()
		{
				return this.lineId_;
		}

		public void SetLineId(long? value)
		{
				this.lineId_ = value;
		}

    public string GetSingleGoodsCommodityTax()
		{
				return this.singleGoodsCommodityTax_;
		}

		public void SetSingleGoodsCommodityTax(string value)
		{
				this.singleGoodsCommodityTax_ = value;
		}

    public string GetSubExtOrderSn()
		{
				return this.subExtOrderSn_;
		}

		public void SetSubExtOrderSn(string value)
		{
				this.subExtOrderSn_ = value;
		}

    /// <summary>
    /// Returns the stored text untouched, or null if it was never set.
    /// </summary>
    public string GetYardNoList()
		{
				return this.yardNoList_;
		}

		/// <summary>
		/// Last setter. Like the others, it replaces the previous value outright and does not
		/// append to it.
		/// </summary>
		public void SetYardNoList(string value)
		{
				this.yardNoList_ = value;
		}

  }
}
