/*
 * Holds an orderId string and a list of CupDnyShopSkuStockForVop entries, each behind a Get/Set
 * pair that stores and returns the reference unchanged. The helper writes only the fields that are
 * non-null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopPreHoldOrderForVop 	{
				
		
		
		private String orderId_;
		
		
		
		private List<CupDnyShopSkuStockForVop> skuStock_;
		
		
		
		
		
		public String GetOrderId(){
			return this.orderId_;
		}

		public void SetOrderId(String value){
			this.orderId_ = value;
		}
		
				
		public List<CupDnyShopSkuStockForVop> GetSkuStock(){
			return this.skuStock_;
		}

		public void SetSkuStock(List<CupDnyShopSkuStockForVop> value){
			this.skuStock_ = value;
		}
		
		
		public CupDnyShopPreHoldOrderForVop() {
		}
	}
	
}
