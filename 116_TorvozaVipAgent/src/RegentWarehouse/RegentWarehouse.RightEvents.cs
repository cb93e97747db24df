namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event ChannelOptionsSetSaveCustomerOptionsCompletedEventHandler ChannelOptionsSetSaveCustomerOptionsCompleted;
        
        public event ChannelOptionsSetSaveCustomerOptionsExCompletedEventHandler ChannelOptionsSetSaveCustomerOptionsExCompleted;
        
        public event RightExistsCompletedEventHandler RightExistsCompleted;
        
        public event RightIsHasOverCreditPowerCompletedEventHandler RightIsHasOverCreditPowerCompleted;
        
        public event RightFindCompletedEventHandler RightFindCompleted;
        
        public event RightSelectByUserNoCompletedEventHandler RightSelectByUserNoCompleted;
        
        public event RightGetChannelInfoByUserNoCompletedEventHandler RightGetChannelInfoByUserNoCompleted;
        
        public event RightGetChannelByUserNoCompletedEventHandler RightGetChannelByUserNoCompleted;
        
        public event RightSaveCompletedEventHandler RightSaveCompleted;
        
        public event RightChangePasswordCompletedEventHandler RightChangePasswordCompleted;
        
        public event RightSelectRightAddByUserNoCompletedEventHandler RightSelectRightAddByUserNoCompleted;
        
        public event RightNetSelectRightAddByUserNoCompletedEventHandler RightNetSelectRightAddByUserNoCompleted;
        
        public event RightIsExistUIModuleNetXmlFileCompletedEventHandler RightIsExistUIModuleNetXmlFileCompleted;
        
        public event RightSaveRightAddCompletedEventHandler RightSaveRightAddCompleted;
        
        public event RightDeleteCompletedEventHandler RightDeleteCompleted;
        
        public event RightGetAllCustListByChannelCompletedEventHandler RightGetAllCustListByChannelCompleted;
        
        public event RightGetAllWareListByChannelCompletedEventHandler RightGetAllWareListByChannelCompleted;
        
        public event RightSelectCompletedEventHandler RightSelectCompleted;
        
        public event RightGroupIsContainsUserCompletedEventHandler RightGroupIsContainsUserCompleted;
        
        public event RightGroupExistsCompletedEventHandler RightGroupExistsCompleted;
        
        public event RightGroupFindCompletedEventHandler RightGroupFindCompleted;
        
        public event RightGroupSelectByGroupIDCompletedEventHandler RightGroupSelectByGroupIDCompleted;
        
        public event RightGroupSelectRightAddByGroupIDCompletedEventHandler RightGroupSelectRightAddByGroupIDCompleted;
        
        public event RightGroupNetSelectRightAddByGroupIDCompletedEventHandler RightGroupNetSelectRightAddByGroupIDCompleted;
        
        public event RightGroupNetSelectRightAddByGroupIDExCompletedEventHandler RightGroupNetSelectRightAddByGroupIDExCompleted;
    }
}
