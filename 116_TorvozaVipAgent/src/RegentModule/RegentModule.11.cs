namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetPackQuantityCompletedEventHandler GetPackQuantityCompleted {
            // Adding the same handler twice makes it run twice per completion, and adding null
            // leaves the subscriber list unchanged.
            add { sk += value; }
            // Removing takes away only the most recent matching subscription. Removing a handler
            // that was never added does nothing and throws nothing.
            remove { sk -= value; }
        }
        /// <remarks/>
        public event IsPrintPosSmallBillCompletedEventHandler IsPrintPosSmallBillCompleted {
            // Each event keeps its own backing store. The add and remove accessors must name the
            // same store, or unsubscribing quietly leaves the handler attached.
            add { sl += value; }
            // This must stay paired with the add accessor above so that removal finds the handler
            // that was added.
            remove { sl -= value; }
        }
        /// <remarks/>
        public event GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted {
            // Handlers run in the order they were subscribed. Changing how this accessor combines
            // delegates would change that order.
            add { sm += value; }
            remove { sm -= value; }
        }
        /// <remarks/>
        public event GetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler GetWarehouseStockByUser3HasCustomerPriceCompleted {
            add { sn += value; }
            remove { sn -= value; }
        }
        /// <remarks/>
        public event GetArrivalListForShopTin3CompletedEventHandler GetArrivalListForShopTin3Completed {
            // The arrival-list and purchase-list events use separate stores, so subscribing to one
            // never triggers the other.
            add { so += value; }
            remove { so -= value; }
        }
        /// <remarks/>
        public event GetPurchaseListForShopTin3CompletedEventHandler GetPurchaseListForShopTin3Completed {
            add { sp += value; }
            remove { sp -= value; }
        }
        /// <remarks/>
        public event GetPurchaseListForDealeReturn2CompletedEventHandler GetPurchaseListForDealeReturn2Completed {
            add { sq += value; }
            remove { sq -= value; }
        }
        /// <remarks/>
        public event GetPuReNoticeListForDealeReturn2CompletedEventHandler GetPuReNoticeListForDealeReturn2Completed {
            add { sr += value; }
            remove { sr -= value; }
        }
        /// <remarks/>
        public event PostedShopDeliveryNoticeCompletedEventHandler PostedShopDeliveryNoticeCompleted {
            // The posted delivery notice completion has its own store. Keep the add and remove
            // accessors on the same one.
            add { ss += value; }
            remove { ss -= value; }
        }
        /// <remarks/>
        public event SaveShopReturnCompletedEventHandler SaveShopReturnCompleted {
            add { st += value; }
            remove { st -= value; }
        }
        /// <remarks/>
        public event GetShopReturnListForWarehouseAcceptCompletedEventHandler GetShopReturnListForWarehouseAcceptCompleted {
            // The two shop-return-for-warehouse-accept events use separate stores, so a handler on
            // one never fires for the other.
            add { su += value; }
            remove { su -= value; }
        }
        /// <remarks/>
        public event GetShopReturnListForWarehouseAccept2CompletedEventHandler GetShopReturnListForWarehouseAccept2Completed {
            add { sv += value; }
            remove { sv -= value; }
        }
        /// <remarks/>
        public event GetShopReturnListCompletedEventHandler GetShopReturnListCompleted {
            add { sw += value; }
            remove { sw -= value; }
        }
        /// <remarks/>
        public event GetShopReturnContainsDetailCompletedEventHandler GetShopReturnContainsDetailCompleted {
            add { sx += value; }
            remove { sx -= value; }
        }
        /// <remarks/>
        public event PostedShopReturnCompletedEventHandler PostedShopReturnCompleted {
            add { sy += value; }
            remove { sy -= value; }
        }
        /// <remarks/>
        public event SaveShopBalanceCompletedEventHandler SaveShopBalanceCompleted {
            add { sz += value; }
            remove { sz -= value; }
        }
        /// <remarks/>
        public event GetShopBalanceListCompletedEventHandler GetShopBalanceListCompleted {
            add { ta += value; }
            remove { ta -= value; }
        }
        /// <remarks/>
        public event GetShopBalanceContainsDetailCompletedEventHandler GetShopBalanceContainsDetailCompleted {
            add { tb += value; }
            remove { tb -= value; }
        }
        /// <remarks/>
        public event PostedShopBalanceCompletedEventHandler PostedShopBalanceCompleted {
            add { tc += value; }
            remove { tc -= value; }
        }
        /// <remarks/>
        public event SaveShopStocktake2CompletedEventHandler SaveShopStocktake2Completed {
            // The two stocktake save events use separate stores, so a handler must be subscribed
            // to each one it should hear.
            add { td += value; }
            remove { td -= value; }
        }
        /// <remarks/>
        public event SaveShopStocktakeCompletedEventHandler SaveShopStocktakeCompleted {
            add { te += value; }
            remove { te -= value; }
        }
        /// <remarks/>
        public event GetShopStocktakeListCompletedEventHandler GetShopStocktakeListCompleted {
            add { tf += value; }
            remove { tf -= value; }
        }
        /// <remarks/>
        public event GetShopStocktakeContainsDetailCompletedEventHandler GetShopStocktakeContainsDetailCompleted {
            add { tg += value; }
            remove { tg -= value; }
        }
        /// <remarks/>
        public event PostedShopStocktakeCompletedEventHandler PostedShopStocktakeCompleted {
            add { th += value; }
            remove { th -= value; }
        }
        /// <remarks/>
        public event IsShopPdTimesExistsCompletedEventHandler IsShopPdTimesExistsCompleted {
            // This is the last event in the class. A new event here needs its own store, named by
            // both its add and remove accessors.
            add { ti += value; }
            remove { ti -= value; }
        }
    }
}
