/*
 * Exposes public events on the RegentGeneric SOAP client proxy, each typed by its own Completed
 * handler delegate, through explicit add and remove accessors. Every accessor only combines the
 * caller's handler into, or removes it from, a delegate field whose name is the event name plus
 * the suffix Event, so those fields hold the full subscriber list for each event. Each event has
 * its own field, so a handler attached to one event never receives another event's notifications.
 * Subscribers attach with += and detach with -= on the same handler instance, and no accessor
 * validates, locks or filters anything.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPriceByRetail2CompletedEventHandler GetPriceByRetail2Completed {
            // Delegate.Combine appends the handler, so subscribing the same handler twice makes it
            // run twice per raise, in subscription order, while adding null leaves the field as it
            // was.
            add { this.GetPriceByRetail2CompletedEvent += value; }
            // Delegate.Remove takes out only the last matching occurrence, removing a handler that
            // was never added changes nothing, and removing the sole handler leaves the field
            // null.
            remove { this.GetPriceByRetail2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetGoodsTableByUserCompletedEventHandler GetGoodsTableByUserCompleted {
            add { this.GetGoodsTableByUserCompletedEvent += value; }
            // For example, after adding h1, h2 and then h1 again, the list is h1, h2, h1; one
            // removal of h1 leaves h1, h2.
            remove { this.GetGoodsTableByUserCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdCompletedEventHandler GetMaxCheckManualIdCompleted {
            add { this.GetMaxCheckManualIdCompletedEvent += value; }
            remove { this.GetMaxCheckManualIdCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdExCompletedEventHandler GetMaxCheckManualIdExCompleted {
            // This Ex event keeps a separate field from GetMaxCheckManualIdCompleted, so a caller
            // interested in both must subscribe to each.
            add { this.GetMaxCheckManualIdExCompletedEvent += value; }
            remove { this.GetMaxCheckManualIdExCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerListByUserAndMathodCompletedEventHandler GetCustomerListByUserAndMathodCompleted {
            // The event keeps the spelling Mathod used by its handler type; renaming either one
            // breaks code that subscribes by this name.
            add { this.GetCustomerListByUserAndMathodCompletedEvent += value; }
            remove { this.GetCustomerListByUserAndMathodCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetOptionsComboListCompletedEventHandler GetOptionsComboListCompleted {
            add { this.GetOptionsComboListCompletedEvent += value; }
            remove { this.GetOptionsComboListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnaffectedPriceAdjustCompletedEventHandler GetUnaffectedPriceAdjustCompleted {
            add { this.GetUnaffectedPriceAdjustCompletedEvent += value; }
            remove { this.GetUnaffectedPriceAdjustCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnaffectedPromoCompletedEventHandler GetUnaffectedPromoCompleted {
            add { this.GetUnaffectedPromoCompletedEvent += value; }
            remove { this.GetUnaffectedPromoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnreceiptedShoptoutCompletedEventHandler GetUnreceiptedShoptoutCompleted {
            // Shoptout is spelled as in its handler type, and the backing field name must match
            // the event name plus Event for these accessors to compile.
            add { this.GetUnreceiptedShoptoutCompletedEvent += value; }
            remove { this.GetUnreceiptedShoptoutCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnreceiptedDeliveryCompletedEventHandler GetUnreceiptedDeliveryCompleted {
            add { this.GetUnreceiptedDeliveryCompletedEvent += value; }
            remove { this.GetUnreceiptedDeliveryCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetExceptionStockCompletedEventHandler GetExceptionStockCompleted {
            add { this.GetExceptionStockCompletedEvent += value; }
            remove { this.GetExceptionStockCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetGoodsStockByGoodsNoCompletedEventHandler GetGoodsStockByGoodsNoCompleted {
            add { this.GetGoodsStockByGoodsNoCompletedEvent += value; }
            remove { this.GetGoodsStockByGoodsNoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnfinishedShopApplyoutCompletedEventHandler GetUnfinishedShopApplyoutCompleted {
            add { this.GetUnfinishedShopApplyoutCompletedEvent += value; }
            remove { this.GetUnfinishedShopApplyoutCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUnfinishedRenoticeCompletedEventHandler GetUnfinishedRenoticeCompleted {
            add { this.GetUnfinishedRenoticeCompletedEvent += value; }
            remove { this.GetUnfinishedRenoticeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdByMacCompletedEventHandler GetMaxCheckManualIdByMacCompleted {
            // GetMaxCheckManualIdByMac and GetMaxCheckManualIdByMac2 each have their own field, so
            // their subscriber lists are independent.
            add { this.GetMaxCheckManualIdByMacCompletedEvent += value; }
            remove { this.GetMaxCheckManualIdByMacCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdByMac2CompletedEventHandler GetMaxCheckManualIdByMac2Completed {
            add { this.GetMaxCheckManualIdByMac2CompletedEvent += value; }
            remove { this.GetMaxCheckManualIdByMac2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SmsSendMessageByVipCompletedEventHandler SmsSendMessageByVipCompleted {
            // Detaching needs the same delegate instance, so a handler added as an inline lambda
            // must be kept in a variable if it is to be removed later.
            add { this.SmsSendMessageByVipCompletedEvent += value; }
            remove { this.SmsSendMessageByVipCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetBalancePriceByRetailCompletedEventHandler GetBalancePriceByRetailCompleted {
            add { this.GetBalancePriceByRetailCompletedEvent += value; }
            remove { this.GetBalancePriceByRetailCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetWarehouseMaxHStockDateCompletedEventHandler GetWarehouseMaxHStockDateCompleted {
            add { this.GetWarehouseMaxHStockDateCompletedEvent += value; }
            remove { this.GetWarehouseMaxHStockDateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetRedemptionIntegralCompletedEventHandler GetRedemptionIntegralCompleted {
            add { this.GetRedemptionIntegralCompletedEvent += value; }
            remove { this.GetRedemptionIntegralCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event CanRedemptionByIntegralCompletedEventHandler CanRedemptionByIntegralCompleted {
            // Handlers on CanRedemptionByIntegralCompleted and GetRedemptionIntegralCompleted are
            // stored apart, and removing from one never touches the other.
            add { this.CanRedemptionByIntegralCompletedEvent += value; }
            remove { this.CanRedemptionByIntegralCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetStaticStockByCustomerCompletedEventHandler GetStaticStockByCustomerCompleted {
            add { this.GetStaticStockByCustomerCompletedEvent += value; }
            remove { this.GetStaticStockByCustomerCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetStaticPriceByCustomerCompletedEventHandler GetStaticPriceByCustomerCompleted {
            // Removal compares both the target object and the method, so the same method bound to
            // a different instance is not removed by this accessor.
            add { this.GetStaticPriceByCustomerCompletedEvent += value; }
            remove { this.GetStaticPriceByCustomerCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetStaticMarketPlaceDiscountByCustomerCompletedEventHandler GetStaticMarketPlaceDiscountByCustomerCompleted {
            add { this.GetStaticMarketPlaceDiscountByCustomerCompletedEvent += value; }
            remove { this.GetStaticMarketPlaceDiscountByCustomerCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetGoods2ByDetailCompletedEventHandler GetGoods2ByDetailCompleted {
            // As with every event here, removing the last subscriber sets the
            // GetGoods2ByDetailCompletedEvent field back to null rather than to an empty list.
            add { this.GetGoods2ByDetailCompletedEvent += value; }
            remove { this.GetGoods2ByDetailCompletedEvent -= value; }
        }
    }
}
