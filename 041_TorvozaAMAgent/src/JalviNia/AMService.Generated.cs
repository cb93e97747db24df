// The parts of the AMService proxy that the first commit lacks, in the form that wsdl.exe generates:
// the web methods that Service calls, and the delegates and event argument types that the proxy names.
namespace Torvoza.AM.Agent.JalviNia {

    [System.Web.Services.WebServiceBindingAttribute(Name="AMServiceSoap", Namespace="http://tempuri.org/")]
    public partial class AMService {
        
        private ModiAppProductCategoryCompletedEventHandler ModiAppProductCategoryCompletedEvent;

        private System.Threading.SendOrPostCallback ModiAppProductCategoryOperationCompleted;

        private WinServiceActionCompletedEventHandler WinServiceActionCompletedEvent;

        private HelloWorldCompletedEventHandler HelloWorldCompletedEvent;

        private HelloWorld2CompletedEventHandler HelloWorld2CompletedEvent;

        private GetAllProductCompletedEventHandler GetAllProductCompletedEvent;

        private Getdict_WhereCompletedEventHandler Getdict_WhereCompletedEvent;

        private GetProductListWhereCompletedEventHandler GetProductListWhereCompletedEvent;

        private GetCustomerWhereCompletedEventHandler GetCustomerWhereCompletedEvent;

        private GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompletedEvent;

        private GetUsersWhereCompletedEventHandler GetUsersWhereCompletedEvent;

        private GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompletedEvent;

        private GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompletedEvent;

        private GetProductListCompletedEventHandler GetProductListCompletedEvent;

        private GetProductDescribeCompletedEventHandler GetProductDescribeCompletedEvent;

        private CheckAPPAcountCompletedEventHandler CheckAPPAcountCompletedEvent;

        private AppChangeCompletedEventHandler AppChangeCompletedEvent;

        private EmployeesNoticeCompletedEventHandler EmployeesNoticeCompletedEvent;

        private HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompletedEvent;

        private NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompletedEvent;

        private GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompletedEvent;

        private SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompletedEvent;

        private GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompletedEvent;

        private GetVIPInfoCompletedEventHandler GetVIPInfoCompletedEvent;

        private GetVIPInfoV2CompletedEventHandler GetVIPInfoV2CompletedEvent;

        private AddVIPRemarkCompletedEventHandler AddVIPRemarkCompletedEvent;

        private AddVIPLabelCompletedEventHandler AddVIPLabelCompletedEvent;

        private ModifyVipGroupCompletedEventHandler ModifyVipGroupCompletedEvent;

        private AddVipGroupCompletedEventHandler AddVipGroupCompletedEvent;

        private HandleVipGroupCompletedEventHandler HandleVipGroupCompletedEvent;

        private GetAPPVIPGroupCompletedEventHandler GetAPPVIPGroupCompletedEvent;

        private GetAPPVIPGroupDetailCompletedEventHandler GetAPPVIPGroupDetailCompletedEvent;

        private UserCustomerServiceCompletedEventHandler UserCustomerServiceCompletedEvent;

        private SendNewsMessageLogCompletedEventHandler SendNewsMessageLogCompletedEvent;
        private ModifyAppVIPGroupCompletedEventHandler ModifyAppVIPGroupCompletedEvent;

        private DeleteAppVIPGroupCompletedEventHandler DeleteAppVIPGroupCompletedEvent;

        private GetAPPVIPBirthDateRemindCompletedEventHandler GetAPPVIPBirthDateRemindCompletedEvent;

        private GetBuyersCountCompletedEventHandler GetBuyersCountCompletedEvent;

        private GetAppDictsTypeCompletedEventHandler GetAppDictsTypeCompletedEvent;

        private AddCustomerServiceCompletedEventHandler AddCustomerServiceCompletedEvent;

        private UpdateUserCustomerServiceCompletedEventHandler UpdateUserCustomerServiceCompletedEvent;

        private AllReplyCompletedEventHandler AllReplyCompletedEvent;

        private GetAllProduct2CompletedEventHandler GetAllProduct2CompletedEvent;

        private GetQrCodeCompletedEventHandler GetQrCodeCompletedEvent;

        private GetNewMsgCompletedEventHandler GetNewMsgCompletedEvent;

        private GetVipMsgByAccountNoCompletedEventHandler GetVipMsgByAccountNoCompletedEvent;

