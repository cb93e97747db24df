/*
 * Declares the completion events of the RegentWarehouse SOAP client proxy, grouped by operation
 * families named ScBackstore, ScBackstoreApply, SendCarManager, Shelf, ShopApplyOut and
 * TrSaveShopApplyOut. Each is an independent field-like event with its own delegate type, so a
 * subscriber receives notifications only for the operation it attached to.
 */
namespace Torvoza.Fgs.Agent.FgsService {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// A field-like event's backing delegate stays null until a handler is attached with +=, so
        /// any code raising it must check for null first.
        /// </summary>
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
        
        public event SendCarManagerFindSendCarDataCompletedEventHandler SendCarManagerFindSendCarDataCompleted;
        
        public event SendCarManagerDeliveryAdviceSendCarCompletedEventHandler SendCarManagerDeliveryAdviceSendCarCompleted;
        
        public event SendCarManagerGetPrintDataByListCompletedEventHandler SendCarManagerGetPrintDataByListCompleted;
        
        public event ShelfGetDataCompletedEventHandler ShelfGetDataCompleted;
        
        public event ShelfUpdateDataCompletedEventHandler ShelfUpdateDataCompleted;
        
        /// <summary>
        /// The three ShopApplyOutSelectForShopTout variants each have their own event, so a handler
        /// on one variant is not invoked for the Ex or Ex2 variants.
        /// </summary>
        public event ShopApplyOutSelectForShopToutCompletedEventHandler ShopApplyOutSelectForShopToutCompleted;
        
        public event ShopApplyOutSelectForShopToutExCompletedEventHandler ShopApplyOutSelectForShopToutExCompleted;
        
        public event ShopApplyOutSelectForShopToutEx2CompletedEventHandler ShopApplyOutSelectForShopToutEx2Completed;
        
        public event TrSaveShopApplyOutCompletedEventHandler TrSaveShopApplyOutCompleted;
        
        public event ShopApplyOutSelectGoodsForShopToutCompletedEventHandler ShopApplyOutSelectGoodsForShopToutCompleted;
    }
}
