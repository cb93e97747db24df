/*
 * Plain data holders for the two requests. Each field is kept in a private member behind a getter
 * and setter that do no checks. The helper serializers fill these through the setters when reading
 * and test the getters for null when writing.
 */
using Osp.Sdk.Base;
using System.Collections.Generic;

namespace com.vip.pms.data.service{	public class ResumeUserCouponReqModel 	{

		/// <summary>
		/// Nullable so that an unset userId stays null, which the helper's Write rejects with
		/// ArgumentException.
		/// </summary>
		private long? userId_;
		public long? GetUserId(){
			return this.userId_;
		}

		public void SetUserId(long? value){
			 this.userId_ = value;
		}
		private string couponSn_;
		public string GetCouponSn(){
			return this.couponSn_;
		}

		public void SetCouponSn(string value){
			 this.couponSn_ = value;
		}
		private string operator_;
		public string GetOperator(){
			return this.operator_;
		}

		public void SetOperator(string value){
			 this.operator_ = value;
		}
		private string appId_;
		public string GetAppId(){
			return this.appId_;
		}

		public void SetAppId(string value){
			 this.appId_ = value;
		}
		private string afterSaleSn_;
		public string GetAfterSaleSn(){
			return this.afterSaleSn_;
		}

		public void SetAfterSaleSn(string value){
			 this.afterSaleSn_ = value;
		}
	}
	public class ReturnPromotionReqModel 	{

		private long? userId_;
		public long? GetUserId(){
			return this.userId_;
		}

		public void SetUserId(long? value){
			 this.userId_ = value;
		}
		/// <summary>
		/// The getter returns the stored dictionary itself, so edits made through it change the
		/// model.
		/// </summary>
		private Dictionary<string, List<string>> orderTicketMap_;
		public Dictionary<string, List<string>> GetOrderTicketMap(){
			return this.orderTicketMap_;
		}

		public void SetOrderTicketMap(Dictionary<string, List<string>> value){
			 this.orderTicketMap_ = value;
		}
	}
}