        private SendTextMessageCompletedEventHandler SendTextMessageCompletedEvent;

        private SendTextMessage2CompletedEventHandler SendTextMessage2CompletedEvent;

        private SendTextMessageMassCompletedEventHandler SendTextMessageMassCompletedEvent;

        private SendGroupTextMessage2CompletedEventHandler SendGroupTextMessage2CompletedEvent;

        private SendNewGroupTextMessage2CompletedEventHandler SendNewGroupTextMessage2CompletedEvent;

        private NewSendTextMessageCompletedEventHandler NewSendTextMessageCompletedEvent;

        private GetMessageStatusCompletedEventHandler GetMessageStatusCompletedEvent;

        private SendImageMessage2CompletedEventHandler SendImageMessage2CompletedEvent;

        private SendGroupImageMessage2CompletedEventHandler SendGroupImageMessage2CompletedEvent;

        private SendNewGroupImageMessage2CompletedEventHandler SendNewGroupImageMessage2CompletedEvent;

        private GetGroupMessageLogCompletedEventHandler GetGroupMessageLogCompletedEvent;

        private SendNewsMessageCompletedEventHandler SendNewsMessageCompletedEvent;
        private FittingBooking_DataCompletedEventHandler FittingBooking_DataCompletedEvent;

        private FittingBooking_ActionCompletedEventHandler FittingBooking_ActionCompletedEvent;

        private getRetailOrderCompletedEventHandler getRetailOrderCompletedEvent;

        private modifyRetailOrderCompletedEventHandler modifyRetailOrderCompletedEvent;

        private getOnSaleSkuCompletedEventHandler getOnSaleSkuCompletedEvent;

        private getOnSaleSkuExCompletedEventHandler getOnSaleSkuExCompletedEvent;

        private modifyOnSaleStockCompletedEventHandler modifyOnSaleStockCompletedEvent;

        private GetSalesArticleCompletedEventHandler GetSalesArticleCompletedEvent;

        private GetSalesArticle2CompletedEventHandler GetSalesArticle2CompletedEvent;

        private ModiPassWordCompletedEventHandler ModiPassWordCompletedEvent;

        private GetAPPConfingCompletedEventHandler GetAPPConfingCompletedEvent;

        private GetNewVersionCompletedEventHandler GetNewVersionCompletedEvent;

        private GetAppIDCompletedEventHandler GetAppIDCompletedEvent;

        private GetAppSecretCompletedEventHandler GetAppSecretCompletedEvent;

        private GetImgsCompletedEventHandler GetImgsCompletedEvent;

        private GetAppTrimCompletedEventHandler GetAppTrimCompletedEvent;

        private GetAppTrimWhereIDCompletedEventHandler GetAppTrimWhereIDCompletedEvent;

        private GetAppThemeCompletedEventHandler GetAppThemeCompletedEvent;

        private SendNewsCompletedEventHandler SendNewsCompletedEvent;

        private SendNews_AddWaterMarkCompletedEventHandler SendNews_AddWaterMarkCompletedEvent;

        private GetWebByMallCompletedEventHandler GetWebByMallCompletedEvent;

        private GetManualByMallCompletedEventHandler GetManualByMallCompletedEvent;

        private SendConsumptionTemplateCompletedEventHandler SendConsumptionTemplateCompletedEvent;

        private VipTemplateCompletedEventHandler VipTemplateCompletedEvent;

        private VipIntegralCompletedEventHandler VipIntegralCompletedEvent;

        private VipBalanceCompletedEventHandler VipBalanceCompletedEvent;

        private DuringTimeBuyerListCompletedEventHandler DuringTimeBuyerListCompletedEvent;

        private PushStoreToVipCompletedEventHandler PushStoreToVipCompletedEvent;

        private GetNewsMessageLogCompletedEventHandler GetNewsMessageLogCompletedEvent;

        private SendNewsMessage2CompletedEventHandler SendNewsMessage2CompletedEvent;

        private AddWaterTextCompletedEventHandler AddWaterTextCompletedEvent;

        private SendNewsMessage3CompletedEventHandler SendNewsMessage3CompletedEvent;

        private SendTemplateMsgCompletedEventHandler SendTemplateMsgCompletedEvent;

        private GetTemplateMsgSetCompletedEventHandler GetTemplateMsgSetCompletedEvent;

