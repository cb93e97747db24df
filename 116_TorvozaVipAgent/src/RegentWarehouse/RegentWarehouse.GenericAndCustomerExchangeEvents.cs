#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted;

        /// <remarks/>
        public event GenericGetDataTableCompletedEventHandler GenericGetDataTableCompleted;

        /// <remarks/>
        public event GenericGetDistinctFieldForDataTableCompletedEventHandler GenericGetDistinctFieldForDataTableCompleted;

        /// <remarks/>
        public event GenericGetScaleDataCompletedEventHandler GenericGetScaleDataCompleted;

        /// <remarks/>
        public event GenericGetMaxCustomerAccountDateCompletedEventHandler GenericGetMaxCustomerAccountDateCompleted;

        /// <remarks/>
        public event GenericGetMaxSupplyAccountDateCompletedEventHandler GenericGetMaxSupplyAccountDateCompleted;

        /// <remarks/>
        public event GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler GenericCheckValidityOfGoodsColorLongSizeCompleted;

        /// <remarks/>
        public event GenericGetRowCountCompletedEventHandler GenericGetRowCountCompleted;

        /// <remarks/>
        public event GoodsGetGoodsStandardPriceCompletedEventHandler GoodsGetGoodsStandardPriceCompleted;

        /// <remarks/>
        public event GoodsGetGoodsStandardPriceExCompletedEventHandler GoodsGetGoodsStandardPriceExCompleted;

        /// <remarks/>
        public event GoodsSelectByUserCompletedEventHandler GoodsSelectByUserCompleted;

        /// <remarks/>
        public event GoodsSelectCompletedEventHandler GoodsSelectCompleted;

        /// <remarks/>
        public event GoodsSelectByIDCompletedEventHandler GoodsSelectByIDCompleted;

        /// <remarks/>
        public event CustomerGetCustomerStockCompletedEventHandler CustomerGetCustomerStockCompleted;

        /// <remarks/>
        public event CustomerGetBusinessManGroupByIDCompletedEventHandler CustomerGetBusinessManGroupByIDCompleted;

        /// <remarks/>
        public event CheckPosDayBalanceCompletedEventHandler CheckPosDayBalanceCompleted;

        /// <remarks/>
        public event GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompleted;

        /// <remarks/>
        public event CustomerAccountGetCreditDataCompletedEventHandler CustomerAccountGetCreditDataCompleted;

        /// <remarks/>
        public event CustomerAccountCalculateCreditCompletedEventHandler CustomerAccountCalculateCreditCompleted;

        /// <remarks/>
        public event CustomerAccountGetCreditBalanceCompletedEventHandler CustomerAccountGetCreditBalanceCompleted;

        /// <remarks/>
        public event CustomerExchangeGetMaxExchangeCycCompletedEventHandler CustomerExchangeGetMaxExchangeCycCompleted;

        /// <remarks/>
        public event CustomerExchangeCalaBackMoneyAbilityCompletedEventHandler CustomerExchangeCalaBackMoneyAbilityCompleted;

        /// <remarks/>
        public event CustomerExchangeCheckGoodsBackCapableCompletedEventHandler CustomerExchangeCheckGoodsBackCapableCompleted;

        /// <remarks/>
        public event CustomerExchangeGetcDeliveryTableCompletedEventHandler CustomerExchangeGetcDeliveryTableCompleted;
    }
}

#pragma warning restore 1591
