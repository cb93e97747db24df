/*
 * Holds two nullable long times and two coupon response lists, one of BindCouponRespModel and one
 * of UnBindCouponRespModel, with plain getters and setters. The times stay raw long values:
 * VirtualCouponActiveModelHelper writes and reads them as I64 with no conversion, so their unit is
 * whatever the caller stores.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class VirtualCouponActiveModel {
		
		/// <summary>
		/// No check ties this to activeEndTime; the two values are stored as given, in any order.
		/// </summary>
		private long? activeBeginTime_;
		
		private long? activeEndTime_;
		
		private List<BindCouponRespModel> bindCouponRespModelList_;
		
		private List<UnBindCouponRespModel> unBindCouponRespModelList_;
		

		public long? GetActiveBeginTime(){
			return this.activeBeginTime_;
		}
		
		public void SetActiveBeginTime(long? value){
			this.activeBeginTime_ = value;
		}
		public long? GetActiveEndTime(){
			return this.activeEndTime_;
		}
		
		public void SetActiveEndTime(long? value){
			this.activeEndTime_ = value;
		}
		public List<BindCouponRespModel> GetBindCouponRespModelList(){
			return this.bindCouponRespModelList_;
		}
		
		public void SetBindCouponRespModelList(List<BindCouponRespModel> value){
			this.bindCouponRespModelList_ = value;
		}
		public List<UnBindCouponRespModel> GetUnBindCouponRespModelList(){
			return this.unBindCouponRespModelList_;
		}
		
		public void SetUnBindCouponRespModelList(List<UnBindCouponRespModel> value){
			this.unBindCouponRespModelList_ = value;
		}
		}
}
