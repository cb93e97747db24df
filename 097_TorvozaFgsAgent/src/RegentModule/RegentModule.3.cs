namespace Torvoza.Fgs.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event below is raised when the background call of the same name finishes; it runs
        /// through the SynchronizationContext captured when the call began, so a handler attached
        /// on a Windows Forms thread may update controls directly.
        /// </summary>
        public event GetRightDataSetByTimestampCompletedEventHandler GetRightDataSetByTimestampCompleted;
        
        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted;
        
        /// <summary>
        /// The completion args carry any server fault in Error rather than throwing it, so a
        /// handler must check Error and Cancelled before reading Result.
        /// </summary>
        public event ChargesExSaveCompletedEventHandler ChargesExSaveCompleted;
        
        public event ChargesExFindCompletedEventHandler ChargesExFindCompleted;
        
        public event ChargesExSelectByIDCompletedEventHandler ChargesExSelectByIDCompleted;
        
        public event ChargesExDeleteByIDCompletedEventHandler ChargesExDeleteByIDCompleted;
        
        public event ChargesExPostCompletedEventHandler ChargesExPostCompleted;
        
        public event ShopSalesSaveCompletedEventHandler ShopSalesSaveCompleted;
        
        public event ShopSalesFindCompletedEventHandler ShopSalesFindCompleted;
        
        public event ShopSalesSelectByIDCompletedEventHandler ShopSalesSelectByIDCompleted;
        
        public event ShopSalesDeleteByIDCompletedEventHandler ShopSalesDeleteByIDCompleted;
        
        public event CheckOrderSelectForCheckCompletedEventHandler CheckOrderSelectForCheckCompleted;
        
        public event CheckOrderSelectByIDCompletedEventHandler CheckOrderSelectByIDCompleted;
        
        public event CheckOrderDeleteCompletedEventHandler CheckOrderDeleteCompleted;
        
        public event CheckOrderSaveCompletedEventHandler CheckOrderSaveCompleted;
        
        public event CheckOrderSaveForZensaToCompletedEventHandler CheckOrderSaveForZensaToCompleted;
        
        public event GetCheckOrderForSizeVerticalCompletedEventHandler GetCheckOrderForSizeVerticalCompleted;
        
        public event CheckOrderFindCompletedEventHandler CheckOrderFindCompleted;
        
        public event CheckOrderGetDetailCompletedEventHandler CheckOrderGetDetailCompleted;
        
        public event CheckOrderCancelCompletedEventHandler CheckOrderCancelCompleted;

    	/// <summary>
    	/// The events from here on are indented with tabs rather than spaces; that changes only the
    	/// layout.
    	/// </summary>
    	public event GetShopSalesIdListCompletedEventHandler GetShopSalesIdListCompleted;

    	public event SaveShopSalesCompletedEventHandler SaveShopSalesCompleted;

    	public event SaveShopSalesExCompletedEventHandler SaveShopSalesExCompleted;

    	/// <summary>
    	/// A batch save completes once, with a single notice for the whole batch.
    	/// </summary>
    	public event SaveShopSalesBatchCompletedEventHandler SaveShopSalesBatchCompleted;

    	public event IsPostedShopSalesCompletedEventHandler IsPostedShopSalesCompleted;

    	public event IsExistsShopSalesCompletedEventHandler IsExistsShopSalesCompleted;
    }
}