        private SendTemplateMsg2CompletedEventHandler SendTemplateMsg2CompletedEvent;

        private GetQrCode2CompletedEventHandler GetQrCode2CompletedEvent;

        private InfoCompletedEventHandler InfoCompletedEvent;

        private Info2CompletedEventHandler Info2CompletedEvent;

        private DeliverNotifyCompletedEventHandler DeliverNotifyCompletedEvent;

        private changeReturnApplyStatusCompletedEventHandler changeReturnApplyStatusCompletedEvent;

        private GetAppShopListCompletedEventHandler GetAppShopListCompletedEvent;

        private AddAppShopCompletedEventHandler AddAppShopCompletedEvent;

        private SetAppDefaultShopCompletedEventHandler SetAppDefaultShopCompletedEvent;

        private ModifyAppShopCompletedEventHandler ModifyAppShopCompletedEvent;

        private DelAppShopCompletedEventHandler DelAppShopCompletedEvent;

        private GetAppProductListCompletedEventHandler GetAppProductListCompletedEvent;

        private AddProductCompletedEventHandler AddProductCompletedEvent;

        private ModifyProductCompletedEventHandler ModifyProductCompletedEvent;

        private DelAppProductCompletedEventHandler DelAppProductCompletedEvent;

        private IsExistProductCompletedEventHandler IsExistProductCompletedEvent;

        private GetAppProductCategoryListCompletedEventHandler GetAppProductCategoryListCompletedEvent;

        private AddAppProductCategoryCompletedEventHandler AddAppProductCategoryCompletedEvent;
        
        private DelAppProductCategoryCompletedEventHandler DelAppProductCategoryCompleted;

        private System.Threading.SendOrPostCallback DelAppProductCategoryOperationCompleted;

        public void DelAppProductCategoryAsync(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CategoryIDs, object userState) {
            if ((this.DelAppProductCategoryOperationCompleted == null)) {
                this.DelAppProductCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelAppProductCategoryOperationCompleted);
            }
            this.InvokeAsync("DelAppProductCategory", new object[] {AppID, PSign, NonceStr, LoginName, ShopID, CategoryIDs}, this.DelAppProductCategoryOperationCompleted, userState);
        }

