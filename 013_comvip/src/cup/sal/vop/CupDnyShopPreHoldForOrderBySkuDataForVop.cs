/*
 * Holds one dictionary from string keys to CupDnyShopPreHoldInvForVopResult values. The Get/Set
 * pair hands the same dictionary instance in and out, so a caller that edits the returned map
 * edits the bean.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopPreHoldForOrderBySkuDataForVop 	{
				
		/**
		 * KEY-&gt;orderId, value--&gt;预占结果
		 */
		private Dictionary<string, CupDnyShopPreHoldInvForVopResult> preHoldOrderMap_;



		/// <summary>
		/// KEY-&gt;orderId, value--&gt;预占结果
		/// </summary>
		public Dictionary<string, CupDnyShopPreHoldInvForVopResult> GetPreHoldOrderMap(){
			return this.preHoldOrderMap_;
		}

		/// <summary>
		/// KEY-&gt;orderId, value--&gt;预占结果
		/// </summary>
		public void SetPreHoldOrderMap(Dictionary<string, CupDnyShopPreHoldInvForVopResult> value){
			this.preHoldOrderMap_ = value;
		}


		public CupDnyShopPreHoldForOrderBySkuDataForVop() {
		}
	}
	
}
