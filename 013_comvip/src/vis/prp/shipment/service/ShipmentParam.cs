using System;
using System.Collections.Generic;

namespace com.vip.vis.prp.shipment.service
{
	/// <summary>
	/// Shipment submission for one vendor and warehouse; all four fields must be set before it can
	/// be written.
	/// </summary>
	public class ShipmentParam
    {

        /// <summary>
        /// appSource
        /// </summary>
        
        private string appSource_;
 
        

        /// <summary>
        /// vendorId
        /// </summary>
        
        private Nullable<int> vendorId_;
 
        

        /// <summary>
        /// warehouseCode
        /// </summary>
        
        private string warehouseCode_;
 
        

        /// <summary>
        /// shipmentNoInfo
        /// </summary>
        
        private List<ShipmentNoInfo> shipmentNoInfo_;


       /// <summary>
        /// getter appSource
        /// </summary>
        public string GetAppSource()
        {
            return this.appSource_;
        }
        /// <summary>
        /// setter appSource
        /// </summary>
        public void SetAppSource(string value)
        {
            this.appSource_ = value;
        }   


       /// <summary>
        /// getter vendorId
        /// </summary>
        public Nullable<int> GetVendorId()
        {
            return this.vendorId_;
        }
        /// <summary>
        /// setter vendorId
        /// </summary>
        public void SetVendorId(Nullable<int> value)
        {
            this.vendorId_ = value;
        }   


       /// <summary>
        /// getter warehouseCode
        /// </summary>
        public string GetWarehouseCode()
        {
            return this.warehouseCode_;
        }
        /// <summary>
        /// setter warehouseCode
        /// </summary>
        public void SetWarehouseCode(string value)
        {
            this.warehouseCode_ = value;
        }   


       /// <summary>
        /// getter shipmentNoInfo
        /// </summary>
        public List<ShipmentNoInfo> GetShipmentNoInfo()
        {
            return this.shipmentNoInfo_;
        }
        /// <summary>
        /// setter shipmentNoInfo
        /// </summary>
        public void SetShipmentNoInfo(List<ShipmentNoInfo> value)
        {
            this.shipmentNoInfo_ = value;
        }   

	}
}
