namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each event forwards add and remove to a private delegate field declared outside this
        /// file, so the field, not the event, holds the subscriber list. Adding twice registers the
        /// handler twice; removing a handler that was never added leaves the list unchanged.
        /// </summary>
        public event VipGradeSelectByIDCompletedEventHandler VipGradeSelectByIDCompleted {
            add { ls += value; }
            remove { ls -= value; }
        }

        /// <summary>
        /// The fields are matched to events only by these accessors, so renaming or reusing a field
        /// here changes which completion notice a handler receives. Every event in this class needs
        /// its own field.
        /// </summary>
        public event VipGradeSelectByGradeGroupCompletedEventHandler VipGradeSelectByGradeGroupCompleted {
            add { lt += value; }
            remove { lt -= value; }
        }

        public event VipGradeExistsByIDCompletedEventHandler VipGradeExistsByIDCompleted {
            add { lu += value; }
            remove { lu -= value; }
        }

        public event VipGradeDeleteByIDCompletedEventHandler VipGradeDeleteByIDCompleted {
            add { lv += value; }
            remove { lv -= value; }
        }

        public event VipGradeSaveCompletedEventHandler VipGradeSaveCompleted {
            add { lw += value; }
            remove { lw -= value; }
        }

        /// <summary>
        /// Combining with += builds a new delegate and assigns it back without locking. Subscribing
        /// or unsubscribing from several threads at once can lose a handler.
        /// </summary>
        public event VIPGradeDiscountBaseFindCompletedEventHandler VIPGradeDiscountBaseFindCompleted {
            add { lx += value; }
            remove { lx -= value; }
        }

        public event VIPGradeDiscountBaseDeleteCompletedEventHandler VIPGradeDiscountBaseDeleteCompleted {
            add { ly += value; }
            remove { ly -= value; }
        }

        public event VIPGradeIntegralBaseSaveCompletedEventHandler VIPGradeIntegralBaseSaveCompleted {
            add { lz += value; }
            remove { lz -= value; }
        }

        public event VIPGradeIntegralBaseSelectByAllCompletedEventHandler VIPGradeIntegralBaseSelectByAllCompleted {
            add { ma += value; }
            remove { ma -= value; }
        }

        public event VIPGradeIntegralBaseDeleteByIDCompletedEventHandler VIPGradeIntegralBaseDeleteByIDCompleted {
            add { mb += value; }
            remove { mb -= value; }
        }

        /// <summary>
        /// Removing the last handler sets the field back to null, so any code that raises this
        /// event must check for null first.
        /// </summary>
        public event GetSupplyAddressListCompletedEventHandler GetSupplyAddressListCompleted {
            add { mc += value; }
            remove { mc -= value; }
        }

        public event GetSupplyListByUserCompletedEventHandler GetSupplyListByUserCompleted {
            add { md += value; }
            remove { md -= value; }
        }

        public event GetCompanyListByUserCompletedEventHandler GetCompanyListByUserCompleted {
            add { me += value; }
            remove { me -= value; }
        }

        public event GetPurchaseContainsDetailCompletedEventHandler GetPurchaseContainsDetailCompleted {
            add { mf += value; }
            remove { mf -= value; }
        }

        public event GetArrivalContainsDetailCompletedEventHandler GetArrivalContainsDetailCompleted {
            add { mg += value; }
            remove { mg -= value; }
        }

        public event GetPuReNoticeContainsDetailCompletedEventHandler GetPuReNoticeContainsDetailCompleted {
            add { mh += value; }
            remove { mh -= value; }
        }

        public event GetBillListCompletedEventHandler GetBillListCompleted {
            add { mi += value; }
            remove { mi -= value; }
        }

        public event GetGoodsPriceCompletedEventHandler GetGoodsPriceCompleted {
            add { mj += value; }
            remove { mj -= value; }
        }

        public event WriteVipPasswordsCompletedEventHandler WriteVipPasswordsCompleted {
            add { mk += value; }
            remove { mk -= value; }
        }

        /// <summary>
        /// The plain and Ex sales queries use separate fields, so a handler only hears about the
        /// call whose event it joined.
        /// </summary>
        public event GetQueryShopSalesList3CompletedEventHandler GetQueryShopSalesList3Completed {
            add { ml += value; }
            remove { ml -= value; }
        }

        public event GetQueryShopSalesList3ExCompletedEventHandler GetQueryShopSalesList3ExCompleted {
            add { mm += value; }
            remove { mm -= value; }
        }

        /// <summary>
        /// These stock queries follow the same pattern, and each event is raised only through its
        /// own field.
        /// </summary>
        public event GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted {
            add { mn += value; }
            remove { mn -= value; }
        }

        public event GetCustomerBarcodeAllStockByUserCompletedEventHandler GetCustomerBarcodeAllStockByUserCompleted {
            add { mo += value; }
            remove { mo -= value; }
        }

        public event GetCustomerGroupBarcodeAllStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerCompleted {
            add { mp += value; }
            remove { mp -= value; }
        }
    }    
}
