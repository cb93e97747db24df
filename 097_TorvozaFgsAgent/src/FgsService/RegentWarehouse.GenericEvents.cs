namespace Torvoza.Fgs.Agent.FgsService {
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private MPlanSelectByIDCompletedEventHandler MPlanSelectByIDCompletedEvent;
        
        private MPlanDeleteByIDCompletedEventHandler MPlanDeleteByIDCompletedEvent;
        
        private MPlanSaveCompletedEventHandler MPlanSaveCompletedEvent;
        
        private GenericGetArrivalListForPureceiptCompletedEventHandler GenericGetArrivalListForPureceiptCompletedEvent;
        
        private GenericGetArrivalListForPureceiptExCompletedEventHandler GenericGetArrivalListForPureceiptExCompletedEvent;
        
        private GenericGetArrivalContainsDetailCompletedEventHandler GenericGetArrivalContainsDetailCompletedEvent;
        
        private GenericVerifyUserCompletedEventHandler GenericVerifyUserCompletedEvent;
        
        private GenericGetDictSizeCompletedEventHandler GenericGetDictSizeCompletedEvent;
        
        private GenericGetGoodsSizeFieldCompletedEventHandler GenericGetGoodsSizeFieldCompletedEvent;
        
        private GenericCheckExistsGoodsOfBillCompletedEventHandler GenericCheckExistsGoodsOfBillCompletedEvent;
        
        private GenericCheckExistsCustomerOfBillCompletedEventHandler GenericCheckExistsCustomerOfBillCompletedEvent;
        
        private GenericCheckExistsWarehouseOfBillCompletedEventHandler GenericCheckExistsWarehouseOfBillCompletedEvent;
        
        private GenericCheckExistsSupplyOfBillCompletedEventHandler GenericCheckExistsSupplyOfBillCompletedEvent;
        
        private GenericCheckExistsBoxTypeOfBillCompletedEventHandler GenericCheckExistsBoxTypeOfBillCompletedEvent;
        
        private GenericCheckExistsCompanyOfBillCompletedEventHandler GenericCheckExistsCompanyOfBillCompletedEvent;
        
        private GenericCheckExistsVipOfBillCompletedEventHandler GenericCheckExistsVipOfBillCompletedEvent;
        
        private GenericCheckExistsVipGradeOfBillCompletedEventHandler GenericCheckExistsVipGradeOfBillCompletedEvent;
        
        private GenericCheckReferenceFieldContentCompletedEventHandler GenericCheckReferenceFieldContentCompletedEvent;
        
        private GenericBillPrintCompletedEventHandler GenericBillPrintCompletedEvent;
        
        private GenericGetBillPrintQuantityCompletedEventHandler GenericGetBillPrintQuantityCompletedEvent;
        
        private GenericGetPmDataCompletedEventHandler GenericGetPmDataCompletedEvent;
        
        private WriteLogCompletedEventHandler WriteLogCompletedEvent;
        
        private GenericGetDataTableCompletedEventHandler GenericGetDataTableCompletedEvent;
        
        private GenericGetDistinctFieldForDataTableCompletedEventHandler GenericGetDistinctFieldForDataTableCompletedEvent;

        private GenericGetScaleDataCompletedEventHandler GenericGetScaleDataCompletedEvent;
        
        /// <remarks/>
        public event MPlanSelectByIDCompletedEventHandler MPlanSelectByIDCompleted {
            add {
                this.MPlanSelectByIDCompletedEvent = (MPlanSelectByIDCompletedEventHandler)System.Delegate.Combine(this.MPlanSelectByIDCompletedEvent, value);
            }
            remove {
                this.MPlanSelectByIDCompletedEvent = (MPlanSelectByIDCompletedEventHandler)System.Delegate.Remove(this.MPlanSelectByIDCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event MPlanDeleteByIDCompletedEventHandler MPlanDeleteByIDCompleted {
            add {
                this.MPlanDeleteByIDCompletedEvent = (MPlanDeleteByIDCompletedEventHandler)System.Delegate.Combine(this.MPlanDeleteByIDCompletedEvent, value);
            }
            remove {
                this.MPlanDeleteByIDCompletedEvent = (MPlanDeleteByIDCompletedEventHandler)System.Delegate.Remove(this.MPlanDeleteByIDCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event MPlanSaveCompletedEventHandler MPlanSaveCompleted {
            add {
                this.MPlanSaveCompletedEvent = (MPlanSaveCompletedEventHandler)System.Delegate.Combine(this.MPlanSaveCompletedEvent, value);
            }
            remove {
                this.MPlanSaveCompletedEvent = (MPlanSaveCompletedEventHandler)System.Delegate.Remove(this.MPlanSaveCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetArrivalListForPureceiptCompletedEventHandler GenericGetArrivalListForPureceiptCompleted {
            add {
                this.GenericGetArrivalListForPureceiptCompletedEvent = (GenericGetArrivalListForPureceiptCompletedEventHandler)System.Delegate.Combine(this.GenericGetArrivalListForPureceiptCompletedEvent, value);
            }
            remove {
                this.GenericGetArrivalListForPureceiptCompletedEvent = (GenericGetArrivalListForPureceiptCompletedEventHandler)System.Delegate.Remove(this.GenericGetArrivalListForPureceiptCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetArrivalListForPureceiptExCompletedEventHandler GenericGetArrivalListForPureceiptExCompleted {
            add {
                this.GenericGetArrivalListForPureceiptExCompletedEvent = (GenericGetArrivalListForPureceiptExCompletedEventHandler)System.Delegate.Combine(this.GenericGetArrivalListForPureceiptExCompletedEvent, value);
            }
            remove {
                this.GenericGetArrivalListForPureceiptExCompletedEvent = (GenericGetArrivalListForPureceiptExCompletedEventHandler)System.Delegate.Remove(this.GenericGetArrivalListForPureceiptExCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetArrivalContainsDetailCompletedEventHandler GenericGetArrivalContainsDetailCompleted {
            add {
                this.GenericGetArrivalContainsDetailCompletedEvent = (GenericGetArrivalContainsDetailCompletedEventHandler)System.Delegate.Combine(this.GenericGetArrivalContainsDetailCompletedEvent, value);
            }
            remove {
                this.GenericGetArrivalContainsDetailCompletedEvent = (GenericGetArrivalContainsDetailCompletedEventHandler)System.Delegate.Remove(this.GenericGetArrivalContainsDetailCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericVerifyUserCompletedEventHandler GenericVerifyUserCompleted {
            add {
                this.GenericVerifyUserCompletedEvent = (GenericVerifyUserCompletedEventHandler)System.Delegate.Combine(this.GenericVerifyUserCompletedEvent, value);
            }
            remove {
                this.GenericVerifyUserCompletedEvent = (GenericVerifyUserCompletedEventHandler)System.Delegate.Remove(this.GenericVerifyUserCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetDictSizeCompletedEventHandler GenericGetDictSizeCompleted {
            add {
                this.GenericGetDictSizeCompletedEvent = (GenericGetDictSizeCompletedEventHandler)System.Delegate.Combine(this.GenericGetDictSizeCompletedEvent, value);
            }
            remove {
                this.GenericGetDictSizeCompletedEvent = (GenericGetDictSizeCompletedEventHandler)System.Delegate.Remove(this.GenericGetDictSizeCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetGoodsSizeFieldCompletedEventHandler GenericGetGoodsSizeFieldCompleted {
            add {
                this.GenericGetGoodsSizeFieldCompletedEvent = (GenericGetGoodsSizeFieldCompletedEventHandler)System.Delegate.Combine(this.GenericGetGoodsSizeFieldCompletedEvent, value);
            }
            remove {
                this.GenericGetGoodsSizeFieldCompletedEvent = (GenericGetGoodsSizeFieldCompletedEventHandler)System.Delegate.Remove(this.GenericGetGoodsSizeFieldCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsGoodsOfBillCompletedEventHandler GenericCheckExistsGoodsOfBillCompleted {
            add {
                this.GenericCheckExistsGoodsOfBillCompletedEvent = (GenericCheckExistsGoodsOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsGoodsOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsGoodsOfBillCompletedEvent = (GenericCheckExistsGoodsOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsGoodsOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsCustomerOfBillCompletedEventHandler GenericCheckExistsCustomerOfBillCompleted {
            add {
                this.GenericCheckExistsCustomerOfBillCompletedEvent = (GenericCheckExistsCustomerOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsCustomerOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsCustomerOfBillCompletedEvent = (GenericCheckExistsCustomerOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsCustomerOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsWarehouseOfBillCompletedEventHandler GenericCheckExistsWarehouseOfBillCompleted {
            add {
                this.GenericCheckExistsWarehouseOfBillCompletedEvent = (GenericCheckExistsWarehouseOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsWarehouseOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsWarehouseOfBillCompletedEvent = (GenericCheckExistsWarehouseOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsWarehouseOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsSupplyOfBillCompletedEventHandler GenericCheckExistsSupplyOfBillCompleted {
            add {
                this.GenericCheckExistsSupplyOfBillCompletedEvent = (GenericCheckExistsSupplyOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsSupplyOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsSupplyOfBillCompletedEvent = (GenericCheckExistsSupplyOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsSupplyOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsBoxTypeOfBillCompletedEventHandler GenericCheckExistsBoxTypeOfBillCompleted {
            add {
                this.GenericCheckExistsBoxTypeOfBillCompletedEvent = (GenericCheckExistsBoxTypeOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsBoxTypeOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsBoxTypeOfBillCompletedEvent = (GenericCheckExistsBoxTypeOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsBoxTypeOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsCompanyOfBillCompletedEventHandler GenericCheckExistsCompanyOfBillCompleted {
            add {
                this.GenericCheckExistsCompanyOfBillCompletedEvent = (GenericCheckExistsCompanyOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsCompanyOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsCompanyOfBillCompletedEvent = (GenericCheckExistsCompanyOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsCompanyOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsVipOfBillCompletedEventHandler GenericCheckExistsVipOfBillCompleted {
            add {
                this.GenericCheckExistsVipOfBillCompletedEvent = (GenericCheckExistsVipOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsVipOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsVipOfBillCompletedEvent = (GenericCheckExistsVipOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsVipOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckExistsVipGradeOfBillCompletedEventHandler GenericCheckExistsVipGradeOfBillCompleted {
            add {
                this.GenericCheckExistsVipGradeOfBillCompletedEvent = (GenericCheckExistsVipGradeOfBillCompletedEventHandler)System.Delegate.Combine(this.GenericCheckExistsVipGradeOfBillCompletedEvent, value);
            }
            remove {
                this.GenericCheckExistsVipGradeOfBillCompletedEvent = (GenericCheckExistsVipGradeOfBillCompletedEventHandler)System.Delegate.Remove(this.GenericCheckExistsVipGradeOfBillCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericCheckReferenceFieldContentCompletedEventHandler GenericCheckReferenceFieldContentCompleted {
            add {
                this.GenericCheckReferenceFieldContentCompletedEvent = (GenericCheckReferenceFieldContentCompletedEventHandler)System.Delegate.Combine(this.GenericCheckReferenceFieldContentCompletedEvent, value);
            }
            remove {
                this.GenericCheckReferenceFieldContentCompletedEvent = (GenericCheckReferenceFieldContentCompletedEventHandler)System.Delegate.Remove(this.GenericCheckReferenceFieldContentCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericBillPrintCompletedEventHandler GenericBillPrintCompleted {
            add {
                this.GenericBillPrintCompletedEvent = (GenericBillPrintCompletedEventHandler)System.Delegate.Combine(this.GenericBillPrintCompletedEvent, value);
            }
            remove {
                this.GenericBillPrintCompletedEvent = (GenericBillPrintCompletedEventHandler)System.Delegate.Remove(this.GenericBillPrintCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetBillPrintQuantityCompletedEventHandler GenericGetBillPrintQuantityCompleted {
            add {
                this.GenericGetBillPrintQuantityCompletedEvent = (GenericGetBillPrintQuantityCompletedEventHandler)System.Delegate.Combine(this.GenericGetBillPrintQuantityCompletedEvent, value);
            }
            remove {
                this.GenericGetBillPrintQuantityCompletedEvent = (GenericGetBillPrintQuantityCompletedEventHandler)System.Delegate.Remove(this.GenericGetBillPrintQuantityCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetPmDataCompletedEventHandler GenericGetPmDataCompleted {
            add {
                this.GenericGetPmDataCompletedEvent = (GenericGetPmDataCompletedEventHandler)System.Delegate.Combine(this.GenericGetPmDataCompletedEvent, value);
            }
            remove {
                this.GenericGetPmDataCompletedEvent = (GenericGetPmDataCompletedEventHandler)System.Delegate.Remove(this.GenericGetPmDataCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add {
                this.WriteLogCompletedEvent = (WriteLogCompletedEventHandler)System.Delegate.Combine(this.WriteLogCompletedEvent, value);
            }
            remove {
                this.WriteLogCompletedEvent = (WriteLogCompletedEventHandler)System.Delegate.Remove(this.WriteLogCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetDataTableCompletedEventHandler GenericGetDataTableCompleted {
            add {
                this.GenericGetDataTableCompletedEvent = (GenericGetDataTableCompletedEventHandler)System.Delegate.Combine(this.GenericGetDataTableCompletedEvent, value);
            }
            remove {
                this.GenericGetDataTableCompletedEvent = (GenericGetDataTableCompletedEventHandler)System.Delegate.Remove(this.GenericGetDataTableCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GenericGetDistinctFieldForDataTableCompletedEventHandler GenericGetDistinctFieldForDataTableCompleted {
            add {
                this.GenericGetDistinctFieldForDataTableCompletedEvent = (GenericGetDistinctFieldForDataTableCompletedEventHandler)System.Delegate.Combine(this.GenericGetDistinctFieldForDataTableCompletedEvent, value);
            }
            remove {
                this.GenericGetDistinctFieldForDataTableCompletedEvent = (GenericGetDistinctFieldForDataTableCompletedEventHandler)System.Delegate.Remove(this.GenericGetDistinctFieldForDataTableCompletedEvent, value);
            }
        }

        /// <remarks/>
        public event GenericGetScaleDataCompletedEventHandler GenericGetScaleDataCompleted {
            add {
                this.GenericGetScaleDataCompletedEvent = (GenericGetScaleDataCompletedEventHandler)System.Delegate.Combine(this.GenericGetScaleDataCompletedEvent, value);
            }
            remove {
                this.GenericGetScaleDataCompletedEvent = (GenericGetScaleDataCompletedEventHandler)System.Delegate.Remove(this.GenericGetScaleDataCompletedEvent, value);
            }
        }
    }
}
