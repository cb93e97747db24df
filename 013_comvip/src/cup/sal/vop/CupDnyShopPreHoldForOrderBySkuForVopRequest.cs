/*
 * Request bean carrying a list of CupDnyShopPreHoldOrderForVop entries plus the strings
 * vipLastAareaId, channel and channelCoopId. Every accessor reads or replaces its field directly,
 * so a list obtained from the getter is the bean's own list, and edits to it show up in the next
 * write. The paired helper rejects a null list or a null vipLastAareaId when writing, and treats
 * the two channel strings as optional.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopPreHoldForOrderBySkuForVopRequest 	{
				
		/**
		 * 单次请求一笔订单
		 */
		private List<CupDnyShopPreHoldOrderForVop> preHoldSkuStockList_;
		
		
		
		
		/// <summary>
		/// The helper treats this field as required on write.
		/// </summary>
		private String vipLastAareaId_;
		            
		
		
		
				
		/**
		 * 用于区分接口调用渠道，唯品会为P001001
		 */
		private String channel_;
		
		
		/**
		 * 调用方编号（如果对接方为履约中心，本字段为TC方）
		 */
		private String channelCoopId_;
		
		
		
		
		
		
		/// <summary>
		/// 单次请求一笔订单
		/// </summary>
		public List<CupDnyShopPreHoldOrderForVop> GetPreHoldSkuStockList(){
			return this.preHoldSkuStockList_;
		}

		/// <summary>
		/// 单次请求一笔订单
		/// </summary>
		public void SetPreHoldSkuStockList(List<CupDnyShopPreHoldOrderForVop> value){
			this.preHoldSkuStockList_ = value;
		}
		
		
		
		public String GetVipLastAareaId(){
			return this.vipLastAareaId_;
		}

		public void SetVipLastAareaId(String value){
			this.vipLastAareaId_ = value;
		}
		
		
		
		
				
				
		
		/// <summary>
		/// 用于区分接口调用渠道，唯品会为P001001
		/// </summary>
		public String GetChannel(){
			return this.channel_;
		}

		/// <summary>
		/// 用于区分接口调用渠道，唯品会为P001001
		/// </summary>
		public void SetChannel(String value){
			this.channel_ = value;
		}
		
		
		/// <summary>
		/// 调用方编号（如果对接方为履约中心，本字段为TC方）
		/// </summary>
		public String GetChannelCoopId(){
			return this.channelCoopId_;
		}

		/// <summary>
		/// 调用方编号（如果对接方为履约中心，本字段为TC方）
		/// </summary>
		public void SetChannelCoopId(String value){
			this.channelCoopId_ = value;
		}
		
		
		
		
		public CupDnyShopPreHoldForOrderBySkuForVopRequest() {
		}
	}
	
}
