/*
 * Declares completion events for many remote operations and implements the blocking and
 * event-based asynchronous calls for a set of SOAP operations that take dates, customer IDs and
 * base64-encoded byte arrays. Each blocking method packs its arguments into an object array in
 * parameter order, hands it to Invoke, and casts the returned slots back to typed values. The
 * Async overloads start the same request through InvokeAsync with a SendOrPostCallback that is
 * created once per operation and then reused. When the reply arrives, that callback wraps the base
 * class's InvokeCompletedEventArgs in an operation-specific args type and raises the matching
 * Completed event, but only if a handler is attached. Every operation here sends the SOAP header
 * taken from the CredentialSoapHeaderValue member, so that member must be set before any call.
 */
namespace Torvoza.Pos.Agent.PosService {
    
    
    public partial class RegentPos : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Field-like event: it stays null until a handler is added with +=, and its handlers run
        /// in the order they were added. Nothing in this file raises it.
        /// </summary>
        public event KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeGoodsCompleted;

        public event KS2_DeliverySelectByIDCompletedEventHandler KS2_DeliverySelectByIDCompleted;

        public event KS2_DeliveryFindCompletedEventHandler KS2_DeliveryFindCompleted;

        public event KS2_DeliverySetOperatorStatusCompletedEventHandler KS2_DeliverySetOperatorStatusCompleted;

        public event KS2_DeliveryRetailOrderRestoreCompletedEventHandler KS2_DeliveryRetailOrderRestoreCompleted;

        public event KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventHandler KS2_DeliveryGetPickingPrintBillByGoodsCompleted;

        public event KS2_DeliveryGetPickingPrintBillByOrderCompletedEventHandler KS2_DeliveryGetPickingPrintBillByOrderCompleted;

        public event KS2_DeliveryGetDeliveryPrintDataCompletedEventHandler KS2_DeliveryGetDeliveryPrintDataCompleted;

        public event KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler KS2_RefuseOrderFindByRetailOrderIDCompleted;

        public event KS2_RefuseOrderFindCompletedEventHandler KS2_RefuseOrderFindCompleted;

        public event KS2_RefuseOrderSelectByIDCompletedEventHandler KS2_RefuseOrderSelectByIDCompleted;

        public event KS2_RefuseOrderProcessOrderCompletedEventHandler KS2_RefuseOrderProcessOrderCompleted;

        public event KS2_RefuseOrderNotifyPinJunCompletedEventHandler KS2_RefuseOrderNotifyPinJunCompleted;

        public event KS2_RefuseOrderCheckOxoCanelCompletedEventHandler KS2_RefuseOrderCheckOxoCanelCompleted;

        /// <summary>
        /// Event and delegate names are used exactly as spelled in this class, including spellings
        /// without the underscore. Renaming one breaks every subscriber that uses that name.
        /// </summary>
        public event KS2RefuseOrderCompletedEventHandler KS2RefuseOrderCompleted;

        public event KS2_RefuseOrderRefuseOrderCompletedEventHandler KS2_RefuseOrderRefuseOrderCompleted;

        public event KS2_RefuseOrderDeliveryCompletedEventHandler KS2_RefuseOrderDeliveryCompleted;

        public event KS2_RefuseOrderGetRetailOrderCompletedEventHandler KS2_RefuseOrderGetRetailOrderCompleted;

        public event KS2_RefuseOrderSaveCompletedEventHandler KS2_RefuseOrderSaveCompleted;

        public event KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler KS2_RefuseOrderSendOrdersToOMSCompleted;

        public event KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler KS2_RefuseOrderGetBuisnessManByCustomerIDCompleted;

        public event KS2_RefuseOrderExamineSucceedCompletedEventHandler KS2_RefuseOrderExamineSucceedCompleted;

        public event KS2_RefuseOrderModifyPrintInfoCompletedEventHandler KS2_RefuseOrderModifyPrintInfoCompleted;

        public event MarketActivityFindCompletedEventHandler MarketActivityFindCompleted;

        public event MarketActivitySelectByIDCompletedEventHandler MarketActivitySelectByIDCompleted;

        public event MarketActivityDeleteByIDCompletedEventHandler MarketActivityDeleteByIDCompleted;

        public event MarketActivitySaveCompletedEventHandler MarketActivitySaveCompleted;

