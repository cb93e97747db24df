/*
 * Holds four activity fields (tips, end time, sale price and type) and converts them to and from a
 * struct of named fields on an Osp Protocol stream. OnWayActInfoHelper reads fields by trimmed
 * name into an object the caller supplies and writes back only the fields that are not null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.adp.common.service {
	/// <summary>
	/// OnWayActInfo.
	/// </summary>
	public class OnWayActInfo
	{

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string actTips_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<long> endTime_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private string salePrice_;

		/// <summary>
		/// Field level=info .
		/// </summary>
		private Nullable<int> type_;
		///<summary>
        ///Gets field value.
		///</summary>
		public string GetActTips() {
			return actTips_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetActTips(string value) {
			actTips_ = value;
		}

		///<summary>
        ///Gets field value.
		///</summary>
		public Nullable<long> GetEndTime() {
			return endTime_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetEndTime(Nullable<long> value) {
			endTime_ = value;
		}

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
		public Nullable<int> GetType() {
			// Because it takes no parameters, this hides object.GetType for references typed
			// OnWayActInfo; called through an object reference, the runtime Type is returned
			// instead.
			return type_;
		}

		///<summary>
        ///Sets field value.
		///</summary>
		public void SetType(Nullable<int> value) {
			type_ = value;
		}

	}


	public class OnWayActInfoHelper : TBeanSerializer<OnWayActInfo>
	{

		public static OnWayActInfoHelper OBJ = new OnWayActInfoHelper();

		public static OnWayActInfoHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// A null header throws OspException and a null field name ends the loop; a received value
		/// overwrites the object's field, and unmatched names go to ProtocolUtil.skip.
		/// </summary>
		public void Read(OnWayActInfo structs, Protocol iprot){

			string schemeStruct = iprot.ReadStructBegin();
			if (schemeStruct != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}
					bool isSkip = true;

					if ("actTips".Equals(field.Trim())) {
						isSkip = false;
						string actTips = iprot.ReadString();
						structs.SetActTips(actTips);
					}

					if ("endTime".Equals(field.Trim())) {
						isSkip = false;
						// endTime is read as a 64-bit integer and type below as a 32-bit one;
						// Write uses WriteI64 and WriteI32 for them, so both sides must agree on
						// these widths.
						long endTime = iprot.ReadI64();
						structs.SetEndTime(endTime);
					}

					if ("salePrice".Equals(field.Trim())) {
						isSkip = false;
						string salePrice = iprot.ReadString();
						structs.SetSalePrice(salePrice);
					}

					if ("type".Equals(field.Trim())) {
						isSkip = false;
						int type = iprot.ReadI32();
						structs.SetType(type);
					}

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

		public void Write(OnWayActInfo structs, Protocol oprot){

			Validate (structs);

			oprot.WriteStructBegin();

			if (structs.GetActTips() != null) {
				oprot.WriteFieldBegin ("actTips");
				oprot.WriteString(structs.GetActTips());
				oprot.WriteFieldEnd();
			  }

			// Absent values are left out entirely, so an object whose endTime was never set writes
			// no endTime field instead of a zero.
			if (structs.GetEndTime() != null) {
				oprot.WriteFieldBegin ("endTime");
				oprot.WriteI64(structs.GetEndTime().Value);
				oprot.WriteFieldEnd();
			  }

			if (structs.GetSalePrice() != null) {
				oprot.WriteFieldBegin ("salePrice");
				oprot.WriteString(structs.GetSalePrice());
				oprot.WriteFieldEnd();
			  }

			if (structs.GetType() != null) {
				oprot.WriteFieldBegin ("type");
				oprot.WriteI32(structs.GetType().Value);
				oprot.WriteFieldEnd();
			  }

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(OnWayActInfo bean){
		}

	}
}
