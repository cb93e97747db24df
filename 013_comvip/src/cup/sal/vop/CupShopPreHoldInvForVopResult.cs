/*
 * Holds a pre-hold inventory result: an OptResultNewForVop outcome and a list of
 * CupShopProdSkuInvDetailForVop entries, stored and returned by reference through Get/Set pairs.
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
	public class CupShopPreHoldInvForVopResult {
		
		private OptResultNewForVop optResult_;
		/// <summary>
		/// The getter returns this same list, so a caller's edits change the result.
		/// </summary>
		private List<CupShopProdSkuInvDetailForVop> prodInvDetail_;
		
		public OptResultNewForVop GetOptResult(){
			return this.optResult_;
		}
		
		public void SetOptResult(OptResultNewForVop value){
			this.optResult_ = value;
		}
		
		public List<CupShopProdSkuInvDetailForVop> GetProdInvDetail(){
			return this.prodInvDetail_;
		}
		
		public void SetProdInvDetail(List<CupShopProdSkuInvDetailForVop> value){
			this.prodInvDetail_ = value;
		}
	
	}
}
