/*
 * Serializes UserMonthCardInfo to and from an Osp Protocol stream by field name. Read starts the
 * struct and then loops over fields: each name is trimmed and compared with the known names, and
 * the matching value is read and passed to the setter. Unknown names are skipped, ReadFieldEnd
 * closes every field, and a null name ends the loop. Write emits the non-null fields in
 * declaration order, uses MonthCardUserCouponHelper for the coupon list, and closes with a field
 * stop. Validate is called after Read and before Write but holds no checks, so the only enforced
 * rule is the non-null day in Write.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserMonthCardInfoHelper : TBeanSerializer<UserMonthCardInfo> {
		
		/// <summary>
		/// The helper keeps no state of its own, so this one shared instance serves every caller;
		/// getInstance just returns it.
		/// </summary>
		public static UserMonthCardInfoHelper OBJ = new UserMonthCardInfoHelper();
		
		public static UserMonthCardInfoHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the given object in place. Fields missing from the stream keep whatever value the
		/// object already had, and a field that appears twice ends with the later value.
		/// </summary>
		public  void Read(UserMonthCardInfo structs, Protocol iprot){
			 
			string ___name = iprot.ReadStructBegin();
			// A null struct name means no struct could be started, and the else branch reports
			// that with OspException.
			if (___name != null){
				while (true)
				{
					// A null field name marks the end of the struct and is the loop's only normal
					// exit.
					string __field = iprot.ReadFieldBegin();
					if (__field == null){
						break;
					}
					// The checks below are separate ifs rather than else-if, but every name
					// differs, so at most one matches. isSkip stays true only for names not listed
					// here.
					bool isSkip = true;
					if( "actCode".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___actCode  = iprot.ReadString();
						structs.SetActCode(___actCode);
					}
					if( "vpId".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___vpId  = iprot.ReadString();
						structs.SetVpId(___vpId);
					}
					if( "day".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___day  = iprot.ReadI32();
						structs.SetDay(___day);
					}
					if( "endTime".Equals(__field.Trim()) ){
						 isSkip = false;
						 // The 64-bit value becomes a DateTime through TimeUtil.FromUnixTime;
						 // Write reverses this with TimeUtil.ToUnixTime.
						 DateTime? ___endTime  = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetEndTime(___endTime);
					}
					if( "totalAmount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___totalAmount  = iprot.ReadI32();
						structs.SetTotalAmount(___totalAmount);
					}
					if( "status".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___status  = iprot.ReadI32();
						structs.SetStatus(___status);
					}
					if( "isSvip".Equals(__field.Trim()) ){
						 isSkip = false;
						 bool? ___isSvip  = iprot.ReadBool();
						structs.SetIsSvip(___isSvip);
					}
					if( "marketPrice".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___marketPrice  = iprot.ReadString();
						structs.SetMarketPrice(___marketPrice);
					}
					if( "salesPrice".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___salesPrice  = iprot.ReadString();
						structs.SetSalesPrice(___salesPrice);
					}
					if( "preferential".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___preferential  = iprot.ReadString();
						structs.SetPreferential(___preferential);
					}
					if( "tips".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___tips  = iprot.ReadString();
						structs.SetTips(___tips);
					}
					if( "couponInfoList".Equals(__field.Trim()) ){
						 isSkip = false;
						List<MonthCardUserCoupon> ___couponInfoList = new List<MonthCardUserCoupon>();
						iprot.ReadListBegin();
						// The list is read with no element count. Elements are read until
						// MonthCardUserCouponHelper.Read throws, and that exception is caught and
						// treated as the end of the list before ReadListEnd is called. An element
						// whose read throws is not added, because Add comes after Read.
						while(true){
							try{
								MonthCardUserCoupon _couponInfoList;
								_couponInfoList = new MonthCardUserCoupon();
								MonthCardUserCouponHelper.getInstance().Read(_couponInfoList, iprot);
								___couponInfoList.Add(_couponInfoList);
							}catch(Exception e){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetCouponInfoList(___couponInfoList);
					}
					if( "bindType".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___bindType  = iprot.ReadI32();
						structs.SetBindType(___bindType);
					}
					if( "unBindCouponAmount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___unBindCouponAmount  = iprot.ReadI32();
						structs.SetUnBindCouponAmount(___unBindCouponAmount);
					}
					if( "unReceivedCoupon".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___unReceivedCoupon  = iprot.ReadI32();
						structs.SetUnReceivedCoupon(___unReceivedCoupon);
					}
					if( "bindCouponUsedAmount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___bindCouponUsedAmount  = iprot.ReadI32();
						structs.SetBindCouponUsedAmount(___bindCouponUsedAmount);
					}
					if( "layerFlag".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___layerFlag  = iprot.ReadI32();
						structs.SetLayerFlag(___layerFlag);
					}
					if( "unlockCount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___unlockCount  = iprot.ReadI32();
						structs.SetUnlockCount(___unlockCount);
					}
					if( "usedCouponCount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___usedCouponCount  = iprot.ReadI32();
						structs.SetUsedCouponCount(___usedCouponCount);
					}
					if( "unLockedFlag".Equals(__field.Trim()) ){
						 isSkip = false;
						 bool? ___unLockedFlag  = iprot.ReadBool();
						structs.SetUnLockedFlag(___unLockedFlag);
					}
					if( "mostUpperFav".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___mostUpperFav  = iprot.ReadI32();
						structs.SetMostUpperFav(___mostUpperFav);
					}
					if( "leftTotalAmount".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___leftTotalAmount  = iprot.ReadI32();
						structs.SetLeftTotalAmount(___leftTotalAmount);
					}
					if( "leftCouponSize".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___leftCouponSize  = iprot.ReadI32();
						structs.SetLeftCouponSize(___leftCouponSize);
					}
					if( "eligibleForFree".Equals(__field.Trim()) ){
						 isSkip = false;
						 byte? ___eligibleForFree  = iprot.ReadByte();
						structs.SetEligibleForFree(___eligibleForFree);
					}
					// The value of an unknown field is consumed by ProtocolUtil.skip, so the next
					// ReadFieldBegin starts at the following field.
					if (isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				 
				// Runs only after the whole struct has been read. It performs no checks, so
				// nothing read is rejected here.
				Validate(structs);
			}else{
				throw new OspException();
			}

		}
		

		/// <summary>
		/// Writes fields in a fixed order and leaves out any null field, so the reader sees absence
		/// rather than a default value.
		/// </summary>
		public  void Write(UserMonthCardInfo structs, Protocol oprot){
			 
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetActCode() != null) {
				oprot.WriteFieldBegin("actCode");
				oprot.WriteString(structs.GetActCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetVpId() != null) {
				oprot.WriteFieldBegin("vpId");
				oprot.WriteString(structs.GetVpId());
				oprot.WriteFieldEnd();
			}

			// day is the only required field. When it is null an ArgumentException is thrown, by
			// which time the struct begin and any non-null actCode and vpId have already been
			// written to oprot.
			if (structs.GetDay() != null) {
				oprot.WriteFieldBegin("day");
				
				oprot.WriteI32((int)structs.GetDay());
				
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("day can not be null!");
			}
			if (structs.GetEndTime() != null) {
				oprot.WriteFieldBegin("endTime");
				// The DateTime is converted to a 64-bit Unix time, the form Read converts back.
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetEndTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetTotalAmount() != null) {
				oprot.WriteFieldBegin("totalAmount");
				
				oprot.WriteI32((int)structs.GetTotalAmount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetStatus() != null) {
				oprot.WriteFieldBegin("status");
				
				oprot.WriteI32((int)structs.GetStatus());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetIsSvip() != null) {
				oprot.WriteFieldBegin("isSvip");
				oprot.WriteBool((bool)structs.GetIsSvip());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMarketPrice() != null) {
				oprot.WriteFieldBegin("marketPrice");
				oprot.WriteString(structs.GetMarketPrice());
				oprot.WriteFieldEnd();
			}

			if (structs.GetSalesPrice() != null) {
				oprot.WriteFieldBegin("salesPrice");
				oprot.WriteString(structs.GetSalesPrice());
				oprot.WriteFieldEnd();
			}

			if (structs.GetPreferential() != null) {
				oprot.WriteFieldBegin("preferential");
				oprot.WriteString(structs.GetPreferential());
				oprot.WriteFieldEnd();
			}

			if (structs.GetTips() != null) {
				oprot.WriteFieldBegin("tips");
				oprot.WriteString(structs.GetTips());
				oprot.WriteFieldEnd();
			}

			// A null list omits the field entirely, while an empty list still writes a list begin
			// and end. Each element goes through MonthCardUserCouponHelper.Write in list order.
			if (structs.GetCouponInfoList() != null) {
				oprot.WriteFieldBegin("couponInfoList");
				oprot.WriteListBegin();
				foreach (MonthCardUserCoupon _iter383 in structs.GetCouponInfoList()){
					MonthCardUserCouponHelper.getInstance().Write(_iter383, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetBindType() != null) {
				oprot.WriteFieldBegin("bindType");
				
				oprot.WriteI32((int)structs.GetBindType());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnBindCouponAmount() != null) {
				oprot.WriteFieldBegin("unBindCouponAmount");
				
				oprot.WriteI32((int)structs.GetUnBindCouponAmount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnReceivedCoupon() != null) {
				oprot.WriteFieldBegin("unReceivedCoupon");
				
				oprot.WriteI32((int)structs.GetUnReceivedCoupon());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetBindCouponUsedAmount() != null) {
				oprot.WriteFieldBegin("bindCouponUsedAmount");
				
				oprot.WriteI32((int)structs.GetBindCouponUsedAmount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetLayerFlag() != null) {
				oprot.WriteFieldBegin("layerFlag");
				
				oprot.WriteI32((int)structs.GetLayerFlag());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnlockCount() != null) {
				oprot.WriteFieldBegin("unlockCount");
				
				oprot.WriteI32((int)structs.GetUnlockCount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUsedCouponCount() != null) {
				oprot.WriteFieldBegin("usedCouponCount");
				
				oprot.WriteI32((int)structs.GetUsedCouponCount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnLockedFlag() != null) {
				oprot.WriteFieldBegin("unLockedFlag");
				oprot.WriteBool((bool)structs.GetUnLockedFlag());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMostUpperFav() != null) {
				oprot.WriteFieldBegin("mostUpperFav");
				
				oprot.WriteI32((int)structs.GetMostUpperFav());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetLeftTotalAmount() != null) {
				oprot.WriteFieldBegin("leftTotalAmount");
				
				oprot.WriteI32((int)structs.GetLeftTotalAmount());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetLeftCouponSize() != null) {
				oprot.WriteFieldBegin("leftCouponSize");
				
				oprot.WriteI32((int)structs.GetLeftCouponSize());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetEligibleForFree() != null) {
				oprot.WriteFieldBegin("eligibleForFree");
				
				// Written as a single byte, matching the ReadByte in Read.
				oprot.WriteByte((byte)structs.GetEligibleForFree());
				
				oprot.WriteFieldEnd();
			}
			// Ends the field sequence before the struct itself is closed.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}
		
		/// <summary>
		/// Empty, so Read and Write accept any combination of values here; the day check lives in
		/// Write instead.
		/// </summary>
		public void Validate(UserMonthCardInfo bean){
		}
    }
}
