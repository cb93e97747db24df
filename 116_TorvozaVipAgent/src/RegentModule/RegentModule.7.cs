namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Raised once a matching async call finishes, with that call's result or error in the
        /// event args. Callers subscribe before starting the call, or the completion is lost.
        /// </summary>
        public event CustomerVipExFindCompletedEventHandler CustomerVipExFindCompleted;
        public event CustomerVipExBackCompletedEventHandler CustomerVipExBackCompleted;
        /// <summary>
        /// The names CustomerVipEx, Emulant and Buisness are used exactly as they stand, so any
        /// renaming here must match the matching handler types and operation names.
        /// </summary>
        public event CustomerVipExGetBackWarningListCompletedEventHandler CustomerVipExGetBackWarningListCompleted;
        public event CustomerVipExGetVipPhotoFileListURLCompletedEventHandler CustomerVipExGetVipPhotoFileListURLCompleted;
        public event CustomerVipExSaveVipPhotoCompletedEventHandler CustomerVipExSaveVipPhotoCompleted;
        public event DressingSaveCompletedEventHandler DressingSaveCompleted;
        public event DressingFindCompletedEventHandler DressingFindCompleted;
        public event DressingSelectByIDCompletedEventHandler DressingSelectByIDCompleted;
        public event DressingDeleteByIDCompletedEventHandler DressingDeleteByIDCompleted;
        /// <summary>
        /// DressingPostCompleted is kept separate from DressingSaveCompleted, so a subscriber to
        /// one is not told when the other call finishes.
        /// </summary>
        public event DressingPostCompletedEventHandler DressingPostCompleted;
        public event DressingGetPrintDataByIDCompletedEventHandler DressingGetPrintDataByIDCompleted;
        public event EmulantSaveCompletedEventHandler EmulantSaveCompleted;
        public event EmulantFindCompletedEventHandler EmulantFindCompleted;
        public event EmulantSelectByIDCompletedEventHandler EmulantSelectByIDCompleted;
        public event EmulantDeleteByIDCompletedEventHandler EmulantDeleteByIDCompleted;
        public event MarketPlaceExplainSaveCompletedEventHandler MarketPlaceExplainSaveCompleted;
        public event MarketPlaceExplainFindCompletedEventHandler MarketPlaceExplainFindCompleted;
        public event MarketPlaceExplainSelectByIDCompletedEventHandler MarketPlaceExplainSelectByIDCompleted;
        public event MarketPlaceExplainDeleteByIDCompletedEventHandler MarketPlaceExplainDeleteByIDCompleted;
        public event MarketPlaceOrderSaveCompletedEventHandler MarketPlaceOrderSaveCompleted;
        public event MarketPlaceOrderFindCompletedEventHandler MarketPlaceOrderFindCompleted;
        public event MarketPlaceOrderSelectByIDCompletedEventHandler MarketPlaceOrderSelectByIDCompleted;
        /// <summary>
        /// The three timestamp events each report a separate sync call, so one subscriber does not
        /// cover the others.
        /// </summary>
        public event GetCustomerDataSetByTimestampCompletedEventHandler GetCustomerDataSetByTimestampCompleted;
        public event GetBuisnessManDataSetByTimestampCompletedEventHandler GetBuisnessManDataSetByTimestampCompleted;
        public event GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompleted;
    }
}
