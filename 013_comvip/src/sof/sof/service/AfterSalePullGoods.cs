/*
 * Holds the details of one goods line in an after-sale pull: names and codes as strings, counts
 * and reason ids as nullable ints, and two item identifiers as nullable longs. Each field has a
 * Get/Set pair that stores or returns the value as given. AfterSalePullGoodsHelper maps every
 * field to a protocol field of the same name.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    /// <summary>
    /// All eighteen fields start null and the class does no checks. A value set here reaches the
    /// wire unchanged, except that a null value makes the helper leave that field out.
    /// </summary>
    public class AfterSalePullGoods
    {
        private string goodName_;
        /// <summary>
        /// Nullable so that an unset amount is told apart from 0; sent as a 32-bit integer.
        /// </summary>
        private int? amount_;
        private string barcode_;
        private int? quantity_;
        private string unit_;
        private string prodSkuId_;
        /// <summary>
        /// Held as long? and written with WriteI64, so values beyond the 32-bit range survive a
        /// round trip.
        /// </summary>
        private long? merItemNo_;
        /// <summary>
        /// Also 64-bit, unlike prodSkuId above, which is kept as a string.
        /// </summary>
        private long? vSkuId_;
        private int? goodsVersion_;
        /// <summary>
        /// reasonId, reasonCategory and the reasonName and reasonCategoryDesc strings are stored
        /// independently; nothing here keeps them consistent with one another.
        /// </summary>
        private int? reasonId_;
        private string reasonName_;
        private string reasonCategoryDesc_;
        private string imageUrl_;
        private int? reasonCategory_;
        private string txt_;
        /// <summary>
        /// A plain int? with no interpretation in this class; it is copied to and from the wire as
        /// a 32-bit integer.
        /// </summary>
        private int? specialAttr_;
        /// <summary>
        /// Kept as a string and written with WriteString, not as a number.
        /// </summary>
        private string orderReturnGoodsId_;
        private string video_;
        public string GetGoodName()
        {
            return this.goodName_;
        }

        public void SetGoodName(string value)
        {
            this.goodName_ = value;
        }
        public int? GetAmount()
        {
            return this.amount_;
        }

        public void SetAmount(int? value)
        {
            this.amount_ = value;
        }
        public string GetBarcode()
        {
            return this.barcode_;
        }

        public void SetBarcode(string value)
        {
            this.barcode_ = value;
        }
        public int? GetQuantity()
        {
            return this.quantity_;
        }

        public void SetQuantity(int? value)
        {
            this.quantity_ = value;
        }
        public string GetUnit()
        {
            return this.unit_;
        }

        public void SetUnit(string value)
        {
            this.unit_ = value;
        }
        public string GetProdSkuId()
        {
            return this.prodSkuId_;
        }

        public void SetProdSkuId(string value)
        {
            this.prodSkuId_ = value;
        }
        public long? GetMerItemNo()
        {
            return this.merItemNo_;
        }

        public void SetMerItemNo(long? value)
        {
            this.merItemNo_ = value;
        }
        public long? GetVSkuId()
        {
            return this.vSkuId_;
        }

        public void SetVSkuId(long? value)
        {
            this.vSkuId_ = value;
        }
        public int? GetGoodsVersion()
        {
            return this.goodsVersion_;
        }

        public void SetGoodsVersion(int? value)
        {
            this.goodsVersion_ = value;
        }
        public int? GetReasonId()
        {
            return this.reasonId_;
        }

        public void SetReasonId(int? value)
        {
            this.reasonId_ = value;
        }
        public string GetReasonName()
        {
            return this.reasonName_;
        }

        public void SetReasonName(string value)
        {
            this.reasonName_ = value;
        }
        public string GetReasonCategoryDesc()
        {
            return this.reasonCategoryDesc_;
        }

        public void SetReasonCategoryDesc(string value)
        {
            this.reasonCategoryDesc_ = value;
        }
        public string GetImageUrl()
        {
            return this.imageUrl_;
        }

        public void SetImageUrl(string value)
        {
            this.imageUrl_ = value;
        }
        public int? GetReasonCategory()
        {
            return this.reasonCategory_;
        }

        public void SetReasonCategory(int? value)
        {
            this.reasonCategory_ = value;
        }
        public string GetTxt()
        {
            return this.txt_;
        }

        public void SetTxt(string value)
        {
            this.txt_ = value;
        }
        public int? GetSpecialAttr()
        {
            return this.specialAttr_;
        }

        public void SetSpecialAttr(int? value)
        {
            this.specialAttr_ = value;
        }
        public string GetOrderReturnGoodsId()
        {
            return this.orderReturnGoodsId_;
        }

        public void SetOrderReturnGoodsId(string value)
        {
            this.orderReturnGoodsId_ = value;
        }
        public string GetVideo()
        {
            return this.video_;
        }

        public void SetVideo(string value)
        {
            this.video_ = value;
        }
    }
}
