using System.Collections.Generic;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///取消订单返回
	/// </summary>
	public class CheckIfCanCancelResp	{
		/// <summary>
		/// A string code. Nothing here checks or interprets its value.
		/// </summary>
		private string code_;
		private string msg_;
		private string orderSn_;
		/// <summary>
		/// After a read this is a new list, possibly empty; it is null only when the field was
		/// absent.
		/// </summary>
		private System.Collections.Generic.List<CheckIfCanCancelItemResp> orderGoodsList_;

		/// <summary>
		/// getter code
		///<summary>
		public string GetCode(){
			return this.code_;
		}
		/// <summary>
		/// setter code
		///<summary>
		public void SetCode(string value){
			this.code_ = value;
		}
		/// <summary>
		/// getter msg
		///<summary>
		public string GetMsg(){
			return this.msg_;
		}
		/// <summary>
		/// setter msg
		///<summary>
		public void SetMsg(string value){
			this.msg_ = value;
		}
		/// <summary>
		/// getter orderSn
		///<summary>
		public string GetOrderSn(){
			return this.orderSn_;
		}
		/// <summary>
		/// setter orderSn
		///<summary>
		public void SetOrderSn(string value){
			this.orderSn_ = value;
		}
		/// <summary>
		/// getter orderGoodsList
		///<summary>
		public System.Collections.Generic.List<CheckIfCanCancelItemResp> GetOrderGoodsList(){
			return this.orderGoodsList_;
		}
		/// <summary>
		/// setter orderGoodsList
		///<summary>
		public void SetOrderGoodsList(System.Collections.Generic.List<CheckIfCanCancelItemResp> value){
			this.orderGoodsList_ = value;
		}
	}
}
