namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyByVerticalCompletedEventHandler OccupyStockSaveSortingOccupyByVerticalCompleted;
        
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler OccupyStockSaveSortingOccupyByVerticalExCompleted;
        
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler OccupyStockSaveSortingOccupyByHorizontalCompleted;
        
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler OccupyStockSaveSortingOccupyByHorizontalExCompleted;
        
        /// <remarks/>
        public event OccupyStockDeleteCompletedEventHandler OccupyStockDeleteCompleted;
        
        /// <remarks/>
        public event OccupyStockDeleteExCompletedEventHandler OccupyStockDeleteExCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingSelectAllCompletedEventHandler OffSeasonSettingSelectAllCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingSelectByIDCompletedEventHandler OffSeasonSettingSelectByIDCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingCheckExistCompletedEventHandler OffSeasonSettingCheckExistCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingCheckExistExCompletedEventHandler OffSeasonSettingCheckExistExCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingSaveCompletedEventHandler OffSeasonSettingSaveCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingSaveExCompletedEventHandler OffSeasonSettingSaveExCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingSaveCustomerDataCompletedEventHandler OffSeasonSettingSaveCustomerDataCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingDeleteByCutomerCompletedEventHandler OffSeasonSettingDeleteByCutomerCompleted;
        
        /// <remarks/>
        public event OffSeasonSettingDeleteCompletedEventHandler OffSeasonSettingDeleteCompleted;
        
        /// <remarks/>
        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted;
        
        /// <remarks/>
        public event GetOptionsCompletedEventHandler GetOptionsCompleted;
        
        /// <remarks/>
        public event SaveOptionsCompletedEventHandler SaveOptionsCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectAllCompletedEventHandler OptionsSetNetSelectAllCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectOptionsComboListCompletedEventHandler OptionsSetNetSelectOptionsComboListCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSelectAllOptionsCompletedEventHandler OptionsSetNetSelectAllOptionsCompleted;
        
        /// <remarks/>
        public event OptionsSetNetGetOptionDataByNameCompletedEventHandler OptionsSetNetGetOptionDataByNameCompleted;
        
        /// <remarks/>
        public event OptionsSetNetSaveOptionsCompletedEventHandler OptionsSetNetSaveOptionsCompleted;
    }
}
