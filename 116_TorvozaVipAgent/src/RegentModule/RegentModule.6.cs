#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event stores its handlers in its own field, so subscribing to one completion never
        /// triggers another. Adding the same handler twice makes it run twice per completion, and
        /// one removal takes off only the last copy.
        /// </summary>
        public event GetBrandConsumeToVipCompletedEventHandler GetBrandConsumeToVipCompleted {
            // Adding a null handler leaves the list unchanged, so subscribers need no null check
            // before adding.
            add { np += value; }
            // Removing a handler that was never added leaves the list unchanged and does not
            // throw. Removing the last one empties the field to null.
            remove { np -= value; }
        }
        
        /// <summary>
        /// The pattern is the same for every event below: the add accessor combines into the field
        /// and the remove accessor takes out of it.
        /// </summary>
        public event TrSaveShopOrdersCompletedEventHandler TrSaveShopOrdersCompleted {
            add { nq += value; }
            remove { nq -= value; }
        }
        
        public event IsExistsVipByEncryptVIPCompletedEventHandler IsExistsVipByEncryptVIPCompleted {
            add { nr += value; }
            remove { nr -= value; }
        }
        
        public event GetShopSalesListForExchangeExCompletedEventHandler GetShopSalesListForExchangeExCompleted {
            add { ns += value; }
            remove { ns -= value; }
        }
        
        public event GetShopSalesListForExchangeEx2CompletedEventHandler GetShopSalesListForExchangeEx2Completed {
            add { nt += value; }
            remove { nt -= value; }
        }
        
        /// <summary>
        /// Handlers stay attached after a call completes, so one subscription receives every later
        /// completion of this call until it is removed.
        /// </summary>
        public event GetCheckWrapCheckCounteractIntegralCompletedEventHandler GetCheckWrapCheckCounteractIntegralCompleted {
            add { nu += value; }
            remove { nu -= value; }
        }
        
        public event GetPromotionDetailListBytesCompletedEventHandler GetPromotionDetailListBytesCompleted {
            add { nv += value; }
            remove { nv -= value; }
        }
        
        public event GetVipInfoExCompletedEventHandler GetVipInfoExCompleted {
            add { nw += value; }
            remove { nw -= value; }
        }
        
        public event GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventHandler GetShopDeliveryListByCustomerGroupForShopAcceptCompleted {
            add { nx += value; }
            remove { nx -= value; }
        }
        
        public event GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventHandler GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompleted {
            add { ny += value; }
            remove { ny -= value; }
        }
        
        public event GetShopSalesListForExchangeEx3CompletedEventHandler GetShopSalesListForExchangeEx3Completed {
            add { nz += value; }
            remove { nz -= value; }
        }
        
        /// <summary>
        /// The CustomerVipEx events each have a field of their own, so the save, select, delete and
        /// exchange calls report completion separately.
        /// </summary>
        public event CustomerVipExSaveCompletedEventHandler CustomerVipExSaveCompleted {
            add { oa += value; }
            remove { oa -= value; }
        }
        
        public event CustomerVipExSelectSimpleByIDCompletedEventHandler CustomerVipExSelectSimpleByIDCompleted {
            add { ob += value; }
            remove { ob -= value; }
        }
        
        public event CustomerVipExSelectByIDCompletedEventHandler CustomerVipExSelectByIDCompleted {
            add { oc += value; }
            remove { oc -= value; }
        }
        
        public event CustomerVipExDeleteByIDCompletedEventHandler CustomerVipExDeleteByIDCompleted {
            add { od += value; }
            remove { od -= value; }
        }
        
        public event CustomerVipExExchangeVipCompletedEventHandler CustomerVipExExchangeVipCompleted {
            add { oe += value; }
            remove { oe -= value; }
        }
        
        public event CustomerVipExSelectSalesDataByIDCompletedEventHandler CustomerVipExSelectSalesDataByIDCompleted {
            add { of += value; }
            remove { of -= value; }
        }
        
        public event CustomerVipExSelectSalesIntegralDataByIDCompletedEventHandler CustomerVipExSelectSalesIntegralDataByIDCompleted {
            add { og += value; }
            remove { og -= value; }
        }
        
        /// <summary>
        /// Payment by points reports through its own event, separate from the sales points query
        /// subscribed above.
        /// </summary>
        public event GetPayByIntegralDataCompletedEventHandler GetPayByIntegralDataCompleted {
            add { oh += value; }
            remove { oh -= value; }
        }
        
        public event CustomerVipExPostCompletedEventHandler CustomerVipExPostCompleted {
            add { oi += value; }
            remove { oi -= value; }
        }
        
        public event CustomerVipExSelectVipCognitionRecordCompletedEventHandler CustomerVipExSelectVipCognitionRecordCompleted {
            add { oj += value; }
            remove { oj -= value; }
        }
        
        /// <summary>
        /// This event keeps its handlers apart from the capacity lookup below, even though both
        /// concern capacity.
        /// </summary>
        public event CustomerVipExSelectVipByCapacityCompletedEventHandler CustomerVipExSelectVipByCapacityCompleted {
            add { ol += value; }
            remove { ol -= value; }
        }
        
        public event CustomerVipExGetCustomerVIPCapacityCompletedEventHandler CustomerVipExGetCustomerVIPCapacityCompleted {
            add { om += value; }
            remove { om -= value; }
        }
    }
}

#pragma warning restore 1591
