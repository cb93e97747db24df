namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event BuisnessManImportDataCompletedEventHandler BuisnessManImportDataCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintSelectDataCompletedEventHandler BuisnessManFingerprintSelectDataCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintSelectByIDCompletedEventHandler BuisnessManFingerprintSelectByIDCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintSelectByFingerprintCompletedEventHandler BuisnessManFingerprintSelectByFingerprintCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintSaveCompletedEventHandler BuisnessManFingerprintSaveCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventHandler BuisnessManFingerprintGetBuisnessManIDByFingerprintCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintSelectByCustomerIDCompletedEventHandler BuisnessManFingerprintSelectByCustomerIDCompleted;
        
        /// <remarks/>
        public event BuisnessManFingerprintVerifyCompletedEventHandler BuisnessManFingerprintVerifyCompleted;
        
        /// <remarks/>
        public event CartonGetPrintDataByCartonMarkCompletedEventHandler CartonGetPrintDataByCartonMarkCompleted;
        
        /// <remarks/>
        public event ChannelAccountGetChannelAccountCompletedEventHandler ChannelAccountGetChannelAccountCompleted;
        
        /// <remarks/>
        public event ChannelAccountGetChannelAccountDetailCompletedEventHandler ChannelAccountGetChannelAccountDetailCompleted;
        
        /// <remarks/>
        public event ChannelAccountSaveChannelAccountCompletedEventHandler ChannelAccountSaveChannelAccountCompleted;
        
        /// <remarks/>
        public event ChannelAccountDeleteChannelIDAccountCompletedEventHandler ChannelAccountDeleteChannelIDAccountCompleted;
        
        /// <remarks/>
        public event ChannelAccountGetChannelHReceivableDateCompletedEventHandler ChannelAccountGetChannelHReceivableDateCompleted;
        
        /// <remarks/>
        public event ChannelAccountGetPrintDataCompletedEventHandler ChannelAccountGetPrintDataCompleted;
        
        /// <remarks/>
        public event ChannelAccountGetSubscriptionAmountCompletedEventHandler ChannelAccountGetSubscriptionAmountCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetDeleteCustomerOptionsCompletedEventHandler ChannelOptionsSetDeleteCustomerOptionsCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsSetCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsSetCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsComboListCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsComboListCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetGetCustomerOptionDataCompletedEventHandler ChannelOptionsSetGetCustomerOptionDataCompleted;
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsByListCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByListCompleted;
    }
}
