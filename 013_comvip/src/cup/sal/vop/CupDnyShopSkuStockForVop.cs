/*
 * Holds a skuId string and a nullable int num behind Get/Set pairs. A null num means the field is
 * absent, and the helper does not write it.
 */
using System;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopSkuStockForVop 	{
				
		
		
		private String skuId_;
		
		
		
		private int? num_;
		
		
		
		
		
		public String GetSkuId(){
			return this.skuId_;
		}

		public void SetSkuId(String value){
			this.skuId_ = value;
		}
		
				
		public int? GetNum(){
			return this.num_;
		}

		public void SetNum(int? value){
			this.num_ = value;
		}
		
		
		public CupDnyShopSkuStockForVop() {
		}
	}
	
}