        private void OnDelAppProductCategoryOperationCompleted(object arg) {
            if ((this.DelAppProductCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelAppProductCategoryCompleted(this, new DelAppProductCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/changeReturnApplyStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string changeReturnApplyStatus(string checkCode, string retailOrderID, int status) {
            object[] results = this.Invoke("changeReturnApplyStatus", new object[] {checkCode, retailOrderID, status});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendConsumptionTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendConsumptionTemplate(string vip, string customer_ID, double TtlSalePrice, string status, string PayTerm, double TtlMIntegral, string Create_date) {
            object[] results = this.Invoke("SendConsumptionTemplate", new object[] {vip, customer_ID, TtlSalePrice, status, PayTerm, TtlMIntegral, Create_date});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VipTemplate(string vip, string OriginalGrade, string CurrentGrade) {
            object[] results = this.Invoke("VipTemplate", new object[] {vip, OriginalGrade, CurrentGrade});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegral", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VipIntegral(string vip, string ChangeTime, string ChangeIntegral, string IntegralBalance, string ChangeReason) {
            object[] results = this.Invoke("VipIntegral", new object[] {vip, ChangeTime, ChangeIntegral, IntegralBalance, ChangeReason});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VipBalance(string vip, string ChangeTime, string ChangeType, string ChangeBalance, string CurrentBalance) {
            object[] results = this.Invoke("VipBalance", new object[] {vip, ChangeTime, ChangeType, ChangeBalance, CurrentBalance});
            return ((string)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddAppProductCategoryCompletedEventHandler(object sender, AddAppProductCategoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddAppShopCompletedEventHandler(object sender, AddAppShopCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddCustomerServiceCompletedEventHandler(object sender, AddCustomerServiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddProductCompletedEventHandler(object sender, AddProductCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddVIPLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddVIPLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddVIPRemarkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddVIPRemarkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddVipGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddVipGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddWaterTextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddWaterTextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AllReplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AllReplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AppChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AppChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class CheckAPPAcountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CheckAPPAcountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DelAppProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DelAppProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DelAppProductCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DelAppProductCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DelAppShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DelAppShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DeleteAppVIPGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteAppVIPGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DeliverNotifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeliverNotifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class DuringTimeBuyerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DuringTimeBuyerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class EmployeesNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal EmployeesNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class FittingBooking_ActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FittingBooking_ActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class FittingBooking_DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FittingBooking_DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAPPCategoryProductSortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAPPCategoryProductSortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAPPConfingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAPPConfingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAPPVIPBirthDateRemindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAPPVIPBirthDateRemindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAPPVIPGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAPPVIPGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAPPVIPGroupDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAPPVIPGroupDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAllProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAllProduct2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllProduct2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppDictsTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppDictsTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppProductCategoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppProductCategoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppProductListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppProductListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppShopListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppShopListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppTrimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppTrimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetAppTrimWhereIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAppTrimWhereIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetBuyersCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetBuyersCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetCustomerWhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCustomerWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetCustomerWhereCusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCustomerWhereCusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetEmployeesNoticeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetEmployeesNoticeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetEmployeesNoticesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetEmployeesNoticesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetGroupMessageLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetGroupMessageLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetImgsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetImgsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetManualByMallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetManualByMallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetMessageStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMessageStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetNewMsgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNewMsgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetNewVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNewVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetNewsMessageLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNewsMessageLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetParentBuisnessManIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetParentBuisnessManIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetProductDescribeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProductDescribeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetProductListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProductListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetProductListWhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProductListWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetQrCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetQrCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetQrCode2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetQrCode2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetSalesArticleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSalesArticleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetSalesArticle2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSalesArticle2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetTemplateMsgSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTemplateMsgSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetUsersWhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsersWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetUsersWhereSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsersWhereSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetVIPInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetVIPInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetVIPInfoV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetVIPInfoV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetVipMsgByAccountNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipMsgByAccountNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class GetWebByMallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetWebByMallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class Getdict_WhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal Getdict_WhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class HandleVipGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HandleVipGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class HelloWorld2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HelloWorld2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class HistoryEmployeesNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HistoryEmployeesNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class InfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal InfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class Info2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal Info2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class InvokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal InvokeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class IsExistAccountNOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsExistAccountNOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class IsExistProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsExistProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModiAppProductCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModiAppProductCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModiPassWordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModiPassWordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModifyAppShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModifyAppShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModifyAppVIPGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModifyAppVIPGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModifyProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModifyProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ModifyVipGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ModifyVipGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class NewEmployeesNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal NewEmployeesNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class NewSendTextMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal NewSendTextMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class PushStoreToVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal PushStoreToVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendConsumptionTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendConsumptionTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendGroupImageMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendGroupImageMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendGroupTextMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendGroupTextMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendImageMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendImageMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewGroupImageMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewGroupImageMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewGroupTextMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewGroupTextMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewsMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewsMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewsMessage3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewsMessage3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNewsMessageLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNewsMessageLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendNews_AddWaterMarkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendNews_AddWaterMarkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendTemplateMsgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTemplateMsgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendTemplateMsg2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTemplateMsg2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendTextMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTextMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendTextMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTextMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SendTextMessageMassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTextMessageMassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SetAppDefaultShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetAppDefaultShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class SetEmployeesNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetEmployeesNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class UpdateUserCustomerServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateUserCustomerServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class UserCustomerServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UserCustomerServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class ValidateAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ValidateAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class VipBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal VipBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class VipIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal VipIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class VipTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal VipTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class WinServiceActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal WinServiceActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class actionBuisnessManIssueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal actionBuisnessManIssueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class changeReturnApplyStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal changeReturnApplyStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getBuisnessManExpiryRemindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getBuisnessManExpiryRemindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getBuisnessManIssueEventListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getBuisnessManIssueEventListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getBuisnessManIssuedListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getBuisnessManIssuedListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getCommissionData1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getCommissionData1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getOnSaleSkuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getOnSaleSkuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getOnSaleSkuExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getOnSaleSkuExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class getSalesOrder_AppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getSalesOrder_AppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class modifyOnSaleStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal modifyOnSaleStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class modifyRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal modifyRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddAppProductCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddAppProductCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddAppShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddAppShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddCustomerServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddCustomerServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public partial class AddProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

}
