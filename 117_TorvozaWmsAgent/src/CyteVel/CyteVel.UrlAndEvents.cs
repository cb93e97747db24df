/*
 * Extends the CyteVel SOAP client with its own Url and UseDefaultCredentials properties, which
 * hide the base versions, and with a long list of completion events, one per remote warehouse
 * operation. The two properties share the useDefaultCredentialsSetExplicitly flag. Assigning
 * UseDefaultCredentials records that the caller chose a value, and a later change of Url reads
 * that flag before it clears default credentials. A caller who wants to keep a credential choice
 * can set UseDefaultCredentials before or after Url; either order keeps it. The events are plain
 * field-like events, each paired with a delegate type named after it plus EventHandler.
 */
namespace Torvoza.Wms.Agent.CyteVel {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class CyteVel : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Declared with new, so it hides base.Url instead of overriding it. The setter rule below
        /// runs only when the client is used through a CyteVel-typed reference. Code holding the
        /// same object as SoapHttpClientProtocol or WebClientProtocol sets the base property
        /// directly and skips the credential check.
        /// </summary>
        public new string Url {
            // Adds nothing to the base value, so reading Url through either type gives the same
            // address.
            get {
                return base.Url;
            }
            // Runs the credential check before storing the address, because the check needs both
            // the old address (still in base.Url) and the incoming one (value).
            set {
                // All three parts must hold: the current address passes
                // IsLocalFileSystemWebService, the caller never assigned UseDefaultCredentials,
                // and the new address fails the same check. Because base.Url has not been replaced
                // yet, the first call looks at the old address. Moving the assignment above this
                // test would make both calls look at the new address, so the condition could never
                // be true.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Worked case: the old address passes the local check, the flag is false, and
                    // the new address fails it, so default credentials are turned off. If the
                    // caller had assigned UseDefaultCredentials, even to true, the flag is true
                    // and nothing changes here. The write goes to base directly, not through this
                    // class's property, so it does not set the flag. A later Url change is
                    // therefore still treated as having no explicit choice.
                    base.UseDefaultCredentials = false;
                }
                // Stored whether or not the check fired, so the address always changes. Only the
                // credential setting depends on the condition.
                base.Url = value;
            }
        }
        /// <summary>
        /// Also hides the base property with new. Assignments made through a base-typed reference
        /// skip the flag, so the Url setter treats them as no explicit choice and may still clear
        /// them.
        /// </summary>
        public new bool UseDefaultCredentials {
            // Adds nothing to the base value.
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Stores the value first and then marks it as explicit. Assigning false also
                // counts as explicit: afterwards the Url setter leaves credentials alone for every
                // later address change.
                base.UseDefaultCredentials = value;
                // Nothing in this file sets the flag back to false, so once a caller assigns the
                // property, the automatic clearing in the Url setter stays off for the life of
                // this client instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        /// <summary>
        /// Each event is a field-like event. It stays null until a handler is added, so any code
        /// that raises it must test for null first. Handlers accumulate with +=, and adding the
        /// same handler twice makes it run twice. Handlers stay attached across calls on the same
        /// client instance, so a handler added per request also fires for every later completion of
        /// that event until it is removed with -=.
        /// </summary>
        public event WMS_ShelfUpSelectShelfUpAdviceListCompletedEventHandler WMS_ShelfUpSelectShelfUpAdviceListCompleted;
        
        public event WMS_ShelfUpSelectShelfUpAdviceDataCompletedEventHandler WMS_ShelfUpSelectShelfUpAdviceDataCompleted;
        
        /// <summary>
        /// The Single and non-Single quantity events are separate members with separate delegate
        /// types. A handler on one receives nothing raised on the other.
        /// </summary>
        public event WMS_ShelfUpGetShelfUpQuantitySingleCompletedEventHandler WMS_ShelfUpGetShelfUpQuantitySingleCompleted;
        
        public event WMS_ShelfUpGetShelfUpQuantityCompletedEventHandler WMS_ShelfUpGetShelfUpQuantityCompleted;
        
        public event WMS_ShelfUpValidateGoodsCompletedEventHandler WMS_ShelfUpValidateGoodsCompleted;
        
        public event WMS_ShelfUpGetShelfUpDetailForAdviceCompletedEventHandler WMS_ShelfUpGetShelfUpDetailForAdviceCompleted;
        
        /// <summary>
        /// Events from here through the Flag event share the WMS_ShelfUpAdvice prefix. They are
        /// separate from the WMS_ShelfUp events above and from the WMS_ShelfUpAssign group that
        /// follows, so each must be subscribed on its own.
        /// </summary>
        public event WMS_ShelfUpAdviceSelectPuReceiptCompletedEventHandler WMS_ShelfUpAdviceSelectPuReceiptCompleted;
        
        public event WMS_ShelfUpAdviceSelectDetailCompletedEventHandler WMS_ShelfUpAdviceSelectDetailCompleted;
        
        public event WMS_ShelfUpAdviceFindCompletedEventHandler WMS_ShelfUpAdviceFindCompleted;
        
        public event WMS_ShelfUpAdviceFindCountCompletedEventHandler WMS_ShelfUpAdviceFindCountCompleted;
        
        public event WMS_ShelfUpAdviceFindByPageIndexCompletedEventHandler WMS_ShelfUpAdviceFindByPageIndexCompleted;
        
        public event WMS_ShelfUpAdviceSaveCompletedEventHandler WMS_ShelfUpAdviceSaveCompleted;
        
        public event WMS_ShelfUpAdviceDeleteByIDCompletedEventHandler WMS_ShelfUpAdviceDeleteByIDCompleted;
        
        public event WMS_ShelfUpAdvicePostCompletedEventHandler WMS_ShelfUpAdvicePostCompleted;
        
        public event WMS_ShelfUpAdviceGetShelfStockByNoCompletedEventHandler WMS_ShelfUpAdviceGetShelfStockByNoCompleted;
        
        public event WMS_ShelfUpAdviceGetShelfStockByIDCompletedEventHandler WMS_ShelfUpAdviceGetShelfStockByIDCompleted;
        
        public event WMS_ShelfUpAdviceSelectBillDataByIDCompletedEventHandler WMS_ShelfUpAdviceSelectBillDataByIDCompleted;
        
        public event WMS_ShelfUpAdviceSelectBillDetailDataByIDCompletedEventHandler WMS_ShelfUpAdviceSelectBillDetailDataByIDCompleted;
        
        /// <summary>
        /// The Ex variant is its own event and delegate type. A handler on
        /// WMS_ShelfUpAdviceSelectDetailDataCompleted does not receive completions raised on this
        /// one, and the reverse is also true.
        /// </summary>
        public event WMS_ShelfUpAdviceSelectDetailDataExCompletedEventHandler WMS_ShelfUpAdviceSelectDetailDataExCompleted;
        
        public event WMS_ShelfUpAdviceSelectDetailDataCompletedEventHandler WMS_ShelfUpAdviceSelectDetailDataCompleted;
        
        public event WMS_ShelfUpAdviceSelectDetailDataByGoodsCompletedEventHandler WMS_ShelfUpAdviceSelectDetailDataByGoodsCompleted;
        
        public event WMS_ShelfUpAdviceTransformDetailDataCompletedEventHandler WMS_ShelfUpAdviceTransformDetailDataCompleted;
        
        public event WMS_ShelfUpAdviceTransformDetailDataByGoodsCompletedEventHandler WMS_ShelfUpAdviceTransformDetailDataByGoodsCompleted;
        
        public event WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompletedEventHandler WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompleted;
        
        public event WMS_ShelfUpAdviceGetPrintDataByIDCompletedEventHandler WMS_ShelfUpAdviceGetPrintDataByIDCompleted;
        
        /// <summary>
        /// A separate event from the plain GetPrintDataByID event above, with its own delegate
        /// type. A handler written for one cannot be attached to the other unless the two delegate
        /// signatures happen to match.
        /// </summary>
        public event WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompletedEventHandler WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompleted;
        
        public event WMS_ShelfUpAdviceSelectDetailByIDCompletedEventHandler WMS_ShelfUpAdviceSelectDetailByIDCompleted;
        
        public event WMS_ShelfUpAdviceIsShelfUpCompletedEventHandler WMS_ShelfUpAdviceIsShelfUpCompleted;
        
        public event WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompletedEventHandler WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompleted;
        
        /// <summary>
        /// The WMS_ShelfUpAssign group starts here. Its SelectShelfUpAdviceList and
        /// SelectShelfUpAdviceData events are different members from the similarly named
        /// WMS_ShelfUp ones at the top of the list.
        /// </summary>
        public event WMS_ShelfUpAssignSelectByIDCompletedEventHandler WMS_ShelfUpAssignSelectByIDCompleted;
        
        public event WMS_ShelfUpAssignDeleteByIDCompletedEventHandler WMS_ShelfUpAssignDeleteByIDCompleted;
        
        public event WMS_ShelfUpAssignFindCompletedEventHandler WMS_ShelfUpAssignFindCompleted;
        
        public event WMS_ShelfUpAssignFindCountCompletedEventHandler WMS_ShelfUpAssignFindCountCompleted;
        
        public event WMS_ShelfUpAssignFindByPageIndexCompletedEventHandler WMS_ShelfUpAssignFindByPageIndexCompleted;
        
        public event WMS_ShelfUpAssignSaveCompletedEventHandler WMS_ShelfUpAssignSaveCompleted;
        
        public event WMS_ShelfUpAssignPostCompletedEventHandler WMS_ShelfUpAssignPostCompleted;
        
        public event WMS_ShelfUpAssignSelectShelfUpAdviceListCompletedEventHandler WMS_ShelfUpAssignSelectShelfUpAdviceListCompleted;
        
        public event WMS_ShelfUpAssignSelectShelfUpAdviceDataCompletedEventHandler WMS_ShelfUpAssignSelectShelfUpAdviceDataCompleted;
        
        /// <summary>
        /// Part of the WMS_PackingPlan events. The remaining members of this prefix (GetNewBillNo,
        /// SelectByID, Find) are declared further down the list rather than here.
        /// </summary>
        public event WMS_PackingPlanFindCountCompletedEventHandler WMS_PackingPlanFindCountCompleted;
        
        public event WMS_PackingPlanFindByPageIndexCompletedEventHandler WMS_PackingPlanFindByPageIndexCompleted;
        
        public event WMS_PackingPlanSelectBillListByConditionCompletedEventHandler WMS_PackingPlanSelectBillListByConditionCompleted;
        
        public event WMS_PackingPlanSelectBillDetailByBillListCompletedEventHandler WMS_PackingPlanSelectBillDetailByBillListCompleted;
        
        public event WMS_PackingPlanSaveCompletedEventHandler WMS_PackingPlanSaveCompleted;
        
        public event WMS_PackingPlanDeleteByIDCompletedEventHandler WMS_PackingPlanDeleteByIDCompleted;
        
        public event WMS_PackingPlanPostCompletedEventHandler WMS_PackingPlanPostCompleted;
        
        /// <summary>
        /// Unlike its neighbours, this event has no area name after the WMS_ prefix. It is a
        /// separate member from every area-specific GetPrintDataByID event, such as the WMS_PdStock
        /// one below.
        /// </summary>
        public event WMS_GetPrintDataByIDCompletedEventHandler WMS_GetPrintDataByIDCompleted;
        
        /// <summary>
        /// The WMS_PdStock group begins here. It includes GuideSave, spelled
        /// WMS_PdStockPdStockGuideSaveCompleted with the prefix repeated; subscribers must use the
        /// name exactly as declared.
        /// </summary>
        public event WMS_PdStockSelectByIDCompletedEventHandler WMS_PdStockSelectByIDCompleted;
        
        public event WMS_PdStockFindCompletedEventHandler WMS_PdStockFindCompleted;
        
        public event WMS_PdStockFindCountCompletedEventHandler WMS_PdStockFindCountCompleted;
        
        public event WMS_PdStockFindByPageIndexCompletedEventHandler WMS_PdStockFindByPageIndexCompleted;
        
        public event WMS_PdStockSaveCompletedEventHandler WMS_PdStockSaveCompleted;
        
        public event WMS_PdStockDeleteByIDCompletedEventHandler WMS_PdStockDeleteByIDCompleted;
        
        public event WMS_PdStockPostCompletedEventHandler WMS_PdStockPostCompleted;
        
        public event WMS_PdStockValidatePdStockCompletedEventHandler WMS_PdStockValidatePdStockCompleted;
        
        public event WMS_PdStockSelectBillListCompletedEventHandler WMS_PdStockSelectBillListCompleted;
        
        public event WMS_PdStockPdStockGuideSaveCompletedEventHandler WMS_PdStockPdStockGuideSaveCompleted;
        
        public event WMS_PdStockGetPrintDataByIDCompletedEventHandler WMS_PdStockGetPrintDataByIDCompleted;
        
        public event WMS_PdStockGetMaxShelfPdStockDateCompletedEventHandler WMS_PdStockGetMaxShelfPdStockDateCompleted;
        
        /// <summary>
        /// The WMS_Shelf events that follow cover single-shelf lookups and stock queries.
        /// WMS_ShelfGetShelfStockByNo and ByID are distinct from the WMS_ShelfUpAdvice events with
        /// the same suffixes declared above.
        /// </summary>
        public event WMS_ShelfSelectByCodeCompletedEventHandler WMS_ShelfSelectByCodeCompleted;
        
        public event WMS_ShelfSelectByIDCompletedEventHandler WMS_ShelfSelectByIDCompleted;
        
        public event WMS_ShelfCanDeleteCompletedEventHandler WMS_ShelfCanDeleteCompleted;
        
        public event WMS_ShelfSelectByNoCompletedEventHandler WMS_ShelfSelectByNoCompleted;
        
        public event WMS_ShelfFindCompletedEventHandler WMS_ShelfFindCompleted;
        
        public event WMS_ShelfFindCountCompletedEventHandler WMS_ShelfFindCountCompleted;
        
        public event WMS_ShelfFindByPageIndexCompletedEventHandler WMS_ShelfFindByPageIndexCompleted;
        
        public event WMS_ShelfSelectDataByGoodsDetailCompletedEventHandler WMS_ShelfSelectDataByGoodsDetailCompleted;
        
        public event WMS_ShelfGetShelfStockByNoCompletedEventHandler WMS_ShelfGetShelfStockByNoCompleted;
        
        public event WMS_ShelfGetShelfStockByIDCompletedEventHandler WMS_ShelfGetShelfStockByIDCompleted;
        
        public event WMS_ShelfSearchDataCompletedEventHandler WMS_ShelfSearchDataCompleted;
        
        public event WMS_ShelfSelectBatchByCodeCompletedEventHandler WMS_ShelfSelectBatchByCodeCompleted;
        
        /// <summary>
        /// The WMS_ShelfDown group begins here. It mirrors much of the shelf-up naming, but every
        /// member has its own delegate type, so handlers cannot be shared between the up and down
        /// sides unless the signatures match.
        /// </summary>
        public event WMS_ShelfDownSelectByIDCompletedEventHandler WMS_ShelfDownSelectByIDCompleted;
        
        public event WMS_ShelfDownDeleteByIDCompletedEventHandler WMS_ShelfDownDeleteByIDCompleted;
        
        public event WMS_ShelfDownSaveCompletedEventHandler WMS_ShelfDownSaveCompleted;
        
        public event WMS_ShelfDownFindCompletedEventHandler WMS_ShelfDownFindCompleted;
        
        public event WMS_ShelfDownFindCountCompletedEventHandler WMS_ShelfDownFindCountCompleted;
        
        public event WMS_ShelfDownFindByPageIndexCompletedEventHandler WMS_ShelfDownFindByPageIndexCompleted;
        
        public event WMS_ShelfDownPostCompletedEventHandler WMS_ShelfDownPostCompleted;
        
        public event WMS_ShelfDownGetShelfUsableStockCompletedEventHandler WMS_ShelfDownGetShelfUsableStockCompleted;
        
        public event WMS_ShelfDownSelectShelfDownAdviceListCompletedEventHandler WMS_ShelfDownSelectShelfDownAdviceListCompleted;
        
        public event WMS_ShelfDownSelectShelfDownAdviceDataCompletedEventHandler WMS_ShelfDownSelectShelfDownAdviceDataCompleted;
        
        public event WMS_ShelfDownGetShelfDownQuantitySingleCompletedEventHandler WMS_ShelfDownGetShelfDownQuantitySingleCompleted;
        
        public event WMS_ShelfDownGetShelfDownQuantityCompletedEventHandler WMS_ShelfDownGetShelfDownQuantityCompleted;
        
        public event WMS_ShelfDownGetShelfDownDetailForAdviceCompletedEventHandler WMS_ShelfDownGetShelfDownDetailForAdviceCompleted;
        
        /// <summary>
        /// The WMS_ShelfDownAdvice events start here. The Transform events come in pairs with and
        /// without an Ex suffix, and each of the six is a separate event needing its own
        /// subscription.
        /// </summary>
        public event WMS_ShelfDownAdviceSelectByIDCompletedEventHandler WMS_ShelfDownAdviceSelectByIDCompleted;
        
        public event WMS_ShelfDownAdviceFindCompletedEventHandler WMS_ShelfDownAdviceFindCompleted;
        
        public event WMS_ShelfDownAdviceFindCountCompletedEventHandler WMS_ShelfDownAdviceFindCountCompleted;
        
        public event WMS_ShelfDownAdviceFindByPageIndexCompletedEventHandler WMS_ShelfDownAdviceFindByPageIndexCompleted;
        
        public event WMS_ShelfDownAdviceSaveCompletedEventHandler WMS_ShelfDownAdviceSaveCompleted;
        
        public event WMS_ShelfDownAdviceDeleteByIDCompletedEventHandler WMS_ShelfDownAdviceDeleteByIDCompleted;
        
        public event WMS_ShelfDownAdvicePostCompletedEventHandler WMS_ShelfDownAdvicePostCompleted;
        
        public event WMS_ShelfDownAdviceSelectDetailDataCompletedEventHandler WMS_ShelfDownAdviceSelectDetailDataCompleted;
        
        public event WMS_ShelfDownAdviceSelectDetailDataByGoodsCompletedEventHandler WMS_ShelfDownAdviceSelectDetailDataByGoodsCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataExCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataExCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataByGoodsCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataByGoodsCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompleted;
        
        public event WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompletedEventHandler WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompleted;
        
        public event WMS_ShelfDownAdviceGetPrintDataByIDCompletedEventHandler WMS_ShelfDownAdviceGetPrintDataByIDCompleted;
        
        public event WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompletedEventHandler WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompleted;
        
        public event WMS_ShelfDownAdviceSelectDetailByIDCompletedEventHandler WMS_ShelfDownAdviceSelectDetailByIDCompleted;
        
        public event WMS_ShelfDownAdviceIsShelfDownCompletedEventHandler WMS_ShelfDownAdviceIsShelfDownCompleted;
        
        public event WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompletedEventHandler WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompleted;
        
        /// <summary>
        /// The WMS_ShelfDownAssign events start here.
        /// </summary>
        public event WMS_ShelfDownAssignSelectByIDCompletedEventHandler WMS_ShelfDownAssignSelectByIDCompleted;
        
        public event WMS_ShelfDownAssignDeleteByIDCompletedEventHandler WMS_ShelfDownAssignDeleteByIDCompleted;
        
        public event WMS_ShelfDownAssignFindCompletedEventHandler WMS_ShelfDownAssignFindCompleted;
        
        /// <summary>
        /// WMS_ShelfDownAssignDownFindCountCompleted and WMS_ShelfDownAssignFindCountCompleted,
        /// declared a few lines apart, are two distinct events with distinct delegate types. A
        /// handler attached to one is never invoked through the other.
        /// </summary>
        public event WMS_ShelfDownAssignDownFindCountCompletedEventHandler WMS_ShelfDownAssignDownFindCountCompleted;
        
        public event WMS_ShelfDownAssignFindByPageIndexCompletedEventHandler WMS_ShelfDownAssignFindByPageIndexCompleted;
        
        public event WMS_ShelfDownAssignFindCountCompletedEventHandler WMS_ShelfDownAssignFindCountCompleted;
        
        public event WMS_ShelfDownAssignSaveCompletedEventHandler WMS_ShelfDownAssignSaveCompleted;
        
        public event WMS_ShelfDownAssignPostCompletedEventHandler WMS_ShelfDownAssignPostCompleted;
        
        public event WMS_ShelfDownAssignSelectShelfDownAdviceListCompletedEventHandler WMS_ShelfDownAssignSelectShelfDownAdviceListCompleted;
        
        public event WMS_ShelfDownAssignSelectShelfDownAdviceDataCompletedEventHandler WMS_ShelfDownAssignSelectShelfDownAdviceDataCompleted;
        
        /// <summary>
        /// The three WMS_ShelfStock events are separate from the GetShelfUsableStock event in the
        /// WMS_ShelfDown group, even though the suffix is the same.
        /// </summary>
        public event WMS_ShelfStockSelectByIDCompletedEventHandler WMS_ShelfStockSelectByIDCompleted;
        
        public event WMS_ShelfStockGetShelfUsableStockCompletedEventHandler WMS_ShelfStockGetShelfUsableStockCompleted;
        
        public event WMS_ShelfStockSelectCompletedEventHandler WMS_ShelfStockSelectCompleted;
        
        /// <summary>
        /// These WMS_ShelfUp members cover the basic record operations. They come after the
        /// shelf-down groups rather than beside the other WMS_ShelfUp events at the top.
        /// </summary>
        public event WMS_ShelfUpSelectByIDCompletedEventHandler WMS_ShelfUpSelectByIDCompleted;
        
        public event WMS_ShelfUpDeleteByIDCompletedEventHandler WMS_ShelfUpDeleteByIDCompleted;
        
        public event WMS_ShelfUpSaveCompletedEventHandler WMS_ShelfUpSaveCompleted;
        
        public event WMS_ShelfUpFindCompletedEventHandler WMS_ShelfUpFindCompleted;
        
        public event WMS_ShelfUpFindCountCompletedEventHandler WMS_ShelfUpFindCountCompleted;
        
        public event WMS_ShelfUpFindByPageIndexCompletedEventHandler WMS_ShelfUpFindByPageIndexCompleted;
        
        public event WMS_ShelfUpPostCompletedEventHandler WMS_ShelfUpPostCompleted;
        
        /// <summary>
        /// The WMS_BatchShelfDown prefix has only this print-data event. The remaining batch events
        /// use the WMS_BatchShelfUp prefix.
        /// </summary>
        public event WMS_BatchShelfDownGetPrintDataByIDCompletedEventHandler WMS_BatchShelfDownGetPrintDataByIDCompleted;
        
        public event WMS_BatchShelfUpSelectByIDCompletedEventHandler WMS_BatchShelfUpSelectByIDCompleted;
        
        public event WMS_BatchShelfUpDeleteByIDCompletedEventHandler WMS_BatchShelfUpDeleteByIDCompleted;
        
        public event WMS_BatchShelfUpSaveCompletedEventHandler WMS_BatchShelfUpSaveCompleted;
        
        public event WMS_BatchShelfUpFindCompletedEventHandler WMS_BatchShelfUpFindCompleted;
        
        public event WMS_BatchShelfUpPostCompletedEventHandler WMS_BatchShelfUpPostCompleted;
        
        /// <summary>
        /// The three numbered SelectPureceipt events are independent members with separate delegate
        /// types. A caller waiting on one of them must subscribe to that exact number.
        /// </summary>
        public event WMS_BatchShelfUpSelectPureceipt1CompletedEventHandler WMS_BatchShelfUpSelectPureceipt1Completed;
        
        public event WMS_BatchShelfUpSelectPureceipt2CompletedEventHandler WMS_BatchShelfUpSelectPureceipt2Completed;
        
        public event WMS_BatchShelfUpSelectPureceipt3CompletedEventHandler WMS_BatchShelfUpSelectPureceipt3Completed;
        
        public event WMS_BatchShelfUpPureceiptSelectByIDCompletedEventHandler WMS_BatchShelfUpPureceiptSelectByIDCompleted;
        
        public event WMS_BatchShelfUpGetPrintDataByIDCompletedEventHandler WMS_BatchShelfUpGetPrintDataByIDCompleted;
        
        public event WMS_BatchShelfUpUpdateShelfByStockCompletedEventHandler WMS_BatchShelfUpUpdateShelfByStockCompleted;
        
        /// <summary>
        /// The Boxes events have no WMS_ prefix. IsExistsBoxCompleted, a few lines down, also has
        /// no Boxes prefix, although it sits in this group.
        /// </summary>
        public event BoxesSelectByIDCompletedEventHandler BoxesSelectByIDCompleted;
        
        public event BoxesSaveCompletedEventHandler BoxesSaveCompleted;
        
        public event BoxesSaveDetailCompletedEventHandler BoxesSaveDetailCompleted;
        
        public event BoxesSelectCountCompletedEventHandler BoxesSelectCountCompleted;
        
        public event IsExistsBoxCompletedEventHandler IsExistsBoxCompleted;
        
        public event BoxesDeleteByIDCompletedEventHandler BoxesDeleteByIDCompleted;
        
        public event BoxesFindCompletedEventHandler BoxesFindCompleted;
        
        public event BoxesFindCountCompletedEventHandler BoxesFindCountCompleted;
        
        public event BoxesFindByPageIndexCompletedEventHandler BoxesFindByPageIndexCompleted;
        
        public event BoxesGetNewBoxNoCompletedEventHandler BoxesGetNewBoxNoCompleted;
        
        public event BoxesSelectDeliveryAdviceCompletedEventHandler BoxesSelectDeliveryAdviceCompleted;
        
        public event BoxesSaveBoxesCompletedEventHandler BoxesSaveBoxesCompleted;
        
        public event BoxesSelectDeliveryAdviceDataCompletedEventHandler BoxesSelectDeliveryAdviceDataCompleted;
        
        public event BoxesGetDetailCompletedEventHandler BoxesGetDetailCompleted;
        
        public event BoxesSelectBillCompletedEventHandler BoxesSelectBillCompleted;
        
        public event BoxesSelectBillExCompletedEventHandler BoxesSelectBillExCompleted;
        
        public event BoxesSelectBillDataCompletedEventHandler BoxesSelectBillDataCompleted;
        
        public event BoxesSelectBoxDataCompletedEventHandler BoxesSelectBoxDataCompleted;
        
        public event BoxesUpdateBoxDeliveryAdviceIDCompletedEventHandler BoxesUpdateBoxDeliveryAdviceIDCompleted;
        
        /// <summary>
        /// The three GetPrintDataByBatch variants (plain, Ex and ForVertical) are separate events,
        /// each with its own delegate type.
        /// </summary>
        public event BoxesGetPrintDataByBatchCompletedEventHandler BoxesGetPrintDataByBatchCompleted;
        
        public event BoxesGetPrintDataByBatchExCompletedEventHandler BoxesGetPrintDataByBatchExCompleted;
        
        public event BoxesGetPrintDataByBatchForVerticalCompletedEventHandler BoxesGetPrintDataByBatchForVerticalCompleted;
        
        public event BoxesSelectByStatusCompletedEventHandler BoxesSelectByStatusCompleted;
        
        public event BoxesSelectBoxDataForBoxBillCompletedEventHandler BoxesSelectBoxDataForBoxBillCompleted;
        
        public event BoxesSelectBoxBillCompletedEventHandler BoxesSelectBoxBillCompleted;
        
        public event BoxesSaveBoxBillCompletedEventHandler BoxesSaveBoxBillCompleted;
        
        /// <summary>
        /// UpdateBoxStatus and UpdateBoxFlag each come in a plain and an Ex form. Those are four
        /// independent events.
        /// </summary>
        public event BoxesUpdateBoxStatusCompletedEventHandler BoxesUpdateBoxStatusCompleted;
        
        public event BoxesUpdateBoxStatusExCompletedEventHandler BoxesUpdateBoxStatusExCompleted;
        
        public event BoxesDeleteBoxBillCompletedEventHandler BoxesDeleteBoxBillCompleted;
        
        public event BoxesExistBoxNoForBoxBillCompletedEventHandler BoxesExistBoxNoForBoxBillCompleted;
        
        public event BoxesUpdateBoxFlagCompletedEventHandler BoxesUpdateBoxFlagCompleted;
        
        public event BoxesUpdateBoxFlagExCompletedEventHandler BoxesUpdateBoxFlagExCompleted;
        
        /// <summary>
        /// WMS_BoxMoveSave is the only event declared with this prefix.
        /// </summary>
        public event WMS_BoxMoveSaveCompletedEventHandler WMS_BoxMoveSaveCompleted;
        
        /// <summary>
        /// Two WMS_Commons events follow, one with a Single suffix and one without. They are
        /// separate members, like the Single pairs in the shelf groups.
        /// </summary>
        public event WMS_CommonsGetAutoStockQuantitySingleCompletedEventHandler WMS_CommonsGetAutoStockQuantitySingleCompleted;
        
        public event WMS_CommonsGetAutoStockQuantityCompletedEventHandler WMS_CommonsGetAutoStockQuantityCompleted;
        
        /// <summary>
        /// The WMS_Delivery events come first, then the WMS_DeliveryAdvice group from the next
        /// SelectByID onward. The two prefixes each have their own SelectByID and Save events.
        /// </summary>
        public event WMS_DeliverySelectByIDCompletedEventHandler WMS_DeliverySelectByIDCompleted;
        
        public event WMS_DeliverySelectBoxDataByIDCompletedEventHandler WMS_DeliverySelectBoxDataByIDCompleted;
        
        public event WMS_DeliverySaveCompletedEventHandler WMS_DeliverySaveCompleted;
        
        public event WMS_DeliverySaveExCompletedEventHandler WMS_DeliverySaveExCompleted;
        
        public event WMS_DeliveryAdviceSelectByIDCompletedEventHandler WMS_DeliveryAdviceSelectByIDCompleted;
        
        public event WMS_DeliveryAdviceDeleteByIDCompletedEventHandler WMS_DeliveryAdviceDeleteByIDCompleted;
        
        public event WMS_DeliveryAdviceSaveCompletedEventHandler WMS_DeliveryAdviceSaveCompleted;
        
        public event WMS_DeliveryAdviceFindCompletedEventHandler WMS_DeliveryAdviceFindCompleted;
        
        public event WMS_DeliveryAdviceFindCountCompletedEventHandler WMS_DeliveryAdviceFindCountCompleted;
        
        public event WMS_DeliveryAdviceFindByPageIndexCompletedEventHandler WMS_DeliveryAdviceFindByPageIndexCompleted;
        
        public event WMS_DeliveryAdviceSelectSortingCompletedEventHandler WMS_DeliveryAdviceSelectSortingCompleted;
        
        public event WMS_DeliveryAdviceSelectSortingDataCompletedEventHandler WMS_DeliveryAdviceSelectSortingDataCompleted;
        
        public event WMS_DeliveryAdviceSelectForDeliveryByIDCompletedEventHandler WMS_DeliveryAdviceSelectForDeliveryByIDCompleted;
        
        public event WMS_DeliveryAdviceSaveDeliveryCompletedEventHandler WMS_DeliveryAdviceSaveDeliveryCompleted;
        
        public event WMS_DeliveryAdviceSelectBillCompletedEventHandler WMS_DeliveryAdviceSelectBillCompleted;
        
        public event WMS_DeliveryAdviceSelectBillDataCompletedEventHandler WMS_DeliveryAdviceSelectBillDataCompleted;
        
        public event WMS_DeliveryAdviceSelectBillDetailDataByIDCompletedEventHandler WMS_DeliveryAdviceSelectBillDetailDataByIDCompleted;
        
        public event WMS_DeliveryAdviceSelectBillDetailDataCompletedEventHandler WMS_DeliveryAdviceSelectBillDetailDataCompleted;
        
        public event WMS_DeliveryAdviceSelectBoxDetailByIDCompletedEventHandler WMS_DeliveryAdviceSelectBoxDetailByIDCompleted;
        
        /// <summary>
        /// Storage-related events start here: two under WMS_DictStorageAreasType, then the
        /// WMS_StorageAreas group with its paired Check, Import, Select and Delete events.
        /// </summary>
        public event WMS_DictStorageAreasTypeSelectAllCompletedEventHandler WMS_DictStorageAreasTypeSelectAllCompleted;
        
        public event WMS_DictStorageAreasTypeSaveCompletedEventHandler WMS_DictStorageAreasTypeSaveCompleted;
        
        public event WMS_StorageAreasCheckRepeatGoodsStorageAreasCompletedEventHandler WMS_StorageAreasCheckRepeatGoodsStorageAreasCompleted;
        
        public event WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompletedEventHandler WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompleted;
        
        public event WMS_StorageAreasCheckRepeatShelfCompletedEventHandler WMS_StorageAreasCheckRepeatShelfCompleted;
        
        public event WMS_StorageAreasImportStorageAreasCompletedEventHandler WMS_StorageAreasImportStorageAreasCompleted;
        
        public event WMS_StorageAreasImportGoodsStorageAreasDescriptionCompletedEventHandler WMS_StorageAreasImportGoodsStorageAreasDescriptionCompleted;
        
        public event WMS_StorageAreasImportShelfCompletedEventHandler WMS_StorageAreasImportShelfCompleted;
        
        public event WMS_StorageAreasSelectStorageAreasCompletedEventHandler WMS_StorageAreasSelectStorageAreasCompleted;
        
        public event WMS_StorageAreasSelectStorageAreasDescriptionCompletedEventHandler WMS_StorageAreasSelectStorageAreasDescriptionCompleted;
        
        public event WMS_StorageAreasSelectShelfCompletedEventHandler WMS_StorageAreasSelectShelfCompleted;
        
        public event WMS_StorageAreasDeleteShelfByIDCompletedEventHandler WMS_StorageAreasDeleteShelfByIDCompleted;
        
        public event WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompletedEventHandler WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompleted;
        
        public event WMS_StorageAreasDeleteGoodsStorageAreasByIDCompletedEventHandler WMS_StorageAreasDeleteGoodsStorageAreasByIDCompleted;
        
        public event WMS_StorageAreasSaveCompletedEventHandler WMS_StorageAreasSaveCompleted;
        
        public event WMS_StorageAreasSelectDataCompletedEventHandler WMS_StorageAreasSelectDataCompleted;
        
        /// <summary>
        /// The remaining WMS_PackingPlan events. They belong with the PackingPlan group declared
        /// earlier in the list but are declared here.
        /// </summary>
        public event WMS_PackingPlanGetNewBillNoCompletedEventHandler WMS_PackingPlanGetNewBillNoCompleted;
        
        public event WMS_PackingPlanSelectByIDCompletedEventHandler WMS_PackingPlanSelectByIDCompleted;
        
        public event WMS_PackingPlanFindCompletedEventHandler WMS_PackingPlanFindCompleted;
        
        /// <summary>
        /// The MathodRouting events use the spelling exactly as shown. Subscribers must match that
        /// name, since a different spelling refers to a different member or fails to compile.
        /// </summary>
        public event MathodRoutingSelectByIDCompletedEventHandler MathodRoutingSelectByIDCompleted;
        
        public event MathodRoutingDeleteByIDCompletedEventHandler MathodRoutingDeleteByIDCompleted;
        
        public event MathodRoutingSaveCompletedEventHandler MathodRoutingSaveCompleted;
        
        public event MathodRoutingFindCompletedEventHandler MathodRoutingFindCompleted;
        
        public event MathodRoutingPostCompletedEventHandler MathodRoutingPostCompleted;
        
        public event MathodRoutingGetPrintDataByIDCompletedEventHandler MathodRoutingGetPrintDataByIDCompleted;
        
        /// <summary>
        /// The PreReceipt events begin here. This group includes several Get…ByPreReceipt queries
        /// whose names contain the spelling Strorage; that spelling is part of the member names and
        /// must be used as is.
        /// </summary>
        public event PreReceiptSelectAllCompletedEventHandler PreReceiptSelectAllCompleted;
        
        public event PreReceiptSelectByIDCompletedEventHandler PreReceiptSelectByIDCompleted;
        
        public event PreReceiptSelectAllByRightCompletedEventHandler PreReceiptSelectAllByRightCompleted;
        
        public event PreReceiptDeleteByIDCompletedEventHandler PreReceiptDeleteByIDCompleted;
        
        public event PreReceiptSaveCompletedEventHandler PreReceiptSaveCompleted;
        
        public event PreReceiptFindCompletedEventHandler PreReceiptFindCompleted;
        
        public event PreReceiptPostCompletedEventHandler PreReceiptPostCompleted;
        
        public event PreReceiptGetPrintDataByIDCompletedEventHandler PreReceiptGetPrintDataByIDCompleted;
        
        public event PreReceiptGetMaxBillIDCompletedEventHandler PreReceiptGetMaxBillIDCompleted;
        
        public event PreReceiptGetPreReceiptNotifyListCompletedEventHandler PreReceiptGetPreReceiptNotifyListCompleted;
        
        public event PreReceiptGetDeliveryListCompletedEventHandler PreReceiptGetDeliveryListCompleted;
        
        public event PreReceiptGetDealereturnListCompletedEventHandler PreReceiptGetDealereturnListCompleted;
        
        public event PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageDetailByPreReceiptCompleted;
        
        public event PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageListByPreReceiptCompleted;
        
        public event PreReceiptGetVerifyStrorageDetailCompletedEventHandler PreReceiptGetVerifyStrorageDetailCompleted;
        
        public event PreReceiptGetQcDetailByPreReceiptCompletedEventHandler PreReceiptGetQcDetailByPreReceiptCompleted;
        
        public event PreReceiptGetQcListByPreReceiptCompletedEventHandler PreReceiptGetQcListByPreReceiptCompleted;
        
        public event PreReceiptGetQcDetailCompletedEventHandler PreReceiptGetQcDetailCompleted;
        
        public event PreReceiptFindCountCompletedEventHandler PreReceiptFindCountCompleted;
        
        public event PreReceiptFindByPageIndexCompletedEventHandler PreReceiptFindByPageIndexCompleted;
        
        /// <summary>
        /// PreReceiptNotify is a separate group from PreReceipt, even though several operation
        /// names (SelectAll, Save, Find and others) repeat. Subscribing to a PreReceipt event
        /// attaches nothing to the PreReceiptNotify event of the same suffix.
        /// </summary>
        public event PreReceiptNotifySelectAllCompletedEventHandler PreReceiptNotifySelectAllCompleted;
        
        public event PreReceiptNotifySelectByIDCompletedEventHandler PreReceiptNotifySelectByIDCompleted;
        
        public event PreReceiptNotifySelectAllByRightCompletedEventHandler PreReceiptNotifySelectAllByRightCompleted;
        
        public event PreReceiptNotifyDeleteByIDCompletedEventHandler PreReceiptNotifyDeleteByIDCompleted;
        
        public event PreReceiptNotifySaveCompletedEventHandler PreReceiptNotifySaveCompleted;
        
        /// <summary>
        /// The last event in the list. Like every other event here, it is null until a handler is
        /// added.
        /// </summary>
        public event PreReceiptNotifyFindCompletedEventHandler PreReceiptNotifyFindCompleted;
    }
}
