namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DorvitecWarehouseSoap", Namespace="http://tempuri.org/")]
    public partial class DorvitecWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event AgentDeliverySelectForShopTinDataCompletedEventHandler AgentDeliverySelectForShopTinDataCompleted;
        
        public event AgentDeliverySelectAgentDeliveryByIDCompletedEventHandler AgentDeliverySelectAgentDeliveryByIDCompleted;
        
        public event AgentDeliveryFindCompletedEventHandler AgentDeliveryFindCompleted;
        
        public event ApplyGetCompareByApplyCompletedEventHandler ApplyGetCompareByApplyCompleted;
        
        public event ApplySelectGoodsForApplyOutCompletedEventHandler ApplySelectGoodsForApplyOutCompleted;
        
        public event ApplySelectDetailForApplyOutCompletedEventHandler ApplySelectDetailForApplyOutCompleted;
        
        public event ApplyOutSelectForDelivery3CompletedEventHandler ApplyOutSelectForDelivery3Completed;
        
        public event ApplyOutSelectForDelivery3ExCompletedEventHandler ApplyOutSelectForDelivery3ExCompleted;
        
        public event ApplyOutGetApplyIDCompletedEventHandler ApplyOutGetApplyIDCompleted;
        
        public event ApplyOutSelectAccountCustomerIDCompletedEventHandler ApplyOutSelectAccountCustomerIDCompleted;
        
        public event AssignScalarSelectCustomerAssignScalarByIDCompletedEventHandler AssignScalarSelectCustomerAssignScalarByIDCompleted;
        
        public event AssignScalarSelectCustomerAssignScalarByBatchCompletedEventHandler AssignScalarSelectCustomerAssignScalarByBatchCompleted;
        
        public event AssignScalarSaveCustomerAssignScalarCompletedEventHandler AssignScalarSaveCustomerAssignScalarCompleted;
        
        public event AssignScalarFindCompletedEventHandler AssignScalarFindCompleted;
        
        public event AssignScalarSaveAssignScalarCompletedEventHandler AssignScalarSaveAssignScalarCompleted;
        
        public event AssignScalarDeleteAssignScalarByIDCompletedEventHandler AssignScalarDeleteAssignScalarByIDCompleted;
        
        public event AssignScalarIsExistAssignScalarReferenceCompletedEventHandler AssignScalarIsExistAssignScalarReferenceCompleted;
        
        public event AssignScalarGetAssignScalarChangeCompletedEventHandler AssignScalarGetAssignScalarChangeCompleted;
        
        public event AssignScalarGetAssignScalarSortingCompletedEventHandler AssignScalarGetAssignScalarSortingCompleted;
        
        public event AssignScalarGetAssignScalarDeliveryCompletedEventHandler AssignScalarGetAssignScalarDeliveryCompleted;
        
        public event AssignScalarGetAssignScalarDataCompletedEventHandler AssignScalarGetAssignScalarDataCompleted;
        
        public event AssignScalarSelectAssignScalarDataCompletedEventHandler AssignScalarSelectAssignScalarDataCompleted;
        
        public event AssignScalarSelectAssignScalarInformationDataCompletedEventHandler AssignScalarSelectAssignScalarInformationDataCompleted;
    }
}
