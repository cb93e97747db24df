using System.Collections.Generic;

namespace com.vip.vis.prp.shipment.service
{
	/// <summary>
	/// One page of shipment search results: the shipment heads plus the paging details.
	/// </summary>
	public class ShipmentPageResponse
    {

        /// <summary>
        /// headList
        /// </summary>
        
        private List<ShipmentHeadInfo> headList_;
 
        

        /// <summary>
        /// pageInfo
        /// </summary>
        
        private com.vip.vis.prp.common.service.PageInfo pageInfo_;


       /// <summary>
        /// getter headList
        /// </summary>
        public List<ShipmentHeadInfo> GetHeadList()
        {
            // Returned list is the stored instance, so changes by the caller show in this object.
            return this.headList_;
        }
        /// <summary>
        /// setter headList
        /// </summary>
        public void SetHeadList(List<ShipmentHeadInfo> value)
        {
            this.headList_ = value;
        }   


       /// <summary>
        /// getter pageInfo
        /// </summary>
        public com.vip.vis.prp.common.service.PageInfo GetPageInfo()
        {
            return this.pageInfo_;
        }
        /// <summary>
        /// setter pageInfo
        /// </summary>
        public void SetPageInfo(com.vip.vis.prp.common.service.PageInfo value)
        {
            this.pageInfo_ = value;
        }   

	}
}
