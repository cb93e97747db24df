namespace Torvoza.Vip.Agent.RegentGeneric {
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event IsExistsModuleCompletedEventHandler IsExistsModuleCompleted;
        
        public event GetGoodsInfoByBarcodeCompletedEventHandler GetGoodsInfoByBarcodeCompleted;
        
        public event GetDealeReturnBalancePriceCompletedEventHandler GetDealeReturnBalancePriceCompleted;
        
        public event GetWebAddressCompletedEventHandler GetWebAddressCompleted;
        
        public event GetStaticStockZipDataByCustomerCompletedEventHandler GetStaticStockZipDataByCustomerCompleted;
        
        public event GetStaticPriceZipDataByCustomerCompletedEventHandler GetStaticPriceZipDataByCustomerCompleted;
        
        public event GetUnPostedBillByCustomerCompletedEventHandler GetUnPostedBillByCustomerCompleted;
        
        public event GetUnPostedBillByWarehouseCompletedEventHandler GetUnPostedBillByWarehouseCompleted;
        
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        public event SendSmsMessageCompletedEventHandler SendSmsMessageCompleted;
        
        public event ExecuteToDataSetCompletedEventHandler ExecuteToDataSetCompleted;
        
        public event GetAlertOutInDiffQuantityCompletedEventHandler GetAlertOutInDiffQuantityCompleted;
        
        public event GetAlertOutInDiffDetailCompletedEventHandler GetAlertOutInDiffDetailCompleted;
        
        public event GetGoodsTiDaiCompletedEventHandler GetGoodsTiDaiCompleted;
        
        public event GetSmsMessageCompletedEventHandler GetSmsMessageCompleted;
        
        public event InsertShopSalesmanQuantityCompletedEventHandler InsertShopSalesmanQuantityCompleted;
        
        public event IsExistsShopSalesmanQuantityCompletedEventHandler IsExistsShopSalesmanQuantityCompleted;
        
        public event GetShopSalesmanQuantityCompletedEventHandler GetShopSalesmanQuantityCompleted;
        
        public event GetAddVipSmsMessageCompletedEventHandler GetAddVipSmsMessageCompleted;
        
        public event GetSaleSmsMessageCompletedEventHandler GetSaleSmsMessageCompleted;
        
        public event SendAddVipSmsMessageCompletedEventHandler SendAddVipSmsMessageCompleted;
        
        public event SendSaleSmsMessageCompletedEventHandler SendSaleSmsMessageCompleted;
        
        public event GetBillMaxIdByCustomerIDCompletedEventHandler GetBillMaxIdByCustomerIDCompleted;
        
        public event UseLogCompletedEventHandler UseLogCompleted;
        
        public event GetPriceByBatchCompletedEventHandler GetPriceByBatchCompleted;
        
        public event GetGoodsCompletedEventHandler GetGoodsCompleted;
    }
}