        public event MarketPlaceDiscountSelectAllCompletedEventHandler MarketPlaceDiscountSelectAllCompleted;

        public event MarketPlaceDiscountSelectByIDCompletedEventHandler MarketPlaceDiscountSelectByIDCompleted;

        public event MarketPlaceDiscountDeleteByIDCompletedEventHandler MarketPlaceDiscountDeleteByIDCompleted;

        public event MarketPlaceDiscountSaveCompletedEventHandler MarketPlaceDiscountSaveCompleted;

        public event MarketPlaceDiscountFindCompletedEventHandler MarketPlaceDiscountFindCompleted;

        public event MarketPlaceDiscountPostCompletedEventHandler MarketPlaceDiscountPostCompleted;

        public event MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompleted;

        public event MarketPlaceDiscountExecAdjustDiscountCompletedEventHandler MarketPlaceDiscountExecAdjustDiscountCompleted;

        public event MergeShopTinFindCompletedEventHandler MergeShopTinFindCompleted;

        public event MergeShopTinSelectDeliveryListCompletedEventHandler MergeShopTinSelectDeliveryListCompleted;

        public event MergeShopTinSelectDeliveryDataCompletedEventHandler MergeShopTinSelectDeliveryDataCompleted;

        public event MergeShopTinSelectByIDCompletedEventHandler MergeShopTinSelectByIDCompleted;

        public event MergeShopTinDeleteByIDCompletedEventHandler MergeShopTinDeleteByIDCompleted;

        public event MergeShopTinSaveCompletedEventHandler MergeShopTinSaveCompleted;

        public event MergeShopTinCompleteBillCompletedEventHandler MergeShopTinCompleteBillCompleted;

        public event MergeShopTinByBoxFindCompletedEventHandler MergeShopTinByBoxFindCompleted;

        public event MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler MergeShopTinByBoxCheckDeliveryAdviceCompleted;

        public event MergeShopTinByBoxSelectBoxListCompletedEventHandler MergeShopTinByBoxSelectBoxListCompleted;

        public event MergeShopTinByBoxSelectBoxDataCompletedEventHandler MergeShopTinByBoxSelectBoxDataCompleted;

        public event MergeShopTinByBoxSelectByIDCompletedEventHandler MergeShopTinByBoxSelectByIDCompleted;

        public event MergeShopTinByBoxDeleteByIDCompletedEventHandler MergeShopTinByBoxDeleteByIDCompleted;

        public event MergeShopTinByBoxSaveCompletedEventHandler MergeShopTinByBoxSaveCompleted;

        public event MergeShopTinByBoxCompleteBillCompletedEventHandler MergeShopTinByBoxCompleteBillCompleted;

        public event MonthSaleSelectAllCompletedEventHandler MonthSaleSelectAllCompleted;

        public event MonthSaleSaveCompletedEventHandler MonthSaleSaveCompleted;

        public event OrderSelectDetailByIDCompletedEventHandler OrderSelectDetailByIDCompleted;

        public event OrderGetPrintDataByIDVerticalCompletedEventHandler OrderGetPrintDataByIDVerticalCompleted;

        public event OrderSelectGoodsForSortingCompletedEventHandler OrderSelectGoodsForSortingCompleted;

        public event OrderSelectGoodsForSortingExCompletedEventHandler OrderSelectGoodsForSortingExCompleted;

        public event MathodRoutingSelectByIDCompletedEventHandler MathodRoutingSelectByIDCompleted;

        public event MathodRoutingDeleteByIDCompletedEventHandler MathodRoutingDeleteByIDCompleted;

        public event MathodRoutingSaveCompletedEventHandler MathodRoutingSaveCompleted;

        public event MathodRoutingFindCompletedEventHandler MathodRoutingFindCompleted;

        public event MathodRoutingPostCompletedEventHandler MathodRoutingPostCompleted;

        public event MathodRoutingGetPrintDataByIDCompletedEventHandler MathodRoutingGetPrintDataByIDCompleted;

        public event BuisnessManSelectAllCompletedEventHandler BuisnessManSelectAllCompleted;

        public event BuisnessManSelectByIDCompletedEventHandler BuisnessManSelectByIDCompleted;

        public event BuisnessManExistsByIDCompletedEventHandler BuisnessManExistsByIDCompleted;

        public event BuisnessManDeleteByIDCompletedEventHandler BuisnessManDeleteByIDCompleted;

