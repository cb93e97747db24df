using System;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///取消订单商品
	/// </summary>
	public class CheckIfCanCancelItemReq	{
		private string skuCode_;
		/// <summary>
		/// Nullable, so that a count that was never set is left off the wire instead of being sent
		/// as zero.
		/// </summary>
		private Nullable<int> applySkuNum_;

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
	}
}
