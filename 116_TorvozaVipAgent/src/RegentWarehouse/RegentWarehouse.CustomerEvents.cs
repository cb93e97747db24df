namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event CustomerDeleteByIdForSchemeCompletedEventHandler CustomerDeleteByIdForSchemeCompleted;
        
        public event CustomerSaveCompletedEventHandler CustomerSaveCompleted;
        
        public event CustomerDeleteByIDCompletedEventHandler CustomerDeleteByIDCompleted;
        
        public event CustomerSelectByID2CompletedEventHandler CustomerSelectByID2Completed;
        
        public event CustomerGetShowSchemeListCompletedEventHandler CustomerGetShowSchemeListCompleted;
        
        public event CustomerGetShowSchemeCompletedEventHandler CustomerGetShowSchemeCompleted;
        
        public event CustomerGetModuleShowFieldsCompletedEventHandler CustomerGetModuleShowFieldsCompleted;
        
        public event CustomerSelectSchemeByIDCompletedEventHandler CustomerSelectSchemeByIDCompleted;
        
        public event CustomerSaveShowSchemeDataCompletedEventHandler CustomerSaveShowSchemeDataCompleted;
        
        public event CustomerGetCustomerInfoByIDCompletedEventHandler CustomerGetCustomerInfoByIDCompleted;
        
        public event CustomerGetCustomerInfoByUserNoWithChannelCompletedEventHandler CustomerGetCustomerInfoByUserNoWithChannelCompleted;
        
        public event CustomerFindCompletedEventHandler CustomerFindCompleted;
        
        public event CustomerSelectAllCustomerAccountsCompletedEventHandler CustomerSelectAllCustomerAccountsCompleted;
        
        public event CustomerSelectAllCustomerAccountsByRightCompletedEventHandler CustomerSelectAllCustomerAccountsByRightCompleted;
        
        public event CustomerSelectCustomerAccountsByIDCompletedEventHandler CustomerSelectCustomerAccountsByIDCompleted;
        
        public event CustomerSelectAllCustomerFreightCorpCompletedEventHandler CustomerSelectAllCustomerFreightCorpCompleted;
        
        public event CustomerSelectAllCustomerFreightCorpByRightCompletedEventHandler CustomerSelectAllCustomerFreightCorpByRightCompleted;
        
        public event CustomerSelectCustomerFreightCorpByIDCompletedEventHandler CustomerSelectCustomerFreightCorpByIDCompleted;
        
        public event CustomerGetCustomerMathodCompletedEventHandler CustomerGetCustomerMathodCompleted;
        
        public event GetDefaultPriceCustomerCompletedEventHandler GetDefaultPriceCustomerCompleted;
        
        public event CustomerSelectDataCompletedEventHandler CustomerSelectDataCompleted;
        
        public event CustomerSelectParentChannelCompletedEventHandler CustomerSelectParentChannelCompleted;
        
        public event CustomerSelectParentChannel2CompletedEventHandler CustomerSelectParentChannel2Completed;
        
        public event CustomerSelectParentChannelByBatchCompletedEventHandler CustomerSelectParentChannelByBatchCompleted;
    }
}