        public event BuisnessManSaveCompletedEventHandler BuisnessManSaveCompleted;

        public event BuisnessManFindCompletedEventHandler BuisnessManFindCompleted;

        public event GetSalesManPerformanceCompletedEventHandler GetSalesManPerformanceCompleted;

        public event GetSalesManByCustomerBusinessManGroupCompletedEventHandler GetSalesManByCustomerBusinessManGroupCompleted;

        public event GetSalesManListByCustomerBusinessManGroupCompletedEventHandler GetSalesManListByCustomerBusinessManGroupCompleted;

        public event GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventHandler GetSalesManListWithFieldListByCustomerBusinessManGroupCompleted;

        public event BuisnessManGetMaxBusinessManIDCompletedEventHandler BuisnessManGetMaxBusinessManIDCompleted;

        public event BuisnessManBatchBuildUserInfoCompletedEventHandler BuisnessManBatchBuildUserInfoCompleted;

        public event BuisnessManCheckBuisnessManListCompletedEventHandler BuisnessManCheckBuisnessManListCompleted;

        public event BuisnessManImportDataCompletedEventHandler BuisnessManImportDataCompleted;

        public event BuisnessManFindCountCompletedEventHandler BuisnessManFindCountCompleted;

        public event BuisnessManFindByPageIndexCompletedEventHandler BuisnessManFindByPageIndexCompleted;

        public event BuisnessManFingerprintSelectDataCompletedEventHandler BuisnessManFingerprintSelectDataCompleted;

        public event BuisnessManFingerprintSelectByIDCompletedEventHandler BuisnessManFingerprintSelectByIDCompleted;

        public event BuisnessManFingerprintSelectByFingerprintCompletedEventHandler BuisnessManFingerprintSelectByFingerprintCompleted;

        public event BuisnessManFingerprintSaveCompletedEventHandler BuisnessManFingerprintSaveCompleted;

        public event BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventHandler BuisnessManFingerprintGetBuisnessManIDByFingerprintCompleted;

        public event BuisnessManFingerprintSelectByCustomerIDCompletedEventHandler BuisnessManFingerprintSelectByCustomerIDCompleted;

        public event BuisnessManFingerprintVerifyCompletedEventHandler BuisnessManFingerprintVerifyCompleted;

        public event CheckSaveCompletedEventHandler CheckSaveCompleted;

        public event CheckSave2CompletedEventHandler CheckSave2Completed;

        public event CheckFindCompletedEventHandler CheckFindCompleted;

        public event CheckFindCountCompletedEventHandler CheckFindCountCompleted;

        public event CheckFindByPageIndexCompletedEventHandler CheckFindByPageIndexCompleted;

        public event CheckSelectByIDCompletedEventHandler CheckSelectByIDCompleted;

        public event CheckDeleteByIDCompletedEventHandler CheckDeleteByIDCompleted;

        public event CheckPostedCompletedEventHandler CheckPostedCompleted;

        public event CheckSetPaymentStatusCompletedEventHandler CheckSetPaymentStatusCompleted;

        public event CheckGetExpressPrintBillByCheckIDCompletedEventHandler CheckGetExpressPrintBillByCheckIDCompleted;

        public event CheckJiZhangCompletedEventHandler CheckJiZhangCompleted;

        public event CheckSelectGoodsLabelDataByIDCompletedEventHandler CheckSelectGoodsLabelDataByIDCompleted;

        public event CheckGetSaleListCompletedEventHandler CheckGetSaleListCompleted;

        public event CheckGetCheckSaleTypeStatusCompletedEventHandler CheckGetCheckSaleTypeStatusCompleted;

        public event CallActionCompletedEventHandler CallActionCompleted;

        public event CallActionZipCompletedEventHandler CallActionZipCompleted;

        public event CheckOrderSelectByIDCompletedEventHandler CheckOrderSelectByIDCompleted;

        public event CheckOrderSelectForCheckCompletedEventHandler CheckOrderSelectForCheckCompleted;

        public event CheckOrderDeleteCompletedEventHandler CheckOrderDeleteCompleted;

        public event CheckOrderSaveCompletedEventHandler CheckOrderSaveCompleted;

        public event GetCheckOrderForSizeVerticalCompletedEventHandler GetCheckOrderForSizeVerticalCompleted;

