/*
 * Holds one order's pre-hold entry: an order id string and a list of CupShopSkuStockForVop SKU
 * quantities, with Get/Set pairs that neither copy nor check.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System.Collections.Generic;
using com.vip.cup.sal.vop;

namespace com.vip.cup.sal.vop{
	/// <summary>
	/// auto generated
	/// </summary>
	public class CupShopPreHoldOrderForVop {
		
		private string orderId_;
		/// <summary>
		/// Stored by reference; the getter returns the list the caller set.
		/// </summary>
		private List<CupShopSkuStockForVop> skuStock_;
		
		public string GetOrderId(){
			return this.orderId_;
		}
		
		public void SetOrderId(string value){
			this.orderId_ = value;
		}
		
		public List<CupShopSkuStockForVop> GetSkuStock(){
			return this.skuStock_;
		}
		
		public void SetSkuStock(List<CupShopSkuStockForVop> value){
			this.skuStock_ = value;
		}
	
	}
}
