namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompletedEventHandler KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompletedEventHandler KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompletedEventHandler KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintLockPrintBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintLockPrintBySortingIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompletedEventHandler KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintExamineGoodsSucceedCompletedEventHandler KS2_RetailOrderExpressPrintExamineGoodsSucceedCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompletedEventHandler KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompletedEventHandler KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintIsExpressNoUsedCompletedEventHandler KS2_RetailOrderExpressPrintIsExpressNoUsedCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintModifyPrintInfoCompletedEventHandler KS2_RetailOrderExpressPrintModifyPrintInfoCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessFindCompletedEventHandler KS2_RetailOrderProcessFindCompleted;
    }
}
