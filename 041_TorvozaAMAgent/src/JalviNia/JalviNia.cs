namespace Torvoza.AM.Agent.JalviNia {
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddVIPLabelCompletedEventHandler(object sender, AddVIPLabelCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddVIPRemarkCompletedEventHandler(object sender, AddVIPRemarkCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddVipGroupCompletedEventHandler(object sender, AddVipGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AddWaterTextCompletedEventHandler(object sender, AddWaterTextCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AllReplyCompletedEventHandler(object sender, AllReplyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void AppChangeCompletedEventHandler(object sender, AppChangeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void CheckAPPAcountCompletedEventHandler(object sender, CheckAPPAcountCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DelAppProductCategoryCompletedEventHandler(object sender, DelAppProductCategoryCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DelAppProductCompletedEventHandler(object sender, DelAppProductCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DelAppShopCompletedEventHandler(object sender, DelAppShopCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DeleteAppVIPGroupCompletedEventHandler(object sender, DeleteAppVIPGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DeliverNotifyCompletedEventHandler(object sender, DeliverNotifyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void DuringTimeBuyerListCompletedEventHandler(object sender, DuringTimeBuyerListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void EmployeesNoticeCompletedEventHandler(object sender, EmployeesNoticeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void FittingBooking_ActionCompletedEventHandler(object sender, FittingBooking_ActionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void FittingBooking_DataCompletedEventHandler(object sender, FittingBooking_DataCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAPPCategoryProductSortCompletedEventHandler(object sender, GetAPPCategoryProductSortCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAPPConfingCompletedEventHandler(object sender, GetAPPConfingCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAPPVIPBirthDateRemindCompletedEventHandler(object sender, GetAPPVIPBirthDateRemindCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAPPVIPGroupCompletedEventHandler(object sender, GetAPPVIPGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAPPVIPGroupDetailCompletedEventHandler(object sender, GetAPPVIPGroupDetailCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAllProduct2CompletedEventHandler(object sender, GetAllProduct2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAllProductCompletedEventHandler(object sender, GetAllProductCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppDictsTypeCompletedEventHandler(object sender, GetAppDictsTypeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppIDCompletedEventHandler(object sender, GetAppIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppProductCategoryListCompletedEventHandler(object sender, GetAppProductCategoryListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppProductListCompletedEventHandler(object sender, GetAppProductListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppSecretCompletedEventHandler(object sender, GetAppSecretCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppShopListCompletedEventHandler(object sender, GetAppShopListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppThemeCompletedEventHandler(object sender, GetAppThemeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppTrimCompletedEventHandler(object sender, GetAppTrimCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetAppTrimWhereIDCompletedEventHandler(object sender, GetAppTrimWhereIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetBuyersCountCompletedEventHandler(object sender, GetBuyersCountCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetCustomerWhereCompletedEventHandler(object sender, GetCustomerWhereCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetCustomerWhereCusCompletedEventHandler(object sender, GetCustomerWhereCusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetEmployeesNoticeCountCompletedEventHandler(object sender, GetEmployeesNoticeCountCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetEmployeesNoticesCompletedEventHandler(object sender, GetEmployeesNoticesCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetGroupMessageLogCompletedEventHandler(object sender, GetGroupMessageLogCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetImgsCompletedEventHandler(object sender, GetImgsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetManualByMallCompletedEventHandler(object sender, GetManualByMallCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetMessageStatusCompletedEventHandler(object sender, GetMessageStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetNewMsgCompletedEventHandler(object sender, GetNewMsgCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetNewVersionCompletedEventHandler(object sender, GetNewVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetNewsMessageLogCompletedEventHandler(object sender, GetNewsMessageLogCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetParentBuisnessManIDCompletedEventHandler(object sender, GetParentBuisnessManIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetProductDescribeCompletedEventHandler(object sender, GetProductDescribeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetProductListCompletedEventHandler(object sender, GetProductListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetProductListWhereCompletedEventHandler(object sender, GetProductListWhereCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetQrCode2CompletedEventHandler(object sender, GetQrCode2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetQrCodeCompletedEventHandler(object sender, GetQrCodeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetSalesArticle2CompletedEventHandler(object sender, GetSalesArticle2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetSalesArticleCompletedEventHandler(object sender, GetSalesArticleCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetTemplateMsgSetCompletedEventHandler(object sender, GetTemplateMsgSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetUsersWhereCompletedEventHandler(object sender, GetUsersWhereCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetUsersWhereSelectCompletedEventHandler(object sender, GetUsersWhereSelectCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetVIPInfoCompletedEventHandler(object sender, GetVIPInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetVIPInfoV2CompletedEventHandler(object sender, GetVIPInfoV2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetVipMsgByAccountNoCompletedEventHandler(object sender, GetVipMsgByAccountNoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void GetWebByMallCompletedEventHandler(object sender, GetWebByMallCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void Getdict_WhereCompletedEventHandler(object sender, Getdict_WhereCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void HandleVipGroupCompletedEventHandler(object sender, HandleVipGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void HelloWorld2CompletedEventHandler(object sender, HelloWorld2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void HistoryEmployeesNoticeCompletedEventHandler(object sender, HistoryEmployeesNoticeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void Info2CompletedEventHandler(object sender, Info2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void InfoCompletedEventHandler(object sender, InfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void IsExistAccountNOCompletedEventHandler(object sender, IsExistAccountNOCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void IsExistProductCompletedEventHandler(object sender, IsExistProductCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModiAppProductCategoryCompletedEventHandler(object sender, ModiAppProductCategoryCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModiPassWordCompletedEventHandler(object sender, ModiPassWordCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModifyAppShopCompletedEventHandler(object sender, ModifyAppShopCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModifyAppVIPGroupCompletedEventHandler(object sender, ModifyAppVIPGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModifyProductCompletedEventHandler(object sender, ModifyProductCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ModifyVipGroupCompletedEventHandler(object sender, ModifyVipGroupCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void NewEmployeesNoticeCompletedEventHandler(object sender, NewEmployeesNoticeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void NewSendTextMessageCompletedEventHandler(object sender, NewSendTextMessageCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void PushStoreToVipCompletedEventHandler(object sender, PushStoreToVipCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendConsumptionTemplateCompletedEventHandler(object sender, SendConsumptionTemplateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendGroupImageMessage2CompletedEventHandler(object sender, SendGroupImageMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendGroupTextMessage2CompletedEventHandler(object sender, SendGroupTextMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendImageMessage2CompletedEventHandler(object sender, SendImageMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewGroupImageMessage2CompletedEventHandler(object sender, SendNewGroupImageMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewGroupTextMessage2CompletedEventHandler(object sender, SendNewGroupTextMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewsCompletedEventHandler(object sender, SendNewsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewsMessage2CompletedEventHandler(object sender, SendNewsMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewsMessage3CompletedEventHandler(object sender, SendNewsMessage3CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewsMessageCompletedEventHandler(object sender, SendNewsMessageCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNewsMessageLogCompletedEventHandler(object sender, SendNewsMessageLogCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendNews_AddWaterMarkCompletedEventHandler(object sender, SendNews_AddWaterMarkCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendTemplateMsg2CompletedEventHandler(object sender, SendTemplateMsg2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendTemplateMsgCompletedEventHandler(object sender, SendTemplateMsgCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendTextMessage2CompletedEventHandler(object sender, SendTextMessage2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendTextMessageCompletedEventHandler(object sender, SendTextMessageCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SendTextMessageMassCompletedEventHandler(object sender, SendTextMessageMassCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SetAppDefaultShopCompletedEventHandler(object sender, SetAppDefaultShopCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void SetEmployeesNoticeCompletedEventHandler(object sender, SetEmployeesNoticeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void UpdateUserCustomerServiceCompletedEventHandler(object sender, UpdateUserCustomerServiceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void UserCustomerServiceCompletedEventHandler(object sender, UserCustomerServiceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void ValidateAppCompletedEventHandler(object sender, ValidateAppCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void VipBalanceCompletedEventHandler(object sender, VipBalanceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void VipIntegralCompletedEventHandler(object sender, VipIntegralCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void VipTemplateCompletedEventHandler(object sender, VipTemplateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void WinServiceActionCompletedEventHandler(object sender, WinServiceActionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void actionBuisnessManIssueCompletedEventHandler(object sender, actionBuisnessManIssueCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void changeReturnApplyStatusCompletedEventHandler(object sender, changeReturnApplyStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getBuisnessManExpiryRemindCompletedEventHandler(object sender, getBuisnessManExpiryRemindCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getBuisnessManIssueEventListCompletedEventHandler(object sender, getBuisnessManIssueEventListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getBuisnessManIssuedListCompletedEventHandler(object sender, getBuisnessManIssuedListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getCommissionData1CompletedEventHandler(object sender, getCommissionData1CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getOnSaleSkuCompletedEventHandler(object sender, getOnSaleSkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getOnSaleSkuExCompletedEventHandler(object sender, getOnSaleSkuExCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getRetailOrderCompletedEventHandler(object sender, getRetailOrderCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void getSalesOrder_AppCompletedEventHandler(object sender, getSalesOrder_AppCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void modifyOnSaleStockCompletedEventHandler(object sender, modifyOnSaleStockCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void modifyRetailOrderCompletedEventHandler(object sender, modifyRetailOrderCompletedEventArgs e);
}
