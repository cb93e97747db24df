/*
 * Declares public completion events on the partial SOAP client class, one per operation name in
 * the balance, bank-account, barcode and bill-action groups. Each event has its own handler
 * delegate type, so a caller subscribes only to the completions it cares about. The events share
 * no state with one another: handlers added to one are never invoked by another.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every event here is field-like. It stays null until a handler is added with +=, so code
        /// raising it must check for null first.
        /// </summary>
        public event BalanceGetPrintSizeVerticalDataByIDCompletedEventHandler BalanceGetPrintSizeVerticalDataByIDCompleted;
        
        public event BalanceJiZhangShopBalanceCompletedEventHandler BalanceJiZhangShopBalanceCompleted;
        
        public event BalanceSelectGoodsLabelDataByIDCompletedEventHandler BalanceSelectGoodsLabelDataByIDCompleted;
        
        public event BankAccountsSelectAllCompletedEventHandler BankAccountsSelectAllCompleted;
        
        public event BarCodeFindCompletedEventHandler BarCodeFindCompleted;
        
        public event BarCodeSaveCompletedEventHandler BarCodeSaveCompleted;
        
        public event BarCodeCreateCompletedEventHandler BarCodeCreateCompleted;
        
        public event BarCodeSelectBarCodeCompletedEventHandler BarCodeSelectBarCodeCompleted;
        
        public event IsExistBarcodeByCustBrandCompletedEventHandler IsExistBarcodeByCustBrandCompleted;
        
        public event GetBarcodeDataCompletedEventHandler GetBarcodeDataCompleted;
        
        public event BarCodeGetBarcodeCompletedEventHandler BarCodeGetBarcodeCompleted;
        
        public event BarCodeGetBarcodeListCompletedEventHandler BarCodeGetBarcodeListCompleted;
        
        public event BarCodeGetBarcodeByBatchCompletedEventHandler BarCodeGetBarcodeByBatchCompleted;
        
        public event BarCodeImportNewBarcodeCompletedEventHandler BarCodeImportNewBarcodeCompleted;
        
        public event BarCodeImportAllBarcodeCompletedEventHandler BarCodeImportAllBarcodeCompleted;
        
        public event BarCodeGetNotExistBarcodeDataCompletedEventHandler BarCodeGetNotExistBarcodeDataCompleted;
        
        public event BarCodeGetExistBarCodeDataCompletedEventHandler BarCodeGetExistBarCodeDataCompleted;
        
        public event BarCodeCheckBuildBarCodeCompletedEventHandler BarCodeCheckBuildBarCodeCompleted;
        
        public event BarCodCereateBarCodeDataCompletedEventHandler BarCodCereateBarCodeDataCompleted;
        
        public event BarCodeSaveBarCodeCompletedEventHandler BarCodeSaveBarCodeCompleted;
        
        /// <summary>
        /// These bill-action events are subscribed to separately from the barcode events above.
        /// </summary>
        public event BillActionIsBillModifyStatusCompletedEventHandler BillActionIsBillModifyStatusCompleted;
        
        public event BillActionWriteBillModifyStatusCompletedEventHandler BillActionWriteBillModifyStatusCompleted;
        
        public event BillActionDeleteBillModifyStatusCompletedEventHandler BillActionDeleteBillModifyStatusCompleted;
        
        public event BillActionFindCompletedEventHandler BillActionFindCompleted;
        
        /// <summary>
        /// This event lacks the BillAction prefix but works like the others: it is an independent
        /// field-like event with its own handler type.
        /// </summary>
        public event GetUnfinishedBillCompletedEventHandler GetUnfinishedBillCompleted;
    }
}
