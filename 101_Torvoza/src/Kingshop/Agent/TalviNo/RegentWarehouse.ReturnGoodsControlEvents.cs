namespace Torvoza.Kingshop.Agent.TalviNo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event RepOfficeSaveCompletedEventHandler RepOfficeSaveCompleted;

        /// <remarks/>
        public event RepOfficeFindCompletedEventHandler RepOfficeFindCompleted;

        /// <remarks/>
        public event RepOfficeFindExCompletedEventHandler RepOfficeFindExCompleted;

        /// <remarks/>
        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompleted;

        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompleted;
    }
}
