namespace Torvoza.Vip.Agent.RegentModule {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentModuleSoap", Namespace="http://www.myregent.cn/")]
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetCustomerBarcodeAllStockByUserExCompletedEventHandler GetCustomerBarcodeAllStockByUserExCompleted {
            add { mq += value; }
            remove { mq -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerExCompleted {
            add { mr += value; }
            remove { mr -= value; }
        }
        
        /// <remarks/>
        public event GetWarehouseStockCompletedEventHandler GetWarehouseStockCompleted {
            add { ms += value; }
            remove { ms -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerStockCompletedEventHandler GetCustomerStockCompleted {
            add { mt += value; }
            remove { mt -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerGroupStockCompletedEventHandler GetCustomerGroupStockCompleted {
            add { mu += value; }
            remove { mu -= value; }
        }

        /// <remarks/>
        public event GetUsableStockQuantityCompletedEventHandler GetUsableStockQuantityCompleted {
            add { mv += value; }
            remove { mv -= value; }
        }
        
        /// <remarks/>
        public event JiZhangShopAcceptCompletedEventHandler JiZhangShopAcceptCompleted {
            add { mw += value; }
            remove { mw -= value; }
        }
        
        /// <remarks/>
        public event JiZhangShopDeliveryCompletedEventHandler JiZhangShopDeliveryCompleted {
            add { mx += value; }
            remove { mx -= value; }
        }
        
        /// <remarks/>
        public event JiZhangShopReturnCompletedEventHandler JiZhangShopReturnCompleted {
            add { my += value; }
            remove { my -= value; }
        }
        
        /// <remarks/>
        public event JiZhangShopStocktakeCompletedEventHandler JiZhangShopStocktakeCompleted {
            add { mz += value; }
            remove { mz -= value; }
        }

        /// <remarks/>
        public event JiZhangShopBalanceCompletedEventHandler JiZhangShopBalanceCompleted {
            add { na += value; }
            remove { na -= value; }
        }

        /// <remarks/>
        public event SaveShopInByCartonCompletedEventHandler SaveShopInByCartonCompleted {
            add { nb += value; }
            remove { nb -= value; }
        }
        
        /// <remarks/>
        public event GetShopTinCartonCompletedEventHandler GetShopTinCartonCompleted {
            add { nc += value; }
            remove { nc -= value; }
        }
        
        /// <remarks/>
        public event GetCartonDataByDeliveryIDCompletedEventHandler GetCartonDataByDeliveryIDCompleted {
            add { nd += value; }
            remove { nd -= value; }
        }
        
        /// <remarks/>
        public event GetCartonNoByDeliveryIDCompletedEventHandler GetCartonNoByDeliveryIDCompleted {
            add { ne += value; }
            remove { ne -= value; }
        }
        
        /// <remarks/>
        public event IsExistsSPromoContentByCustomerCompletedEventHandler IsExistsSPromoContentByCustomerCompleted {
            add { nf += value; }
            remove { nf -= value; }
        }
        
        /// <remarks/>
        public event IsExistsGoodsDataSetByTimestampCompletedEventHandler IsExistsGoodsDataSetByTimestampCompleted {
            add { ng += value; }
            remove { ng -= value; }
        }
        
        /// <remarks/>
        public event IsExistsBarcodeDataSetByTimestampCompletedEventHandler IsExistsBarcodeDataSetByTimestampCompleted {
            add { nh += value; }
            remove { nh -= value; }
        }
        
        /// <remarks/>
        public event GetCheckIDByManualIDCompletedEventHandler GetCheckIDByManualIDCompleted {
            add { ni += value; }
            remove { ni -= value; }
        }
        
        /// <remarks/>
        public event GetCStockCompletedEventHandler GetCStockCompleted {
            add { nj += value; }
            remove { nj -= value; }
        }
        
        /// <remarks/>
        public event GetCartonIDByDeliveryIDCompletedEventHandler GetCartonIDByDeliveryIDCompleted {
            add { nk += value; }
            remove { nk -= value; }
        }
        
        /// <remarks/>
        public event IsExistsRightCustCompletedEventHandler IsExistsRightCustCompleted {
            add { nl += value; }
            remove { nl -= value; }
        }
        
        /// <remarks/>
        public event IsExistsSalesManCompletedEventHandler IsExistsSalesManCompleted {
            add { nm += value; }
            remove { nm -= value; }
        }
        
        /// <remarks/>
        public event GetQueryShopSalesDataCompletedEventHandler GetQueryShopSalesDataCompleted {
            add { nn += value; }
            remove { nn -= value; }
        }
        
        /// <remarks/>
        public event GetQueryShopSalesDataExCompletedEventHandler GetQueryShopSalesDataExCompleted {
            add { no += value; }
            remove { no -= value; }
        }
    }
}
