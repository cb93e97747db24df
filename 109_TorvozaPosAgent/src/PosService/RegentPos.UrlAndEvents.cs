/*
 * Configures a SOAP client's endpoint and credential behaviour, and declares one completion event
 * per remote operation. The constructor reads the endpoint URL from application settings. When
 * IsLocalFileSystemWebService reports that URL as local, it turns on default credentials and
 * records that the caller has not chosen them. The hiding Url and UseDefaultCredentials properties
 * share that useDefaultCredentialsSetExplicitly flag: setting UseDefaultCredentials marks the
 * choice as explicit, and moving the URL from local to non-local turns default credentials off
 * only while no explicit choice exists. CredentialSoapHeaderValue is a plain store for a header
 * object, and each event is typed by its own handler delegate.
 */
namespace Torvoza.Pos.Agent.PosService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentPos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Worked trace: if the settings URL counts as local, the client ends with
        /// UseDefaultCredentials true and the flag false, so a later switch to a remote URL will
        /// drop default credentials. If the settings URL is not local, the flag ends true and
        /// UseDefaultCredentials keeps the base class value. The flag is decided here before any
        /// caller code can touch the instance, so the credential rules in the Url setter start from
        /// a known state.
        /// </summary>
        public RegentPos() {
            // Assigns through the hiding Url setter rather than base.Url, so the local-to-remote
            // check in that setter also runs here. At that moment base.Url still holds its initial
            // value and the flag holds whatever it has before this constructor sets it.
            this.Url = global::Torvoza.Pos.Agent.Properties.Settings.Default.Torvoza_Pos_Agent_PosService_RegentPos;
            // The local-file test is applied to this.Url after the assignment, which reads back
            // base.Url. So it tests the value just stored from settings, not any earlier value.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through the hiding UseDefaultCredentials setter, which sets the flag to
                // true as a side effect. The next line must therefore come after it to put the
                // flag back to false; swapping the two lines would leave the flag true and stop
                // the Url setter from ever resetting credentials.
                this.UseDefaultCredentials = true;
                // False here means default credentials were switched on by this constructor and
                // not by a caller. That is the only state in which the Url setter may later turn
                // them off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // Marks the choice as explicit even though UseDefaultCredentials was not assigned.
                // As a result, later Url changes on a client built with a non-local URL never
                // touch the credential setting.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Holds the header object for the credential SOAP header. The getter returns exactly what
        /// was last assigned, null included, and the setter performs no checks. Any check on its
        /// contents falls to the code that assigns it.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// Declared with new, so it hides the base property instead of overriding it. Code that
        /// holds this client through a SoapHttpClientProtocol or other base-typed reference writes
        /// base.Url directly and skips the credential adjustment below.
        /// </summary>
        new public string Url {
            get {
                return base.Url;
            }
            set {
                // All three parts must hold: the current URL is local, no explicit credential
                // choice has been recorded, and the incoming URL is not local. Example: the
                // constructor loaded a local URL (flag false) and a caller now assigns a remote
                // URL, so the condition is true and default credentials are turned off. Had the
                // caller set UseDefaultCredentials first, the flag would be true and the setting
                // would survive the switch.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property, not the hiding one, so the flag stays false. A
                    // later switch from one non-local URL to another does not re-enter this
                    // branch, because the first part of the test then fails. Nothing in this
                    // setter turns default credentials back on when the URL becomes local again.
                    base.UseDefaultCredentials = false;
                }
                // The store comes after the test on purpose: the test needs the old URL in
                // base.Url to detect a local-to-remote move. Storing first would compare the new
                // value with itself.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Also hides the base member with new. Assignments made through a base-typed reference
        /// change the credential setting but leave the flag untouched, so the Url setter may still
        /// reset them later.
        /// </summary>
        new public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The value goes to the base class first. The flag is then raised unconditionally,
                // so assigning false counts as an explicit choice just as assigning true does.
                base.UseDefaultCredentials = value;
                // Once true, nothing shown sets the flag back to false except the constructor's
                // local-URL branch. From then on, any caller assignment pins the credential
                // setting across every later URL change.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each operation gets its own event with its own delegate type. A handler method can be
        /// attached to several of them when its signature fits each delegate, but the events
        /// themselves are independent: attaching to one receives nothing from another. While no
        /// handler is attached, the backing delegate of a field-like event is null, so any code
        /// that raises one must check for null first.
        /// </summary>
        public event SPromoExGetGoodsRetailPriceCompletedEventHandler SPromoExGetGoodsRetailPriceCompleted;
        
        public event SPromoExGetSPromoExList2CompletedEventHandler SPromoExGetSPromoExList2Completed;
        
        public event IsSPromoNeedSelectGoodsByBytesCompletedEventHandler IsSPromoNeedSelectGoodsByBytesCompleted;
        
        public event GetPromotionDetailListBytesCompletedEventHandler GetPromotionDetailListBytesCompleted;
        
        public event ExecPromoByBytesCompletedEventHandler ExecPromoByBytesCompleted;
        
        public event SPromoExCustomerSPromoExListCompletedEventHandler SPromoExCustomerSPromoExListCompleted;
        
        public event SPromoExExistsNewDataForOfflineCompletedEventHandler SPromoExExistsNewDataForOfflineCompleted;
        
        public event GetSPromoExOverlapListCompletedEventHandler GetSPromoExOverlapListCompleted;
        
        public event SPromoExGetCheckCountCompletedEventHandler SPromoExGetCheckCountCompleted;
        
        public event SPromoExGetCheckCountExCompletedEventHandler SPromoExGetCheckCountExCompleted;
        
        public event SPromoExCheckCustomerRightCompletedEventHandler SPromoExCheckCustomerRightCompleted;
        
        public event CheckCustomerRightByFilterCompletedEventHandler CheckCustomerRightByFilterCompleted;
        
        public event SPromoExGetCheckQuantityCompletedEventHandler SPromoExGetCheckQuantityCompleted;
        
        /// <summary>
        /// The TokenCoil events follow the same pattern as those above. Adding the same handler
        /// twice makes it run twice per notification, and removing a handler that was never added
        /// is silently ignored. Removing a handler takes out its last added occurrence only.
        /// </summary>
        public event TokenCoilFindCompletedEventHandler TokenCoilFindCompleted;
        
        public event TokenCoilFindCountCompletedEventHandler TokenCoilFindCountCompleted;
        
        public event TokenCoilFindByPageIndexCompletedEventHandler TokenCoilFindByPageIndexCompleted;
        
        public event TokenCoilPostCompletedEventHandler TokenCoilPostCompleted;
        
        public event TokenCoilPostExCompletedEventHandler TokenCoilPostExCompleted;
        
        public event TokenCoilSaveCompletedEventHandler TokenCoilSaveCompleted;
        
        public event TokenCoilDeleteByIDCompletedEventHandler TokenCoilDeleteByIDCompleted;
        
        public event TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompleted;
        
        public event TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompleted;
        
        /// <summary>
        /// The numbered and Table variants are separate events from the TokenCoil-prefixed ones
        /// with similar names. For example, a subscriber to GetValidTokenCoilTableCompleted gets
        /// nothing when TokenCoilGetValidTokenCoilTableCompleted fires, and the reverse also holds.
        /// </summary>
        public event GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2Completed;
        
        public event GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompleted;
        
        public event GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2Completed;
        
        public event GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompleted;
        
        public event TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompleted;
        
        public event TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompleted;
        
        public event TokenCoilImportAllTokenCoilCompletedEventHandler TokenCoilImportAllTokenCoilCompleted;
        
        public event TokenCoilImportNewTokenCoilCompletedEventHandler TokenCoilImportNewTokenCoilCompleted;
        
        public event TokenCoilBatchModifyCompletedEventHandler TokenCoilBatchModifyCompleted;
        
        public event TokenCoilBatchVoidCompletedEventHandler TokenCoilBatchVoidCompleted;
        
        /// <summary>
        /// The Warning events are all multicast: handlers attached with += run in the order they
        /// were added. If one handler throws, the handlers after it in that invocation do not run
        /// and the exception propagates to whoever raised the event.
        /// </summary>
        public event WarningExistsWarningDataCompletedEventHandler WarningExistsWarningDataCompleted;
        
        public event WarningGetWarningCountCompletedEventHandler WarningGetWarningCountCompleted;
        
        public event WarningGetWarningDataByIDCompletedEventHandler WarningGetWarningDataByIDCompleted;
        
        public event WarningGetUnreceiptedShoptoutCompletedEventHandler WarningGetUnreceiptedShoptoutCompleted;
        
        public event WarningGetUnreceiptedDeliveryCompletedEventHandler WarningGetUnreceiptedDeliveryCompleted;
        
        public event WarningGetUnfinishedRenoticeCompletedEventHandler WarningGetUnfinishedRenoticeCompleted;
        
        public event WarningGetUnfinishedShopApplyoutCompletedEventHandler WarningGetUnfinishedShopApplyoutCompleted;
        
        public event WarningGetAlertOutInDiffQuantityCompletedEventHandler WarningGetAlertOutInDiffQuantityCompleted;
        
        public event WarningGetBackWarningListCompletedEventHandler WarningGetBackWarningListCompleted;
        
        public event WarningGetUnaffectedPriceAdjustCompletedEventHandler WarningGetUnaffectedPriceAdjustCompleted;
        
        public event WarningGetUnaffectedPromoCompletedEventHandler WarningGetUnaffectedPromoCompleted;
        
        public event WarningGetExceptionStockCompletedEventHandler WarningGetExceptionStockCompleted;
        
        public event WarningGetWareNotShouReturnCompletedEventHandler WarningGetWareNotShouReturnCompleted;
        
        /// <summary>
        /// The Count events here are separate from their list counterparts, such as
        /// WarningGetWareNotShouReturnCompleted and WarningGetWareNotShouReturnCountCompleted. A
        /// subscriber that needs both results must attach to both and pair them up itself; nothing
        /// in this class links them.
        /// </summary>
        public event WarningGetWareNotShouReturnCountCompletedEventHandler WarningGetWareNotShouReturnCountCompleted;
        
        public event WarningGetWareNotLoadInCompletedEventHandler WarningGetWareNotLoadInCompleted;
        
        public event WarningGetWareNotLoadInCountCompletedEventHandler WarningGetWareNotLoadInCountCompleted;
        
        public event WarningGetWareNotLoadOutForRenoticeCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCompleted;
        
        public event WarningGetWareNotLoadOutForRenoticeCountCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCountCompleted;
        
        public event WarningGetWareNotReceiveForArrivalCompletedEventHandler WarningGetWareNotReceiveForArrivalCompleted;
        
        public event WarningGetWareNotReceiveForArrivalCountCompletedEventHandler WarningGetWareNotReceiveForArrivalCountCompleted;
        
        public event WarningGetShopNotLoadOutCompletedEventHandler WarningGetShopNotLoadOutCompleted;
        
        public event WarningGetShopNotLoadOutExCompletedEventHandler WarningGetShopNotLoadOutExCompleted;
        
        public event WarningGetUnfinishedShopApplyoutForTInShopCompletedEventHandler WarningGetUnfinishedShopApplyoutForTInShopCompleted;
        
        public event WarningGetUnfinishedCustomerArrivalCompletedEventHandler WarningGetUnfinishedCustomerArrivalCompleted;
        
        public event WarningGetUnfinishedCustomerPuRenoticeCompletedEventHandler WarningGetUnfinishedCustomerPuRenoticeCompleted;
        
        public event WarningGetBusinessWareningCompletedEventHandler WarningGetBusinessWareningCompleted;
        
        public event WarningGetSaleInformationCompletedEventHandler WarningGetSaleInformationCompleted;
        
        public event WarningGetFundingInformationCompletedEventHandler WarningGetFundingInformationCompleted;
        
        public event WarningGetBillListCompletedEventHandler WarningGetBillListCompleted;
        
        /// <summary>
        /// The names are used exactly as declared, including repeated words and their spelling.
        /// Renaming an event breaks every += and -= that refers to it by name. Subscribers attached
        /// here receive only this client instance's notifications.
        /// </summary>
        public event WarningGetKS2_RetailOrderCompletedEventHandler WarningGetKS2_RetailOrderCompleted;
        
        public event WarningGetGetKS2_DeliveryCompletedEventHandler WarningGetGetKS2_DeliveryCompleted;
        
        public event WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompleted;
        
        public event WarningGetUnfinishedCheckCompletedEventHandler WarningGetUnfinishedCheckCompleted;
        
        public event WarningGetShopNotReceiptCompletedEventHandler WarningGetShopNotReceiptCompleted;
        
        public event WarningGetShopNotPuReNoticeCompletedEventHandler WarningGetShopNotPuReNoticeCompleted;
        
        /// <summary>
        /// The ShopApplyOut events sit apart from ShopApplyOutSelectForShopToutCompleted near the
        /// end of the list. That event is a separate member from the Ex and Ex2 variants here, so
        /// each one must be subscribed to on its own.
        /// </summary>
        public event ShopApplyOutSelectForShopToutExCompletedEventHandler ShopApplyOutSelectForShopToutExCompleted;
        
        public event ShopApplyOutSelectForShopToutEx2CompletedEventHandler ShopApplyOutSelectForShopToutEx2Completed;
        
        public event TrSaveShopApplyOutCompletedEventHandler TrSaveShopApplyOutCompleted;
        
        public event ShopApplyOutSelectGoodsForShopToutCompletedEventHandler ShopApplyOutSelectGoodsForShopToutCompleted;
        
        public event ShopApplyOutSelectDetailForShopToutCompletedEventHandler ShopApplyOutSelectDetailForShopToutCompleted;
        
        /// <summary>
        /// The FindCount and FindByPageIndex events come as one pair per document kind in this
        /// list. Each pair still consists of two unrelated events: a count arriving through one
        /// carries no guarantee about which page request it belongs to.
        /// </summary>
        public event ShopApplyOutFindCountCompletedEventHandler ShopApplyOutFindCountCompleted;
        
        public event ShopApplyOutFindByPageIndexCompletedEventHandler ShopApplyOutFindByPageIndexCompleted;
        
        public event ShopArrivalFindCountCompletedEventHandler ShopArrivalFindCountCompleted;
        
        public event ShopArrivalFindByPageIndexCompletedEventHandler ShopArrivalFindByPageIndexCompleted;
        
        /// <summary>
        /// Each event keeps a strong reference to every handler's target object. A form or service
        /// that subscribes stays reachable as long as this client does, unless it removes its
        /// handlers with -= when it is finished.
        /// </summary>
        public event ShopDealeReturnPostExCompletedEventHandler ShopDealeReturnPostExCompleted;
        
        public event ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventHandler ShopDealeReturnSelectGoodsLabelDataByIDCompleted;
        
        public event ShopDealeReturnFindCountCompletedEventHandler ShopDealeReturnFindCountCompleted;
        
        public event ShopDealeReturnFindByPageIndexCompletedEventHandler ShopDealeReturnFindByPageIndexCompleted;
        
        /// <summary>
        /// Add and remove on a field-like event are atomic in C#, so handlers may be attached from
        /// several threads. The delegate list is replaced rather than changed in place, so an
        /// invocation already in progress still uses the list it started with.
        /// </summary>
        public event ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventHandler ShopLoadInGetPrintSizeVerticalDataByIDCompleted;
        
        public event ShopLoadInJiZhangCompletedEventHandler ShopLoadInJiZhangCompleted;
        
        public event ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventHandler ShopLoadInShopTOutExistGoodsColorLongSizeCompleted;
        
        public event ShopLoadInShopTOutExistGoodsCompletedEventHandler ShopLoadInShopTOutExistGoodsCompleted;
        
        public event ShopLoadInSelectGoodsLabelDataByIDCompletedEventHandler ShopLoadInSelectGoodsLabelDataByIDCompleted;
        
        public event ShopLoadInFindCountCompletedEventHandler ShopLoadInFindCountCompleted;
        
        public event ShopLoadInFindByPageIndexCompletedEventHandler ShopLoadInFindByPageIndexCompleted;
        
        /// <summary>
        /// The ShopPuReNotice and ShopPuRenotice prefixes differ only in letter case, and C# treats
        /// them as distinct identifiers. Subscribing code must match the exact casing of each
        /// event.
        /// </summary>
        public event ShopPuReNoticeSelectDetailForDealeReturnCompletedEventHandler ShopPuReNoticeSelectDetailForDealeReturnCompleted;
        
        public event ShopPuRenoticeFindCountCompletedEventHandler ShopPuRenoticeFindCountCompleted;
        
        public event ShopPuRenoticeFindByPageIndexCompletedEventHandler ShopPuRenoticeFindByPageIndexCompleted;
        
        /// <summary>
        /// The ShopReceive events mirror the ShopLoadIn group in shape: print data, JiZhang,
        /// goods-existence checks, label data, count and page. They are still separate members and
        /// share no handlers.
        /// </summary>
        public event ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventHandler ShopReceiveGetPrintSizeVerticalDataByIDCompleted;
        
        public event ShopReceiveDeliveryIDIsBeQuotedCompletedEventHandler ShopReceiveDeliveryIDIsBeQuotedCompleted;
        
        public event ShopReceiveJiZhangCompletedEventHandler ShopReceiveJiZhangCompleted;
        
        public event ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventHandler ShopReceiveDeliveryExistGoodsColorLongSizeCompleted;
        
        public event ShopReceiveDeliveryExistGoodsCompletedEventHandler ShopReceiveDeliveryExistGoodsCompleted;
        
        public event ShopReceiveSelectGoodsLabelDataByIDCompletedEventHandler ShopReceiveSelectGoodsLabelDataByIDCompleted;
        
        public event ShopReceiveFindCountCompletedEventHandler ShopReceiveFindCountCompleted;
        
        public event ShopReceiveFindByPageIndexCompletedEventHandler ShopReceiveFindByPageIndexCompleted;
        
        /// <summary>
        /// ShopsSelectAllByRightCompleted and ShopTinSelectAllByRightCompleted are separate events
        /// despite their similar endings. Each one is subscribed to on its own.
        /// </summary>
        public event ShopsSelectAllByRightCompletedEventHandler ShopsSelectAllByRightCompleted;
        
        /// <summary>
        /// Among the event groups, the ShopTin group is one of the larger ones. Several of its
        /// names match members of the ShopReceive and ShopLoadIn groups, such as the
        /// DeliveryIDIsBeQuoted, JiZhang and GetPrintSizeVerticalDataByID events, but a handler
        /// attached to one group receives nothing from the others.
        /// </summary>
        public event ShopTinSelectAllByRightCompletedEventHandler ShopTinSelectAllByRightCompleted;
        
        public event ShopTinSelectByIDCompletedEventHandler ShopTinSelectByIDCompleted;
        
        public event ShopTinDeleteByIDCompletedEventHandler ShopTinDeleteByIDCompleted;
        
        public event ShopTinSaveCompletedEventHandler ShopTinSaveCompleted;
        
        public event ShopTinFindCompletedEventHandler ShopTinFindCompleted;
        
        public event ShopTinPostCompletedEventHandler ShopTinPostCompleted;
        
        public event ShopTinGetPrintDataByIDCompletedEventHandler ShopTinGetPrintDataByIDCompleted;
        
        public event ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler ShopTinGetPrintSizeVerticalDataByIDCompleted;
        
        public event ShopTinDeliveryIDIsBeQuotedCompletedEventHandler ShopTinDeliveryIDIsBeQuotedCompleted;
        
        public event ShopTinJiZhangCompletedEventHandler ShopTinJiZhangCompleted;
        
        public event ShopTinFindCountCompletedEventHandler ShopTinFindCountCompleted;
        
        public event ShopTinFindByPageIndexCompletedEventHandler ShopTinFindByPageIndexCompleted;
        
        /// <summary>
        /// The ShopTinBySupply events form their own set with their own FindCount and
        /// FindByPageIndex pair. Subscribing to the plain ShopTin events does not cover them.
        /// </summary>
        public event ShopTinBySupplyExportBarcodeDetailCompletedEventHandler ShopTinBySupplyExportBarcodeDetailCompleted;
        
        public event ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler ShopTinBySupplySelectGoodsLabelDataByIDCompleted;
        
        public event ShopTinBySupplyFindCountCompletedEventHandler ShopTinBySupplyFindCountCompleted;
        
        public event ShopTinBySupplyFindByPageIndexCompletedEventHandler ShopTinBySupplyFindByPageIndexCompleted;
        
        /// <summary>
        /// The ShopTout events include both ShopToutSelectForShopTin and its Ex form. As with every
        /// Ex variant in this class, the two are independent, so code that uses either call style
        /// must attach to the matching event.
        /// </summary>
        public event ShopToutPostCompletedEventHandler ShopToutPostCompleted;
        
        public event ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler ShopToutGetPrintSizeVerticalDataByIDCompleted;
        
        public event ShopToutSelectForShopTinCompletedEventHandler ShopToutSelectForShopTinCompleted;
        
        public event ShopToutSelectForShopTinExCompletedEventHandler ShopToutSelectForShopTinExCompleted;
        
        public event ShopToutJiZhangCompletedEventHandler ShopToutJiZhangCompleted;
        
        public event ShopToutSelectShopToutGoodsDetailCompletedEventHandler ShopToutSelectShopToutGoodsDetailCompleted;
        
        public event ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler ShopToutGetShopToutAndShopApplyOutDifferenceCompleted;
        
        public event ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler ShopToutShopApplyOutExistGoodsColorLongSizeCompleted;
        
        public event ShopToutShopApplyOutExistGoodsCompletedEventHandler ShopToutShopApplyOutExistGoodsCompleted;
        
        public event ShopToutSelectGoodsLabelDataByIDCompletedEventHandler ShopToutSelectGoodsLabelDataByIDCompleted;
        
        public event ShopToutFindCountCompletedEventHandler ShopToutFindCountCompleted;
        
        public event ShopToutFindByPageIndexCompletedEventHandler ShopToutFindByPageIndexCompleted;
        
        /// <summary>
        /// The SPromoApply and SPromoEx groups use similarly named pairs of members, such as Find,
        /// SelectByID, DeleteByID, Save and Post. Handlers for one prefix must not be expected to
        /// fire for the other.
        /// </summary>
        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted;
        
        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted;
        
        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted;
        
        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted;
        
        public event SPromoApplyAllowPostFlowCompletedEventHandler SPromoApplyAllowPostFlowCompleted;
        
        public event SPromoApplyPostCompletedEventHandler SPromoApplyPostCompleted;
        
        /// <summary>
        /// The SPromoEx events continue from the promotion events at the top of the list. Every
        /// event shares the same declaration pattern: a public, field-like event typed by its own
        /// handler delegate.
        /// </summary>
        public event SPromoExSelectByIDCompletedEventHandler SPromoExSelectByIDCompleted;
        
        public event SPromoExGetSPromoExTypeNameCompletedEventHandler SPromoExGetSPromoExTypeNameCompleted;
        
        public event SPromoExGetSPromoExTypeCompletedEventHandler SPromoExGetSPromoExTypeCompleted;
        
        public event SPromoExDeleteByIDCompletedEventHandler SPromoExDeleteByIDCompleted;
        
        public event SPromoExSaveCompletedEventHandler SPromoExSaveCompleted;
        
        public event SPromoExFindCompletedEventHandler SPromoExFindCompleted;
        
        public event SPromoExPostCompletedEventHandler SPromoExPostCompleted;
        
        public event SPromoExCancelCompletedEventHandler SPromoExCancelCompleted;
        
        public event SPromoExIsAllCustInRightCompletedEventHandler SPromoExIsAllCustInRightCompleted;
        
        public event SPromoExExecCompletedEventHandler SPromoExExecCompleted;
        
        public event SPromoExGetPropCompletedEventHandler SPromoExGetPropCompleted;
        
        /// <summary>
        /// The Order-prefixed events appear in singular and plural forms, such as
        /// OrderSelectOweDataCompleted and OrdersFindCountCompleted, alongside
        /// SaveBuOrderExCompleted and ShopOrdersGetHistoryOrdersDataCompleted. Subscribers must use
        /// each exact name, since the compiler resolves events only by their declared identifier.
        /// </summary>
        public event OrderSelectDetailForSortingCompletedEventHandler OrderSelectDetailForSortingCompleted;
        
        public event OrderSelectGoodsForDeliveryCompletedEventHandler OrderSelectGoodsForDeliveryCompleted;
        
        public event OrderSelectDetailForDeliveryCompletedEventHandler OrderSelectDetailForDeliveryCompleted;
        
        public event OrderCopyBillCompletedEventHandler OrderCopyBillCompleted;
        
        /// <summary>
        /// The numbered copy variants are three separate events: OrderCopyBillCompleted,
        /// OrderCopyBill2Completed and OrderCopyBill3Completed. A handler on one sees nothing from
        /// the other two.
        /// </summary>
        public event OrderCopyBill2CompletedEventHandler OrderCopyBill2Completed;
        
        public event OrderCopyBill3CompletedEventHandler OrderCopyBill3Completed;
        
        public event OrderVerifyForSortingCompletedEventHandler OrderVerifyForSortingCompleted;
        
        public event ShopOrdersGetHistoryOrdersDataCompletedEventHandler ShopOrdersGetHistoryOrdersDataCompleted;
        
        public event OrderSaveByBuOrderCompletedEventHandler OrderSaveByBuOrderCompleted;
        
        public event OrderSelectOweDataCompletedEventHandler OrderSelectOweDataCompleted;
        
        public event OrdersCheckExistGoodsOfOrderCompletedEventHandler OrdersCheckExistGoodsOfOrderCompleted;
        
        public event SaveBuOrderExCompletedEventHandler SaveBuOrderExCompleted;
        
        public event OrderAjustOrderCompletedEventHandler OrderAjustOrderCompleted;
        
        public event OrdersFindCountCompletedEventHandler OrdersFindCountCompleted;
        
        public event OrdersFindByPageIndexCompletedEventHandler OrdersFindByPageIndexCompleted;
        
        /// <summary>
        /// The day-balance events include two members without a PosDayBalance prefix,
        /// WritePosBalanceDateCompleted and IsPosBalanceCompleted. Searching by prefix alone will
        /// miss them.
        /// </summary>
        public event PosDayBalanceGetMaxBalanceDateCompletedEventHandler PosDayBalanceGetMaxBalanceDateCompleted;
        
        public event PosDayBalanceQueryDayBalanceCompletedEventHandler PosDayBalanceQueryDayBalanceCompleted;
        
        public event WritePosBalanceDateCompletedEventHandler WritePosBalanceDateCompleted;
        
        public event IsPosBalanceCompletedEventHandler IsPosBalanceCompleted;
        
        /// <summary>
        /// The Renotice group holds the most Ex and Ex2 variants, for example
        /// RenoticeSelectForDealereturn, its Ex form and its Ex2 form. Each variant has its own
        /// delegate type, so a single handler serves them all only when its parameter list fits
        /// each of those types.
        /// </summary>
        public event RenoticeGetRenoticeListCompletedEventHandler RenoticeGetRenoticeListCompleted;
        
        public event RenoticeSelectForDealereturnCompletedEventHandler RenoticeSelectForDealereturnCompleted;
        
        public event RenoticeSelectForDealereturnExCompletedEventHandler RenoticeSelectForDealereturnExCompleted;
        
        public event RenoticeSelectForDealereturnEx2CompletedEventHandler RenoticeSelectForDealereturnEx2Completed;
        
        public event RenoticeSelectForPureceiptCompletedEventHandler RenoticeSelectForPureceiptCompleted;
        
        public event RenoticeSelectGoodsForDealereturnCompletedEventHandler RenoticeSelectGoodsForDealereturnCompleted;
        
        public event RenoticeSelectDetailForDealereturnCompletedEventHandler RenoticeSelectDetailForDealereturnCompleted;
        
        public event RenoticeGetRenoticeOweGoodsDataCompletedEventHandler RenoticeGetRenoticeOweGoodsDataCompleted;
        
        public event RenoticeGetRenoticeOweDetailDataCompletedEventHandler RenoticeGetRenoticeOweDetailDataCompleted;
        
        public event RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceCompleted;
        
        public event RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceExCompleted;
        
        public event RenoticeGetWareOutDataCompletedEventHandler RenoticeGetWareOutDataCompleted;
        
        public event RenoticeFindCompletedEventHandler RenoticeFindCompleted;
        
        public event RenoticeFindCountCompletedEventHandler RenoticeFindCountCompleted;
        
        public event RenoticeFindByPageIndexCompletedEventHandler RenoticeFindByPageIndexCompleted;
        
        /// <summary>
        /// GetRenoticeForPureceiptCompleted and RenoticeSelectForPureceiptCompleted are distinct
        /// events despite their overlapping names. The same holds for
        /// GetDealereturnForPureceiptCompleted further down.
        /// </summary>
        public event GetRenoticeForPureceiptCompletedEventHandler GetRenoticeForPureceiptCompleted;
        
        /// <summary>
        /// The RenoticeDirection events form a small group of their own: price type, find and save.
        /// </summary>
        public event RenoticeDirectionFindPriceTypeCompletedEventHandler RenoticeDirectionFindPriceTypeCompleted;
        
        public event RenoticeDirectionFindCompletedEventHandler RenoticeDirectionFindCompleted;
        
        public event RenoticeDirectionSaveCompletedEventHandler RenoticeDirectionSaveCompleted;
        
        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted;
        
        /// <summary>
        /// The ReturnGoodsControl events come in pairs of a base name and its Ex form for most
        /// operations. A subscriber needs one attachment per member it wants. Missing the Ex form
        /// of a pair means its notifications reach no handler of that subscriber.
        /// </summary>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompleted;
        
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompleted;
        
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompleted;
        
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompleted;
        
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompleted;
        
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompleted;
        
        /// <summary>
        /// The Check events in this group are separate from the Get events for the same quantity or
        /// amount. A handler attached to a Get event receives nothing when the matching Check event
        /// fires.
        /// </summary>
        public event ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompleted;
        
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompleted;
        
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompleted;
        
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompleted;
        
        public event ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventHandler ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompleted;
        
        public event ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventHandler ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompleted;
        
        public event ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventHandler ReturnGoodsControlCheckExistBuGoodsForDeliveryCompleted;
        
        public event ReturnGoodsControlGetPuGoodsDetailCompletedEventHandler ReturnGoodsControlGetPuGoodsDetailCompleted;
        
        /// <summary>
        /// The SalesPlan events cover two sets of members: the plan itself and its templates.
        /// SalesPlanTempletFindCompleted carries a different prefix from the other template events,
        /// so a prefix search for SalesPlanTemplet finds only that one.
        /// </summary>
        public event SalesPlanFindCompletedEventHandler SalesPlanFindCompleted;
        
        public event SalesPlanSelectByIDCompletedEventHandler SalesPlanSelectByIDCompleted;
        
        public event SalesPlanDeleteByIDCompletedEventHandler SalesPlanDeleteByIDCompleted;
        
        public event SalesPlanSaveCompletedEventHandler SalesPlanSaveCompleted;
        
        public event SalesPlanPostCompletedEventHandler SalesPlanPostCompleted;
        
        public event SalesPlanGetSalesPlanTempletListCompletedEventHandler SalesPlanGetSalesPlanTempletListCompleted;
        
        public event SalesPlanTempletFindCompletedEventHandler SalesPlanTempletFindCompleted;
        
        public event SalesPlanSelectSalesPlanTempletCompletedEventHandler SalesPlanSelectSalesPlanTempletCompleted;
        
        public event SalesPlanDeleteSalesPlanTempletCompletedEventHandler SalesPlanDeleteSalesPlanTempletCompleted;
        
        public event SalesPlanSaveSalesPlanTempletCompletedEventHandler SalesPlanSaveSalesPlanTempletCompleted;
        
        /// <summary>
        /// The ScBackstore events and the ScBackstoreApply events that follow are parallel sets
        /// with overlapping suffixes such as Save, Find, SelectByID, DeleteByID, Post and
        /// GetPrintDataByID. Handlers for one set never see the other's notifications.
        /// </summary>
        public event ScBackstoreSaveCompletedEventHandler ScBackstoreSaveCompleted;
        
        public event ScBackstoreFindCompletedEventHandler ScBackstoreFindCompleted;
        
        public event ScBackstoreSelectByIDCompletedEventHandler ScBackstoreSelectByIDCompleted;
        
        public event ScBackstoreDeleteByIDCompletedEventHandler ScBackstoreDeleteByIDCompleted;
        
        public event ScBackstorePostCompletedEventHandler ScBackstorePostCompleted;
        
        public event ScBackstoreGetPrintDataByIDCompletedEventHandler ScBackstoreGetPrintDataByIDCompleted;
        
        public event ScBackstoreSearchScBackstoreApplyCompletedEventHandler ScBackstoreSearchScBackstoreApplyCompleted;
        
        public event ScBackstoreApplySelectAllCompletedEventHandler ScBackstoreApplySelectAllCompleted;
        
        public event ScBackstoreApplySelectAllByRightCompletedEventHandler ScBackstoreApplySelectAllByRightCompleted;
        
        public event ScBackstoreApplySelectByIDCompletedEventHandler ScBackstoreApplySelectByIDCompleted;
        
        public event ScBackstoreApplyDeleteByIDCompletedEventHandler ScBackstoreApplyDeleteByIDCompleted;
        
        public event ScBackstoreApplySaveCompletedEventHandler ScBackstoreApplySaveCompleted;
        
        public event ScBackstoreApplyFindCompletedEventHandler ScBackstoreApplyFindCompleted;
        
        public event ScBackstoreApplyPostCompletedEventHandler ScBackstoreApplyPostCompleted;
        
        public event ScBackstoreApplyGetPrintDataByIDCompletedEventHandler ScBackstoreApplyGetPrintDataByIDCompleted;
        
        public event ScBackstoreApplyGetRemainDetailCompletedEventHandler ScBackstoreApplyGetRemainDetailCompleted;
        
        /// <summary>
        /// This event is separate from the Ex and Ex2 forms declared in the ShopApplyOut group
        /// higher up, and it must be subscribed to by its own name.
        /// </summary>
        public event ShopApplyOutSelectForShopToutCompletedEventHandler ShopApplyOutSelectForShopToutCompleted;
        
        /// <summary>
        /// The Dealereturn events have their own FindCount and FindByPageIndex pair plus a plain
        /// Find, giving three independent events for lookups on this prefix.
        /// </summary>
        public event DealereturnRenoticeExistGoodsCompletedEventHandler DealereturnRenoticeExistGoodsCompleted;
        
        public event DealereturnSelectGoodsLabelDataByIDCompletedEventHandler DealereturnSelectGoodsLabelDataByIDCompleted;
        
        public event DealereturnFindCompletedEventHandler DealereturnFindCompleted;
        
        public event DealereturnFindCountCompletedEventHandler DealereturnFindCountCompleted;
        
        public event DealereturnFindByPageIndexCompletedEventHandler DealereturnFindByPageIndexCompleted;
        
        public event GetDealereturnForPureceiptCompletedEventHandler GetDealereturnForPureceiptCompleted;
        
        /// <summary>
        /// The DiscountTicketEx events are declared like every other event here.
        /// GetDiscountTicketDiscountInfoExCompleted has a different prefix from
        /// DiscountTicketExGetInfoCompleted, and the two share no subscribers.
        /// </summary>
        public event DiscountTicketExSelectByIDCompletedEventHandler DiscountTicketExSelectByIDCompleted;
        
        public event DiscountTicketExDeleteByIDCompletedEventHandler DiscountTicketExDeleteByIDCompleted;
        
        public event DiscountTicketExSaveCompletedEventHandler DiscountTicketExSaveCompleted;
        
        public event DiscountTicketExFindCompletedEventHandler DiscountTicketExFindCompleted;
        
        public event DiscountTicketExFindCountCompletedEventHandler DiscountTicketExFindCountCompleted;
        
        public event DiscountTicketExFindByPageIndexCompletedEventHandler DiscountTicketExFindByPageIndexCompleted;
        
        public event DiscountTicketExPostCompletedEventHandler DiscountTicketExPostCompleted;
        
        public event DiscountTicketExBatchAddCompletedEventHandler DiscountTicketExBatchAddCompleted;
        
        public event DiscountTicketExDeposeCompletedEventHandler DiscountTicketExDeposeCompleted;
        
        public event DiscountTicketExGetInfoCompletedEventHandler DiscountTicketExGetInfoCompleted;
        
        public event GetDiscountTicketDiscountInfoExCompletedEventHandler GetDiscountTicketDiscountInfoExCompleted;
        
        /// <summary>
        /// The in-shop count events come as a get and a save, each with an Ex form, making four
        /// separate events. Saving through one form notifies only the subscribers of that form's
        /// event.
        /// </summary>
        public event GetInShopCountCompletedEventHandler GetInShopCountCompleted;
        
        public event GetInShopCountExCompletedEventHandler GetInShopCountExCompleted;
        
        public event SaveInShopCountCompletedEventHandler SaveInShopCountCompleted;
        
        public event SaveInShopCountExCompletedEventHandler SaveInShopCountExCompleted;
        
        /// <summary>
        /// KPIGetDataCompleted is a lone event with no Ex variant or paired count event.
        /// </summary>
        public event KPIGetDataCompletedEventHandler KPIGetDataCompleted;
        
        /// <summary>
        /// The KS2_Check events close the list and use an underscore in their names, which is a
        /// legal C# identifier character. KS2_CheckGetKS2_RetailOrderCompleted and
        /// KS2_CheckGetGetKS2_RetailOrderGoodsCompleted are separate events, and the second
        /// contains the word Get twice in its declared name, so it must be written exactly that
        /// way.
        /// </summary>
        public event KS2_CheckSelectByIDCompletedEventHandler KS2_CheckSelectByIDCompleted;
        
        public event KS2_CheckFindCompletedEventHandler KS2_CheckFindCompleted;
        
        public event KS2_CheckSaveCompletedEventHandler KS2_CheckSaveCompleted;
        
        public event KS2_CheckGetKS2_RetailOrderCompletedEventHandler KS2_CheckGetKS2_RetailOrderCompleted;
        
        public event KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventHandler KS2_CheckGetGetKS2_RetailOrderGoodsCompleted;
        
        public event KS2_CheckGetKS2_CustomerReNoticeCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeCompleted;
        
        public event KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventHandler KS2_CheckSaveForKS2_CustomerReNoticeCompleted;
    }
}
