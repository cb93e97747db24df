namespace Torvoza.Fgs.Agent.FgsService {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SortingGetSubscriptionBalanceCompletedEventHandler SortingGetSubscriptionBalanceCompletedEvent;
        
        private SortingSelectSortingAddressCompletedEventHandler SortingSelectSortingAddressCompletedEvent;
        
        private SortingSaveSortingAddressCompletedEventHandler SortingSaveSortingAddressCompletedEvent;

        private SortingSelectPrintDataByIDCompletedEventHandler SortingSelectPrintDataByIDCompletedEvent;

        private SortingExportBarcodeDetailCompletedEventHandler SortingExportBarcodeDetailCompletedEvent;

        private SortingCheckStockLimitAmountCompletedEventHandler SortingCheckStockLimitAmountCompletedEvent;

        private SortingByPartRulesDetailSelectAllCompletedEventHandler SortingByPartRulesDetailSelectAllCompletedEvent;
        
        private SortingByPartRulesDetailSaveCompletedEventHandler SortingByPartRulesDetailSaveCompletedEvent;
        
        private SortingPickingFindCompletedEventHandler SortingPickingFindCompletedEvent;
        
        private SortingPickingSaveCompletedEventHandler SortingPickingSaveCompletedEvent;
        
        private SortingRulesDetailSelectAllCompletedEventHandler SortingRulesDetailSelectAllCompletedEvent;
        
        private SortingRulesDetailSaveCompletedEventHandler SortingRulesDetailSaveCompletedEvent;
        
        private SortToDistributeByCustGetDataFrameCompletedEventHandler SortToDistributeByCustGetDataFrameCompletedEvent;
        
        private SortToDistributeByCustGetDataFrame2CompletedEventHandler SortToDistributeByCustGetDataFrame2CompletedEvent;
        
        private SortToDistributeByCustGetDataFrame3CompletedEventHandler SortToDistributeByCustGetDataFrame3CompletedEvent;
        
        private SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent;
        
        private SortToDistributeByCustSaveToSortingCompletedEventHandler SortToDistributeByCustSaveToSortingCompletedEvent;
        
        private SortToDistributeByCustSaveToOrdersCompletedEventHandler SortToDistributeByCustSaveToOrdersCompletedEvent;
        
        private SortToDistributeGetSortingRulesDetailCompletedEventHandler SortToDistributeGetSortingRulesDetailCompletedEvent;
        
        private SortToDistributeGetGoodsInformationCompletedEventHandler SortToDistributeGetGoodsInformationCompletedEvent;

        private SPromoApplyFindCompletedEventHandler SPromoApplyFindCompletedEvent;

        private SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompletedEvent;

        private SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompletedEvent;

        private SPromoApplySaveCompletedEventHandler SPromoApplySaveCompletedEvent;
        
        public event SortingGetSubscriptionBalanceCompletedEventHandler SortingGetSubscriptionBalanceCompleted {
            add {
                SortingGetSubscriptionBalanceCompletedEventHandler current = this.SortingGetSubscriptionBalanceCompletedEvent;
                SortingGetSubscriptionBalanceCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingGetSubscriptionBalanceCompletedEventHandler updated = ((SortingGetSubscriptionBalanceCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingGetSubscriptionBalanceCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingGetSubscriptionBalanceCompletedEventHandler current = this.SortingGetSubscriptionBalanceCompletedEvent;
                SortingGetSubscriptionBalanceCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingGetSubscriptionBalanceCompletedEventHandler updated = ((SortingGetSubscriptionBalanceCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingGetSubscriptionBalanceCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingSelectSortingAddressCompletedEventHandler SortingSelectSortingAddressCompleted {
            add {
                SortingSelectSortingAddressCompletedEventHandler current = this.SortingSelectSortingAddressCompletedEvent;
                SortingSelectSortingAddressCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSelectSortingAddressCompletedEventHandler updated = ((SortingSelectSortingAddressCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectSortingAddressCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingSelectSortingAddressCompletedEventHandler current = this.SortingSelectSortingAddressCompletedEvent;
                SortingSelectSortingAddressCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSelectSortingAddressCompletedEventHandler updated = ((SortingSelectSortingAddressCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectSortingAddressCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingSaveSortingAddressCompletedEventHandler SortingSaveSortingAddressCompleted {
            add {
                SortingSaveSortingAddressCompletedEventHandler current = this.SortingSaveSortingAddressCompletedEvent;
                SortingSaveSortingAddressCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSaveSortingAddressCompletedEventHandler updated = ((SortingSaveSortingAddressCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSaveSortingAddressCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingSaveSortingAddressCompletedEventHandler current = this.SortingSaveSortingAddressCompletedEvent;
                SortingSaveSortingAddressCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSaveSortingAddressCompletedEventHandler updated = ((SortingSaveSortingAddressCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSaveSortingAddressCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SortingSelectPrintDataByIDCompletedEventHandler SortingSelectPrintDataByIDCompleted {
            add {
                SortingSelectPrintDataByIDCompletedEventHandler current = this.SortingSelectPrintDataByIDCompletedEvent;
                SortingSelectPrintDataByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSelectPrintDataByIDCompletedEventHandler updated = ((SortingSelectPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectPrintDataByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingSelectPrintDataByIDCompletedEventHandler current = this.SortingSelectPrintDataByIDCompletedEvent;
                SortingSelectPrintDataByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingSelectPrintDataByIDCompletedEventHandler updated = ((SortingSelectPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectPrintDataByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingExportBarcodeDetailCompletedEventHandler SortingExportBarcodeDetailCompleted {
            add {
                SortingExportBarcodeDetailCompletedEventHandler current = this.SortingExportBarcodeDetailCompletedEvent;
                SortingExportBarcodeDetailCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingExportBarcodeDetailCompletedEventHandler updated = ((SortingExportBarcodeDetailCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingExportBarcodeDetailCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingExportBarcodeDetailCompletedEventHandler current = this.SortingExportBarcodeDetailCompletedEvent;
                SortingExportBarcodeDetailCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingExportBarcodeDetailCompletedEventHandler updated = ((SortingExportBarcodeDetailCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingExportBarcodeDetailCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingCheckStockLimitAmountCompletedEventHandler SortingCheckStockLimitAmountCompleted {
            add {
                SortingCheckStockLimitAmountCompletedEventHandler current = this.SortingCheckStockLimitAmountCompletedEvent;
                SortingCheckStockLimitAmountCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingCheckStockLimitAmountCompletedEventHandler updated = ((SortingCheckStockLimitAmountCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingCheckStockLimitAmountCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingCheckStockLimitAmountCompletedEventHandler current = this.SortingCheckStockLimitAmountCompletedEvent;
                SortingCheckStockLimitAmountCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingCheckStockLimitAmountCompletedEventHandler updated = ((SortingCheckStockLimitAmountCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingCheckStockLimitAmountCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SortingByPartRulesDetailSelectAllCompletedEventHandler SortingByPartRulesDetailSelectAllCompleted {
            add {
                SortingByPartRulesDetailSelectAllCompletedEventHandler current = this.SortingByPartRulesDetailSelectAllCompletedEvent;
                SortingByPartRulesDetailSelectAllCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingByPartRulesDetailSelectAllCompletedEventHandler updated = ((SortingByPartRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSelectAllCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingByPartRulesDetailSelectAllCompletedEventHandler current = this.SortingByPartRulesDetailSelectAllCompletedEvent;
                SortingByPartRulesDetailSelectAllCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingByPartRulesDetailSelectAllCompletedEventHandler updated = ((SortingByPartRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSelectAllCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingByPartRulesDetailSaveCompletedEventHandler SortingByPartRulesDetailSaveCompleted {
            add {
                SortingByPartRulesDetailSaveCompletedEventHandler current = this.SortingByPartRulesDetailSaveCompletedEvent;
                SortingByPartRulesDetailSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingByPartRulesDetailSaveCompletedEventHandler updated = ((SortingByPartRulesDetailSaveCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingByPartRulesDetailSaveCompletedEventHandler current = this.SortingByPartRulesDetailSaveCompletedEvent;
                SortingByPartRulesDetailSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingByPartRulesDetailSaveCompletedEventHandler updated = ((SortingByPartRulesDetailSaveCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingPickingFindCompletedEventHandler SortingPickingFindCompleted {
            add {
                SortingPickingFindCompletedEventHandler current = this.SortingPickingFindCompletedEvent;
                SortingPickingFindCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingPickingFindCompletedEventHandler updated = ((SortingPickingFindCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingFindCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingPickingFindCompletedEventHandler current = this.SortingPickingFindCompletedEvent;
                SortingPickingFindCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingPickingFindCompletedEventHandler updated = ((SortingPickingFindCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingFindCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingPickingSaveCompletedEventHandler SortingPickingSaveCompleted {
            add {
                SortingPickingSaveCompletedEventHandler current = this.SortingPickingSaveCompletedEvent;
                SortingPickingSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingPickingSaveCompletedEventHandler updated = ((SortingPickingSaveCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingPickingSaveCompletedEventHandler current = this.SortingPickingSaveCompletedEvent;
                SortingPickingSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingPickingSaveCompletedEventHandler updated = ((SortingPickingSaveCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingRulesDetailSelectAllCompletedEventHandler SortingRulesDetailSelectAllCompleted {
            add {
                SortingRulesDetailSelectAllCompletedEventHandler current = this.SortingRulesDetailSelectAllCompletedEvent;
                SortingRulesDetailSelectAllCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingRulesDetailSelectAllCompletedEventHandler updated = ((SortingRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSelectAllCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingRulesDetailSelectAllCompletedEventHandler current = this.SortingRulesDetailSelectAllCompletedEvent;
                SortingRulesDetailSelectAllCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingRulesDetailSelectAllCompletedEventHandler updated = ((SortingRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSelectAllCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortingRulesDetailSaveCompletedEventHandler SortingRulesDetailSaveCompleted {
            add {
                SortingRulesDetailSaveCompletedEventHandler current = this.SortingRulesDetailSaveCompletedEvent;
                SortingRulesDetailSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingRulesDetailSaveCompletedEventHandler updated = ((SortingRulesDetailSaveCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortingRulesDetailSaveCompletedEventHandler current = this.SortingRulesDetailSaveCompletedEvent;
                SortingRulesDetailSaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortingRulesDetailSaveCompletedEventHandler updated = ((SortingRulesDetailSaveCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustGetDataFrameCompletedEventHandler SortToDistributeByCustGetDataFrameCompleted {
            add {
                SortToDistributeByCustGetDataFrameCompletedEventHandler current = this.SortToDistributeByCustGetDataFrameCompletedEvent;
                SortToDistributeByCustGetDataFrameCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrameCompletedEventHandler updated = ((SortToDistributeByCustGetDataFrameCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrameCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustGetDataFrameCompletedEventHandler current = this.SortToDistributeByCustGetDataFrameCompletedEvent;
                SortToDistributeByCustGetDataFrameCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrameCompletedEventHandler updated = ((SortToDistributeByCustGetDataFrameCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrameCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustGetDataFrame2CompletedEventHandler SortToDistributeByCustGetDataFrame2Completed {
            add {
                SortToDistributeByCustGetDataFrame2CompletedEventHandler current = this.SortToDistributeByCustGetDataFrame2CompletedEvent;
                SortToDistributeByCustGetDataFrame2CompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrame2CompletedEventHandler updated = ((SortToDistributeByCustGetDataFrame2CompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame2CompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustGetDataFrame2CompletedEventHandler current = this.SortToDistributeByCustGetDataFrame2CompletedEvent;
                SortToDistributeByCustGetDataFrame2CompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrame2CompletedEventHandler updated = ((SortToDistributeByCustGetDataFrame2CompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame2CompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustGetDataFrame3CompletedEventHandler SortToDistributeByCustGetDataFrame3Completed {
            add {
                SortToDistributeByCustGetDataFrame3CompletedEventHandler current = this.SortToDistributeByCustGetDataFrame3CompletedEvent;
                SortToDistributeByCustGetDataFrame3CompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrame3CompletedEventHandler updated = ((SortToDistributeByCustGetDataFrame3CompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame3CompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustGetDataFrame3CompletedEventHandler current = this.SortToDistributeByCustGetDataFrame3CompletedEvent;
                SortToDistributeByCustGetDataFrame3CompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetDataFrame3CompletedEventHandler updated = ((SortToDistributeByCustGetDataFrame3CompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame3CompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompleted {
            add {
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler current = this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent;
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler updated = ((SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler current = this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent;
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler updated = ((SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustSaveToSortingCompletedEventHandler SortToDistributeByCustSaveToSortingCompleted {
            add {
                SortToDistributeByCustSaveToSortingCompletedEventHandler current = this.SortToDistributeByCustSaveToSortingCompletedEvent;
                SortToDistributeByCustSaveToSortingCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustSaveToSortingCompletedEventHandler updated = ((SortToDistributeByCustSaveToSortingCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToSortingCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustSaveToSortingCompletedEventHandler current = this.SortToDistributeByCustSaveToSortingCompletedEvent;
                SortToDistributeByCustSaveToSortingCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustSaveToSortingCompletedEventHandler updated = ((SortToDistributeByCustSaveToSortingCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToSortingCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeByCustSaveToOrdersCompletedEventHandler SortToDistributeByCustSaveToOrdersCompleted {
            add {
                SortToDistributeByCustSaveToOrdersCompletedEventHandler current = this.SortToDistributeByCustSaveToOrdersCompletedEvent;
                SortToDistributeByCustSaveToOrdersCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustSaveToOrdersCompletedEventHandler updated = ((SortToDistributeByCustSaveToOrdersCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToOrdersCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeByCustSaveToOrdersCompletedEventHandler current = this.SortToDistributeByCustSaveToOrdersCompletedEvent;
                SortToDistributeByCustSaveToOrdersCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeByCustSaveToOrdersCompletedEventHandler updated = ((SortToDistributeByCustSaveToOrdersCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToOrdersCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeGetSortingRulesDetailCompletedEventHandler SortToDistributeGetSortingRulesDetailCompleted {
            add {
                SortToDistributeGetSortingRulesDetailCompletedEventHandler current = this.SortToDistributeGetSortingRulesDetailCompletedEvent;
                SortToDistributeGetSortingRulesDetailCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeGetSortingRulesDetailCompletedEventHandler updated = ((SortToDistributeGetSortingRulesDetailCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetSortingRulesDetailCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeGetSortingRulesDetailCompletedEventHandler current = this.SortToDistributeGetSortingRulesDetailCompletedEvent;
                SortToDistributeGetSortingRulesDetailCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeGetSortingRulesDetailCompletedEventHandler updated = ((SortToDistributeGetSortingRulesDetailCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetSortingRulesDetailCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
        
        public event SortToDistributeGetGoodsInformationCompletedEventHandler SortToDistributeGetGoodsInformationCompleted {
            add {
                SortToDistributeGetGoodsInformationCompletedEventHandler current = this.SortToDistributeGetGoodsInformationCompletedEvent;
                SortToDistributeGetGoodsInformationCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeGetGoodsInformationCompletedEventHandler updated = ((SortToDistributeGetGoodsInformationCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetGoodsInformationCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SortToDistributeGetGoodsInformationCompletedEventHandler current = this.SortToDistributeGetGoodsInformationCompletedEvent;
                SortToDistributeGetGoodsInformationCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SortToDistributeGetGoodsInformationCompletedEventHandler updated = ((SortToDistributeGetGoodsInformationCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetGoodsInformationCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted {
            add {
                SPromoApplyFindCompletedEventHandler current = this.SPromoApplyFindCompletedEvent;
                SPromoApplyFindCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplyFindCompletedEventHandler updated = ((SPromoApplyFindCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyFindCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SPromoApplyFindCompletedEventHandler current = this.SPromoApplyFindCompletedEvent;
                SPromoApplyFindCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplyFindCompletedEventHandler updated = ((SPromoApplyFindCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyFindCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted {
            add {
                SPromoApplySelectByIDCompletedEventHandler current = this.SPromoApplySelectByIDCompletedEvent;
                SPromoApplySelectByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplySelectByIDCompletedEventHandler updated = ((SPromoApplySelectByIDCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySelectByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SPromoApplySelectByIDCompletedEventHandler current = this.SPromoApplySelectByIDCompletedEvent;
                SPromoApplySelectByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplySelectByIDCompletedEventHandler updated = ((SPromoApplySelectByIDCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySelectByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted {
            add {
                SPromoApplyDeleteByIDCompletedEventHandler current = this.SPromoApplyDeleteByIDCompletedEvent;
                SPromoApplyDeleteByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplyDeleteByIDCompletedEventHandler updated = ((SPromoApplyDeleteByIDCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyDeleteByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SPromoApplyDeleteByIDCompletedEventHandler current = this.SPromoApplyDeleteByIDCompletedEvent;
                SPromoApplyDeleteByIDCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplyDeleteByIDCompletedEventHandler updated = ((SPromoApplyDeleteByIDCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyDeleteByIDCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }

        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted {
            add {
                SPromoApplySaveCompletedEventHandler current = this.SPromoApplySaveCompletedEvent;
                SPromoApplySaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplySaveCompletedEventHandler updated = ((SPromoApplySaveCompletedEventHandler)(System.Delegate.Combine(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
            remove {
                SPromoApplySaveCompletedEventHandler current = this.SPromoApplySaveCompletedEvent;
                SPromoApplySaveCompletedEventHandler snapshot;
                do {
                    snapshot = current;
                    SPromoApplySaveCompletedEventHandler updated = ((SPromoApplySaveCompletedEventHandler)(System.Delegate.Remove(snapshot, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySaveCompletedEvent, updated, snapshot);
                }
                while ((current != snapshot));
            }
        }
    }
}
