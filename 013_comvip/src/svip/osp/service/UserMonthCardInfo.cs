/*
 * Holds one month-card record as nullable fields, each with a plain Get/Set pair and no checks of
 * its own. A null field means the value was absent. UserMonthCardInfoHelper.Read fills the object
 * through the setters as fields arrive from a Protocol stream, and Write reads it back through the
 * getters, leaving out every null field. The only field Write insists on is day; any other field
 * may stay null. No logic links one field to another, so amounts, counts and flags are stored
 * exactly as given.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserMonthCardInfo {
		
		private string actCode_;
		
		private string vpId_;
		
		/// <summary>
		/// Must be set before UserMonthCardInfoHelper.Write is called, because a null here makes
		/// Write throw ArgumentException. Read accepts a stream without it and leaves it null.
		/// </summary>
		private int? day_;
		
		/// <summary>
		/// Kept as a DateTime here but carried on the wire as a 64-bit Unix time; the helper
		/// converts it with TimeUtil in both directions.
		/// </summary>
		private DateTime? endTime_;
		
		private int? totalAmount_;
		
		private int? status_;
		
		private bool? isSvip_;
		
		private string marketPrice_;
		
		private string salesPrice_;
		
		private string preferential_;
		
		private string tips_;
		
		/// <summary>
		/// Elements are serialized one by one through MonthCardUserCouponHelper. When the field
		/// appears in a stream, Read replaces this with a new list.
		/// </summary>
		private List<MonthCardUserCoupon> couponInfoList_;
		
		private int? bindType_;
		
		private int? unBindCouponAmount_;
		
		private int? unReceivedCoupon_;
		
		private int? bindCouponUsedAmount_;
		
		private int? layerFlag_;
		
		private int? unlockCount_;
		
		private int? usedCouponCount_;
		
		private bool? unLockedFlag_;
		
		private int? mostUpperFav_;
		
		private int? leftTotalAmount_;
		
		private int? leftCouponSize_;
		
		/// <summary>
		/// A byte rather than a bool: it is written with WriteByte and read with ReadByte, so any
		/// value from 0 to 255 passes through unchanged.
		/// </summary>
		private byte? eligibleForFree_;
		

		public string GetActCode(){
			return this.actCode_;
		}
		
		public void SetActCode(string value){
			this.actCode_ = value;
		}
		public string GetVpId(){
			return this.vpId_;
		}
		
		public void SetVpId(string value){
			this.vpId_ = value;
		}
		public int? GetDay(){
			return this.day_;
		}
		
		public void SetDay(int? value){
			this.day_ = value;
		}
		public DateTime? GetEndTime(){
			return this.endTime_;
		}
		
		public void SetEndTime(DateTime? value){
			this.endTime_ = value;
		}
		public int? GetTotalAmount(){
			return this.totalAmount_;
		}
		
		public void SetTotalAmount(int? value){
			this.totalAmount_ = value;
		}
		public int? GetStatus(){
			return this.status_;
		}
		
		public void SetStatus(int? value){
			this.status_ = value;
		}
		public bool? GetIsSvip(){
			return this.isSvip_;
		}
		
		public void SetIsSvip(bool? value){
			this.isSvip_ = value;
		}
		public string GetMarketPrice(){
			return this.marketPrice_;
		}
		
		public void SetMarketPrice(string value){
			this.marketPrice_ = value;
		}
		public string GetSalesPrice(){
			return this.salesPrice_;
		}
		
		public void SetSalesPrice(string value){
			this.salesPrice_ = value;
		}
		public string GetPreferential(){
			return this.preferential_;
		}
		
		public void SetPreferential(string value){
			this.preferential_ = value;
		}
		public string GetTips(){
			return this.tips_;
		}
		
		public void SetTips(string value){
			this.tips_ = value;
		}
		/// <summary>
		/// Returns the stored list itself, not a copy, so items a caller adds or removes change
		/// this object and what the next Write sends.
		/// </summary>
		public List<MonthCardUserCoupon> GetCouponInfoList(){
			return this.couponInfoList_;
		}
		
		public void SetCouponInfoList(List<MonthCardUserCoupon> value){
			this.couponInfoList_ = value;
		}
		public int? GetBindType(){
			return this.bindType_;
		}
		
		public void SetBindType(int? value){
			this.bindType_ = value;
		}
		public int? GetUnBindCouponAmount(){
			return this.unBindCouponAmount_;
		}
		
		public void SetUnBindCouponAmount(int? value){
			this.unBindCouponAmount_ = value;
		}
		public int? GetUnReceivedCoupon(){
			return this.unReceivedCoupon_;
		}
		
		public void SetUnReceivedCoupon(int? value){
			this.unReceivedCoupon_ = value;
		}
		public int? GetBindCouponUsedAmount(){
			return this.bindCouponUsedAmount_;
		}
		
		public void SetBindCouponUsedAmount(int? value){
			this.bindCouponUsedAmount_ = value;
		}
		public int? GetLayerFlag(){
			return this.layerFlag_;
		}
		
		public void SetLayerFlag(int? value){
			this.layerFlag_ = value;
		}
		public int? GetUnlockCount(){
			return this.unlockCount_;
		}
		
		public void SetUnlockCount(int? value){
			this.unlockCount_ = value;
		}
		public int? GetUsedCouponCount(){
			return this.usedCouponCount_;
		}
		
		public void SetUsedCouponCount(int? value){
			this.usedCouponCount_ = value;
		}
		public bool? GetUnLockedFlag(){
			return this.unLockedFlag_;
		}
		
		public void SetUnLockedFlag(bool? value){
			this.unLockedFlag_ = value;
		}
		public int? GetMostUpperFav(){
			return this.mostUpperFav_;
		}
		
		public void SetMostUpperFav(int? value){
			this.mostUpperFav_ = value;
		}
		public int? GetLeftTotalAmount(){
			return this.leftTotalAmount_;
		}
		
		public void SetLeftTotalAmount(int? value){
			this.leftTotalAmount_ = value;
		}
		public int? GetLeftCouponSize(){
			return this.leftCouponSize_;
		}
		
		public void SetLeftCouponSize(int? value){
			this.leftCouponSize_ = value;
		}
		public byte? GetEligibleForFree(){
			return this.eligibleForFree_;
		}
		
		public void SetEligibleForFree(byte? value){
			this.eligibleForFree_ = value;
		}
		}
}
