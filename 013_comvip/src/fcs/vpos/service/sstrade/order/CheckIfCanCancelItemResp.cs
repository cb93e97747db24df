using System;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///取消订单商品返回
	/// </summary>
	public class CheckIfCanCancelItemResp	{
		private string orderNum_;
		private string skuCode_;
		private Nullable<int> amount_;
		/// <summary>
		/// Compared against applySkuNum by the caller; this class does not enforce any relation
		/// between the two counts.
		/// </summary>
		private Nullable<int> canCancelSkuNum_;
		private Nullable<int> applySkuNum_;
		/// <summary>
		/// Holds the text returned with a refusal; it may be null when the line can be cancelled or
		/// no reason was sent.
		/// </summary>
		private string denyMessage_;

		/// <summary>
		/// getter orderNum
		///<summary>
		public string GetOrderNum(){
			return this.orderNum_;
		}
		/// <summary>
		/// setter orderNum
		///<summary>
		public void SetOrderNum(string value){
			this.orderNum_ = value;
		}
		/// <summary>
		/// getter skuCode
		///<summary>
		public string GetSkuCode(){
			return this.skuCode_;
		}
		/// <summary>
		/// setter skuCode
		///<summary>
		public void SetSkuCode(string value){
			this.skuCode_ = value;
		}
		/// <summary>
		/// getter amount
		///<summary>
		public Nullable<int> GetAmount(){
			return this.amount_;
		}
		/// <summary>
		/// setter amount
		///<summary>
		public void SetAmount(Nullable<int> value){
			this.amount_ = value;
		}
		/// <summary>
		/// getter canCancelSkuNum
		///<summary>
		public Nullable<int> GetCanCancelSkuNum(){
			return this.canCancelSkuNum_;
		}
		/// <summary>
		/// setter canCancelSkuNum
		///<summary>
		public void SetCanCancelSkuNum(Nullable<int> value){
			this.canCancelSkuNum_ = value;
		}
		/// <summary>
		/// getter applySkuNum
		///<summary>
		public Nullable<int> GetApplySkuNum(){
			return this.applySkuNum_;
		}
		/// <summary>
		/// setter applySkuNum
		///<summary>
		public void SetApplySkuNum(Nullable<int> value){
			this.applySkuNum_ = value;
		}
		/// <summary>
		/// getter denyMessage
		///<summary>
		public string GetDenyMessage(){
			return this.denyMessage_;
		}
		/// <summary>
		/// setter denyMessage
		///<summary>
		public void SetDenyMessage(string value){
			this.denyMessage_ = value;
		}
	}
}
