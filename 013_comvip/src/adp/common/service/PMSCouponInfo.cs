using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.adp.common.service {
	/// <summary>
	/// PMSCouponInfo.
	/// </summary>
	public class PMSCouponInfo
	{

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string couponNo_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string couponName_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string buy_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string fav_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> activateBeginTime_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> activateEndTime_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> useBeginTime_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> useEndTime_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> totalAmount_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> activedAmount_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<byte> couponType_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<double> vipPrice_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string hiddenCouponReceiveUrl_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> limit_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> left_;
		///<summary>
        ///Gets field value.
		///</summary>
		public string GetCouponNo() {
			return couponNo_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCouponNo(string value) {
			couponNo_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetCouponName() {
			return couponName_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCouponName(string value) {
			couponName_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetBuy() {
			return buy_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetBuy(string value) {
			buy_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetFav() {
			return fav_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetFav(string value) {
			fav_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetActivateBeginTime() {
			return activateBeginTime_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetActivateBeginTime(Nullable<long> value) {
			activateBeginTime_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetActivateEndTime() {
			return activateEndTime_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetActivateEndTime(Nullable<long> value) {
			activateEndTime_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetUseBeginTime() {
			return useBeginTime_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetUseBeginTime(Nullable<long> value) {
			useBeginTime_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetUseEndTime() {
			return useEndTime_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetUseEndTime(Nullable<long> value) {
			useEndTime_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetTotalAmount() {
			return totalAmount_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetTotalAmount(Nullable<long> value) {
			totalAmount_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetActivedAmount() {
			return activedAmount_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetActivedAmount(Nullable<long> value) {
			activedAmount_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<byte> GetCouponType() {
			return couponType_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetCouponType(Nullable<byte> value) {
			couponType_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<double> GetVipPrice() {
			return vipPrice_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetVipPrice(Nullable<double> value) {
			vipPrice_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public string GetHiddenCouponReceiveUrl() {
			return hiddenCouponReceiveUrl_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetHiddenCouponReceiveUrl(string value) {
			hiddenCouponReceiveUrl_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetLimit() {
			return limit_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetLimit(Nullable<long> value) {
			limit_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetLeft() {
			return left_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetLeft(Nullable<long> value) {
			left_ = value;
		}

	}


	/// <summary>
	/// Serializer for one coupon record. It also reads each element of the GoodsPromotionInfo
	/// coupon list, where the OspException thrown when no struct starts is what ends that list.
	/// </summary>
	public class PMSCouponInfoHelper : TBeanSerializer<PMSCouponInfo>
	{

		public static PMSCouponInfoHelper OBJ = new PMSCouponInfoHelper();

		public static PMSCouponInfoHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the given object in place. Fields not present keep their prior values, so absent
		/// numeric fields stay null rather than becoming zero.
		/// </summary>
		public void Read(PMSCouponInfo structs, Protocol iprot){

			string schemeStruct = iprot.ReadStructBegin();
			if (schemeStruct != null) {
				while (true)
				{
					// A null name ends the struct. Names are trimmed and compared
					// case-sensitively, and a repeated name overwrites the earlier value.
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}
					bool isSkip = true;

					if ("couponNo".Equals(field.Trim())) {
						isSkip = false;
						string couponNo = iprot.ReadString();
						structs.SetCouponNo(couponNo);
					}

					if ("couponName".Equals(field.Trim())) {
						isSkip = false;
						string couponName = iprot.ReadString();
						structs.SetCouponName(couponName);
					}

					if ("buy".Equals(field.Trim())) {
						isSkip = false;
						string buy = iprot.ReadString();
						structs.SetBuy(buy);
					}

					if ("fav".Equals(field.Trim())) {
						isSkip = false;
						string fav = iprot.ReadString();
						structs.SetFav(fav);
					}

					// Each of the four time fields is stored exactly as read. Begin and end are
					// independent values here, and no relation between them is applied.
					if ("activateBeginTime".Equals(field.Trim())) {
						isSkip = false;
						long activateBeginTime = iprot.ReadI64();
						structs.SetActivateBeginTime(activateBeginTime);
					}

					if ("activateEndTime".Equals(field.Trim())) {
						isSkip = false;
						long activateEndTime = iprot.ReadI64();
						structs.SetActivateEndTime(activateEndTime);
					}

					if ("useBeginTime".Equals(field.Trim())) {
						isSkip = false;
						long useBeginTime = iprot.ReadI64();
						structs.SetUseBeginTime(useBeginTime);
					}

					if ("useEndTime".Equals(field.Trim())) {
						isSkip = false;
						long useEndTime = iprot.ReadI64();
						structs.SetUseEndTime(useEndTime);
					}

					if ("totalAmount".Equals(field.Trim())) {
						isSkip = false;
						long totalAmount = iprot.ReadI64();
						structs.SetTotalAmount(totalAmount);
					}

					if ("activedAmount".Equals(field.Trim())) {
						isSkip = false;
						long activedAmount = iprot.ReadI64();
						structs.SetActivedAmount(activedAmount);
					}

					if ("couponType".Equals(field.Trim())) {
						isSkip = false;
						// Read as a single byte, so couponType holds 0 to 255.
						byte couponType = iprot.ReadByte();
						structs.SetCouponType(couponType);
					}

					if ("vipPrice".Equals(field.Trim())) {
						isSkip = false;
						// vipPrice is a double, while the other prices in these records are
						// strings. It can therefore carry binary rounding; for example, 0.1 + 0.2
						// gives 0.30000000000000004.
						double vipPrice = iprot.ReadDouble();
						structs.SetVipPrice(vipPrice);
					}

					if ("hiddenCouponReceiveUrl".Equals(field.Trim())) {
						isSkip = false;
						string hiddenCouponReceiveUrl = iprot.ReadString();
						structs.SetHiddenCouponReceiveUrl(hiddenCouponReceiveUrl);
					}

					if ("limit".Equals(field.Trim())) {
						isSkip = false;
						long limit = iprot.ReadI64();
						structs.SetLimit(limit);
					}

					if ("left".Equals(field.Trim())) {
						isSkip = false;
						long left = iprot.ReadI64();
						structs.SetLeft(left);
					}

					// Unrecognised fields are consumed whole, so the following field name is read
					// from the right position.
					if (isSkip) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			} else {
				throw new OspException();
			}

		}

		/// <summary>
		/// Every field is optional on output. Null ones are omitted, so a zero amount or zero time
		/// is still written and only null is dropped.
		/// </summary>
		public void Write(PMSCouponInfo structs, Protocol oprot){

			Validate (structs);

			oprot.WriteStructBegin();

			if (structs.GetCouponNo() != null) {
				oprot.WriteFieldBegin ("couponNo");
				oprot.WriteString(structs.GetCouponNo());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetCouponName() != null) {
				oprot.WriteFieldBegin ("couponName");
				oprot.WriteString(structs.GetCouponName());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetBuy() != null) {
				oprot.WriteFieldBegin ("buy");
				oprot.WriteString(structs.GetBuy());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetFav() != null) {
				oprot.WriteFieldBegin ("fav");
				oprot.WriteString(structs.GetFav());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetActivateBeginTime() != null) {
				oprot.WriteFieldBegin ("activateBeginTime");
				oprot.WriteI64(structs.GetActivateBeginTime().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetActivateEndTime() != null) {
				oprot.WriteFieldBegin ("activateEndTime");
				oprot.WriteI64(structs.GetActivateEndTime().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetUseBeginTime() != null) {
				oprot.WriteFieldBegin ("useBeginTime");
				oprot.WriteI64(structs.GetUseBeginTime().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetUseEndTime() != null) {
				oprot.WriteFieldBegin ("useEndTime");
				oprot.WriteI64(structs.GetUseEndTime().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetTotalAmount() != null) {
				oprot.WriteFieldBegin ("totalAmount");
				oprot.WriteI64(structs.GetTotalAmount().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetActivedAmount() != null) {
				oprot.WriteFieldBegin ("activedAmount");
				oprot.WriteI64(structs.GetActivedAmount().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetCouponType() != null) {
				oprot.WriteFieldBegin ("couponType");
				// Value is taken only after the null check; reading Value on an empty nullable
				// throws InvalidOperationException.
				oprot.WriteByte(structs.GetCouponType().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetVipPrice() != null) {
				oprot.WriteFieldBegin ("vipPrice");
				oprot.WriteDouble(structs.GetVipPrice().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetHiddenCouponReceiveUrl() != null) {
				oprot.WriteFieldBegin ("hiddenCouponReceiveUrl");
				oprot.WriteString(structs.GetHiddenCouponReceiveUrl());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetLimit() != null) {
				oprot.WriteFieldBegin ("limit");
				oprot.WriteI64(structs.GetLimit().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetLeft() != null) {
				oprot.WriteFieldBegin ("left");
				oprot.WriteI64(structs.GetLeft().Value);
				oprot.WriteFieldEnd();
			  }

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(PMSCouponInfo bean){
		}

	}
}