        public event CheckOrderGetCheckOrderListForRePrintCompletedEventHandler CheckOrderGetCheckOrderListForRePrintCompleted;

        public event CheckOrderFindCompletedEventHandler CheckOrderFindCompleted;

        public event CheckOrderGetDetailCompletedEventHandler CheckOrderGetDetailCompleted;

        public event CheckOrderCancelCompletedEventHandler CheckOrderCancelCompleted;

        public event GetCheckPayByCheckIDCompletedEventHandler GetCheckPayByCheckIDCompleted;

        public event CheckWorkSaveOnDutyCompletedEventHandler CheckWorkSaveOnDutyCompleted;

        public event CheckWorkSaveOffDutyCompletedEventHandler CheckWorkSaveOffDutyCompleted;

        public event CheckWorkIsOnDutyCompletedEventHandler CheckWorkIsOnDutyCompleted;

        public event CheckWorkIsOffDutyCompletedEventHandler CheckWorkIsOffDutyCompleted;

        public event CheckWorkGetCheckWorkDataCompletedEventHandler CheckWorkGetCheckWorkDataCompleted;

        public event CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler CheckWorkGetCheckWorkDataForEmployeeCompleted;

        public event CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideCompleted;

        public event CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompleted;

        public event CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompleted;

        public event CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompleted;

        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompleted;

        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompleted;

        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompleted;

        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompleted;

        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompleted;

        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompleted;

        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompleted;

        public event CustomerPerformanceGuideSaveCompletedEventHandler CustomerPerformanceGuideSaveCompleted;

        public event DealereturnDeleteByIDCompletedEventHandler DealereturnDeleteByIDCompleted;

        public event DealereturnSaveCompletedEventHandler DealereturnSaveCompleted;

        public event DealereturnPostCompletedEventHandler DealereturnPostCompleted;

        public event DealereturnGetPrintSizeVerticalDataByIDCompletedEventHandler DealereturnGetPrintSizeVerticalDataByIDCompleted;

        public event DealereturnReNoticeIDIsBeQuotedCompletedEventHandler DealereturnReNoticeIDIsBeQuotedCompleted;

        public event DealereturnPuReNoticeIDIsBeQuotedCompletedEventHandler DealereturnPuReNoticeIDIsBeQuotedCompleted;

        public event DealereturnSelectByIDForPureceiptCompletedEventHandler DealereturnSelectByIDForPureceiptCompleted;

        public event DealereturnSelectForPureceiptCompletedEventHandler DealereturnSelectForPureceiptCompleted;

        public event DealereturnJiZhangShopReturnCompletedEventHandler DealereturnJiZhangShopReturnCompleted;

        public event DealereturnSelectDealereturnGoodsDetailCompletedEventHandler DealereturnSelectDealereturnGoodsDetailCompleted;

        public event DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventHandler DealereturnGetDealereturnAndRenoticeDifferenceCompleted;

        public event DealereturnRenoticeExistGoodsColorLongSizeCompletedEventHandler DealereturnRenoticeExistGoodsColorLongSizeCompleted;

        /// <summary>
        /// Last of the completion events declared here. The raise pattern used in this file checks
        /// the event for null first, so an event nobody subscribes to costs nothing when a call
        /// completes.
        /// </summary>
        public event CallMeCompletedEventHandler CallMeCompleted;
        
        /// <summary>
        /// The header attribute makes the base class read the CredentialSoapHeaderValue member when
        /// it builds each request, so a value set after a call has started does not affect that
        /// call. The action string and namespaces must match the service contract. Literal use with
        /// wrapped style sends the arguments as child elements of one element named after the
        /// operation. The base64Binary return mapping turns the response text back into bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetGoodsRetailPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SPromoExGetGoodsRetailPrice(System.DateTime date, string customerID, string goodsNo, string vip) {
            // Invoke blocks the calling thread until the response arrives or the request fails; a
            // SOAP fault from the server surfaces as an exception here. It finds this method's
            // metadata by the name string, so the string must equal the C# method name. It
            // serializes the array by position against the parameter list, so the order must stay
            // date, customerID, goodsNo, vip.
            object[] results = this.Invoke("SPromoExGetGoodsRetailPrice", new object[] {
                        date,
                        customerID,
                        goodsNo,
                        vip});
            // Slot 0 of the results always holds the return value; any ref or out values follow in
            // later slots. The cast assumes the response element deserialized to a byte array.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Passes null as the user state. The base class then has no caller object to tell this
        /// call apart from others when the completion event fires.
        /// </summary>
        public void SPromoExGetGoodsRetailPriceAsync(System.DateTime date, string customerID, string goodsNo, string vip) {
            this.SPromoExGetGoodsRetailPriceAsync(date, customerID, goodsNo, vip, null);
        }
        
