/*
 * Pairs one page of ShipmentDetailInfo entries with the PageInfo describing that page. Either
 * member may be null, and both are reached through plain accessors with no checks.
 */
using System.Collections.Generic;
using com.vip.vis.prp.common.service;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentDetailPageResponse
	{
		
		/**
		* detailList
		*/
		private List<ShipmentDetailInfo> detailList_;
		
		public List<ShipmentDetailInfo> GetDetailList(){
			return detailList_;
		}	
		
		public void SetDetailList(List<ShipmentDetailInfo> value){
			this.detailList_ = value;
		}
		
		
		
		/**
		* pageInfo
		*/
		private com.vip.vis.prp.common.service.PageInfo pageInfo_;
		
		public com.vip.vis.prp.common.service.PageInfo GetPageInfo(){
			return pageInfo_;
		}	
		
		public void SetPageInfo(com.vip.vis.prp.common.service.PageInfo value){
			this.pageInfo_ = value;
		}
		
		
	}
}
