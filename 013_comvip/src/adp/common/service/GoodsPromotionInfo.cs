/*
 * Holds one item's promotion and pricing data and converts it to and from named fields on an Osp
 * Protocol stream. GoodsPromotionInfo is a plain holder whose nullable fields also mark presence:
 * null means the field was absent when read and is left out when written. GoodsPromotionInfoHelper
 * reads a struct by matching each trimmed field name. It hands the nested activity parts to
 * OnWayActInfoHelper and FutureActInfoHelper, and each coupon to PMSCouponInfoHelper, all on the
 * same stream. It writes the non-null fields back in a fixed order, and both directions go through
 * the shared instance returned by getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System.Collections.Generic;
namespace com.vip.adp.common.service {
	/// <summary>
	/// GoodsPromotionInfo.
	/// </summary>
	public class GoodsPromotionInfo
	{

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string salePrice_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string marketPrice_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string discount_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<bool> svip_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string salePriceDetail_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string salePriceDesc_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string lowPriceTag_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string pgNewUser_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private OnWayActInfo onWayActInfo_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private FutureActInfo futureActInfo_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string allowancePrice_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private List<PMSCouponInfo> couponInfos_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private PMSCouponInfo hiddenCouponInfo_;
		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSalePrice() {
			return salePrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSalePrice(string value) {
			salePrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetMarketPrice() {
			return marketPrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetMarketPrice(string value) {
			marketPrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetDiscount() {
			return discount_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetDiscount(string value) {
			discount_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<bool> GetSvip() {
			// Null here means the flag was not received and will not be sent; Write checks for
			// null before unwrapping with .Value, so an unset flag never reaches WriteBool.
			return svip_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSvip(Nullable<bool> value) {
			svip_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSalePriceDetail() {
			return salePriceDetail_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSalePriceDetail(string value) {
			salePriceDetail_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetSalePriceDesc() {
			return salePriceDesc_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetSalePriceDesc(string value) {
			salePriceDesc_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetLowPriceTag() {
			return lowPriceTag_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetLowPriceTag(string value) {
			lowPriceTag_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetPgNewUser() {
			return pgNewUser_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetPgNewUser(string value) {
			pgNewUser_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public OnWayActInfo GetOnWayActInfo() {
			return onWayActInfo_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetOnWayActInfo(OnWayActInfo value) {
			onWayActInfo_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public FutureActInfo GetFutureActInfo() {
			return futureActInfo_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetFutureActInfo(FutureActInfo value) {
			futureActInfo_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetAllowancePrice() {
			return allowancePrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetAllowancePrice(string value) {
			allowancePrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public List<PMSCouponInfo> GetCouponInfos() {
			// Returns the stored list reference itself, so coupons a caller adds to or removes
			// from it appear in the next Write of this object.
			return couponInfos_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCouponInfos(List<PMSCouponInfo> value) {
			couponInfos_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public PMSCouponInfo GetHiddenCouponInfo() {
			return hiddenCouponInfo_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetHiddenCouponInfo(PMSCouponInfo value) {
			hiddenCouponInfo_ = value;
		}

	}


	/// <summary>
	/// Serializer for GoodsPromotionInfo; it keeps no state of its own, so every Read and Write
	/// works only on the object and protocol passed in.
	/// </summary>
	public class GoodsPromotionInfoHelper : TBeanSerializer<GoodsPromotionInfo>
	{

		/// <summary>
		/// The single instance handed out by getInstance; it is a public static field, so
		/// reassigning it changes which helper every later getInstance call returns.
		/// </summary>
		public static GoodsPromotionInfoHelper OBJ = new GoodsPromotionInfoHelper();

		public static GoodsPromotionInfoHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the caller's object in place rather than building a new one, so fields missing
		/// from the stream keep whatever values the object already had, and a name seen twice
		/// leaves the later value.
		/// </summary>
		public void Read(GoodsPromotionInfo structs, Protocol iprot){

			string schemeStruct = iprot.ReadStructBegin();
			// A null struct header throws OspException in the else branch before any field is
			// read, so the object is left untouched in that case.
			if (schemeStruct != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					// A null field name ends the struct; apart from this the loop exits only
					// through an exception thrown by a read.
					if (field == null) {
						break;
					}
					// Starts true and is cleared by whichever name matches; the checks are
					// separate ifs rather than else-if, but the names all differ, so at most one
					// branch runs per field.
					bool isSkip = true;

					// The incoming name is trimmed before comparison, so " salePrice " matches,
					// while string.Equals stays case-sensitive, so "SalePrice" does not.
					if ("salePrice".Equals(field.Trim())) {
						isSkip = false;
						string salePrice = iprot.ReadString();
						structs.SetSalePrice(salePrice);
					}

					if ("marketPrice".Equals(field.Trim())) {
						isSkip = false;
						string marketPrice = iprot.ReadString();
						structs.SetMarketPrice(marketPrice);
					}

					if ("discount".Equals(field.Trim())) {
						isSkip = false;
						string discount = iprot.ReadString();
						structs.SetDiscount(discount);
					}

					if ("svip".Equals(field.Trim())) {
						isSkip = false;
						// Once stored, the Nullable is non-null even when the wire value is false,
						// so a received false stays distinct from an absent flag.
						bool svip = iprot.ReadBool();
						structs.SetSvip(svip);
					}

					if ("salePriceDetail".Equals(field.Trim())) {
						isSkip = false;
						string salePriceDetail = iprot.ReadString();
						structs.SetSalePriceDetail(salePriceDetail);
					}

					if ("salePriceDesc".Equals(field.Trim())) {
						isSkip = false;
						string salePriceDesc = iprot.ReadString();
						structs.SetSalePriceDesc(salePriceDesc);
					}

					if ("lowPriceTag".Equals(field.Trim())) {
						isSkip = false;
						string lowPriceTag = iprot.ReadString();
						structs.SetLowPriceTag(lowPriceTag);
					}

					if ("pgNewUser".Equals(field.Trim())) {
						isSkip = false;
						string pgNewUser = iprot.ReadString();
						structs.SetPgNewUser(pgNewUser);
					}

					if ("onWayActInfo".Equals(field.Trim())) {
						isSkip = false;
						// A fresh nested object is filled from the same stream; if its header read
						// yields null, the OspException from OnWayActInfoHelper.Read propagates
						// out of this Read as well.
						OnWayActInfo onWayActInfo = new OnWayActInfo();
						OnWayActInfoHelper.getInstance().Read(onWayActInfo, iprot);
						structs.SetOnWayActInfo(onWayActInfo);
					}

					if ("futureActInfo".Equals(field.Trim())) {
						isSkip = false;
						FutureActInfo futureActInfo = new FutureActInfo();
						FutureActInfoHelper.getInstance().Read(futureActInfo, iprot);
						structs.SetFutureActInfo(futureActInfo);
					}

					if ("allowancePrice".Equals(field.Trim())) {
						isSkip = false;
						string allowancePrice = iprot.ReadString();
						structs.SetAllowancePrice(allowancePrice);
					}

					if ("couponInfos".Equals(field.Trim())) {
						isSkip = false;
						// The list is created before any element is read, so a present couponInfos
						// field with no readable elements yields an empty list, not null.
						List<PMSCouponInfo> couponInfos = new List<PMSCouponInfo>();
						iprot.ReadListBegin();
						// No element count is read; the loop keeps reading coupons until a read
						// throws, discards that exception together with the partly read element,
						// and then calls ReadListEnd. With two coupons on the stream, two are
						// added, and the list ends once the third attempt throws.
						while (true)
						{
							try 
							{
								PMSCouponInfo _element; 
								_element  = new PMSCouponInfo();
								PMSCouponInfoHelper.getInstance().Read(_element, iprot);
								couponInfos.Add(_element);
							}
							catch (Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetCouponInfos(couponInfos);
					}

					if ("hiddenCouponInfo".Equals(field.Trim())) {
						isSkip = false;
						PMSCouponInfo hiddenCouponInfo = new PMSCouponInfo();
						PMSCouponInfoHelper.getInstance().Read(hiddenCouponInfo, iprot);
						structs.SetHiddenCouponInfo(hiddenCouponInfo);
					}

					// Any name not matched above goes to ProtocolUtil.skip instead of a typed
					// read; ReadFieldEnd below then runs for matched and unmatched fields alike.
					if (isSkip) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				// Runs only after ReadStructEnd has consumed the whole struct; its body is empty,
				// so any mix of set and unset fields is accepted.
				Validate(structs);
			} else {
				throw new OspException();
			}

		}

		/// <summary>
		/// Emits only non-null fields, in declaration order, then a field stop and struct end; Read
		/// matches fields by name, so it does not depend on this order.
		/// </summary>
		public void Write(GoodsPromotionInfo structs, Protocol oprot){

			Validate (structs);

			oprot.WriteStructBegin();

			if (structs.GetSalePrice() != null) {
				oprot.WriteFieldBegin ("salePrice");
				oprot.WriteString(structs.GetSalePrice());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetMarketPrice() != null) {
				oprot.WriteFieldBegin ("marketPrice");
				oprot.WriteString(structs.GetMarketPrice());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetDiscount() != null) {
				oprot.WriteFieldBegin ("discount");
				oprot.WriteString(structs.GetDiscount());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSvip() != null) {
				oprot.WriteFieldBegin ("svip");
				oprot.WriteBool(structs.GetSvip().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSalePriceDetail() != null) {
				oprot.WriteFieldBegin ("salePriceDetail");
				oprot.WriteString(structs.GetSalePriceDetail());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSalePriceDesc() != null) {
				oprot.WriteFieldBegin ("salePriceDesc");
				oprot.WriteString(structs.GetSalePriceDesc());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetLowPriceTag() != null) {
				oprot.WriteFieldBegin ("lowPriceTag");
				oprot.WriteString(structs.GetLowPriceTag());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetPgNewUser() != null) {
				oprot.WriteFieldBegin ("pgNewUser");
				oprot.WriteString(structs.GetPgNewUser());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetOnWayActInfo() != null) {
				oprot.WriteFieldBegin ("onWayActInfo");
				OnWayActInfoHelper.getInstance().Write(structs.GetOnWayActInfo(), oprot);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetFutureActInfo() != null) {
				oprot.WriteFieldBegin ("futureActInfo");
				FutureActInfoHelper.getInstance().Write(structs.GetFutureActInfo(), oprot);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetAllowancePrice() != null) {
				oprot.WriteFieldBegin ("allowancePrice");
				oprot.WriteString(structs.GetAllowancePrice());
				oprot.WriteFieldEnd();
			  }

			// A null list omits the field, while an empty list still writes the field with a list
			// begin and end and no elements; a null element would reach PMSCouponInfoHelper.Write,
			// whose first getter call on it throws NullReferenceException.
			if (structs.GetCouponInfos() != null) {
				oprot.WriteFieldBegin ("couponInfos");
				oprot.WriteListBegin(); 
				foreach (PMSCouponInfo _item45 in structs.GetCouponInfos()) {

					PMSCouponInfoHelper.getInstance().Write(_item45, oprot);
				}
				oprot.WriteListEnd();				
				oprot.WriteFieldEnd();
			  }

			if (structs.GetHiddenCouponInfo() != null) {
				oprot.WriteFieldBegin ("hiddenCouponInfo");
				PMSCouponInfoHelper.getInstance().Write(structs.GetHiddenCouponInfo(), oprot);
				oprot.WriteFieldEnd();
			  }

			// Written even when every field is null, in which case the output holds only the
			// struct begin, this stop and the struct end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		/// <summary>
		/// Called at the start of Write and at the end of Read; the empty body means neither
		/// direction rejects any values.
		/// </summary>
		public void Validate(GoodsPromotionInfo bean){
		}

	}
}
