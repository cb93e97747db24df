/*
 * Holds the activity details of one settlement line as eight string values and converts them to
 * and from an Osp protocol stream by field name. Amounts, rates and counts are all kept as text:
 * nothing here parses, checks or rounds them. The helper's Read takes fields until the protocol
 * reports no more, and matches each trimmed name against the eight known names. Matches are stored
 * through the setters, and any other name is skipped. Write emits each non-null value under its
 * field name, in declaration order, and closes the struct with a field stop.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.GenericType;
using Osp.Sdk.Protocol;
using System;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	///结算中活动行信息
	/// </summary>
	public class JitxSettlementDiscountDetail 
	{
		/// <summary>
		///act_no
		/// </summary>
		private  string act_parent_no_;
		/// <summary>
		///act_name
		/// </summary>
		private  string act_parent_name_;
		/// <summary>
		///活动类型
		/// </summary>
		private  string active_type_;
		/// <summary>
		///活动类型名称
		/// </summary>
		private  string active_type_name_str_;
		/// <summary>
		///优惠金额
		/// </summary>
		private  string fav_price_;
		/// <summary>
		///供应商承担比例
		/// </summary>
		private  string act_vendor_rate_;
		/// <summary>
		///供应商承担优惠金额
		/// </summary>
		private  string vendor_fav_price_;
		/// <summary>
		///供应商红包使用数量
		/// </summary>
		private  string vendor_redpacket_count_;
		///<summary>
		///act_no
		///</summary>
		public string GetAct_parent_no(){
			return act_parent_no_;
		}

		///<summary>
		///act_no
		///</summary>
		public void SetAct_parent_no(string value){
			this.act_parent_no_ = value;
		}

		///<summary>
		///act_name
		///</summary>
		public string GetAct_parent_name(){
			return act_parent_name_;
		}

		///<summary>
		///act_name
		///</summary>
		public void SetAct_parent_name(string value){
			this.act_parent_name_ = value;
		}

		///<summary>
		///活动类型
		///</summary>
		public string GetActive_type(){
			return active_type_;
		}

		///<summary>
		///活动类型
		///</summary>
		public void SetActive_type(string value){
			this.active_type_ = value;
		}

		///<summary>
		///活动类型名称
		///</summary>
		public string GetActive_type_name_str(){
			return active_type_name_str_;
		}

		///<summary>
		///活动类型名称
		///</summary>
		public void SetActive_type_name_str(string value){
			this.active_type_name_str_ = value;
		}

		///<summary>
		///优惠金额
		///</summary>
		public string GetFav_price(){
			// The amount is returned as the exact text that was received or set; callers must
			// convert it themselves.
			return fav_price_;
		}

		///<summary>
		///优惠金额
		///</summary>
		public void SetFav_price(string value){
			this.fav_price_ = value;
		}

		///<summary>
		///供应商承担比例
		///</summary>
		public string GetAct_vendor_rate(){
			// The rate is also text, so its format (fraction, percent or other) is whatever the
			// sender used.
			return act_vendor_rate_;
		}

		///<summary>
		///供应商承担比例
		///</summary>
		public void SetAct_vendor_rate(string value){
			this.act_vendor_rate_ = value;
		}

		///<summary>
		///供应商承担优惠金额
		///</summary>
		public string GetVendor_fav_price(){
			return vendor_fav_price_;
		}

		///<summary>
		///供应商承担优惠金额
		///</summary>
		public void SetVendor_fav_price(string value){
			this.vendor_fav_price_ = value;
		}

		///<summary>
		///供应商红包使用数量
		///</summary>
		public string GetVendor_redpacket_count(){
			// The count is held as a string, not a number, and is passed through unchanged.
			return vendor_redpacket_count_;
		}

		///<summary>
		///供应商红包使用数量
		///</summary>
		public void SetVendor_redpacket_count(string value){
			this.vendor_redpacket_count_ = value;
		}

	}

	/// <summary>
	///Helper for com.vip.vis.order.jit.service.JitXOrderInfo.JitxSettlementDiscountDetail
	///</summary>
	public class JitxSettlementDiscountDetailHelper : TBeanSerializer<JitxSettlementDiscountDetail>
	{
		/// <summary>
		/// A single shared instance is enough because the helper keeps no state between calls.
		/// </summary>
		public static JitxSettlementDiscountDetailHelper OBJ = new JitxSettlementDiscountDetailHelper();

		public static JitxSettlementDiscountDetailHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the passed object in place. Fields missing from the stream keep the value the
		/// object already had, so reusing an object can mix old and new values.
		/// </summary>
		public void Read(JitxSettlementDiscountDetail structs, Protocol iprot){

			string structName = iprot.ReadStructBegin();
			if (structName != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}

					// Each name is tested against all eight names rather than through else-if.
					// Since the names differ, at most one branch matches, and isSkip stays true
					// only when none did.
					bool isSkip = true;
					if ("act_parent_no".Equals(field.Trim())) {
						isSkip = false;
						string _act_parent_no = iprot.ReadString();
						structs.SetAct_parent_no(_act_parent_no);

					}
					if ("act_parent_name".Equals(field.Trim())) {
						isSkip = false;
						string _act_parent_name = iprot.ReadString();
						structs.SetAct_parent_name(_act_parent_name);

					}
					if ("active_type".Equals(field.Trim())) {
						isSkip = false;
						string _active_type = iprot.ReadString();
						structs.SetActive_type(_active_type);

					}
					if ("active_type_name_str".Equals(field.Trim())) {
						isSkip = false;
						string _active_type_name_str = iprot.ReadString();
						structs.SetActive_type_name_str(_active_type_name_str);

					}
					if ("fav_price".Equals(field.Trim())) {
						isSkip = false;
						string _fav_price = iprot.ReadString();
						structs.SetFav_price(_fav_price);

					}
					if ("act_vendor_rate".Equals(field.Trim())) {
						isSkip = false;
						string _act_vendor_rate = iprot.ReadString();
						structs.SetAct_vendor_rate(_act_vendor_rate);

					}
					if ("vendor_fav_price".Equals(field.Trim())) {
						isSkip = false;
						string _vendor_fav_price = iprot.ReadString();
						structs.SetVendor_fav_price(_vendor_fav_price);

					}
					if ("vendor_redpacket_count".Equals(field.Trim())) {
						isSkip = false;
						string _vendor_redpacket_count = iprot.ReadString();
						structs.SetVendor_redpacket_count(_vendor_redpacket_count);

					}
					
					// Skipping consumes the unread value so the stream stays aligned for the next
					// ReadFieldBegin.
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					// This runs for both matched and skipped fields, so each field is closed
					// before the next name is requested.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate has an empty body, so any mix of null and non-null fields is accepted
				// on read and on write.
				Validate(structs);
			} else {
				// The only error Read raises itself is this one, when ReadStructBegin returns
				// null; no field has been touched at that point.
				throw new OspException();
			}
		}

		public void Write(JitxSettlementDiscountDetail structs, Protocol oprot){
			Validate(structs);

			oprot.WriteStructBegin();
			// Each value is written only when non-null, so to a reader a null value and an absent
			// field look the same. An empty string is still written.
			if(structs.GetAct_parent_no()!=null){
				oprot.WriteFieldBegin("act_parent_no");
				oprot.WriteString(structs.GetAct_parent_no());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAct_parent_name()!=null){
				oprot.WriteFieldBegin("act_parent_name");
				oprot.WriteString(structs.GetAct_parent_name());
				oprot.WriteFieldEnd();
			}
			if(structs.GetActive_type()!=null){
				oprot.WriteFieldBegin("active_type");
				oprot.WriteString(structs.GetActive_type());
				oprot.WriteFieldEnd();
			}
			if(structs.GetActive_type_name_str()!=null){
				oprot.WriteFieldBegin("active_type_name_str");
				oprot.WriteString(structs.GetActive_type_name_str());
				oprot.WriteFieldEnd();
			}
			if(structs.GetFav_price()!=null){
				oprot.WriteFieldBegin("fav_price");
				oprot.WriteString(structs.GetFav_price());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAct_vendor_rate()!=null){
				oprot.WriteFieldBegin("act_vendor_rate");
				oprot.WriteString(structs.GetAct_vendor_rate());
				oprot.WriteFieldEnd();
			}
			if(structs.GetVendor_fav_price()!=null){
				oprot.WriteFieldBegin("vendor_fav_price");
				oprot.WriteString(structs.GetVendor_fav_price());
				oprot.WriteFieldEnd();
			}
			if(structs.GetVendor_redpacket_count()!=null){
				oprot.WriteFieldBegin("vendor_redpacket_count");
				oprot.WriteString(structs.GetVendor_redpacket_count());
				oprot.WriteFieldEnd();
			}
			// The field stop marks that no further fields follow; on the reading side the loop
			// ends when ReadFieldBegin returns null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(JitxSettlementDiscountDetail bean){
		}

	}
}
