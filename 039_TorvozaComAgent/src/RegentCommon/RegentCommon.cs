namespace Torvoza.Com.Agent.RegentCommon {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentCommonSoap", Namespace="http://tempuri.org/")]
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private CredentialSoapHeader credentialSoapHeaderValueField;

        private System.Threading.SendOrPostCallback GetTableDataByOrganizationOperationCompleted;

        private System.Threading.SendOrPostCallback GetNewBillNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableDataExOperationCompleted;

        private System.Threading.SendOrPostCallback CommonsGetTableDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableDataEx2OperationCompleted;

        private System.Threading.SendOrPostCallback GetBarcodeDataOperationCompleted;

        private System.Threading.SendOrPostCallback PostOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableDataSetByTimestampExOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyUserOperationCompleted;

        private System.Threading.SendOrPostCallback SelectRightDataOperationCompleted;

        private System.Threading.SendOrPostCallback SelectRightAddByUserNoOperationCompleted;

        private System.Threading.SendOrPostCallback SelectRightAddByUserNoExOperationCompleted;

        private System.Threading.SendOrPostCallback SelectAllRightAddByUserNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CreditShortGetExecCustOperationCompleted;

        private System.Threading.SendOrPostCallback PriceAdjustSelectToExecuteOperationCompleted;

        private System.Threading.SendOrPostCallback PriceAdjustSelectToExecuteByCustOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetOptionsDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback ColumnRulesSelectByIDOperationCompleted;

        private System.Threading.SendOrPostCallback CustomerVipNewDataForOfflineOperationCompleted;

        private System.Threading.SendOrPostCallback CustomerVipNewDataForOfflineBySingleOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerRetailPaymentOperationCompleted;

        private System.Threading.SendOrPostCallback SPromoExNewDataForOfflineOperationCompleted;

        private System.Threading.SendOrPostCallback SelectTableDataByID2OperationCompleted;

        private System.Threading.SendOrPostCallback SelectTableDataByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SupplyNewDataForOfflineOperationCompleted;

        private System.Threading.SendOrPostCallback GetBarcodeDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightDataSetByUserNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDictColorDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetDictSizeDataSetByTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxSizeCountOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSetFromXmlOperationCompleted;

        private System.Threading.SendOrPostCallback ExistTableColumnValueOperationCompleted;

        private System.Threading.SendOrPostCallback ExistTableOperationCompleted;

        private System.Threading.SendOrPostCallback SysManagerLoginSysOperationCompleted;

        private System.Threading.SendOrPostCallback SysManagerLogOutSysOperationCompleted;

        private System.Threading.SendOrPostCallback SysManagerRefreashLoginInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SysGridViewPropertisGetGridViewPropertisOperationCompleted;

        private System.Threading.SendOrPostCallback SysGridViewPropertisSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SysManagerCheckExistLoginInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CommonExistProcParamOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerDataSetByUserNoOperationCompleted;

        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectCustomerOptionsByIDOperationCompleted;

        private System.Threading.SendOrPostCallback WarningExistCustomerExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxHReceivableDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetPageDataTableOperationCompleted;

        private System.Threading.SendOrPostCallback DropSolidTempTableOperationCompleted;

        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;

        private System.Threading.SendOrPostCallback WriteLogDataInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUIModuleNetByRightOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddByUserOperationCompleted;

        private System.Threading.SendOrPostCallback SelectGroupRightByGroupIDOperationCompleted;

        private System.Threading.SendOrPostCallback PriceBatchAdjustSelectToExecuteOperationCompleted;

        private System.Threading.SendOrPostCallback MarketPlaceDiscountGetExecListOperationCompleted;

        private System.Threading.SendOrPostCallback OrganizationSaveCustOrWareRightOperationCompleted;

        private System.Threading.SendOrPostCallback OrganizationSaveOtherRightOperationCompleted;

        private System.Threading.SendOrPostCallback OrganizationGetChannelAndUserByOrganizationOperationCompleted;

        private System.Threading.SendOrPostCallback CallActionOperationCompleted;

        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;

        private System.Threading.SendOrPostCallback CallMeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public RegentCommon() {
            this.Url = global::Torvoza.Com.Agent.Properties.Settings.Default.Torvoza_Com_Agent_RegentCommon_RegentCommon;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetTableDataByOrganizationCompletedEventHandler GetTableDataByOrganizationCompleted;

        public event GetNewBillNoCompletedEventHandler GetNewBillNoCompleted;
        
        public event GetTableDataCompletedEventHandler GetTableDataCompleted;
        
        public event GetTableDataExCompletedEventHandler GetTableDataExCompleted;
        
        public event CommonsGetTableDataCompletedEventHandler CommonsGetTableDataCompleted;
        
        public event GetTableDataEx2CompletedEventHandler GetTableDataEx2Completed;
        
        public event GetBarcodeDataCompletedEventHandler GetBarcodeDataCompleted;
        
        public event PostCompletedEventHandler PostCompleted;
        
        public event GetTableDataSetByTimestampCompletedEventHandler GetTableDataSetByTimestampCompleted;
        
        public event IsExistsValueCompletedEventHandler IsExistsValueCompleted;
        
        public event GetTableDataSetByTimestampExCompletedEventHandler GetTableDataSetByTimestampExCompleted;
        
        public event VerifyUserCompletedEventHandler VerifyUserCompleted;
        
        public event SelectRightDataCompletedEventHandler SelectRightDataCompleted;
        
        public event SelectRightAddByUserNoCompletedEventHandler SelectRightAddByUserNoCompleted;
        
        public event SelectRightAddByUserNoExCompletedEventHandler SelectRightAddByUserNoExCompleted;
        
        public event SelectAllRightAddByUserNoCompletedEventHandler SelectAllRightAddByUserNoCompleted;
        
        public event GetRightInfoCompletedEventHandler GetRightInfoCompleted;
    }
}
