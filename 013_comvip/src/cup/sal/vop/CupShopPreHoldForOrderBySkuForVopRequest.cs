/*
 * Holds the request to pre-hold stock by SKU: a list of per-order SKU stock entries plus three
 * string fields. Each field sits behind a Get/Set pair that stores and returns the reference
 * without copying or checking it.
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
	public class CupShopPreHoldForOrderBySkuForVopRequest {
		
		/// <summary>
		/// The getter returns this same list, so changes a caller makes to it are seen by the
		/// request. The helper's Write throws when this list is null.
		/// </summary>
		private List<CupShopPreHoldOrderForVop> preHoldSkuStockList_;
		/// <summary>
		/// The helper's Write also requires this field; channel and channelCoopId may stay null.
		/// </summary>
		private string vipLastAareaId_;
		private string channel_;
		private string channelCoopId_;
		
		public List<CupShopPreHoldOrderForVop> GetPreHoldSkuStockList(){
			return this.preHoldSkuStockList_;
		}
		
		public void SetPreHoldSkuStockList(List<CupShopPreHoldOrderForVop> value){
			this.preHoldSkuStockList_ = value;
		}
		
		public string GetVipLastAareaId(){
			return this.vipLastAareaId_;
		}
		
		public void SetVipLastAareaId(string value){
			this.vipLastAareaId_ = value;
		}
		
		public string GetChannel(){
			return this.channel_;
		}
		
		public void SetChannel(string value){
			this.channel_ = value;
		}
		
		public string GetChannelCoopId(){
			return this.channelCoopId_;
		}
		
		public void SetChannelCoopId(string value){
			this.channelCoopId_ = value;
		}
	
	}
}
