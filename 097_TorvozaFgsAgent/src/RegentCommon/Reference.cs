namespace Torvoza.Fgs.Agent.RegentCommon {
    
    
    /// <summary>
    /// Web service proxy of RegentCommon.asmx: the calls that the Fgs agent makes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentCommonSoap", Namespace="http://tempuri.org/")]
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentCommon() {
            this.Url = global::Torvoza.Fgs.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_RegentCommon_RegentCommon;
        }
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        private SysGridViewPropertisGetGridViewPropertisCompletedEventHandler SysGridViewPropertisGetGridViewPropertisCompletedEvent;
        
        private SysGridViewPropertisSaveCompletedEventHandler SysGridViewPropertisSaveCompletedEvent;
        
        private SysManagerCheckExistLoginInfoCompletedEventHandler SysManagerCheckExistLoginInfoCompletedEvent;
        
        private CommonExistProcParamCompletedEventHandler CommonExistProcParamCompletedEvent;
        
        private GetServerDateCompletedEventHandler GetServerDateCompletedEvent;
        
        private GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompletedEvent;
        
        private ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent;
        
        private WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompletedEvent;
        
        private GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompletedEvent;
        
        private GetPageDataTableCompletedEventHandler GetPageDataTableCompletedEvent;
        
        private DropSolidTempTableCompletedEventHandler DropSolidTempTableCompletedEvent;
        
        private WriteLogCompletedEventHandler WriteLogCompletedEvent;
        
        private WriteLogDataInfoCompletedEventHandler WriteLogDataInfoCompletedEvent;
        
        private GetUIModuleNetByRightCompletedEventHandler GetUIModuleNetByRightCompletedEvent;
        
        private GetRightAddByUserCompletedEventHandler GetRightAddByUserCompletedEvent;
        
        private SelectGroupRightByGroupIDCompletedEventHandler SelectGroupRightByGroupIDCompletedEvent;
        
        private PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompletedEvent;
        
        private MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompletedEvent;
        
        private OrganizationSaveCustOrWareRightCompletedEventHandler OrganizationSaveCustOrWareRightCompletedEvent;
        
        private OrganizationSaveOtherRightCompletedEventHandler OrganizationSaveOtherRightCompletedEvent;
        
        private OrganizationGetChannelAndUserByOrganizationCompletedEventHandler OrganizationGetChannelAndUserByOrganizationCompletedEvent;
        
        private CallActionCompletedEventHandler CallActionCompletedEvent;
        
        private CallActionZipCompletedEventHandler CallActionZipCompletedEvent;
        
        private CallMeCompletedEventHandler CallMeCompletedEvent;
        
        private System.Threading.SendOrPostCallback GetTableDataByOrganizationOperationCompleted;
        
        /// <remarks/>
        public event GetTableDataByOrganizationCompletedEventHandler GetTableDataByOrganizationCompleted;
        
        private void OnGetTableDataByOrganizationOperationCompleted(object arg) {
            if ((this.GetTableDataByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTableDataByOrganizationCompleted(this, new GetTableDataByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetTableDataByOrganizationCompletedEventHandler(object sender, GetTableDataByOrganizationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataByOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataByOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
}