        /// <summary>
        /// The userState object comes back unchanged in the completed event args. It is also the
        /// key CancelAsync uses to cancel this particular pending call.
        /// </summary>
        public void SPromoExGetGoodsRetailPriceAsync(System.DateTime date, string customerID, string goodsNo, string vip, object userState) {
            // The callback delegate is built on first use and cached in the field, so later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.SPromoExGetGoodsRetailPriceOperationCompleted == null)) {
                this.SPromoExGetGoodsRetailPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoExGetGoodsRetailPriceOperationCompleted);
            }
            // InvokeAsync returns at once. The callback runs through the synchronization context
            // captured at this point, so a call started on a UI thread reports back on that
            // thread. The argument order must match the blocking method.
            this.InvokeAsync("SPromoExGetGoodsRetailPrice", new object[] {
                        date,
                        customerID,
                        goodsNo,
                        vip}, this.SPromoExGetGoodsRetailPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs from the base class after the request
        /// finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnSPromoExGetGoodsRetailPriceOperationCompleted(object arg) {
            // With no handler attached the result is dropped, and so is any error, so a failed
            // asynchronous call goes unnoticed unless someone subscribes before it completes.
            if ((this.SPromoExGetGoodsRetailPriceCompleted != null)) {
                // The cast is valid because InvokeAsync always hands its callback this args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array the blocking method reads, Error carries any
                // exception instead of throwing it, and Cancelled reports a CancelAsync. The typed
                // args class is expected to read slot 0 for the byte array.
                this.SPromoExGetGoodsRetailPriceCompleted(this, new SPromoExGetGoodsRetailPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped literal binding as the retail price call, with one parameter
        /// fewer. The "2" in the name is part of the operation's wire name and must not be changed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetSPromoExList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SPromoExGetSPromoExList2(System.DateTime date, string customerID, string vip) {
            // The array order date, customerID, vip must follow the parameter list. With a
            // DateTime, the XML serializer writes a UTC offset for Local or Utc kinds and none for
            // Unspecified, so the Kind of the value affects what the server receives.
            object[] results = this.Invoke("SPromoExGetSPromoExList2", new object[] {
                        date,
                        customerID,
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null user state.
        /// </summary>
        public void SPromoExGetSPromoExList2Async(System.DateTime date, string customerID, string vip) {
            this.SPromoExGetSPromoExList2Async(date, customerID, vip, null);
        }
        
        /// <summary>
        /// Follows the same cached-callback pattern as the retail price call, using this
        /// operation's own field and handler so that completions of the two operations never cross.
        /// </summary>
        public void SPromoExGetSPromoExList2Async(System.DateTime date, string customerID, string vip, object userState) {
            if ((this.SPromoExGetSPromoExList2OperationCompleted == null)) {
                this.SPromoExGetSPromoExList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoExGetSPromoExList2OperationCompleted);
            }
            this.InvokeAsync("SPromoExGetSPromoExList2", new object[] {
                        date,
                        customerID,
                        vip}, this.SPromoExGetSPromoExList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SPromoExGetSPromoExList2Completed only when a handler is attached; otherwise the
        /// reply and any error are discarded.
        /// </summary>
        private void OnSPromoExGetSPromoExList2OperationCompleted(object arg) {
            if ((this.SPromoExGetSPromoExList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SPromoExGetSPromoExList2Completed(this, new SPromoExGetSPromoExList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the methods above, this one has no return-element mapping, because its result is
        /// a plain bool. Its two byte-array parameters carry the base64Binary mapping instead, so
        /// the arrays are sent as base64 text inside the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsSPromoNeedSelectGoodsByBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsSPromoNeedSelectGoodsByBytes(string customer_ID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsSrc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsPromoList) {
            // Both byte arrays pass through as they are; this method does not inspect or validate
            // their contents. The name string and positional order must match the method, as with
            // Invoke elsewhere.
            object[] results = this.Invoke("IsSPromoNeedSelectGoodsByBytes", new object[] {
                        customer_ID,
                        btsDsSrc,
                        btsDsPromoList});
            // Unboxes slot 0 directly to bool. The result is a value type, so the cast relies on
            // the response deserializing to a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so a handler cannot tell concurrent calls of this
        /// operation apart by state.
        /// </summary>
        public void IsSPromoNeedSelectGoodsByBytesAsync(string customer_ID, byte[] btsDsSrc, byte[] btsDsPromoList) {
            this.IsSPromoNeedSelectGoodsByBytesAsync(customer_ID, btsDsSrc, btsDsPromoList, null);
        }
        
        /// <summary>
        /// Uses its own callback field and handler, so it can run at the same time as other
        /// operations without their completions being confused.
        /// </summary>
        public void IsSPromoNeedSelectGoodsByBytesAsync(string customer_ID, byte[] btsDsSrc, byte[] btsDsPromoList, object userState) {
            if ((this.IsSPromoNeedSelectGoodsByBytesOperationCompleted == null)) {
                this.IsSPromoNeedSelectGoodsByBytesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSPromoNeedSelectGoodsByBytesOperationCompleted);
            }
            this.InvokeAsync("IsSPromoNeedSelectGoodsByBytes", new object[] {
                        customer_ID,
                        btsDsSrc,
                        btsDsPromoList}, this.IsSPromoNeedSelectGoodsByBytesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in IsSPromoNeedSelectGoodsByBytesCompletedEventArgs, which the handler
        /// reads instead of a return value.
        /// </summary>
        private void OnIsSPromoNeedSelectGoodsByBytesOperationCompleted(object arg) {
            if ((this.IsSPromoNeedSelectGoodsByBytesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsSPromoNeedSelectGoodsByBytesCompleted(this, new IsSPromoNeedSelectGoodsByBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two serialized byte arrays in and returns a third. All three are mapped to
        /// base64Binary so that they stay as raw bytes on both ends of the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPromotionDetailListBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPromotionDetailListBytes(string customer_ID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsGoods, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsPromo) {
            // Positional order customer_ID, btsDsGoods, btsDsPromo; swapping the two arrays would
            // still compile and send, because both have the same type.
            object[] results = this.Invoke("GetPromotionDetailListBytes", new object[] {
                        customer_ID,
                        btsDsGoods,
                        btsDsPromo});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void GetPromotionDetailListBytesAsync(string customer_ID, byte[] btsDsGoods, byte[] btsDsPromo) {
            this.GetPromotionDetailListBytesAsync(customer_ID, btsDsGoods, btsDsPromo, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking and delivers the bytes to
        /// GetPromotionDetailListBytesCompleted, provided that event has a handler.
        /// </summary>
        public void GetPromotionDetailListBytesAsync(string customer_ID, byte[] btsDsGoods, byte[] btsDsPromo, object userState) {
            if ((this.GetPromotionDetailListBytesOperationCompleted == null)) {
                this.GetPromotionDetailListBytesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPromotionDetailListBytesOperationCompleted);
            }
            this.InvokeAsync("GetPromotionDetailListBytes", new object[] {
                        customer_ID,
                        btsDsGoods,
                        btsDsPromo}, this.GetPromotionDetailListBytesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the operation above; it rewraps the base args in the
        /// operation-specific type.
        /// </summary>
        private void OnGetPromotionDetailListBytesOperationCompleted(object arg) {
            if ((this.GetPromotionDetailListBytesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPromotionDetailListBytesCompleted(this, new GetPromotionDetailListBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only method here with a ref parameter. discountAmount is sent with the request, and
        /// the server's returned value then replaces the caller's variable. discountDigit and
        /// discountPriceType are sent as plain ints.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecPromoByBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExecPromoByBytes(string customer_ID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsSrc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsPromoList, int discountDigit, int discountPriceType, ref decimal discountAmount) {
            // discountAmount goes into the array as a boxed copy of its current value. Changing
            // the array afterwards would not change the caller's variable, which is why the method
            // writes the variable back explicitly below.
            object[] results = this.Invoke("ExecPromoByBytes", new object[] {
                        customer_ID,
                        btsDsSrc,
                        btsDsPromoList,
                        discountDigit,
                        discountPriceType,
                        discountAmount});
            // Ref values follow the return value in the results, so slot 1 holds the new
            // discountAmount. For example, called with discountAmount = 0m and a reply of a byte
            // array plus 12.50m, the caller's variable becomes 12.50m once the method returns.
            discountAmount = ((decimal)(results[1]));
            // The return is read after the write-back; if the call throws, the caller's
            // discountAmount keeps its original value.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async overloads take discountAmount by value, because they return before the reply
        /// arrives and cannot write to the caller's variable. The updated amount reaches the caller
        /// only through the Results handed to the completion handler.
        /// </summary>
        public void ExecPromoByBytesAsync(string customer_ID, byte[] btsDsSrc, byte[] btsDsPromoList, int discountDigit, int discountPriceType, decimal discountAmount) {
            this.ExecPromoByBytesAsync(customer_ID, btsDsSrc, btsDsPromoList, discountDigit, discountPriceType, discountAmount, null);
        }
        
        /// <summary>
        /// Sends the same six arguments in the same order as the blocking method, with the initial
        /// discountAmount included.
        /// </summary>
        public void ExecPromoByBytesAsync(string customer_ID, byte[] btsDsSrc, byte[] btsDsPromoList, int discountDigit, int discountPriceType, decimal discountAmount, object userState) {
            if ((this.ExecPromoByBytesOperationCompleted == null)) {
                this.ExecPromoByBytesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecPromoByBytesOperationCompleted);
            }
            this.InvokeAsync("ExecPromoByBytes", new object[] {
                        customer_ID,
                        btsDsSrc,
                        btsDsPromoList,
                        discountDigit,
                        discountPriceType,
                        discountAmount}, this.ExecPromoByBytesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results passed on here hold the byte array in slot 0 and the updated amount in slot
        /// 1, in the same layout that the blocking method reads.
        /// </summary>
        private void OnExecPromoByBytesOperationCompleted(object arg) {
            if ((this.ExecPromoByBytesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecPromoByBytesCompleted(this, new ExecPromoByBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter order here is customerID then date, the reverse of the two SPromoEx
        /// methods above. Callers must keep each method's own order, and the array below must
        /// follow this method's own signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExCustomerSPromoExList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SPromoExCustomerSPromoExList(string customerID, System.DateTime date) {
            // Two-element argument array, positional against this method's parameters.
            object[] results = this.Invoke("SPromoExCustomerSPromoExList", new object[] {
                        customerID,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state forwarding overload.
        /// </summary>
        public void SPromoExCustomerSPromoExListAsync(string customerID, System.DateTime date) {
            this.SPromoExCustomerSPromoExListAsync(customerID, date, null);
        }
        
        /// <summary>
        /// Same lazy callback creation and reuse as the other operations, keyed to this operation's
        /// own field.
        /// </summary>
        public void SPromoExCustomerSPromoExListAsync(string customerID, System.DateTime date, object userState) {
            if ((this.SPromoExCustomerSPromoExListOperationCompleted == null)) {
                this.SPromoExCustomerSPromoExListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoExCustomerSPromoExListOperationCompleted);
            }
            this.InvokeAsync("SPromoExCustomerSPromoExList", new object[] {
                        customerID,
                        date}, this.SPromoExCustomerSPromoExListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SPromoExCustomerSPromoExListCompleted with the typed args, or drops the result
        /// when no handler is attached.
        /// </summary>
        private void OnSPromoExCustomerSPromoExListOperationCompleted(object arg) {
            if ((this.SPromoExCustomerSPromoExListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SPromoExCustomerSPromoExListCompleted(this, new SPromoExCustomerSPromoExListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool and has no byte-array mapping. The timestamp goes on the wire as a 64-bit
        /// integer, and this method does not interpret it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExExistsNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SPromoExExistsNewDataForOffline(string customerID, long timestamp) {
            // customerID then timestamp, in the order of the parameters.
            object[] results = this.Invoke("SPromoExExistsNewDataForOffline", new object[] {
                        customerID,
                        timestamp});
            // Unboxes the boolean reply from slot 0 of the results.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a user state, passing null, so the completion cannot
        /// be matched to a caller object and cannot be cancelled through a state of its own.
        /// </summary>
        public void SPromoExExistsNewDataForOfflineAsync(string customerID, long timestamp) {
            this.SPromoExExistsNewDataForOfflineAsync(customerID, timestamp, null);
        }
    }
}
