/*
 * Holds an OptResultForVop and a list of CupDnyShopProdSkuInvDetailForVop entries behind plain
 * Get/Set pairs that store and return the given references. Either one may be null, in which case
 * the helper leaves it out.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopPreHoldInvForVopResult 	{
				
		
		
		private OptResultForVop optResult_;
		
		
		
		private List<CupDnyShopProdSkuInvDetailForVop> prodInvDetail_;
		
		
		
		
		
		public OptResultForVop GetOptResult(){
			return this.optResult_;
		}

		public void SetOptResult(OptResultForVop value){
			this.optResult_ = value;
		}
		
				
		public List<CupDnyShopProdSkuInvDetailForVop> GetProdInvDetail(){
			return this.prodInvDetail_;
		}

		public void SetProdInvDetail(List<CupDnyShopProdSkuInvDetailForVop> value){
			this.prodInvDetail_ = value;
		}
		
		
	}
	
}
