#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event RightGroupSaveCompletedEventHandler RightGroupSaveCompleted;
        
        public event RightGroupDeleteCompletedEventHandler RightGroupDeleteCompleted;
        
        public event ChannelGroupIsContainsUserCompletedEventHandler ChannelGroupIsContainsUserCompleted;
        
        public event ChannelGroupExistsCompletedEventHandler ChannelGroupExistsCompleted;
        
        public event ChannelGroupFindCompletedEventHandler ChannelGroupFindCompleted;
        
        public event ChannelGroupSelectByGroupIDCompletedEventHandler ChannelGroupSelectByGroupIDCompleted;
        
        public event ChannelGroupSaveCompletedEventHandler ChannelGroupSaveCompleted;
        
        public event ChannelGroupDeleteCompletedEventHandler ChannelGroupDeleteCompleted;
        
        public event HasRightForCustomerCompletedEventHandler HasRightForCustomerCompleted;
        
        public event HasRightForWarehouseCompletedEventHandler HasRightForWarehouseCompleted;
        
        public event GetCompanyByChannelIDCompletedEventHandler GetCompanyByChannelIDCompleted;
        
        public event GetGroupRightByUserNoCompletedEventHandler GetGroupRightByUserNoCompleted;
        
        public event GetChannelGroupByUserNoCompletedEventHandler GetChannelGroupByUserNoCompleted;
        
        public event RightIsChildUserCompletedEventHandler RightIsChildUserCompleted;
        
        public event AdjustGoodsFlatSelectAdjustDataCompletedEventHandler AdjustGoodsFlatSelectAdjustDataCompleted;
        
        public event AdjustGoodsFlatSaveCompletedEventHandler AdjustGoodsFlatSaveCompleted;
        
        public event AdjustGoodsFlatSelectSmartSortingListCompletedEventHandler AdjustGoodsFlatSelectSmartSortingListCompleted;
        
        public event AdjustGoodsFlatSelectSmartSortingByIDCompletedEventHandler AdjustGoodsFlatSelectSmartSortingByIDCompleted;
        
        public event AdjustGoodsFlatSaveSmartSortingCompletedEventHandler AdjustGoodsFlatSaveSmartSortingCompleted;
        
        public event AdjustGoodsFlatDeleteByIDCompletedEventHandler AdjustGoodsFlatDeleteByIDCompleted;
        
        public event AdjustGoodsFlatGetNewBillNoCompletedEventHandler AdjustGoodsFlatGetNewBillNoCompleted;
        
        public event AgentDeliverySelectByIDCompletedEventHandler AgentDeliverySelectByIDCompleted;
        
        public event AgentDeliverySelectForPureceiptCompletedEventHandler AgentDeliverySelectForPureceiptCompleted;
        
        public event AgentDeliverySelectPurchaseDataCompletedEventHandler AgentDeliverySelectPurchaseDataCompleted;
    }
}

#pragma warning restore 1591
