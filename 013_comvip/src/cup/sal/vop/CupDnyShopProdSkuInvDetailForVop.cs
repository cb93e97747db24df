/*
 * Holds two strings, prodSkuId and invTradeNo, with Get/Set pairs that store and return them as
 * given. A null value means the helper leaves that field out.
 */
using System;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopProdSkuInvDetailForVop 	{
				
		
		
		private String prodSkuId_;
		
		
		
		private String invTradeNo_;
		
		
		
		
		
		public String GetProdSkuId(){
			return this.prodSkuId_;
		}

		public void SetProdSkuId(String value){
			this.prodSkuId_ = value;
		}
		
				
		public String GetInvTradeNo(){
			return this.invTradeNo_;
		}

		public void SetInvTradeNo(String value){
			this.invTradeNo_ = value;
		}
		
		
		public CupDnyShopProdSkuInvDetailForVop() {
		}
	}
	
}
