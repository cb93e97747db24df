#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These field-like events stay null until a handler is attached, so code that raises them
        /// must check for null first. Attaching the same handler twice makes it run twice for one
        /// completion.
        /// </summary>
        public event UnPostApplyGetUnPostBillTypeCompletedEventHandler UnPostApplyGetUnPostBillTypeCompleted;
        
        public event UnPostApplyIsHasBillNoCompletedEventHandler UnPostApplyIsHasBillNoCompleted;
        
        public event UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompletedEventHandler UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompleted;
        
        /// <summary>
        /// Events for the storage verification operations, including pre-receipt lists and goods
        /// details.
        /// </summary>
        public event VerifyStorageGetMaxBillIDCompletedEventHandler VerifyStorageGetMaxBillIDCompleted;
        
        public event VerifyStorageGetPreReceiptListCompletedEventHandler VerifyStorageGetPreReceiptListCompleted;
        
        public event VerifyStorageSelectPreReceiptGoodsCompletedEventHandler VerifyStorageSelectPreReceiptGoodsCompleted;
        
        public event VerifyStorageSelectPreReceiptGoodsDetailCompletedEventHandler VerifyStorageSelectPreReceiptGoodsDetailCompleted;
        
        public event VerifyStorageSelectVerifyStorageGoodsDetailCompletedEventHandler VerifyStorageSelectVerifyStorageGoodsDetailCompleted;
        
        /// <summary>
        /// Events for the VIP grade operations. GetLowestVipGradeCompleted belongs to this group
        /// even though its name lacks the VipGrade prefix.
        /// </summary>
        public event VipGradeSelectAllCompletedEventHandler VipGradeSelectAllCompleted;
        
        public event VipGradeSelectVipGradeGroupCompletedEventHandler VipGradeSelectVipGradeGroupCompleted;
        
        public event VipGradeSaveCompletedEventHandler VipGradeSaveCompleted;
        
        public event GetLowestVipGradeCompletedEventHandler GetLowestVipGradeCompleted;
        
        public event VipGradeGetInfoByVipCompletedEventHandler VipGradeGetInfoByVipCompleted;
        
        /// <summary>
        /// Events for the VIP integral exchange operations. Their names show lookups by token coil
        /// ID or by VIP, and also delete, save, find and post.
        /// </summary>
        public event VipIntegralExchangeSelectAllCompletedEventHandler VipIntegralExchangeSelectAllCompleted;
        
        public event VipIntegralExchangeSelectByTokenCoilIDCompletedEventHandler VipIntegralExchangeSelectByTokenCoilIDCompleted;
        
        public event VipIntegralExchangeSelectByVIPCompletedEventHandler VipIntegralExchangeSelectByVIPCompleted;
        
        public event VipIntegralExchangeDeleteByTokenCoilIDCompletedEventHandler VipIntegralExchangeDeleteByTokenCoilIDCompleted;
        
        public event VipIntegralExchangeDeleteByVIPCompletedEventHandler VipIntegralExchangeDeleteByVIPCompleted;
        
        public event VipIntegralExchangeSaveCompletedEventHandler VipIntegralExchangeSaveCompleted;
        
        public event VipIntegralExchangeFindCompletedEventHandler VipIntegralExchangeFindCompleted;
        
        public event VipIntegralExchangePostCompletedEventHandler VipIntegralExchangePostCompleted;
        
        public event VipIntegralExchangeGetTokenCoilListCompletedEventHandler VipIntegralExchangeGetTokenCoilListCompleted;
        
        public event VipIntegralExchangeIsExistsCompletedEventHandler VipIntegralExchangeIsExistsCompleted;
    }
}

#pragma warning restore 1591
