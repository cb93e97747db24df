using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Vip.Agent.RegentWarehouse
{
    public partial class RegentWarehouse : SoapHttpClientProtocol
    {
        /// <remarks/>
        public event CompanyCostPlanSelectCompanyCostPlanCompletedEventHandler CompanyCostPlanSelectCompanyCostPlanCompleted;

        /// <remarks/>
        public event CompanyCostPlanSaveCompletedEventHandler CompanyCostPlanSaveCompleted;

        /// <remarks/>
        public event CompanyCostPlanSaveWithRowStateCompletedEventHandler CompanyCostPlanSaveWithRowStateCompleted;

        /// <remarks/>
        public event CompanyCostPlanFindCompletedEventHandler CompanyCostPlanFindCompleted;

        /// <remarks/>
        public event CompareByOrderAndWareOutCompletedEventHandler CompareByOrderAndWareOutCompleted;

        /// <remarks/>
        public event CompareByOrderAndSortingCompletedEventHandler CompareByOrderAndSortingCompleted;

        /// <remarks/>
        public event CompareProcessGetCompareProcessDataCompletedEventHandler CompareProcessGetCompareProcessDataCompleted;

        /// <remarks/>
        public event CompareProcessChangeProcessCompletedEventHandler CompareProcessChangeProcessCompleted;

        /// <remarks/>
        public event CopyRecordSelectAllByDuplicationCompletedEventHandler CopyRecordSelectAllByDuplicationCompleted;

        /// <remarks/>
        public event CopyRecordGetDuplicationDetailCompletedEventHandler CopyRecordGetDuplicationDetailCompleted;

        /// <remarks/>
        public event CopyRecordSaveDuplicationCompletedEventHandler CopyRecordSaveDuplicationCompleted;

        /// <remarks/>
        public event CopyRecordDeleteDuplicationCompletedEventHandler CopyRecordDeleteDuplicationCompleted;

        /// <remarks/>
        public event CopyRecordCopyInformationCompletedEventHandler CopyRecordCopyInformationCompleted;

        /// <remarks/>
        public event AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompleted;

        /// <remarks/>
        public event AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompleted;

        /// <remarks/>
        public event AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompleted;

        /// <remarks/>
        public event AssignScalarOccupyStockDeleteCompletedEventHandler AssignScalarOccupyStockDeleteCompleted;

        /// <remarks/>
        public event AssignScalarOccupyStockDeleteExCompletedEventHandler AssignScalarOccupyStockDeleteExCompleted;

        /// <remarks/>
        public event BackUpDatabaseCompletedEventHandler BackUpDatabaseCompleted;

        /// <remarks/>
        public event BackUpDatabaseNowCompletedEventHandler BackUpDatabaseNowCompleted;

        /// <remarks/>
        public event BackUpDatabaseNowExCompletedEventHandler BackUpDatabaseNowExCompleted;

        /// <remarks/>
        public event GetBackupConfigCompletedEventHandler GetBackupConfigCompleted;

        /// <remarks/>
        public event BalanceFindExCompletedEventHandler BalanceFindExCompleted;

        /// <remarks/>
        public event BalancePostCompletedEventHandler BalancePostCompleted;
    }
}
