namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event CustomerVipGetConsumePreferCompletedEventHandler CustomerVipGetConsumePreferCompleted;

        /// <remarks/>
        public event CustomerVipGetLastCheckDateCompletedEventHandler CustomerVipGetLastCheckDateCompleted;
        
        /// <remarks/>
        public event CustomerVipSaveBatchCompletedEventHandler CustomerVipSaveBatchCompleted;
        
        /// <remarks/>
        public event CustomerVipVerifyVipCompletedEventHandler CustomerVipVerifyVipCompleted;
        
        /// <remarks/>
        public event CustomerVipIsAccordVipUseGroupCompletedEventHandler CustomerVipIsAccordVipUseGroupCompleted;
        
        /// <remarks/>
        public event CustomerVipSearchDataCompletedEventHandler CustomerVipSearchDataCompleted;
        
        /// <remarks/>
        public event CustomerVipSelectCompletedEventHandler CustomerVipSelectCompleted;
        
        /// <remarks/>
        public event CustomerVipGetMaxVipByCustomerCompletedEventHandler CustomerVipGetMaxVipByCustomerCompleted;
        
        /// <remarks/>
        public event CustomerVipModifyVipPasswordCompletedEventHandler CustomerVipModifyVipPasswordCompleted;
        
        /// <remarks/>
        public event CustomerVipDeleteByIDCompletedEventHandler CustomerVipDeleteByIDCompleted;
        
        /// <remarks/>
        public event CustomerVipPostCompletedEventHandler CustomerVipPostCompleted;
        
        /// <remarks/>
        public event CustomerVipIsExistsVipCompletedEventHandler CustomerVipIsExistsVipCompleted;
        
        /// <remarks/>
        public event CustomerVipIsExistsVipByEncryptVIPCompletedEventHandler CustomerVipIsExistsVipByEncryptVIPCompleted;
        
        /// <remarks/>
        public event CustomerVipIsExistsVipByTelCompletedEventHandler CustomerVipIsExistsVipByTelCompleted;
        
        /// <remarks/>
        public event CustomerVipGetDictDataCompletedEventHandler CustomerVipGetDictDataCompleted;
        
        /// <remarks/>
        public event GenericGetIntegralPolicyCompletedEventHandler GenericGetIntegralPolicyCompleted;
        
        /// <remarks/>
        public event IntegralTurnCardSaveCompletedEventHandler IntegralTurnCardSaveCompleted;
        
        /// <remarks/>
        public event IntegralTurnCardSelectByIDCompletedEventHandler IntegralTurnCardSelectByIDCompleted;
        
        /// <remarks/>
        public event IntegralTurnCardDeleteByIDCompletedEventHandler IntegralTurnCardDeleteByIDCompleted;
        
        /// <remarks/>
        public event IntegralTurnCardFindCompletedEventHandler IntegralTurnCardFindCompleted;
        
        /// <remarks/>
        public event IntegralTurnCardPostCompletedEventHandler IntegralTurnCardPostCompleted;
        
        /// <remarks/>
        public event RechargeTurnCardSaveCompletedEventHandler RechargeTurnCardSaveCompleted;
        
        /// <remarks/>
        public event RechargeTurnCardSelectByIDCompletedEventHandler RechargeTurnCardSelectByIDCompleted;
        
        /// <remarks/>
        public event RechargeTurnCardDeleteByIDCompletedEventHandler RechargeTurnCardDeleteByIDCompleted;
    }
}
