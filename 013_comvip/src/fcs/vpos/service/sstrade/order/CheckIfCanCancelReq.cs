using System.Collections.Generic;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///取消订单参数
	/// </summary>
	public class CheckIfCanCancelReq	{
		private string orderSn_;
		/// <summary>
		/// The list is kept by reference; changes made after SetOrderGoodsList are seen by later
		/// writes.
		/// </summary>
		private System.Collections.Generic.List<CheckIfCanCancelItemReq> orderGoodsList_;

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
		public System.Collections.Generic.List<CheckIfCanCancelItemReq> GetOrderGoodsList(){
			return this.orderGoodsList_;
		}
		/// <summary>
		/// setter orderGoodsList
		///<summary>
		public void SetOrderGoodsList(System.Collections.Generic.List<CheckIfCanCancelItemReq> value){
			this.orderGoodsList_ = value;
		}
	}
}
