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
                SortingGetSubscriptionBalanceCompletedEventHandler handler_7 = this.SortingGetSubscriptionBalanceCompletedEvent;
                SortingGetSubscriptionBalanceCompletedEventHandler handler2_7;
                do {
                    handler2_7 = handler_7;
                    SortingGetSubscriptionBalanceCompletedEventHandler handler3_7 = ((SortingGetSubscriptionBalanceCompletedEventHandler)(System.Delegate.Combine(handler2_7, value)));
                    handler_7 = System.Threading.Interlocked.CompareExchange(ref this.SortingGetSubscriptionBalanceCompletedEvent, handler3_7, handler2_7);
                }
                while ((handler_7 != handler2_7));
            }
            remove {
                SortingGetSubscriptionBalanceCompletedEventHandler handler_8 = this.SortingGetSubscriptionBalanceCompletedEvent;
                SortingGetSubscriptionBalanceCompletedEventHandler handler2_8;
                do {
                    handler2_8 = handler_8;
                    SortingGetSubscriptionBalanceCompletedEventHandler handler3_8 = ((SortingGetSubscriptionBalanceCompletedEventHandler)(System.Delegate.Remove(handler2_8, value)));
                    handler_8 = System.Threading.Interlocked.CompareExchange(ref this.SortingGetSubscriptionBalanceCompletedEvent, handler3_8, handler2_8);
                }
                while ((handler_8 != handler2_8));
            }
        }
        
        public event SortingSelectSortingAddressCompletedEventHandler SortingSelectSortingAddressCompleted {
            add {
                SortingSelectSortingAddressCompletedEventHandler handler_9 = this.SortingSelectSortingAddressCompletedEvent;
                SortingSelectSortingAddressCompletedEventHandler handler2_9;
                do {
                    handler2_9 = handler_9;
                    SortingSelectSortingAddressCompletedEventHandler handler3_9 = ((SortingSelectSortingAddressCompletedEventHandler)(System.Delegate.Combine(handler2_9, value)));
                    handler_9 = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectSortingAddressCompletedEvent, handler3_9, handler2_9);
                }
                while ((handler_9 != handler2_9));
            }
            remove {
                SortingSelectSortingAddressCompletedEventHandler handler_10 = this.SortingSelectSortingAddressCompletedEvent;
                SortingSelectSortingAddressCompletedEventHandler handler2_10;
                do {
                    handler2_10 = handler_10;
                    SortingSelectSortingAddressCompletedEventHandler handler3_10 = ((SortingSelectSortingAddressCompletedEventHandler)(System.Delegate.Remove(handler2_10, value)));
                    handler_10 = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectSortingAddressCompletedEvent, handler3_10, handler2_10);
                }
                while ((handler_10 != handler2_10));
            }
        }
        
        public event SortingSaveSortingAddressCompletedEventHandler SortingSaveSortingAddressCompleted {
            add {
                SortingSaveSortingAddressCompletedEventHandler handler_11 = this.SortingSaveSortingAddressCompletedEvent;
                SortingSaveSortingAddressCompletedEventHandler handler2_11;
                do {
                    handler2_11 = handler_11;
                    SortingSaveSortingAddressCompletedEventHandler handler3_11 = ((SortingSaveSortingAddressCompletedEventHandler)(System.Delegate.Combine(handler2_11, value)));
                    handler_11 = System.Threading.Interlocked.CompareExchange(ref this.SortingSaveSortingAddressCompletedEvent, handler3_11, handler2_11);
                }
                while ((handler_11 != handler2_11));
            }
            remove {
                SortingSaveSortingAddressCompletedEventHandler handler_12 = this.SortingSaveSortingAddressCompletedEvent;
                SortingSaveSortingAddressCompletedEventHandler handler2_12;
                do {
                    handler2_12 = handler_12;
                    SortingSaveSortingAddressCompletedEventHandler handler3_12 = ((SortingSaveSortingAddressCompletedEventHandler)(System.Delegate.Remove(handler2_12, value)));
                    handler_12 = System.Threading.Interlocked.CompareExchange(ref this.SortingSaveSortingAddressCompletedEvent, handler3_12, handler2_12);
                }
                while ((handler_12 != handler2_12));
            }
        }

        public event SortingSelectPrintDataByIDCompletedEventHandler SortingSelectPrintDataByIDCompleted {
            add {
                SortingSelectPrintDataByIDCompletedEventHandler handler_13 = this.SortingSelectPrintDataByIDCompletedEvent;
                SortingSelectPrintDataByIDCompletedEventHandler handler2_13;
                do {
                    handler2_13 = handler_13;
                    SortingSelectPrintDataByIDCompletedEventHandler handler3_13 = ((SortingSelectPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(handler2_13, value)));
                    handler_13 = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectPrintDataByIDCompletedEvent, handler3_13, handler2_13);
                }
                while ((handler_13 != handler2_13));
            }
            remove {
                SortingSelectPrintDataByIDCompletedEventHandler handler_14 = this.SortingSelectPrintDataByIDCompletedEvent;
                SortingSelectPrintDataByIDCompletedEventHandler handler2_14;
                do {
                    handler2_14 = handler_14;
                    SortingSelectPrintDataByIDCompletedEventHandler handler3_14 = ((SortingSelectPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(handler2_14, value)));
                    handler_14 = System.Threading.Interlocked.CompareExchange(ref this.SortingSelectPrintDataByIDCompletedEvent, handler3_14, handler2_14);
                }
                while ((handler_14 != handler2_14));
            }
        }
        
        public event SortingExportBarcodeDetailCompletedEventHandler SortingExportBarcodeDetailCompleted {
            add {
                SortingExportBarcodeDetailCompletedEventHandler handler_15 = this.SortingExportBarcodeDetailCompletedEvent;
                SortingExportBarcodeDetailCompletedEventHandler handler2_15;
                do {
                    handler2_15 = handler_15;
                    SortingExportBarcodeDetailCompletedEventHandler handler3_15 = ((SortingExportBarcodeDetailCompletedEventHandler)(System.Delegate.Combine(handler2_15, value)));
                    handler_15 = System.Threading.Interlocked.CompareExchange(ref this.SortingExportBarcodeDetailCompletedEvent, handler3_15, handler2_15);
                }
                while ((handler_15 != handler2_15));
            }
            remove {
                SortingExportBarcodeDetailCompletedEventHandler handler_16 = this.SortingExportBarcodeDetailCompletedEvent;
                SortingExportBarcodeDetailCompletedEventHandler handler2_16;
                do {
                    handler2_16 = handler_16;
                    SortingExportBarcodeDetailCompletedEventHandler handler3_16 = ((SortingExportBarcodeDetailCompletedEventHandler)(System.Delegate.Remove(handler2_16, value)));
                    handler_16 = System.Threading.Interlocked.CompareExchange(ref this.SortingExportBarcodeDetailCompletedEvent, handler3_16, handler2_16);
                }
                while ((handler_16 != handler2_16));
            }
        }
        
        public event SortingCheckStockLimitAmountCompletedEventHandler SortingCheckStockLimitAmountCompleted {
            add {
                SortingCheckStockLimitAmountCompletedEventHandler handler_17 = this.SortingCheckStockLimitAmountCompletedEvent;
                SortingCheckStockLimitAmountCompletedEventHandler handler2_17;
                do {
                    handler2_17 = handler_17;
                    SortingCheckStockLimitAmountCompletedEventHandler handler3_17 = ((SortingCheckStockLimitAmountCompletedEventHandler)(System.Delegate.Combine(handler2_17, value)));
                    handler_17 = System.Threading.Interlocked.CompareExchange(ref this.SortingCheckStockLimitAmountCompletedEvent, handler3_17, handler2_17);
                }
                while ((handler_17 != handler2_17));
            }
            remove {
                SortingCheckStockLimitAmountCompletedEventHandler handler_18 = this.SortingCheckStockLimitAmountCompletedEvent;
                SortingCheckStockLimitAmountCompletedEventHandler handler2_18;
                do {
                    handler2_18 = handler_18;
                    SortingCheckStockLimitAmountCompletedEventHandler handler3_18 = ((SortingCheckStockLimitAmountCompletedEventHandler)(System.Delegate.Remove(handler2_18, value)));
                    handler_18 = System.Threading.Interlocked.CompareExchange(ref this.SortingCheckStockLimitAmountCompletedEvent, handler3_18, handler2_18);
                }
                while ((handler_18 != handler2_18));
            }
        }

        public event SortingByPartRulesDetailSelectAllCompletedEventHandler SortingByPartRulesDetailSelectAllCompleted {
            add {
                SortingByPartRulesDetailSelectAllCompletedEventHandler handler_19 = this.SortingByPartRulesDetailSelectAllCompletedEvent;
                SortingByPartRulesDetailSelectAllCompletedEventHandler handler2_19;
                do {
                    handler2_19 = handler_19;
                    SortingByPartRulesDetailSelectAllCompletedEventHandler handler3_19 = ((SortingByPartRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Combine(handler2_19, value)));
                    handler_19 = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSelectAllCompletedEvent, handler3_19, handler2_19);
                }
                while ((handler_19 != handler2_19));
            }
            remove {
                SortingByPartRulesDetailSelectAllCompletedEventHandler handler_20 = this.SortingByPartRulesDetailSelectAllCompletedEvent;
                SortingByPartRulesDetailSelectAllCompletedEventHandler handler2_20;
                do {
                    handler2_20 = handler_20;
                    SortingByPartRulesDetailSelectAllCompletedEventHandler handler3_20 = ((SortingByPartRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Remove(handler2_20, value)));
                    handler_20 = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSelectAllCompletedEvent, handler3_20, handler2_20);
                }
                while ((handler_20 != handler2_20));
            }
        }
        
        public event SortingByPartRulesDetailSaveCompletedEventHandler SortingByPartRulesDetailSaveCompleted {
            add {
                SortingByPartRulesDetailSaveCompletedEventHandler handler_21 = this.SortingByPartRulesDetailSaveCompletedEvent;
                SortingByPartRulesDetailSaveCompletedEventHandler handler2_21;
                do {
                    handler2_21 = handler_21;
                    SortingByPartRulesDetailSaveCompletedEventHandler handler3_21 = ((SortingByPartRulesDetailSaveCompletedEventHandler)(System.Delegate.Combine(handler2_21, value)));
                    handler_21 = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSaveCompletedEvent, handler3_21, handler2_21);
                }
                while ((handler_21 != handler2_21));
            }
            remove {
                SortingByPartRulesDetailSaveCompletedEventHandler handler_22 = this.SortingByPartRulesDetailSaveCompletedEvent;
                SortingByPartRulesDetailSaveCompletedEventHandler handler2_22;
                do {
                    handler2_22 = handler_22;
                    SortingByPartRulesDetailSaveCompletedEventHandler handler3_22 = ((SortingByPartRulesDetailSaveCompletedEventHandler)(System.Delegate.Remove(handler2_22, value)));
                    handler_22 = System.Threading.Interlocked.CompareExchange(ref this.SortingByPartRulesDetailSaveCompletedEvent, handler3_22, handler2_22);
                }
                while ((handler_22 != handler2_22));
            }
        }
        
        public event SortingPickingFindCompletedEventHandler SortingPickingFindCompleted {
            add {
                SortingPickingFindCompletedEventHandler handler_23 = this.SortingPickingFindCompletedEvent;
                SortingPickingFindCompletedEventHandler handler2_23;
                do {
                    handler2_23 = handler_23;
                    SortingPickingFindCompletedEventHandler handler3_23 = ((SortingPickingFindCompletedEventHandler)(System.Delegate.Combine(handler2_23, value)));
                    handler_23 = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingFindCompletedEvent, handler3_23, handler2_23);
                }
                while ((handler_23 != handler2_23));
            }
            remove {
                SortingPickingFindCompletedEventHandler handler_24 = this.SortingPickingFindCompletedEvent;
                SortingPickingFindCompletedEventHandler handler2_24;
                do {
                    handler2_24 = handler_24;
                    SortingPickingFindCompletedEventHandler handler3_24 = ((SortingPickingFindCompletedEventHandler)(System.Delegate.Remove(handler2_24, value)));
                    handler_24 = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingFindCompletedEvent, handler3_24, handler2_24);
                }
                while ((handler_24 != handler2_24));
            }
        }
        
        public event SortingPickingSaveCompletedEventHandler SortingPickingSaveCompleted {
            add {
                SortingPickingSaveCompletedEventHandler handler_25 = this.SortingPickingSaveCompletedEvent;
                SortingPickingSaveCompletedEventHandler handler2_25;
                do {
                    handler2_25 = handler_25;
                    SortingPickingSaveCompletedEventHandler handler3_25 = ((SortingPickingSaveCompletedEventHandler)(System.Delegate.Combine(handler2_25, value)));
                    handler_25 = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingSaveCompletedEvent, handler3_25, handler2_25);
                }
                while ((handler_25 != handler2_25));
            }
            remove {
                SortingPickingSaveCompletedEventHandler handler_26 = this.SortingPickingSaveCompletedEvent;
                SortingPickingSaveCompletedEventHandler handler2_26;
                do {
                    handler2_26 = handler_26;
                    SortingPickingSaveCompletedEventHandler handler3_26 = ((SortingPickingSaveCompletedEventHandler)(System.Delegate.Remove(handler2_26, value)));
                    handler_26 = System.Threading.Interlocked.CompareExchange(ref this.SortingPickingSaveCompletedEvent, handler3_26, handler2_26);
                }
                while ((handler_26 != handler2_26));
            }
        }
        
        public event SortingRulesDetailSelectAllCompletedEventHandler SortingRulesDetailSelectAllCompleted {
            add {
                SortingRulesDetailSelectAllCompletedEventHandler handler_27 = this.SortingRulesDetailSelectAllCompletedEvent;
                SortingRulesDetailSelectAllCompletedEventHandler handler2_27;
                do {
                    handler2_27 = handler_27;
                    SortingRulesDetailSelectAllCompletedEventHandler handler3_27 = ((SortingRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Combine(handler2_27, value)));
                    handler_27 = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSelectAllCompletedEvent, handler3_27, handler2_27);
                }
                while ((handler_27 != handler2_27));
            }
            remove {
                SortingRulesDetailSelectAllCompletedEventHandler handler_28 = this.SortingRulesDetailSelectAllCompletedEvent;
                SortingRulesDetailSelectAllCompletedEventHandler handler2_28;
                do {
                    handler2_28 = handler_28;
                    SortingRulesDetailSelectAllCompletedEventHandler handler3_28 = ((SortingRulesDetailSelectAllCompletedEventHandler)(System.Delegate.Remove(handler2_28, value)));
                    handler_28 = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSelectAllCompletedEvent, handler3_28, handler2_28);
                }
                while ((handler_28 != handler2_28));
            }
        }
        
        public event SortingRulesDetailSaveCompletedEventHandler SortingRulesDetailSaveCompleted {
            add {
                SortingRulesDetailSaveCompletedEventHandler handler_29 = this.SortingRulesDetailSaveCompletedEvent;
                SortingRulesDetailSaveCompletedEventHandler handler2_29;
                do {
                    handler2_29 = handler_29;
                    SortingRulesDetailSaveCompletedEventHandler handler3_29 = ((SortingRulesDetailSaveCompletedEventHandler)(System.Delegate.Combine(handler2_29, value)));
                    handler_29 = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSaveCompletedEvent, handler3_29, handler2_29);
                }
                while ((handler_29 != handler2_29));
            }
            remove {
                SortingRulesDetailSaveCompletedEventHandler handler_30 = this.SortingRulesDetailSaveCompletedEvent;
                SortingRulesDetailSaveCompletedEventHandler handler2_30;
                do {
                    handler2_30 = handler_30;
                    SortingRulesDetailSaveCompletedEventHandler handler3_30 = ((SortingRulesDetailSaveCompletedEventHandler)(System.Delegate.Remove(handler2_30, value)));
                    handler_30 = System.Threading.Interlocked.CompareExchange(ref this.SortingRulesDetailSaveCompletedEvent, handler3_30, handler2_30);
                }
                while ((handler_30 != handler2_30));
            }
        }
        
        public event SortToDistributeByCustGetDataFrameCompletedEventHandler SortToDistributeByCustGetDataFrameCompleted {
            add {
                SortToDistributeByCustGetDataFrameCompletedEventHandler handler_31 = this.SortToDistributeByCustGetDataFrameCompletedEvent;
                SortToDistributeByCustGetDataFrameCompletedEventHandler handler2_31;
                do {
                    handler2_31 = handler_31;
                    SortToDistributeByCustGetDataFrameCompletedEventHandler handler3_31 = ((SortToDistributeByCustGetDataFrameCompletedEventHandler)(System.Delegate.Combine(handler2_31, value)));
                    handler_31 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrameCompletedEvent, handler3_31, handler2_31);
                }
                while ((handler_31 != handler2_31));
            }
            remove {
                SortToDistributeByCustGetDataFrameCompletedEventHandler handler_32 = this.SortToDistributeByCustGetDataFrameCompletedEvent;
                SortToDistributeByCustGetDataFrameCompletedEventHandler handler2_32;
                do {
                    handler2_32 = handler_32;
                    SortToDistributeByCustGetDataFrameCompletedEventHandler handler3_32 = ((SortToDistributeByCustGetDataFrameCompletedEventHandler)(System.Delegate.Remove(handler2_32, value)));
                    handler_32 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrameCompletedEvent, handler3_32, handler2_32);
                }
                while ((handler_32 != handler2_32));
            }
        }
        
        public event SortToDistributeByCustGetDataFrame2CompletedEventHandler SortToDistributeByCustGetDataFrame2Completed {
            add {
                SortToDistributeByCustGetDataFrame2CompletedEventHandler handler_33 = this.SortToDistributeByCustGetDataFrame2CompletedEvent;
                SortToDistributeByCustGetDataFrame2CompletedEventHandler handler2_33;
                do {
                    handler2_33 = handler_33;
                    SortToDistributeByCustGetDataFrame2CompletedEventHandler handler3_33 = ((SortToDistributeByCustGetDataFrame2CompletedEventHandler)(System.Delegate.Combine(handler2_33, value)));
                    handler_33 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame2CompletedEvent, handler3_33, handler2_33);
                }
                while ((handler_33 != handler2_33));
            }
            remove {
                SortToDistributeByCustGetDataFrame2CompletedEventHandler handler_34 = this.SortToDistributeByCustGetDataFrame2CompletedEvent;
                SortToDistributeByCustGetDataFrame2CompletedEventHandler handler2_34;
                do {
                    handler2_34 = handler_34;
                    SortToDistributeByCustGetDataFrame2CompletedEventHandler handler3_34 = ((SortToDistributeByCustGetDataFrame2CompletedEventHandler)(System.Delegate.Remove(handler2_34, value)));
                    handler_34 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame2CompletedEvent, handler3_34, handler2_34);
                }
                while ((handler_34 != handler2_34));
            }
        }
        
        public event SortToDistributeByCustGetDataFrame3CompletedEventHandler SortToDistributeByCustGetDataFrame3Completed {
            add {
                SortToDistributeByCustGetDataFrame3CompletedEventHandler handler_35 = this.SortToDistributeByCustGetDataFrame3CompletedEvent;
                SortToDistributeByCustGetDataFrame3CompletedEventHandler handler2_35;
                do {
                    handler2_35 = handler_35;
                    SortToDistributeByCustGetDataFrame3CompletedEventHandler handler3_35 = ((SortToDistributeByCustGetDataFrame3CompletedEventHandler)(System.Delegate.Combine(handler2_35, value)));
                    handler_35 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame3CompletedEvent, handler3_35, handler2_35);
                }
                while ((handler_35 != handler2_35));
            }
            remove {
                SortToDistributeByCustGetDataFrame3CompletedEventHandler handler_36 = this.SortToDistributeByCustGetDataFrame3CompletedEvent;
                SortToDistributeByCustGetDataFrame3CompletedEventHandler handler2_36;
                do {
                    handler2_36 = handler_36;
                    SortToDistributeByCustGetDataFrame3CompletedEventHandler handler3_36 = ((SortToDistributeByCustGetDataFrame3CompletedEventHandler)(System.Delegate.Remove(handler2_36, value)));
                    handler_36 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetDataFrame3CompletedEvent, handler3_36, handler2_36);
                }
                while ((handler_36 != handler2_36));
            }
        }
        
        public event SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompleted {
            add {
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler_37 = this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent;
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler2_37;
                do {
                    handler2_37 = handler_37;
                    SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler3_37 = ((SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler)(System.Delegate.Combine(handler2_37, value)));
                    handler_37 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent, handler3_37, handler2_37);
                }
                while ((handler_37 != handler2_37));
            }
            remove {
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler_38 = this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent;
                SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler2_38;
                do {
                    handler2_38 = handler_38;
                    SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler handler3_38 = ((SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler)(System.Delegate.Remove(handler2_38, value)));
                    handler_38 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEvent, handler3_38, handler2_38);
                }
                while ((handler_38 != handler2_38));
            }
        }
        
        public event SortToDistributeByCustSaveToSortingCompletedEventHandler SortToDistributeByCustSaveToSortingCompleted {
            add {
                SortToDistributeByCustSaveToSortingCompletedEventHandler handler_39 = this.SortToDistributeByCustSaveToSortingCompletedEvent;
                SortToDistributeByCustSaveToSortingCompletedEventHandler handler2_39;
                do {
                    handler2_39 = handler_39;
                    SortToDistributeByCustSaveToSortingCompletedEventHandler handler3_39 = ((SortToDistributeByCustSaveToSortingCompletedEventHandler)(System.Delegate.Combine(handler2_39, value)));
                    handler_39 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToSortingCompletedEvent, handler3_39, handler2_39);
                }
                while ((handler_39 != handler2_39));
            }
            remove {
                SortToDistributeByCustSaveToSortingCompletedEventHandler handler_40 = this.SortToDistributeByCustSaveToSortingCompletedEvent;
                SortToDistributeByCustSaveToSortingCompletedEventHandler handler2_40;
                do {
                    handler2_40 = handler_40;
                    SortToDistributeByCustSaveToSortingCompletedEventHandler handler3_40 = ((SortToDistributeByCustSaveToSortingCompletedEventHandler)(System.Delegate.Remove(handler2_40, value)));
                    handler_40 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToSortingCompletedEvent, handler3_40, handler2_40);
                }
                while ((handler_40 != handler2_40));
            }
        }
        
        public event SortToDistributeByCustSaveToOrdersCompletedEventHandler SortToDistributeByCustSaveToOrdersCompleted {
            add {
                SortToDistributeByCustSaveToOrdersCompletedEventHandler handler_41 = this.SortToDistributeByCustSaveToOrdersCompletedEvent;
                SortToDistributeByCustSaveToOrdersCompletedEventHandler handler2_41;
                do {
                    handler2_41 = handler_41;
                    SortToDistributeByCustSaveToOrdersCompletedEventHandler handler3_41 = ((SortToDistributeByCustSaveToOrdersCompletedEventHandler)(System.Delegate.Combine(handler2_41, value)));
                    handler_41 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToOrdersCompletedEvent, handler3_41, handler2_41);
                }
                while ((handler_41 != handler2_41));
            }
            remove {
                SortToDistributeByCustSaveToOrdersCompletedEventHandler handler_42 = this.SortToDistributeByCustSaveToOrdersCompletedEvent;
                SortToDistributeByCustSaveToOrdersCompletedEventHandler handler2_42;
                do {
                    handler2_42 = handler_42;
                    SortToDistributeByCustSaveToOrdersCompletedEventHandler handler3_42 = ((SortToDistributeByCustSaveToOrdersCompletedEventHandler)(System.Delegate.Remove(handler2_42, value)));
                    handler_42 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeByCustSaveToOrdersCompletedEvent, handler3_42, handler2_42);
                }
                while ((handler_42 != handler2_42));
            }
        }
        
        public event SortToDistributeGetSortingRulesDetailCompletedEventHandler SortToDistributeGetSortingRulesDetailCompleted {
            add {
                SortToDistributeGetSortingRulesDetailCompletedEventHandler handler_43 = this.SortToDistributeGetSortingRulesDetailCompletedEvent;
                SortToDistributeGetSortingRulesDetailCompletedEventHandler handler2_43;
                do {
                    handler2_43 = handler_43;
                    SortToDistributeGetSortingRulesDetailCompletedEventHandler handler3_43 = ((SortToDistributeGetSortingRulesDetailCompletedEventHandler)(System.Delegate.Combine(handler2_43, value)));
                    handler_43 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetSortingRulesDetailCompletedEvent, handler3_43, handler2_43);
                }
                while ((handler_43 != handler2_43));
            }
            remove {
                SortToDistributeGetSortingRulesDetailCompletedEventHandler handler_44 = this.SortToDistributeGetSortingRulesDetailCompletedEvent;
                SortToDistributeGetSortingRulesDetailCompletedEventHandler handler2_44;
                do {
                    handler2_44 = handler_44;
                    SortToDistributeGetSortingRulesDetailCompletedEventHandler handler3_44 = ((SortToDistributeGetSortingRulesDetailCompletedEventHandler)(System.Delegate.Remove(handler2_44, value)));
                    handler_44 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetSortingRulesDetailCompletedEvent, handler3_44, handler2_44);
                }
                while ((handler_44 != handler2_44));
            }
        }
        
        public event SortToDistributeGetGoodsInformationCompletedEventHandler SortToDistributeGetGoodsInformationCompleted {
            add {
                SortToDistributeGetGoodsInformationCompletedEventHandler handler_45 = this.SortToDistributeGetGoodsInformationCompletedEvent;
                SortToDistributeGetGoodsInformationCompletedEventHandler handler2_45;
                do {
                    handler2_45 = handler_45;
                    SortToDistributeGetGoodsInformationCompletedEventHandler handler3_45 = ((SortToDistributeGetGoodsInformationCompletedEventHandler)(System.Delegate.Combine(handler2_45, value)));
                    handler_45 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetGoodsInformationCompletedEvent, handler3_45, handler2_45);
                }
                while ((handler_45 != handler2_45));
            }
            remove {
                SortToDistributeGetGoodsInformationCompletedEventHandler handler_46 = this.SortToDistributeGetGoodsInformationCompletedEvent;
                SortToDistributeGetGoodsInformationCompletedEventHandler handler2_46;
                do {
                    handler2_46 = handler_46;
                    SortToDistributeGetGoodsInformationCompletedEventHandler handler3_46 = ((SortToDistributeGetGoodsInformationCompletedEventHandler)(System.Delegate.Remove(handler2_46, value)));
                    handler_46 = System.Threading.Interlocked.CompareExchange(ref this.SortToDistributeGetGoodsInformationCompletedEvent, handler3_46, handler2_46);
                }
                while ((handler_46 != handler2_46));
            }
        }

        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted {
            add {
                SPromoApplyFindCompletedEventHandler handler_47 = this.SPromoApplyFindCompletedEvent;
                SPromoApplyFindCompletedEventHandler handler2_47;
                do {
                    handler2_47 = handler_47;
                    SPromoApplyFindCompletedEventHandler handler3_47 = ((SPromoApplyFindCompletedEventHandler)(System.Delegate.Combine(handler2_47, value)));
                    handler_47 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyFindCompletedEvent, handler3_47, handler2_47);
                }
                while ((handler_47 != handler2_47));
            }
            remove {
                SPromoApplyFindCompletedEventHandler handler_48 = this.SPromoApplyFindCompletedEvent;
                SPromoApplyFindCompletedEventHandler handler2_48;
                do {
                    handler2_48 = handler_48;
                    SPromoApplyFindCompletedEventHandler handler3_48 = ((SPromoApplyFindCompletedEventHandler)(System.Delegate.Remove(handler2_48, value)));
                    handler_48 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyFindCompletedEvent, handler3_48, handler2_48);
                }
                while ((handler_48 != handler2_48));
            }
        }

        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted {
            add {
                SPromoApplySelectByIDCompletedEventHandler handler_49 = this.SPromoApplySelectByIDCompletedEvent;
                SPromoApplySelectByIDCompletedEventHandler handler2_49;
                do {
                    handler2_49 = handler_49;
                    SPromoApplySelectByIDCompletedEventHandler handler3_49 = ((SPromoApplySelectByIDCompletedEventHandler)(System.Delegate.Combine(handler2_49, value)));
                    handler_49 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySelectByIDCompletedEvent, handler3_49, handler2_49);
                }
                while ((handler_49 != handler2_49));
            }
            remove {
                SPromoApplySelectByIDCompletedEventHandler handler_50 = this.SPromoApplySelectByIDCompletedEvent;
                SPromoApplySelectByIDCompletedEventHandler handler2_50;
                do {
                    handler2_50 = handler_50;
                    SPromoApplySelectByIDCompletedEventHandler handler3_50 = ((SPromoApplySelectByIDCompletedEventHandler)(System.Delegate.Remove(handler2_50, value)));
                    handler_50 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySelectByIDCompletedEvent, handler3_50, handler2_50);
                }
                while ((handler_50 != handler2_50));
            }
        }

        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted {
            add {
                SPromoApplyDeleteByIDCompletedEventHandler handler_51 = this.SPromoApplyDeleteByIDCompletedEvent;
                SPromoApplyDeleteByIDCompletedEventHandler handler2_51;
                do {
                    handler2_51 = handler_51;
                    SPromoApplyDeleteByIDCompletedEventHandler handler3_51 = ((SPromoApplyDeleteByIDCompletedEventHandler)(System.Delegate.Combine(handler2_51, value)));
                    handler_51 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyDeleteByIDCompletedEvent, handler3_51, handler2_51);
                }
                while ((handler_51 != handler2_51));
            }
            remove {
                SPromoApplyDeleteByIDCompletedEventHandler handler_52 = this.SPromoApplyDeleteByIDCompletedEvent;
                SPromoApplyDeleteByIDCompletedEventHandler handler2_52;
                do {
                    handler2_52 = handler_52;
                    SPromoApplyDeleteByIDCompletedEventHandler handler3_52 = ((SPromoApplyDeleteByIDCompletedEventHandler)(System.Delegate.Remove(handler2_52, value)));
                    handler_52 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplyDeleteByIDCompletedEvent, handler3_52, handler2_52);
                }
                while ((handler_52 != handler2_52));
            }
        }

        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted {
            add {
                SPromoApplySaveCompletedEventHandler handler_53 = this.SPromoApplySaveCompletedEvent;
                SPromoApplySaveCompletedEventHandler handler2_53;
                do {
                    handler2_53 = handler_53;
                    SPromoApplySaveCompletedEventHandler handler3_53 = ((SPromoApplySaveCompletedEventHandler)(System.Delegate.Combine(handler2_53, value)));
                    handler_53 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySaveCompletedEvent, handler3_53, handler2_53);
                }
                while ((handler_53 != handler2_53));
            }
            remove {
                SPromoApplySaveCompletedEventHandler handler_54 = this.SPromoApplySaveCompletedEvent;
                SPromoApplySaveCompletedEventHandler handler2_54;
                do {
                    handler2_54 = handler_54;
                    SPromoApplySaveCompletedEventHandler handler3_54 = ((SPromoApplySaveCompletedEventHandler)(System.Delegate.Remove(handler2_54, value)));
                    handler_54 = System.Threading.Interlocked.CompareExchange(ref this.SPromoApplySaveCompletedEvent, handler3_54, handler2_54);
                }
                while ((handler_54 != handler2_54));
            }
        }
    }
}
