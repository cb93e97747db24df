namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SaveShopAcceptCompletedEventHandler SaveShopAcceptCompleted {
            // Subscribing the same handler twice adds it twice, so it runs twice for each
            // completed save.
            add { xh += value; }
            // Removing a handler that was never added leaves the subscriber list unchanged and
            // throws nothing.
            remove { xh -= value; }
        }

        /// <remarks/>
        public event PostedShopAcceptCompletedEventHandler PostedShopAcceptCompleted {
            add { xi += value; }
            remove { xi -= value; }
        }

        /// <remarks/>
        public event GetDeliveryListForWarehouseAcceptCompletedEventHandler GetDeliveryListForWarehouseAcceptCompleted {
            // This event and the Accept2 variant below keep separate subscriber lists, so a
            // handler on one never hears completions of the other.
            add { xj += value; }
            remove { xj -= value; }
        }

        /// <remarks/>
        public event GetDeliveryListForWarehouseAccept2CompletedEventHandler GetDeliveryListForWarehouseAccept2Completed {
            add { xk += value; }
            remove { xk -= value; }
        }

        /// <remarks/>
        public event GetDeliveryListForShopAcceptCompletedEventHandler GetDeliveryListForShopAcceptCompleted {
            // Shop and warehouse delivery lists are notified through separate lists, so a caller
            // that starts both must subscribe to both.
            add { xl += value; }
            remove { xl -= value; }
        }

        /// <remarks/>
        public event GetDeliveryListForShopAccept2CompletedEventHandler GetDeliveryListForShopAccept2Completed {
            add { xm += value; }
            remove { xm -= value; }
        }

        /// <remarks/>
        public event GetDeliveryListCompletedEventHandler GetDeliveryListCompleted {
            add { xn += value; }
            remove { xn -= value; }
        }

        /// <remarks/>
        public event GetDeliveryCompletedEventHandler GetDeliveryCompleted {
            add { xo += value; }
            remove { xo -= value; }
        }

        /// <remarks/>
        public event GetDeliveryContainsDetailCompletedEventHandler GetDeliveryContainsDetailCompleted {
            add { xp += value; }
            remove { xp -= value; }
        }

        /// <remarks/>
        public event DeliveryGetReceiptUnitCompletedEventHandler DeliveryGetReceiptUnitCompleted {
            add { xq += value; }
            remove { xq -= value; }
        }

        /// <remarks/>
        public event GetWarehouseStockByGoodsCompletedEventHandler GetWarehouseStockByGoodsCompleted {
            // Warehouse and customer stock queries by goods report through separate events, even
            // when the same goods are queried.
            add { xr += value; }
            remove { xr -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByGoodsCompletedEventHandler GetCustomerStockByGoodsCompleted {
            add { xs += value; }
            remove { xs -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByGoodsExCompletedEventHandler GetCustomerStockByGoodsExCompleted {
            // The Ex variant has its own subscriber list, apart from the plain
            // customer-stock-by-goods event.
            add { xt += value; }
            remove { xt -= value; }
        }

        /// <remarks/>
        public event GetWarehouseStockByUser2CompletedEventHandler GetWarehouseStockByUser2Completed {
            add { xu += value; }
            remove { xu -= value; }
        }

        /// <remarks/>
        public event GetWarehouseStockByUser3CompletedEventHandler GetWarehouseStockByUser3Completed {
            // User, User2 and User3 warehouse stock queries each keep their own subscriber list,
            // so a handler must be added to every variant it should follow.
            add { xv += value; }
            remove { xv -= value; }
        }

        /// <remarks/>
        public event GetWarehouseStockByUserCompletedEventHandler GetWarehouseStockByUserCompleted {
            add { xw += value; }
            remove { xw -= value; }
        }

        /// <remarks/>
        public event GetCustomerGroupStockByCustomer2CompletedEventHandler GetCustomerGroupStockByCustomer2Completed {
            add { xx += value; }
            remove { xx -= value; }
        }

        /// <remarks/>
        public event GetCustomerGroupStockByCustomer2ExCompletedEventHandler GetCustomerGroupStockByCustomer2ExCompleted {
            add { xy += value; }
            remove { xy -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByCustomer2CompletedEventHandler GetCustomerStockByCustomer2Completed {
            add { xz += value; }
            remove { xz -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByCustomer2ExCompletedEventHandler GetCustomerStockByCustomer2ExCompleted {
            add { ya += value; }
            remove { ya -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByUser2CompletedEventHandler GetCustomerStockByUser2Completed {
            add { yb += value; }
            remove { yb -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByUser2ExCompletedEventHandler GetCustomerStockByUser2ExCompleted {
            add { yc += value; }
            remove { yc -= value; }
        }

        /// <remarks/>
        public event GetCustomerStockByUserCompletedEventHandler GetCustomerStockByUserCompleted {
            add { yd += value; }
            remove { yd -= value; }
        }

        /// <remarks/>
        public event GetCustomerBarcodeStockByUserCompletedEventHandler GetCustomerBarcodeStockByUserCompleted {
            // Barcode stock by user reports only through this event, not through the
            // customer-stock-by-user events above.
            add { ye += value; }
            remove { ye -= value; }
        }
    }
}
