namespace Torvoza.Vip.Agent.RegentGeneric {
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPriceByRetail2CompletedEventHandler GetPriceByRetail2Completed {
            // Adding the same handler twice puts it in the invocation list twice, so it runs twice
            // per completion. Adding null leaves the list unchanged.
            add { this.dl += value; }
            // Removal drops only the last matching occurrence. Removing a handler that was never
            // added, or null, leaves the list unchanged and throws nothing.
            remove { this.dl -= value; }
        }
        
        /// <remarks/>
        public event GetGoodsTableByUserCompletedEventHandler GetGoodsTableByUserCompleted {
            // Handlers run in the order they were added. If one throws, the handlers added after
            // it do not run for that completion.
            add { this.dm += value; }
            remove { this.dm -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdCompletedEventHandler GetMaxCheckManualIdCompleted {
            // This event and the Ex, ByMac and ByMac2 variants each keep a separate subscription.
            // A handler on one is not called when another variant completes.
            add { this.dn += value; }
            remove { this.dn -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdExCompletedEventHandler GetMaxCheckManualIdExCompleted {
            add { this.dp += value; }
            remove { this.dp -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerListByUserAndMathodCompletedEventHandler GetCustomerListByUserAndMathodCompleted {
            // "Mathod" must match the generated handler type name exactly, so it is kept as
            // spelled.
            add { this.dq += value; }
            remove { this.dq -= value; }
        }
        
        /// <remarks/>
        public event GetOptionsComboListCompletedEventHandler GetOptionsComboListCompleted {
            add { this.dr += value; }
            remove { this.dr -= value; }
        }
        
        /// <remarks/>
        public event GetUnaffectedPriceAdjustCompletedEventHandler GetUnaffectedPriceAdjustCompleted {
            add { this.du += value; }
            remove { this.du -= value; }
        }
        
        /// <remarks/>
        public event GetUnaffectedPromoCompletedEventHandler GetUnaffectedPromoCompleted {
            add { this.dv += value; }
            remove { this.dv -= value; }
        }
        
        /// <remarks/>
        public event GetUnreceiptedShoptoutCompletedEventHandler GetUnreceiptedShoptoutCompleted {
            // Delegates are immutable. Each add or remove replaces the stored reference rather
            // than changing the old list, so a handler that already holds the old list still sees
            // it unchanged.
            add { this.dw += value; }
            remove { this.dw -= value; }
        }
        
        /// <remarks/>
        public event GetUnreceiptedDeliveryCompletedEventHandler GetUnreceiptedDeliveryCompleted {
            add { this.dx += value; }
            remove { this.dx -= value; }
        }
        
        /// <remarks/>
        public event GetExceptionStockCompletedEventHandler GetExceptionStockCompleted {
            add { this.dy += value; }
            remove { this.dy -= value; }
        }
        
        /// <remarks/>
        public event GetGoodsStockByGoodsNoCompletedEventHandler GetGoodsStockByGoodsNoCompleted {
            add { this.dz += value; }
            remove { this.dz -= value; }
        }
        
        /// <remarks/>
        public event GetUnfinishedShopApplyoutCompletedEventHandler GetUnfinishedShopApplyoutCompleted {
            add { this.ea += value; }
            remove { this.ea -= value; }
        }
        
        /// <remarks/>
        public event GetUnfinishedRenoticeCompletedEventHandler GetUnfinishedRenoticeCompleted {
            add { this.eb += value; }
            remove { this.eb -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdByMacCompletedEventHandler GetMaxCheckManualIdByMacCompleted {
            add { this.ec += value; }
            remove { this.ec -= value; }
        }
        
        /// <remarks/>
        public event GetMaxCheckManualIdByMac2CompletedEventHandler GetMaxCheckManualIdByMac2Completed {
            add { this.ed += value; }
            remove { this.ed -= value; }
        }
        
        /// <remarks/>
        public event SmsSendMessageByVipCompletedEventHandler SmsSendMessageByVipCompleted {
            // Removing the last handler sets the stored delegate back to null. Any code that
            // raises this event must handle that case.
            add { this.ee += value; }
            remove { this.ee -= value; }
        }
        
        /// <remarks/>
        public event GetBalancePriceByRetailCompletedEventHandler GetBalancePriceByRetailCompleted {
            add { this.ef += value; }
            remove { this.ef -= value; }
        }
        
        /// <remarks/>
        public event GetWarehouseMaxHStockDateCompletedEventHandler GetWarehouseMaxHStockDateCompleted {
            add { this.eg += value; }
            remove { this.eg -= value; }
        }
        
        /// <remarks/>
        public event GetRedemptionIntegralCompletedEventHandler GetRedemptionIntegralCompleted {
            add { this.eh += value; }
            remove { this.eh -= value; }
        }
        
        /// <remarks/>
        public event CanRedemptionByIntegralCompletedEventHandler CanRedemptionByIntegralCompleted {
            // The RedemptionIntegral events pair a query with its check. Subscribe to both if a
            // caller awaits both results.
            add { this.ei += value; }
            remove { this.ei -= value; }
        }
        
        /// <remarks/>
        public event GetStaticStockByCustomerCompletedEventHandler GetStaticStockByCustomerCompleted {
            add { this.ej += value; }
            remove { this.ej -= value; }
        }
        
        /// <remarks/>
        public event GetStaticPriceByCustomerCompletedEventHandler GetStaticPriceByCustomerCompleted {
            add { this.ek += value; }
            remove { this.ek -= value; }
        }
        
        /// <remarks/>
        public event GetStaticMarketPlaceDiscountByCustomerCompletedEventHandler GetStaticMarketPlaceDiscountByCustomerCompleted {
            add { this.el += value; }
            remove { this.el -= value; }
        }
        
        /// <remarks/>
        public event GetGoods2ByDetailCompletedEventHandler GetGoods2ByDetailCompleted {
            // Accessor pairs must use the same member. Adding to one member and removing from
            // another would leave the handler attached.
            add { this.em += value; }
            remove { this.em -= value; }
        }
    }
}
