/*
 * Holds one subsidized item's display and pricing data: its name, image, several price strings,
 * commission, subsidy, detail and promotion URLs, item id and brand id. It converts this data to
 * and from named fields on an Osp Protocol stream. Every field, prices included, is a string, so
 * values travel as text and are never parsed or range-checked here.
 * ChannelSubsidyGoodsInfoHelper.Read fills an object the caller supplies by matching trimmed field
 * names, and Write emits only the non-null fields in declaration order, both through the shared
 * instance from getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.adp.common.service.tasksystem.api {
	/// <summary>
	/// ChannelSubsidyGoodsInfo.
	/// </summary>
	public class ChannelSubsidyGoodsInfo
	{

		/// <summary>
		/// 商品名称 .
		/// </summary>
		private string goodsName_;

		/// <summary>
		/// 商品图片 .
		/// </summary>
		private string goodsImage_;

		/// <summary>
		/// 优惠价 .
		/// </summary>
		private string couponPrice_;

		/// <summary>
		/// 销售市场价 .
		/// </summary>
		private string saleMarketPrice_;

		/// <summary>
		/// 自购价 .
		/// </summary>
		private string selfBuy_;

		/// <summary>
		/// 分享购价 .
		/// </summary>
		private string shareBuy_;

		/// <summary>
		/// 佣金 .
		/// </summary>
		private string commission_;

		/// <summary>
		/// 补贴金额 .
		/// </summary>
		private string subsidy_;

		/// <summary>
		/// 手机详情页URL .
		/// </summary>
		private string detailUrl_;

		/// <summary>
		/// 分享推广URL .
		/// </summary>
		private string promoteUrl_;

		/// <summary>
		/// 商品ID .
		/// </summary>
		private string goodsId_;

		/// <summary>
		/// 品牌company id .
		/// </summary>
		private string brandId_;
		///<summary>
        ///Gets field value.
		///</summary>
		public string GetGoodsName() {
			return goodsName_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetGoodsName(string value) {
			goodsName_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetGoodsImage() {
			return goodsImage_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetGoodsImage(string value) {
			goodsImage_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetCouponPrice() {
			// The price is returned exactly as received; a value such as "19.90" stays text, and
			// an empty string counts as set, so Write sends it while a null is omitted.
			return couponPrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCouponPrice(string value) {
			couponPrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSaleMarketPrice() {
			return saleMarketPrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSaleMarketPrice(string value) {
			saleMarketPrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSelfBuy() {
			return selfBuy_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSelfBuy(string value) {
			selfBuy_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetShareBuy() {
			return shareBuy_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetShareBuy(string value) {
			shareBuy_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetCommission() {
			return commission_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCommission(string value) {
			commission_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSubsidy() {
			return subsidy_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSubsidy(string value) {
			subsidy_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetDetailUrl() {
			return detailUrl_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetDetailUrl(string value) {
			detailUrl_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetPromoteUrl() {
			return promoteUrl_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetPromoteUrl(string value) {
			promoteUrl_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetGoodsId() {
			return goodsId_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetGoodsId(string value) {
			goodsId_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetBrandId() {
			return brandId_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetBrandId(string value) {
			brandId_ = value;
		}

	}


	/// <summary>
	/// Serializer for ChannelSubsidyGoodsInfo; it holds no per-call state, so everything it reads
	/// or writes comes through its parameters.
	/// </summary>
	public class ChannelSubsidyGoodsInfoHelper : TBeanSerializer<ChannelSubsidyGoodsInfo>
	{

		/// <summary>
		/// The single instance returned by getInstance; as a public static field it can be
		/// reassigned, which changes what every later getInstance call returns.
		/// </summary>
		public static ChannelSubsidyGoodsInfoHelper OBJ = new ChannelSubsidyGoodsInfoHelper();

		public static ChannelSubsidyGoodsInfoHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Updates the given object in place, so fields the stream does not carry keep their
		/// earlier values, and a field name repeated on the stream leaves the last value read.
		/// </summary>
		public void Read(ChannelSubsidyGoodsInfo structs, Protocol iprot){

			string schemeStruct = iprot.ReadStructBegin();
			// A null header skips the loop and throws OspException, so no setter has run on the
			// object when it fails this way.
			if (schemeStruct != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					// A null field name is the only normal way out of the loop; any exception
					// thrown by a read leaves it too, with the object partly filled.
					if (field == null) {
						break;
					}
					bool isSkip = true;

					// Names are trimmed first and then compared case-sensitively; each check is a
					// separate if, but since all names differ at most one branch matches a given
					// field.
					if ("goodsName".Equals(field.Trim())) {
						isSkip = false;
						string goodsName = iprot.ReadString();
						structs.SetGoodsName(goodsName);
					}

					if ("goodsImage".Equals(field.Trim())) {
						isSkip = false;
						string goodsImage = iprot.ReadString();
						structs.SetGoodsImage(goodsImage);
					}

					if ("couponPrice".Equals(field.Trim())) {
						isSkip = false;
						string couponPrice = iprot.ReadString();
						structs.SetCouponPrice(couponPrice);
					}

					if ("saleMarketPrice".Equals(field.Trim())) {
						isSkip = false;
						string saleMarketPrice = iprot.ReadString();
						structs.SetSaleMarketPrice(saleMarketPrice);
					}

					if ("selfBuy".Equals(field.Trim())) {
						isSkip = false;
						string selfBuy = iprot.ReadString();
						structs.SetSelfBuy(selfBuy);
					}

					if ("shareBuy".Equals(field.Trim())) {
						isSkip = false;
						string shareBuy = iprot.ReadString();
						structs.SetShareBuy(shareBuy);
					}

					if ("commission".Equals(field.Trim())) {
						isSkip = false;
						string commission = iprot.ReadString();
						structs.SetCommission(commission);
					}

					if ("subsidy".Equals(field.Trim())) {
						isSkip = false;
						string subsidy = iprot.ReadString();
						structs.SetSubsidy(subsidy);
					}

					if ("detailUrl".Equals(field.Trim())) {
						isSkip = false;
						string detailUrl = iprot.ReadString();
						structs.SetDetailUrl(detailUrl);
					}

					if ("promoteUrl".Equals(field.Trim())) {
						isSkip = false;
						string promoteUrl = iprot.ReadString();
						structs.SetPromoteUrl(promoteUrl);
					}

					if ("goodsId".Equals(field.Trim())) {
						isSkip = false;
						string goodsId = iprot.ReadString();
						structs.SetGoodsId(goodsId);
					}

					if ("brandId".Equals(field.Trim())) {
						isSkip = false;
						string brandId = iprot.ReadString();
						structs.SetBrandId(brandId);
					}

					// A name that matched none of the twelve checks goes to ProtocolUtil.skip
					// instead of a typed read, and ReadFieldEnd runs for every field either way.
					if (isSkip) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				// Validate runs after the struct end is read; its empty body lets any combination
				// of present and missing fields through.
				Validate(structs);
			} else {
				throw new OspException();
			}

		}

		/// <summary>
		/// Validate comes first, then each non-null field in declaration order, then the stop and
		/// struct end; Read matches by name, so it does not rely on that order.
		/// </summary>
		public void Write(ChannelSubsidyGoodsInfo structs, Protocol oprot){

			Validate (structs);

			oprot.WriteStructBegin();

			// Only null skips a field: an object with goodsName "" and brandId null writes
			// goodsName as an empty string and leaves brandId out.
			if (structs.GetGoodsName() != null) {
				oprot.WriteFieldBegin ("goodsName");
				oprot.WriteString(structs.GetGoodsName());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetGoodsImage() != null) {
				oprot.WriteFieldBegin ("goodsImage");
				oprot.WriteString(structs.GetGoodsImage());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetCouponPrice() != null) {
				oprot.WriteFieldBegin ("couponPrice");
				oprot.WriteString(structs.GetCouponPrice());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSaleMarketPrice() != null) {
				oprot.WriteFieldBegin ("saleMarketPrice");
				oprot.WriteString(structs.GetSaleMarketPrice());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSelfBuy() != null) {
				oprot.WriteFieldBegin ("selfBuy");
				oprot.WriteString(structs.GetSelfBuy());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetShareBuy() != null) {
				oprot.WriteFieldBegin ("shareBuy");
				oprot.WriteString(structs.GetShareBuy());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetCommission() != null) {
				oprot.WriteFieldBegin ("commission");
				oprot.WriteString(structs.GetCommission());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSubsidy() != null) {
				oprot.WriteFieldBegin ("subsidy");
				oprot.WriteString(structs.GetSubsidy());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetDetailUrl() != null) {
				oprot.WriteFieldBegin ("detailUrl");
				oprot.WriteString(structs.GetDetailUrl());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetPromoteUrl() != null) {
				oprot.WriteFieldBegin ("promoteUrl");
				oprot.WriteString(structs.GetPromoteUrl());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetGoodsId() != null) {
				oprot.WriteFieldBegin ("goodsId");
				oprot.WriteString(structs.GetGoodsId());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetBrandId() != null) {
				oprot.WriteFieldBegin ("brandId");
				oprot.WriteString(structs.GetBrandId());
				oprot.WriteFieldEnd();
			  }

			// The stop and struct end are written even when all twelve fields are null, giving a
			// struct with no fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		/// <summary>
		/// Called by both Read and Write; the empty body means no field is required and no value is
		/// rejected.
		/// </summary>
		public void Validate(ChannelSubsidyGoodsInfo bean){
		}

	}
}
