/*
 * Converts CheckInResult beans to and from the OSP Protocol field by field, matching fields by
 * name rather than by position. Read walks named fields until ReadFieldBegin returns null. It
 * sends each known name to its setter and skips the rest. Write emits each non-null property and
 * then a field stop. Nested Coupon elements go through the shared CouponHelper instance in both
 * directions. Validate is called after reading and before writing.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System.Collections.Generic;

namespace com.vip.osp.act.ug.service {
	public class CheckInResultHelper : TBeanSerializer<CheckInResult> {

		/// <summary>
		/// Shared instance handed out by getInstance; the helper has no instance fields, so sharing
		/// it carries no state between calls.
		/// </summary>
		public static CheckInResultHelper OBJ = new CheckInResultHelper();

		public static CheckInResultHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Fills the supplied bean in place instead of returning a new one; a property absent from
		/// the stream keeps whatever value the bean already had.
		/// </summary>
		public void Read(CheckInResult structs, Protocol iprot) {

			string field = iprot.ReadStructBegin();

			// A null struct start is raised as OspException before any field is read, leaving the
			// bean untouched.
			if (field != null) {
				while (true) {
					string name = iprot.ReadFieldBegin();
					if (name == null)  {
						 break;
					}
					// Stays true only when no known name matched, and that is what sends the field
					// to ProtocolUtil.skip below so the next field starts where it should.
					bool startBasicType = true;


					// Names are trimmed before comparison, so " code " matches. The checks are
					// separate ifs, but the names all differ, so at most one fires per field.
					if ("code".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetCode(item);
					} 



					if ("msg".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetMsg(item);
					} 



					if ("act_user_tags".Equals(name.Trim())) {
						startBasicType = false;


						List<string> item0 = new List<string>();
						// The list header's element count is not used; elements are read until a
						// read throws, and that exception ends the loop before ReadListEnd closes
						// the list.
						iprot.ReadListBegin();
						while (true)
						{
							try {
								string item1 = iprot.ReadString();
								item0.Add(item1);
							}
							catch(Exception) {
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetAct_user_tags(item0);
					} 



					if ("coupons".Equals(name.Trim())) {
						startBasicType = false;


						List<Coupon> item0 = new List<Coupon>();
						iprot.ReadListBegin();
						while (true)
						{
							try {
								// Each coupon gets a fresh bean, so list entries share no state;
								// CouponHelper reads the nested struct from the same stream.
								Coupon item1 = new Coupon();
								CouponHelper.getInstance().Read(item1, iprot);
								item0.Add(item1);
							}
							catch(Exception) {
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetCoupons(item0);
					} 



					if ("detailState".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetDetailState(item);
					} 



					if ("groupType".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetGroupType(item);
					} 



					if ("groupId".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetGroupId(item);
					} 






					if (startBasicType) {
						ProtocolUtil.skip(iprot);
					}
					// ReadFieldEnd runs for matched and skipped fields alike, keeping each field's
					// begin and end paired.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				this.Validate(structs);
			}else {
				throw new OspException();
			}
		}


		public void Write(CheckInResult structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();

  
 			// Null properties are left out rather than written as defaults, so a bean with only
 			// code set to 0 produces one code field and then the field stop.
 			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				// The cast unwraps the int? and is reached only after the null check above.
				oprot.WriteI32((int)structs.GetCode());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetMsg() != null) {
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetAct_user_tags() != null) {
				oprot.WriteFieldBegin("act_user_tags");
 				oprot.WriteListBegin();
 				foreach (string _item0 in structs.GetAct_user_tags()) {
					oprot.WriteString(_item0);
				}
 				oprot.WriteListEnd();

				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetCoupons() != null) {
				oprot.WriteFieldBegin("coupons");
 				oprot.WriteListBegin();
 				foreach (Coupon _item0 in structs.GetCoupons()) {
					CouponHelper.getInstance().Write(_item0, oprot);
				}
 				oprot.WriteListEnd();

				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetDetailState() != null) {
				oprot.WriteFieldBegin("detailState");
				oprot.WriteI32((int)structs.GetDetailState());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetGroupType() != null) {
				oprot.WriteFieldBegin("groupType");
				oprot.WriteI32((int)structs.GetGroupType());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetGroupId() != null) {
				oprot.WriteFieldBegin("groupId");
				oprot.WriteString(structs.GetGroupId());
				oprot.WriteFieldEnd();
			 }  


			// The field stop marks the end of this struct's fields for a reader.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	
		public void Validate(CheckInResult bean){
		}

	}
}
