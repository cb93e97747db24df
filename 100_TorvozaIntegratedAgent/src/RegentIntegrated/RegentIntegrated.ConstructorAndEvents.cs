/*
 * Sets up a SOAP web-service client whose endpoint comes from the application settings, and keeps
 * the client's use of default credentials in step with where that endpoint points. The constructor
 * assigns the configured URL through the class's own Url property. It then turns default
 * credentials on only when IsLocalFileSystemWebService reports that URL as local. The Url and
 * UseDefaultCredentials properties hide the base ones with new and share the
 * useDefaultCredentialsSetExplicitly flag: the credentials setter records a caller's choice, and
 * the Url setter drops credentials on leaving a local URL only if no such choice is recorded. A
 * stored credential header and a long series of operation-named Completed events, each with its
 * own handler type, complete the public surface.
 */
namespace Torvoza.Integrated.Agent.RegentIntegrated {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentIntegrated : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public RegentIntegrated() {
            // Assigning through this.Url rather than base.Url runs the hiding setter below. On a
            // new instance the flag is still false, so that setter may already clear
            // base.UseDefaultCredentials if the previous base URL counted as local and the
            // configured one does not. The settings value is read once per construction and copied
            // into the client, so a later change to the setting affects only clients built
            // afterwards.
            this.Url = global::Torvoza.Integrated.Agent.Properties.Settings.Default.Torvoza_Integrated_Agent_RegentIntegrated_RegentIntegrated;
            // The test runs on the URL just stored. A URL judged local gets default credentials
            // turned on. Any other URL leaves base.UseDefaultCredentials as the Url setter left
            // it.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding UseDefaultCredentials setter, which also sets
                // useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // This must follow the line above, because it undoes the flag that setter raised,
                // so the constructor's own choice counts as automatic. Example: built with a local
                // URL, then Url set to a remote one; the flag is false, so the Url setter turns
                // default credentials back off. With the two lines swapped, the flag would end
                // true and the credentials would carry over to the remote endpoint.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local configured URL the flag is set true although no caller chose
                // credentials. Only the constructor's local branch ever sets it false, so for this
                // instance the Url setter's reset branch cannot fire, and later URL changes never
                // alter UseDefaultCredentials on their own.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Holds a CredentialSoapHeader object for the client. The property only stores and hands
        /// back the reference it is given, with no copy or validation, so changes made to that
        /// object after assignment are visible through this property.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                // Returns the backing field directly, so callers get the same instance that was
                // assigned, not a copy.
                return this.credentialSoapHeaderValueField;
            }
            set {
                // Accepts any value, including null, and replaces the previous header without any
                // other effect in this class.
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// This hides base.Url with new instead of overriding it, so the credential logic runs only
        /// when the object is used through a RegentIntegrated-typed reference. An assignment made
        /// through a SoapHttpClientProtocol reference goes straight to the base property and skips
        /// both the check and the reset.
        /// </summary>
        public new string Url {
            get {
                // Reads the base value unchanged; the class keeps no URL copy of its own.
                return base.Url;
            }
            set {
                // All three conditions must hold before credentials are dropped: the current (old)
                // base URL is local, the flag is false, and the new value is not local. Example:
                // old local, flag false, new remote → credentials off; old remote → no change; new
                // local → no change. Moving from a remote URL back to a local one never turns
                // credentials on again here.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials directly instead of
                    // this.UseDefaultCredentials so the flag stays false. Going through the hiding
                    // setter would mark the change as explicit and block later automatic resets.
                    base.UseDefaultCredentials = false;
                }
                // The URL is stored after the test because the test reads base.Url as the old
                // endpoint. Storing first would compare the new URL with itself, and the condition
                // could never be true.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This also hides the base property with new. An assignment through it counts as the
        /// caller's explicit choice, which the Url setter then leaves alone.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                // Returns the base value, including any change made by the Url setter's automatic
                // reset.
                return base.UseDefaultCredentials;
            }
            // The value is not compared with the current one, so assigning the same value still
            // marks the choice as explicit.
            set {
                // The value is stored first and then marked explicit. Both true and false count,
                // so even assigning false stops the Url setter from managing credentials
                // afterwards.
                base.UseDefaultCredentials = value;
                // Only the constructor sets the flag false, so a single assignment through this
                // setter keeps the Url setter from ever changing credentials for the rest of the
                // object's life.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompleted;
        
        /// <remarks/>
        public event UnPostIsCreditShortTakeEffectCompletedEventHandler UnPostIsCreditShortTakeEffectCompleted;
        
        /// <remarks/>
        public event UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompleted;
        
        /// <remarks/>
        public event UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplySaveCompletedEventHandler UnPostApplySaveCompleted;
        
        /// <remarks/>
        public event UnPostApplyFindCompletedEventHandler UnPostApplyFindCompleted;
        
        /// <remarks/>
        public event UnPostApplyGetUnPostBillTypeCompletedEventHandler UnPostApplyGetUnPostBillTypeCompleted;
        
        /// <remarks/>
        public event UnPostApplyIsHasBillNoCompletedEventHandler UnPostApplyIsHasBillNoCompleted;
        
        /// <remarks/>
        public event UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompletedEventHandler UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompleted;
        
        /// <remarks/>
        public event UnPostApplyIsCreditShortTakeEffectCompletedEventHandler UnPostApplyIsCreditShortTakeEffectCompleted;
        
        /// <remarks/>
        public event GetCheckDataCompletedEventHandler GetCheckDataCompleted;
        
        /// <remarks/>
        public event SetFlagCompletedEventHandler SetFlagCompleted;
        
        /// <remarks/>
        public event PurchaseOffSetCompleteCompletedEventHandler PurchaseOffSetCompleteCompleted;
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        /// <remarks/>
        public event SendSmsMessageCompletedEventHandler SendSmsMessageCompleted;
        
        /// <remarks/>
        public event RepOfficeSelectAllCompletedEventHandler RepOfficeSelectAllCompleted;
        
        /// <remarks/>
        public event RepOfficeSelectAllByRightCompletedEventHandler RepOfficeSelectAllByRightCompleted;
        
        /// <remarks/>
        public event RepOfficeFindCompletedEventHandler RepOfficeFindCompleted;
        
        /// <remarks/>
        public event RGBlackListSelectAllCompletedEventHandler RGBlackListSelectAllCompleted;
        
        /// <remarks/>
        public event RGBlackListCheckExistCompletedEventHandler RGBlackListCheckExistCompleted;
        
        /// <remarks/>
        public event RGBlackListSelectDataCompletedEventHandler RGBlackListSelectDataCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveCompletedEventHandler RGBlackListSaveCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveExCompletedEventHandler RGBlackListSaveExCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveCustomerDataCompletedEventHandler RGBlackListSaveCustomerDataCompleted;
        
        /// <remarks/>
        public event RGBlackListDeleteByCutomerCompletedEventHandler RGBlackListDeleteByCutomerCompleted;
        
        /// <remarks/>
        public event RGBlackListDeleteCompletedEventHandler RGBlackListDeleteCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveDataCompletedEventHandler RGBlackListSaveDataCompleted;
        
        /// <remarks/>
        public event RightGetUserAllRightCompletedEventHandler RightGetUserAllRightCompleted;
        
        /// <remarks/>
        public event GetRightDataSetCompletedEventHandler GetRightDataSetCompleted;
        
        /// <remarks/>
        public event HasSuperPowerRightCompletedEventHandler HasSuperPowerRightCompleted;
        
        /// <remarks/>
        public event RightExistsCompletedEventHandler RightExistsCompleted;
        
        /// <remarks/>
        public event RightIsHasOverCreditPowerCompletedEventHandler RightIsHasOverCreditPowerCompleted;
        
        /// <remarks/>
        public event RightFindCompletedEventHandler RightFindCompleted;
        
        /// <remarks/>
        public event RightGetChannelInfoByUserNoCompletedEventHandler RightGetChannelInfoByUserNoCompleted;
        
        /// <remarks/>
        public event RightGetChannelByUserNoCompletedEventHandler RightGetChannelByUserNoCompleted;
        
        /// <remarks/>
        public event RightSaveCompletedEventHandler RightSaveCompleted;
        
        /// <remarks/>
        public event RightChangePasswordCompletedEventHandler RightChangePasswordCompleted;
        
        /// <remarks/>
        public event RightIsExistUIModuleNetXmlFileCompletedEventHandler RightIsExistUIModuleNetXmlFileCompleted;
        
        /// <remarks/>
        public event RightSaveRightAddCompletedEventHandler RightSaveRightAddCompleted;
        
        /// <remarks/>
        public event RightDeleteCompletedEventHandler RightDeleteCompleted;
        
        /// <remarks/>
        public event RightGetAllCustListByChannelCompletedEventHandler RightGetAllCustListByChannelCompleted;
        
        /// <remarks/>
        public event RightGetAllWareListByChannelCompletedEventHandler RightGetAllWareListByChannelCompleted;
        
        /// <remarks/>
        public event RightSelectCompletedEventHandler RightSelectCompleted;
        
        /// <remarks/>
        public event RightGroupIsContainsUserCompletedEventHandler RightGroupIsContainsUserCompleted;
        
        /// <remarks/>
        public event RightGroupExistsCompletedEventHandler RightGroupExistsCompleted;
        
        /// <remarks/>
        public event RightGroupFindCompletedEventHandler RightGroupFindCompleted;
        
        /// <remarks/>
        public event RightGroupSelectByGroupIDCompletedEventHandler RightGroupSelectByGroupIDCompleted;
        
        /// <remarks/>
        public event RightGroupSelectRightAddByGroupIDCompletedEventHandler RightGroupSelectRightAddByGroupIDCompleted;
        
        /// <remarks/>
        public event RightGroupNetSelectRightAddByGroupIDCompletedEventHandler RightGroupNetSelectRightAddByGroupIDCompleted;
        
        /// <remarks/>
        public event RightGroupNetSelectRightAddByGroupIDExCompletedEventHandler RightGroupNetSelectRightAddByGroupIDExCompleted;
        
        /// <remarks/>
        public event RightGroupSaveCompletedEventHandler RightGroupSaveCompleted;
        
        /// <remarks/>
        public event RightGroupDeleteCompletedEventHandler RightGroupDeleteCompleted;
        
        /// <remarks/>
        public event ChannelGroupIsContainsUserCompletedEventHandler ChannelGroupIsContainsUserCompleted;
        
        /// <remarks/>
        public event ChannelGroupExistsCompletedEventHandler ChannelGroupExistsCompleted;
        
        /// <remarks/>
        public event ChannelGroupFindCompletedEventHandler ChannelGroupFindCompleted;
        
        /// <remarks/>
        public event ChannelGroupSelectByGroupIDCompletedEventHandler ChannelGroupSelectByGroupIDCompleted;
        
        /// <remarks/>
        public event ChannelGroupSaveCompletedEventHandler ChannelGroupSaveCompleted;
        
        /// <remarks/>
        public event ChannelGroupDeleteCompletedEventHandler ChannelGroupDeleteCompleted;
        
        /// <remarks/>
        public event HasRightForCustomerCompletedEventHandler HasRightForCustomerCompleted;
        
        /// <remarks/>
        public event HasRightForWarehouseCompletedEventHandler HasRightForWarehouseCompleted;
        
        /// <remarks/>
        public event GetCompanyByChannelIDCompletedEventHandler GetCompanyByChannelIDCompleted;
        
        /// <remarks/>
        public event GetGroupRightByUserNoCompletedEventHandler GetGroupRightByUserNoCompleted;
        
        /// <remarks/>
        public event GetChannelGroupByUserNoCompletedEventHandler GetChannelGroupByUserNoCompleted;
        
        /// <remarks/>
        public event RightIsChildUserCompletedEventHandler RightIsChildUserCompleted;
        
        /// <remarks/>
        public event SizeCacnelSelectSizeCancelCompletedEventHandler SizeCacnelSelectSizeCancelCompleted;
        
        /// <remarks/>
        public event SizeCancelSaveCompletedEventHandler SizeCancelSaveCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeCancelDataCompletedEventHandler GetGoodsSizeCancelDataCompleted;
        
        /// <remarks/>
        public event GetMessageTemplateCompletedEventHandler GetMessageTemplateCompleted;
        
        /// <remarks/>
        public event SolutionTypeSelectAllCompletedEventHandler SolutionTypeSelectAllCompleted;
        
        /// <remarks/>
        public event SolutionTypeSelectByNameCompletedEventHandler SolutionTypeSelectByNameCompleted;
        
        /// <remarks/>
        public event SolutionTypeSaveCompletedEventHandler SolutionTypeSaveCompleted;
        
        /// <remarks/>
        public event SolutionTypeDeleteCompletedEventHandler SolutionTypeDeleteCompleted;
        
        /// <remarks/>
        public event SupplyGetVirtualSupplyCompletedEventHandler SupplyGetVirtualSupplyCompleted;
        
        /// <remarks/>
        public event SupplyFindCompletedEventHandler SupplyFindCompleted;
        
        /// <remarks/>
        public event SupplyImportNewSupplyCompletedEventHandler SupplyImportNewSupplyCompleted;
        
        /// <remarks/>
        public event SupplyImportAllSupplyCompletedEventHandler SupplyImportAllSupplyCompleted;
        
        /// <remarks/>
        public event SupplyFindCountCompletedEventHandler SupplyFindCountCompleted;
        
        /// <remarks/>
        public event SupplyFindByPageIndexCompletedEventHandler SupplyFindByPageIndexCompleted;
        
        /// <remarks/>
        public event SupplySelectByIDCompletedEventHandler SupplySelectByIDCompleted;
        
        /// <remarks/>
        public event SupplyDeleteByIDCompletedEventHandler SupplyDeleteByIDCompleted;
        
        /// <remarks/>
        public event SupplySaveCompletedEventHandler SupplySaveCompleted;
        
        /// <remarks/>
        public event SupplyFindExCompletedEventHandler SupplyFindExCompleted;
        
        /// <remarks/>
        public event SupplySearchDataCompletedEventHandler SupplySearchDataCompleted;
        
        /// <remarks/>
        public event GetFileContentCompletedEventHandler GetFileContentCompleted;
        
        /// <remarks/>
        public event TicketRuleFindCompletedEventHandler TicketRuleFindCompleted;
        
        /// <remarks/>
        public event TicketRuleSelectByIDCompletedEventHandler TicketRuleSelectByIDCompleted;
        
        /// <remarks/>
        public event TicketRuleDeleteByIDCompletedEventHandler TicketRuleDeleteByIDCompleted;
        
        /// <remarks/>
        public event TicketRuleSaveCompletedEventHandler TicketRuleSaveCompleted;
        
        /// <remarks/>
        public event TicketRulePostCompletedEventHandler TicketRulePostCompleted;
        
        /// <remarks/>
        public event TicketRuleCancelCompletedEventHandler TicketRuleCancelCompleted;
        
        /// <remarks/>
        public event TicketRuleGetTicketRuleListCompletedEventHandler TicketRuleGetTicketRuleListCompleted;
        
        /// <remarks/>
        public event TicketRuleCreateTicketCompletedEventHandler TicketRuleCreateTicketCompleted;
        
        /// <remarks/>
        public event TicketRuleFindCountCompletedEventHandler TicketRuleFindCountCompleted;
        
        /// <remarks/>
        public event TicketRuleFindByPageIndexCompletedEventHandler TicketRuleFindByPageIndexCompleted;
        
        /// <remarks/>
        public event UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompleted;

        /// <remarks/>
        public event UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompleted;

        /// <remarks/>
        public event UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompleted;

        /// <remarks/>
        public event GoodsLabelCheckLabelReferenceBillNoCompletedEventHandler GoodsLabelCheckLabelReferenceBillNoCompleted;
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelByBatchCompletedEventHandler GoodsLabelUpdateGoodsLabelByBatchCompleted;
        
        /// <remarks/>
        public event GoodsLabelSelectGoodsLabelByBillIDCompletedEventHandler GoodsLabelSelectGoodsLabelByBillIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelCheckExistGoodsLabelByBillCompletedEventHandler GoodsLabelCheckExistGoodsLabelByBillCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetGoodsLabelByCheckCompletedEventHandler GoodsLabelGetGoodsLabelByCheckCompleted;
        
        /// <remarks/>
        public event GoodsLabelCreateGoodsLabelCompletedEventHandler GoodsLabelCreateGoodsLabelCompleted;
        
        /// <remarks/>
        public event ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompleted;
        
        /// <remarks/>
        public event ImportDataImportBatchCompletedEventHandler ImportDataImportBatchCompleted;
        
        /// <remarks/>
        public event ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompleted;
        
        /// <remarks/>
        public event ImportBillDataCompletedEventHandler ImportBillDataCompleted;
        
        /// <remarks/>
        public event InitTableNetSelectAllCompletedEventHandler InitTableNetSelectAllCompleted;
        
        /// <remarks/>
        public event InitTableNetInitTableCompletedEventHandler InitTableNetInitTableCompleted;
        
        /// <remarks/>
        public event LocationCheckDataCompletedEventHandler LocationCheckDataCompleted;
        
        /// <remarks/>
        public event LocationDeleteCompletedEventHandler LocationDeleteCompleted;
        
        /// <remarks/>
        public event LocationFindCompletedEventHandler LocationFindCompleted;
        
        /// <remarks/>
        public event LocationSaveCompletedEventHandler LocationSaveCompleted;
        
        /// <remarks/>
        public event LocationImportDataCompletedEventHandler LocationImportDataCompleted;
        
        /// <remarks/>
        public event MPlanSelectByIDCompletedEventHandler MPlanSelectByIDCompleted;
        
        /// <remarks/>
        public event MPlanDeleteByIDCompletedEventHandler MPlanDeleteByIDCompleted;
        
        /// <remarks/>
        public event MPlanSaveCompletedEventHandler MPlanSaveCompleted;
        
        /// <remarks/>
        public event MPlanFindCompletedEventHandler MPlanFindCompleted;
        
        /// <remarks/>
        public event MPlanPostCompletedEventHandler MPlanPostCompleted;
        
        /// <remarks/>
        public event MPlanGetPrintDataByIDCompletedEventHandler MPlanGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event MPlanSelectMasterPlanListCompletedEventHandler MPlanSelectMasterPlanListCompleted;
        
        /// <remarks/>
        public event MPlanCalculateCompletedEventHandler MPlanCalculateCompleted;
        
        /// <remarks/>
        public event MonthSaleOfBrandSelectAllCompletedEventHandler MonthSaleOfBrandSelectAllCompleted;
        
        /// <remarks/>
        public event MonthSaleOfBrandSaveCompletedEventHandler MonthSaleOfBrandSaveCompleted;
        
        /// <remarks/>
        public event ProcessSettingFindCompletedEventHandler ProcessSettingFindCompleted;
        
        /// <remarks/>
        public event ProcessSettingSaveCompletedEventHandler ProcessSettingSaveCompleted;
        
        /// <remarks/>
        public event PublishSuggestionCompletedEventHandler PublishSuggestionCompleted;
        
        /// <remarks/>
        public event GetPostedRecodCompletedEventHandler GetPostedRecodCompleted;
        
        /// <remarks/>
        public event CheckAlreadyPublishSuggestionCompletedEventHandler CheckAlreadyPublishSuggestionCompleted;
        
        /// <remarks/>
        public event GetNextFlowUserNoCompletedEventHandler GetNextFlowUserNoCompleted;
        
        /// <remarks/>
        public event GetLastFlowUserNoCompletedEventHandler GetLastFlowUserNoCompleted;
        
        /// <remarks/>
        public event ExistFlowBillCompletedEventHandler ExistFlowBillCompleted;
        
        /// <remarks/>
        public event GetAllPostUserNotProcessedCompletedEventHandler GetAllPostUserNotProcessedCompleted;
        
        /// <remarks/>
        public event WaitHandleBillFindCompletedEventHandler WaitHandleBillFindCompleted;
        
        /// <remarks/>
        public event GetPromptInfoCompletedEventHandler GetPromptInfoCompleted;
        
        /// <remarks/>
        public event UpdateIsPromptedStateCompletedEventHandler UpdateIsPromptedStateCompleted;
        
        /// <remarks/>
        public event GetOptionsCompletedEventHandler GetOptionsCompleted;
        
        /// <remarks/>
        public event SaveOptionsCompletedEventHandler SaveOptionsCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectAllCompletedEventHandler OptionsSetNetSelectAllCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectOptionsComboListCompletedEventHandler OptionsSetNetSelectOptionsComboListCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectAllOptionsCompletedEventHandler OptionsSetNetSelectAllOptionsCompleted;
        
        /// <remarks/>
        public event OptionsSetNetGetOptionDataByNameCompletedEventHandler OptionsSetNetGetOptionDataByNameCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSaveOptionsCompletedEventHandler OptionsSetNetSaveOptionsCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSaveOptionsExCompletedEventHandler OptionsSetNetSaveOptionsExCompleted;
        
        /// <remarks/>
        public event OrdersOffSetFindCompletedEventHandler OrdersOffSetFindCompleted;
        
        /// <remarks/>
        public event OrdersOffSetSaveCompletedEventHandler OrdersOffSetSaveCompleted;
        
        /// <remarks/>
        public event OrdersOffSetCompleteCompletedEventHandler OrdersOffSetCompleteCompleted;
        
        /// <remarks/>
        public event OrdersOffSetRemainderFindCompletedEventHandler OrdersOffSetRemainderFindCompleted;
        
        /// <remarks/>
        public event OrganizationSelectAllCompletedEventHandler OrganizationSelectAllCompleted;
        
        /// <remarks/>
        public event OrganizationSelectByIDCompletedEventHandler OrganizationSelectByIDCompleted;
        
        /// <remarks/>
        public event OrganizationSaveCompletedEventHandler OrganizationSaveCompleted;
        
        /// <remarks/>
        public event PriceGetCustomerGoodsRetailPriceCompletedEventHandler PriceGetCustomerGoodsRetailPriceCompleted;
        
        /// <remarks/>
        public event PriceGetPriceByRetailCompletedEventHandler PriceGetPriceByRetailCompleted;
        
        /// <remarks/>
        public event PriceGetPriceByRetailBySingleCompletedEventHandler PriceGetPriceByRetailBySingleCompleted;
        
        /// <remarks/>
        public event GetDealeReturnBalancePriceCompletedEventHandler GetDealeReturnBalancePriceCompleted;
        
        /// <remarks/>
        public event GetDealeReturnBalancePriceByGoodsCompletedEventHandler GetDealeReturnBalancePriceByGoodsCompleted;
        
        /// <remarks/>
        public event GetCompanyCostPriceCompletedEventHandler GetCompanyCostPriceCompleted;
        
        /// <remarks/>
        public event GetCompanyCostPriceExCompletedEventHandler GetCompanyCostPriceExCompleted;
        
        /// <remarks/>
        public event GetLastWareReceivePriceByCompanyCompletedEventHandler GetLastWareReceivePriceByCompanyCompleted;
        
        /// <remarks/>
        public event GetLastWareReceivePriceByCompanyExCompletedEventHandler GetLastWareReceivePriceByCompanyExCompleted;
        
        /// <remarks/>
        public event PriceGetBalancePriceByRetailCompletedEventHandler PriceGetBalancePriceByRetailCompleted;
        
        /// <remarks/>
        public event PriceGetPriceByBatchCompletedEventHandler PriceGetPriceByBatchCompleted;
        
        /// <remarks/>
        public event PriceGetPriceByBatchExCompletedEventHandler PriceGetPriceByBatchExCompleted;
        
        /// <remarks/>
        public event PriceGetPriceForShopMoveCompletedEventHandler PriceGetPriceForShopMoveCompleted;
        
        /// <remarks/>
        public event PriceGetLastWareReceivePriceCompletedEventHandler PriceGetLastWareReceivePriceCompleted;
        
        /// <remarks/>
        public event PriceGetLastWareReceivePriceBySupplyCompletedEventHandler PriceGetLastWareReceivePriceBySupplyCompleted;
        
        /// <remarks/>
        public event PriceAdjustSelectToExecuteByCustCompletedEventHandler PriceAdjustSelectToExecuteByCustCompleted;
        
        /// <remarks/>
        public event PriceAdjustExecuteCompletedEventHandler PriceAdjustExecuteCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectByIDCompletedEventHandler PriceBatchAdjustSelectByIDCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustDeleteByIDCompletedEventHandler PriceBatchAdjustDeleteByIDCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSaveCompletedEventHandler PriceBatchAdjustSaveCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustFindCompletedEventHandler PriceBatchAdjustFindCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustFindCountCompletedEventHandler PriceBatchAdjustFindCountCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustFindByPageIndexCompletedEventHandler PriceBatchAdjustFindByPageIndexCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustPostCompletedEventHandler PriceBatchAdjustPostCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustExecuteCompletedEventHandler PriceBatchAdjustExecuteCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustGetRepeatDataCompletedEventHandler PriceBatchAdjustGetRepeatDataCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustGetDefaultPriceByDiscountCompletedEventHandler PriceBatchAdjustGetDefaultPriceByDiscountCompleted;
        
        /// <remarks/>
        public event PurchaseOffSetSupplyDataSourceCompletedEventHandler PurchaseOffSetSupplyDataSourceCompleted;
        
        /// <remarks/>
        public event PurchaseOffSetFindCompletedEventHandler PurchaseOffSetFindCompleted;
        
        /// <remarks/>
        public event PurchaseOffSetSaveCompletedEventHandler PurchaseOffSetSaveCompleted;
        
        /// <remarks/>
        public event GetCustSubscriptionBalanceCompletedEventHandler GetCustSubscriptionBalanceCompleted;
        
        /// <remarks/>
        public event GetBarCodeQtyByBarCodeCompletedEventHandler GetBarCodeQtyByBarCodeCompleted;
        
        /// <remarks/>
        public event GetGoodsDpPriceCompletedEventHandler GetGoodsDpPriceCompleted;
        
        /// <remarks/>
        public event GetPriceByBatchCompletedEventHandler GetPriceByBatchCompleted;
        
        /// <remarks/>
        public event GetLowestDeliveryPriceCompletedEventHandler GetLowestDeliveryPriceCompleted;
        
        /// <remarks/>
        public event GetLowestDeliveryPriceWithManyGoodsCompletedEventHandler GetLowestDeliveryPriceWithManyGoodsCompleted;
        
        /// <remarks/>
        public event GetUnPostedBillByWarehouseCompletedEventHandler GetUnPostedBillByWarehouseCompleted;
        
        /// <remarks/>
        public event SaveDataSetByHardCompletedEventHandler SaveDataSetByHardCompleted;
        
        /// <remarks/>
        public event SaveDataSetCompletedEventHandler SaveDataSetCompleted;
        
        /// <remarks/>
        public event GetInnerShopDiscountCompletedEventHandler GetInnerShopDiscountCompleted;
        
        /// <remarks/>
        public event PostCompletedEventHandler PostCompleted;
        
        /// <remarks/>
        public event PostedCompletedEventHandler PostedCompleted;

        /// <remarks/>
        public event SelectOutSettingDataCompletedEventHandler SelectOutSettingDataCompleted;
        
        /// <remarks/>
        public event SaveOutSettingDataCompletedEventHandler SaveOutSettingDataCompleted;
        
        /// <remarks/>
        public event DeleteOutSettingDataCompletedEventHandler DeleteOutSettingDataCompleted;
        
        /// <remarks/>
        public event GetPosBalaceDateCompletedEventHandler GetPosBalaceDateCompleted;
        
        /// <remarks/>
        public event GenericGetArrivalListForPureceiptCompletedEventHandler GenericGetArrivalListForPureceiptCompleted;
        
        /// <remarks/>
        public event GenericGetArrivalListForPureceiptExCompletedEventHandler GenericGetArrivalListForPureceiptExCompleted;
        
        /// <remarks/>
        public event GenericGetArrivalContainsDetailCompletedEventHandler GenericGetArrivalContainsDetailCompleted;
        
        /// <remarks/>
        public event GenericGetDictSizeCompletedEventHandler GenericGetDictSizeCompleted;
        
        /// <remarks/>
        public event GenericGetGoodsSizeFieldCompletedEventHandler GenericGetGoodsSizeFieldCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsGoodsOfBillCompletedEventHandler GenericCheckExistsGoodsOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsCustomerOfBillCompletedEventHandler GenericCheckExistsCustomerOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsWarehouseOfBillCompletedEventHandler GenericCheckExistsWarehouseOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsSupplyOfBillCompletedEventHandler GenericCheckExistsSupplyOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsBoxTypeOfBillCompletedEventHandler GenericCheckExistsBoxTypeOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsCompanyOfBillCompletedEventHandler GenericCheckExistsCompanyOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsVipOfBillCompletedEventHandler GenericCheckExistsVipOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckExistsVipGradeOfBillCompletedEventHandler GenericCheckExistsVipGradeOfBillCompleted;
        
        /// <remarks/>
        public event GenericCheckReferenceFieldContentCompletedEventHandler GenericCheckReferenceFieldContentCompleted;
        
        /// <remarks/>
        public event GenericBillPrintCompletedEventHandler GenericBillPrintCompleted;
        
        /// <remarks/>
        public event GenericGetBillPrintQuantityCompletedEventHandler GenericGetBillPrintQuantityCompleted;
        
        /// <remarks/>
        public event GenericGetPmDataCompletedEventHandler GenericGetPmDataCompleted;
        
        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted;
        
        /// <remarks/>
        public event GenericGetDistinctFieldForDataTableCompletedEventHandler GenericGetDistinctFieldForDataTableCompleted;
        
        /// <remarks/>
        public event GenericGetScaleDataCompletedEventHandler GenericGetScaleDataCompleted;
        
        /// <remarks/>
        public event GenericGetMaxCustomerAccountDateCompletedEventHandler GenericGetMaxCustomerAccountDateCompleted;
        
        /// <remarks/>
        public event GenericGetMaxSupplyAccountDateCompletedEventHandler GenericGetMaxSupplyAccountDateCompleted;
        
        /// <remarks/>
        public event GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler GenericCheckValidityOfGoodsColorLongSizeCompleted;
        
        /// <remarks/>
        public event GenericGetRowCountCompletedEventHandler GenericGetRowCountCompleted;
        
        /// <remarks/>
        public event GenericExistRightForWarehouseCompletedEventHandler GenericExistRightForWarehouseCompleted;
        
        /// <remarks/>
        public event GenericExistRightForCustomerCompletedEventHandler GenericExistRightForCustomerCompleted;
        
        /// <remarks/>
        public event GenericExistRightForSupplyCompletedEventHandler GenericExistRightForSupplyCompleted;
        
        /// <remarks/>
        public event IsExistColumnCompletedEventHandler IsExistColumnCompleted;
        
        /// <remarks/>
        public event GetFieldScaleCompletedEventHandler GetFieldScaleCompleted;
        
        /// <remarks/>
        public event GoodsExportBarCodeDetailCompletedEventHandler GoodsExportBarCodeDetailCompleted;
        
        /// <remarks/>
        public event GoodsGetGoodsStandardPriceCompletedEventHandler GoodsGetGoodsStandardPriceCompleted;
        
        /// <remarks/>
        public event GoodsGetGoodsStandardPriceExCompletedEventHandler GoodsGetGoodsStandardPriceExCompleted;
        
        /// <remarks/>
        public event GoodsSelectByUserCompletedEventHandler GoodsSelectByUserCompleted;
        
        /// <remarks/>
        public event GoodsSelectCompletedEventHandler GoodsSelectCompleted;
        
        /// <remarks/>
        public event GoodsSelectByIDCompletedEventHandler GoodsSelectByIDCompleted;
        
        /// <remarks/>
        public event GoodsSelectByHelpRememberCompletedEventHandler GoodsSelectByHelpRememberCompleted;
        
        /// <remarks/>
        public event GoodsSaveCompletedEventHandler GoodsSaveCompleted;
        
        /// <remarks/>
        public event GoodsDeleteByIDCompletedEventHandler GoodsDeleteByIDCompleted;
        
        /// <remarks/>
        public event GoodsFindCompletedEventHandler GoodsFindCompleted;
        
        /// <remarks/>
        public event GoodsFindCountCompletedEventHandler GoodsFindCountCompleted;
        
        /// <remarks/>
        public event GoodsFindByPageIndexCompletedEventHandler GoodsFindByPageIndexCompleted;
        
        /// <remarks/>
        public event IsExistGoodsByCustBrandCompletedEventHandler IsExistGoodsByCustBrandCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeListExCompletedEventHandler GetGoodsSizeListExCompleted;
        
        /// <remarks/>
        public event GoodsSelectByCustBrandAndUserCompletedEventHandler GoodsSelectByCustBrandAndUserCompleted;
        
        /// <remarks/>
        public event GoodsSearchDataCompletedEventHandler GoodsSearchDataCompleted;
        
        /// <remarks/>
        public event GoodsSearchDataExCompletedEventHandler GoodsSearchDataExCompleted;
        
        /// <remarks/>
        public event GoodsGetGoodsPictureUrlCompletedEventHandler GoodsGetGoodsPictureUrlCompleted;
        
        /// <remarks/>
        public event GoodsGetGoodsPictureUrlExCompletedEventHandler GoodsGetGoodsPictureUrlExCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeCompletedEventHandler GetGoodsInfoByBarcodeCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompleted;
        
        /// <remarks/>
        public event GetGoodsPictureCompletedEventHandler GetGoodsPictureCompleted;
        
        /// <remarks/>
        public event GoodsSelectDataByRightCompletedEventHandler GoodsSelectDataByRightCompleted;
        
        /// <remarks/>
        public event GoodsSelectByCustBrandCompletedEventHandler GoodsSelectByCustBrandCompleted;
        
        /// <remarks/>
        public event GoodsImportGoodsCompletedEventHandler GoodsImportGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportAllGoodsCompletedEventHandler GoodsImportAllGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportNewGoodsCompletedEventHandler GoodsImportNewGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportDictGoodsColorCompletedEventHandler GoodsImportDictGoodsColorCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetCheckGoodsLabelDataCompletedEventHandler GoodsLabelGetCheckGoodsLabelDataCompleted;
        
        /// <remarks/>
        public event GoodsLabelSelectByIDCompletedEventHandler GoodsLabelSelectByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetGooodsLabelInformationByIDCompletedEventHandler GoodsLabelGetGooodsLabelInformationByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelDeleteByIDCompletedEventHandler GoodsLabelDeleteByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelFindCompletedEventHandler GoodsLabelFindCompleted;
        
        /// <remarks/>
        public event GoodsLabelDeleteBatchByLabelNoCompletedEventHandler GoodsLabelDeleteBatchByLabelNoCompleted;
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelStatusCompletedEventHandler GoodsLabelUpdateGoodsLabelStatusCompleted;
        
        /// <remarks/>
        public event GoodsLabelBuildGoodsLabelCompletedEventHandler GoodsLabelBuildGoodsLabelCompleted;
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelFlagCompletedEventHandler GoodsLabelUpdateGoodsLabelFlagCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetLabelReferenceBillNoCompletedEventHandler GoodsLabelGetLabelReferenceBillNoCompleted;
        
        /// <remarks/>
        public event CompanySaveCompletedEventHandler CompanySaveCompleted;
        
        /// <remarks/>
        public event CompanyFindCompletedEventHandler CompanyFindCompleted;
        
        /// <remarks/>
        public event CompanyFindExCompletedEventHandler CompanyFindExCompleted;
        
        /// <remarks/>
        public event CompanyFindCountCompletedEventHandler CompanyFindCountCompleted;
        
        /// <remarks/>
        public event CompanyFindByPageIndexCompletedEventHandler CompanyFindByPageIndexCompleted;
        
        /// <remarks/>
        public event CompareByOrderAndWareOutCompletedEventHandler CompareByOrderAndWareOutCompleted;
        
        /// <remarks/>
        public event CompareByOrderAndSortingCompletedEventHandler CompareByOrderAndSortingCompleted;
        
        /// <remarks/>
        public event CompareProcessGetCompareProcessDataCompletedEventHandler CompareProcessGetCompareProcessDataCompleted;
        
        /// <remarks/>
        public event CompareProcessChangeProcessCompletedEventHandler CompareProcessChangeProcessCompleted;
        
        /// <remarks/>
        public event CompareProcessCheckOverStockCompletedEventHandler CompareProcessCheckOverStockCompleted;
        
        /// <remarks/>
        public event CopyRecordSelectAllByDuplicationCompletedEventHandler CopyRecordSelectAllByDuplicationCompleted;
        
        /// <remarks/>
        public event CopyRecordGetDuplicationDetailCompletedEventHandler CopyRecordGetDuplicationDetailCompleted;
        
        /// <remarks/>
        public event CopyRecordSaveDuplicationCompletedEventHandler CopyRecordSaveDuplicationCompleted;
        
        /// <remarks/>
        public event CopyRecordDeleteDuplicationCompletedEventHandler CopyRecordDeleteDuplicationCompleted;
        
        /// <remarks/>
        public event CopyRecordCopyInformationCompletedEventHandler CopyRecordCopyInformationCompleted;
        
        /// <remarks/>
        public event CustomerDeleteByIdForSchemeCompletedEventHandler CustomerDeleteByIdForSchemeCompleted;
        
        /// <remarks/>
        public event CustomerSaveCompletedEventHandler CustomerSaveCompleted;
        
        /// <remarks/>
        public event CustomerDeleteByIDCompletedEventHandler CustomerDeleteByIDCompleted;
        
        /// <remarks/>
        public event CustomerSelectByID2CompletedEventHandler CustomerSelectByID2Completed;
        
        /// <remarks/>
        public event CustomerGetShowSchemeListCompletedEventHandler CustomerGetShowSchemeListCompleted;
        
        /// <remarks/>
        public event CustomerGetShowSchemeCompletedEventHandler CustomerGetShowSchemeCompleted;
        
        /// <remarks/>
        public event CustomerGetModuleShowFieldsCompletedEventHandler CustomerGetModuleShowFieldsCompleted;
        
        /// <remarks/>
        public event CustomerSelectSchemeByIDCompletedEventHandler CustomerSelectSchemeByIDCompleted;
        
        /// <remarks/>
        public event CustomerSaveShowSchemeDataCompletedEventHandler CustomerSaveShowSchemeDataCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerInfoByIDCompletedEventHandler CustomerGetCustomerInfoByIDCompleted;
    }
}
