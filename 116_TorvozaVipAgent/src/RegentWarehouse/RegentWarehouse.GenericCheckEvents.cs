namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event PostCompletedEventHandler PostCompleted;

        /// <remarks/>
        public event PostedCompletedEventHandler PostedCompleted;

        /// <remarks/>
        public event SelectOutSettingDataCompletedEventHandler SelectOutSettingDataCompleted;

        /// <remarks/>
        public event SaveOutSettingDataCompletedEventHandler SaveOutSettingDataCompleted;

        /// <remarks/>
        public event DeleteOutSettingDataCompletedEventHandler DeleteOutSettingDataCompleted;

        /// <remarks/>
        public event GetServerDateCompletedEventHandler GetServerDateCompleted;

        /// <remarks/>
        public event GetPosBalaceDateCompletedEventHandler GetPosBalaceDateCompleted;

        /// <remarks/>
        public event GenericGetArrivalListForPureceiptCompletedEventHandler GenericGetArrivalListForPureceiptCompleted;

        /// <remarks/>
        public event GenericGetArrivalListForPureceiptExCompletedEventHandler GenericGetArrivalListForPureceiptExCompleted;

        /// <remarks/>
        public event GenericGetArrivalContainsDetailCompletedEventHandler GenericGetArrivalContainsDetailCompleted;

        /// <remarks/>
        public event GenericVerifyUserCompletedEventHandler GenericVerifyUserCompleted;

        /// <remarks/>
        public event GenericGetDictSizeCompletedEventHandler GenericGetDictSizeCompleted;

        /// <remarks/>
        public event GenericGetGoodsSizeFieldCompletedEventHandler GenericGetGoodsSizeFieldCompleted;

        /// <remarks/>
        public event GenericCheckExistsGoodsOfBillCompletedEventHandler GenericCheckExistsGoodsOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsCustomerOfBillCompletedEventHandler GenericCheckExistsCustomerOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsWarehouseOfBillCompletedEventHandler GenericCheckExistsWarehouseOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsSupplyOfBillCompletedEventHandler GenericCheckExistsSupplyOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsBoxTypeOfBillCompletedEventHandler GenericCheckExistsBoxTypeOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsCompanyOfBillCompletedEventHandler GenericCheckExistsCompanyOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsVipOfBillCompletedEventHandler GenericCheckExistsVipOfBillCompleted;

        /// <remarks/>
        public event GenericCheckExistsVipGradeOfBillCompletedEventHandler GenericCheckExistsVipGradeOfBillCompleted;

        /// <remarks/>
        public event GenericCheckReferenceFieldContentCompletedEventHandler GenericCheckReferenceFieldContentCompleted;

        /// <remarks/>
        public event GenericBillPrintCompletedEventHandler GenericBillPrintCompleted;

        /// <remarks/>
        public event GenericGetBillPrintQuantityCompletedEventHandler GenericGetBillPrintQuantityCompleted;

        /// <remarks/>
        public event GenericGetPmDataCompletedEventHandler GenericGetPmDataCompleted;
    }
}
