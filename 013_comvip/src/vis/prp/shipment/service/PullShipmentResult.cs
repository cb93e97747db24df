/*
 * Holds one page of pulled shipments together with the warehouse code and two sync values.
 * PullShipmentResultHelper reads and writes it field by field and omits members left null.
 */
using System.Collections.Generic;

namespace com.vip.vis.prp.shipment.service
{
	public class PullShipmentResult
	{
		
		/**
		* warehouseCode
		*/
		private string warehouseCode_;
		
		public string GetWarehouseCode(){
			return warehouseCode_;
		}	
		
		public void SetWarehouseCode(string value){
			this.warehouseCode_ = value;
		}
		
		
		
		/**
		* syncUpdateTime
		*/
		private long? syncUpdateTime_;
		
		/// <summary>
		/// Nullable so an unset value stays distinct from zero; the helper writes this member only
		/// when it is set.
		/// </summary>
		public long? GetSyncUpdateTime(){
			return syncUpdateTime_;
		}	
		
		public void SetSyncUpdateTime(long? value){
			this.syncUpdateTime_ = value;
		}
		
		
		
		/**
		* lastMaxId
		*/
		private long? lastMaxId_;
		
		public long? GetLastMaxId(){
			return lastMaxId_;
		}	
		
		public void SetLastMaxId(long? value){
			this.lastMaxId_ = value;
		}
		
		
		
		/**
		* shipmentList
		*/
		private List<WmsPullShipmentModel> shipmentList_;
		
		public List<WmsPullShipmentModel> GetShipmentList(){
			return shipmentList_;
		}	
		
		public void SetShipmentList(List<WmsPullShipmentModel> value){
			this.shipmentList_ = value;
		}
		
		
	}
}
