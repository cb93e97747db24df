/*
 * Holds one product SKU's inventory detail as two strings, a SKU id and an inventory trade number,
 * each behind a plain Get/Set pair.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.cup.sal.vop;

namespace com.vip.cup.sal.vop{
	/// <summary>
	/// auto generated
	/// </summary>
	public class CupShopProdSkuInvDetailForVop {
		
		private string prodSkuId_;
		private string invTradeNo_;
		
		public string GetProdSkuId(){
			return this.prodSkuId_;
		}
		
		public void SetProdSkuId(string value){
			this.prodSkuId_ = value;
		}
		
		public string GetInvTradeNo(){
			return this.invTradeNo_;
		}
		
		public void SetInvTradeNo(string value){
			this.invTradeNo_ = value;
		}
	
	}
}
