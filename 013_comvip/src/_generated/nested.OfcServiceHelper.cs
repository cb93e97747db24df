// Serializers of the generated call wrappers that the first commit lacks.
using Osp.Sdk.Base;

namespace com.vip.xstore.order.ofc.api.service
{
    public partial class OfcServiceHelper
    {
        public class addAsynCmdRetry_resultHelper : ResultSerializer<addAsynCmdRetry_result>
        {
            public static addAsynCmdRetry_resultHelper OBJ = new addAsynCmdRetry_resultHelper();
            public static addAsynCmdRetry_resultHelper getInstance() { return OBJ; }
        }

        public class addOfcSyncData_resultHelper : ResultSerializer<addOfcSyncData_result>
        {
            public static addOfcSyncData_resultHelper OBJ = new addOfcSyncData_resultHelper();
            public static addOfcSyncData_resultHelper getInstance() { return OBJ; }
        }

        public class batchUpdateOrderStatus_resultHelper : ResultSerializer<batchUpdateOrderStatus_result>
        {
            public static batchUpdateOrderStatus_resultHelper OBJ = new batchUpdateOrderStatus_resultHelper();
            public static batchUpdateOrderStatus_resultHelper getInstance() { return OBJ; }
        }

        public class convertInfErpOrder_resultHelper : ResultSerializer<convertInfErpOrder_result>
        {
            public static convertInfErpOrder_resultHelper OBJ = new convertInfErpOrder_resultHelper();
            public static convertInfErpOrder_resultHelper getInstance() { return OBJ; }
        }

        public class convertInfOutletsOrder_resultHelper : ResultSerializer<convertInfOutletsOrder_result>
        {
            public static convertInfOutletsOrder_resultHelper OBJ = new convertInfOutletsOrder_resultHelper();
            public static convertInfOutletsOrder_resultHelper getInstance() { return OBJ; }
        }

        public class deliverOrder_resultHelper : ResultSerializer<deliverOrder_result>
        {
            public static deliverOrder_resultHelper OBJ = new deliverOrder_resultHelper();
            public static deliverOrder_resultHelper getInstance() { return OBJ; }
        }

        public class ebsResend_argsHelper : ReflectiveSerializer<ebsResend_args>
        {
            public static ebsResend_argsHelper OBJ = new ebsResend_argsHelper();
            public static ebsResend_argsHelper getInstance() { return OBJ; }
        }

        public class ebsResend_resultHelper : ResultSerializer<ebsResend_result>
        {
            public static ebsResend_resultHelper OBJ = new ebsResend_resultHelper();
            public static ebsResend_resultHelper getInstance() { return OBJ; }
        }

        public class fixOrderPayType_argsHelper : ReflectiveSerializer<fixOrderPayType_args>
        {
            public static fixOrderPayType_argsHelper OBJ = new fixOrderPayType_argsHelper();
            public static fixOrderPayType_argsHelper getInstance() { return OBJ; }
        }

        public class fixOrderPayType_resultHelper : ResultSerializer<fixOrderPayType_result>
        {
            public static fixOrderPayType_resultHelper OBJ = new fixOrderPayType_resultHelper();
            public static fixOrderPayType_resultHelper getInstance() { return OBJ; }
        }

        public class getAsynCmdRetry_argsHelper : ReflectiveSerializer<getAsynCmdRetry_args>
        {
            public static getAsynCmdRetry_argsHelper OBJ = new getAsynCmdRetry_argsHelper();
            public static getAsynCmdRetry_argsHelper getInstance() { return OBJ; }
        }

        public class getAsynCmdRetry_resultHelper : ResultSerializer<getAsynCmdRetry_result>
        {
            public static getAsynCmdRetry_resultHelper OBJ = new getAsynCmdRetry_resultHelper();
            public static getAsynCmdRetry_resultHelper getInstance() { return OBJ; }
        }

        public class getInfErpOrderCount_argsHelper : ReflectiveSerializer<getInfErpOrderCount_args>
        {
            public static getInfErpOrderCount_argsHelper OBJ = new getInfErpOrderCount_argsHelper();
            public static getInfErpOrderCount_argsHelper getInstance() { return OBJ; }
        }

        public class getInfErpOrderCount_resultHelper : ResultSerializer<getInfErpOrderCount_result>
        {
            public static getInfErpOrderCount_resultHelper OBJ = new getInfErpOrderCount_resultHelper();
            public static getInfErpOrderCount_resultHelper getInstance() { return OBJ; }
        }

        public class getInfErpOrderList_argsHelper : ReflectiveSerializer<getInfErpOrderList_args>
        {
            public static getInfErpOrderList_argsHelper OBJ = new getInfErpOrderList_argsHelper();
            public static getInfErpOrderList_argsHelper getInstance() { return OBJ; }
        }

        public class getInfErpOrderList_resultHelper : ResultSerializer<getInfErpOrderList_result>
        {
            public static getInfErpOrderList_resultHelper OBJ = new getInfErpOrderList_resultHelper();
            public static getInfErpOrderList_resultHelper getInstance() { return OBJ; }
        }

        public class getInfOnlineInAfterSaleList_argsHelper : ReflectiveSerializer<getInfOnlineInAfterSaleList_args>
        {
            public static getInfOnlineInAfterSaleList_argsHelper OBJ = new getInfOnlineInAfterSaleList_argsHelper();
            public static getInfOnlineInAfterSaleList_argsHelper getInstance() { return OBJ; }
        }

        public class getInfOnlineInAfterSaleList_resultHelper : ResultSerializer<getInfOnlineInAfterSaleList_result>
        {
            public static getInfOnlineInAfterSaleList_resultHelper OBJ = new getInfOnlineInAfterSaleList_resultHelper();
            public static getInfOnlineInAfterSaleList_resultHelper getInstance() { return OBJ; }
        }

        public class getInfOnlineInPreSaleList_argsHelper : ReflectiveSerializer<getInfOnlineInPreSaleList_args>
        {
            public static getInfOnlineInPreSaleList_argsHelper OBJ = new getInfOnlineInPreSaleList_argsHelper();
            public static getInfOnlineInPreSaleList_argsHelper getInstance() { return OBJ; }
        }

        public class getInfOnlineInPreSaleList_resultHelper : ResultSerializer<getInfOnlineInPreSaleList_result>
        {
            public static getInfOnlineInPreSaleList_resultHelper OBJ = new getInfOnlineInPreSaleList_resultHelper();
            public static getInfOnlineInPreSaleList_resultHelper getInstance() { return OBJ; }
        }

        public class getOfcSyncAfterSaleDataList_argsHelper : ReflectiveSerializer<getOfcSyncAfterSaleDataList_args>
        {
            public static getOfcSyncAfterSaleDataList_argsHelper OBJ = new getOfcSyncAfterSaleDataList_argsHelper();
            public static getOfcSyncAfterSaleDataList_argsHelper getInstance() { return OBJ; }
        }

        public class getOfcSyncAfterSaleDataList_resultHelper : ResultSerializer<getOfcSyncAfterSaleDataList_result>
        {
            public static getOfcSyncAfterSaleDataList_resultHelper OBJ = new getOfcSyncAfterSaleDataList_resultHelper();
            public static getOfcSyncAfterSaleDataList_resultHelper getInstance() { return OBJ; }
        }

        public class getOfcSyncPreSaleDataList_argsHelper : ReflectiveSerializer<getOfcSyncPreSaleDataList_args>
        {
            public static getOfcSyncPreSaleDataList_argsHelper OBJ = new getOfcSyncPreSaleDataList_argsHelper();
            public static getOfcSyncPreSaleDataList_argsHelper getInstance() { return OBJ; }
        }

        public class getOfcSyncPreSaleDataList_resultHelper : ResultSerializer<getOfcSyncPreSaleDataList_result>
        {
            public static getOfcSyncPreSaleDataList_resultHelper OBJ = new getOfcSyncPreSaleDataList_resultHelper();
            public static getOfcSyncPreSaleDataList_resultHelper getInstance() { return OBJ; }
        }

        public class getPjbestOrderTaskStatus_argsHelper : ReflectiveSerializer<getPjbestOrderTaskStatus_args>
        {
            public static getPjbestOrderTaskStatus_argsHelper OBJ = new getPjbestOrderTaskStatus_argsHelper();
            public static getPjbestOrderTaskStatus_argsHelper getInstance() { return OBJ; }
        }

        public class getPjbestOrderTaskStatus_resultHelper : ResultSerializer<getPjbestOrderTaskStatus_result>
        {
            public static getPjbestOrderTaskStatus_resultHelper OBJ = new getPjbestOrderTaskStatus_resultHelper();
            public static getPjbestOrderTaskStatus_resultHelper getInstance() { return OBJ; }
        }

        public class getShouldResendEbsData_argsHelper : ReflectiveSerializer<getShouldResendEbsData_args>
        {
            public static getShouldResendEbsData_argsHelper OBJ = new getShouldResendEbsData_argsHelper();
            public static getShouldResendEbsData_argsHelper getInstance() { return OBJ; }
        }

        public class getShouldResendEbsData_resultHelper : ResultSerializer<getShouldResendEbsData_result>
        {
            public static getShouldResendEbsData_resultHelper OBJ = new getShouldResendEbsData_resultHelper();
            public static getShouldResendEbsData_resultHelper getInstance() { return OBJ; }
        }

        public class getUnprocAsynCmdRetryList_argsHelper : ReflectiveSerializer<getUnprocAsynCmdRetryList_args>
        {
            public static getUnprocAsynCmdRetryList_argsHelper OBJ = new getUnprocAsynCmdRetryList_argsHelper();
            public static getUnprocAsynCmdRetryList_argsHelper getInstance() { return OBJ; }
        }

        public class getUnprocAsynCmdRetryList_resultHelper : ResultSerializer<getUnprocAsynCmdRetryList_result>
        {
            public static getUnprocAsynCmdRetryList_resultHelper OBJ = new getUnprocAsynCmdRetryList_resultHelper();
            public static getUnprocAsynCmdRetryList_resultHelper getInstance() { return OBJ; }
        }

        public class getUnprocInfErpOrderList_argsHelper : ReflectiveSerializer<getUnprocInfErpOrderList_args>
        {
            public static getUnprocInfErpOrderList_argsHelper OBJ = new getUnprocInfErpOrderList_argsHelper();
            public static getUnprocInfErpOrderList_argsHelper getInstance() { return OBJ; }
        }

        public class getUnprocInfErpOrderList_resultHelper : ResultSerializer<getUnprocInfErpOrderList_result>
        {
            public static getUnprocInfErpOrderList_resultHelper OBJ = new getUnprocInfErpOrderList_resultHelper();
            public static getUnprocInfErpOrderList_resultHelper getInstance() { return OBJ; }
        }

        public class getUnprocInfOutletsOrderList_argsHelper : ReflectiveSerializer<getUnprocInfOutletsOrderList_args>
        {
            public static getUnprocInfOutletsOrderList_argsHelper OBJ = new getUnprocInfOutletsOrderList_argsHelper();
            public static getUnprocInfOutletsOrderList_argsHelper getInstance() { return OBJ; }
        }

        public class getUnprocInfOutletsOrderList_resultHelper : ResultSerializer<getUnprocInfOutletsOrderList_result>
        {
            public static getUnprocInfOutletsOrderList_resultHelper OBJ = new getUnprocInfOutletsOrderList_resultHelper();
            public static getUnprocInfOutletsOrderList_resultHelper getInstance() { return OBJ; }
        }

        public class healthCheck_argsHelper : ReflectiveSerializer<healthCheck_args>
        {
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
            public static healthCheck_argsHelper getInstance() { return OBJ; }
        }

        public class healthCheck_resultHelper : ResultSerializer<healthCheck_result>
        {
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
            public static healthCheck_resultHelper getInstance() { return OBJ; }
        }

        public class inpackReturn_argsHelper : ReflectiveSerializer<inpackReturn_args>
        {
            public static inpackReturn_argsHelper OBJ = new inpackReturn_argsHelper();
            public static inpackReturn_argsHelper getInstance() { return OBJ; }
        }

        public class inpackReturn_resultHelper : ResultSerializer<inpackReturn_result>
        {
            public static inpackReturn_resultHelper OBJ = new inpackReturn_resultHelper();
            public static inpackReturn_resultHelper getInstance() { return OBJ; }
        }

        public class modifyTransportNo_argsHelper : ReflectiveSerializer<modifyTransportNo_args>
        {
            public static modifyTransportNo_argsHelper OBJ = new modifyTransportNo_argsHelper();
            public static modifyTransportNo_argsHelper getInstance() { return OBJ; }
        }

        public class modifyTransportNo_resultHelper : ResultSerializer<modifyTransportNo_result>
        {
            public static modifyTransportNo_resultHelper OBJ = new modifyTransportNo_resultHelper();
            public static modifyTransportNo_resultHelper getInstance() { return OBJ; }
        }

        public class ofcSyncAfterSaleData_argsHelper : ReflectiveSerializer<ofcSyncAfterSaleData_args>
        {
            public static ofcSyncAfterSaleData_argsHelper OBJ = new ofcSyncAfterSaleData_argsHelper();
            public static ofcSyncAfterSaleData_argsHelper getInstance() { return OBJ; }
        }

        public class ofcSyncAfterSaleData_resultHelper : ResultSerializer<ofcSyncAfterSaleData_result>
        {
            public static ofcSyncAfterSaleData_resultHelper OBJ = new ofcSyncAfterSaleData_resultHelper();
            public static ofcSyncAfterSaleData_resultHelper getInstance() { return OBJ; }
        }

        public class ofcSyncPreSaleData_argsHelper : ReflectiveSerializer<ofcSyncPreSaleData_args>
        {
            public static ofcSyncPreSaleData_argsHelper OBJ = new ofcSyncPreSaleData_argsHelper();
            public static ofcSyncPreSaleData_argsHelper getInstance() { return OBJ; }
        }

        public class ofcSyncPreSaleData_resultHelper : ResultSerializer<ofcSyncPreSaleData_result>
        {
            public static ofcSyncPreSaleData_resultHelper OBJ = new ofcSyncPreSaleData_resultHelper();
            public static ofcSyncPreSaleData_resultHelper getInstance() { return OBJ; }
        }

        public class orderReNotify_argsHelper : ReflectiveSerializer<orderReNotify_args>
        {
            public static orderReNotify_argsHelper OBJ = new orderReNotify_argsHelper();
            public static orderReNotify_argsHelper getInstance() { return OBJ; }
        }

        public class orderReNotify_resultHelper : ResultSerializer<orderReNotify_result>
        {
            public static orderReNotify_resultHelper OBJ = new orderReNotify_resultHelper();
            public static orderReNotify_resultHelper getInstance() { return OBJ; }
        }

        public class pickingUpOrder_argsHelper : ReflectiveSerializer<pickingUpOrder_args>
        {
            public static pickingUpOrder_argsHelper OBJ = new pickingUpOrder_argsHelper();
            public static pickingUpOrder_argsHelper getInstance() { return OBJ; }
        }

        public class pickingUpOrder_resultHelper : ResultSerializer<pickingUpOrder_result>
        {
            public static pickingUpOrder_resultHelper OBJ = new pickingUpOrder_resultHelper();
            public static pickingUpOrder_resultHelper getInstance() { return OBJ; }
        }

        public class secondPickingUpOrder_argsHelper : ReflectiveSerializer<secondPickingUpOrder_args>
        {
            public static secondPickingUpOrder_argsHelper OBJ = new secondPickingUpOrder_argsHelper();
            public static secondPickingUpOrder_argsHelper getInstance() { return OBJ; }
        }

        public class secondPickingUpOrder_resultHelper : ResultSerializer<secondPickingUpOrder_result>
        {
            public static secondPickingUpOrder_resultHelper OBJ = new secondPickingUpOrder_resultHelper();
            public static secondPickingUpOrder_resultHelper getInstance() { return OBJ; }
        }

        public class simsResend_argsHelper : ReflectiveSerializer<simsResend_args>
        {
            public static simsResend_argsHelper OBJ = new simsResend_argsHelper();
            public static simsResend_argsHelper getInstance() { return OBJ; }
        }

        public class simsResend_resultHelper : ResultSerializer<simsResend_result>
        {
            public static simsResend_resultHelper OBJ = new simsResend_resultHelper();
            public static simsResend_resultHelper getInstance() { return OBJ; }
        }

        public class syncInfOutletsOrderInfo_argsHelper : ReflectiveSerializer<syncInfOutletsOrderInfo_args>
        {
            public static syncInfOutletsOrderInfo_argsHelper OBJ = new syncInfOutletsOrderInfo_argsHelper();
            public static syncInfOutletsOrderInfo_argsHelper getInstance() { return OBJ; }
        }

        public class syncInfOutletsOrderInfo_resultHelper : ResultSerializer<syncInfOutletsOrderInfo_result>
        {
            public static syncInfOutletsOrderInfo_resultHelper OBJ = new syncInfOutletsOrderInfo_resultHelper();
            public static syncInfOutletsOrderInfo_resultHelper getInstance() { return OBJ; }
        }

        public class syncOnlineAfterSaleOrder_argsHelper : ReflectiveSerializer<syncOnlineAfterSaleOrder_args>
        {
            public static syncOnlineAfterSaleOrder_argsHelper OBJ = new syncOnlineAfterSaleOrder_argsHelper();
            public static syncOnlineAfterSaleOrder_argsHelper getInstance() { return OBJ; }
        }

        public class syncOnlineAfterSaleOrder_resultHelper : ResultSerializer<syncOnlineAfterSaleOrder_result>
        {
            public static syncOnlineAfterSaleOrder_resultHelper OBJ = new syncOnlineAfterSaleOrder_resultHelper();
            public static syncOnlineAfterSaleOrder_resultHelper getInstance() { return OBJ; }
        }

        public class syncOnlinePreSaleOrder_argsHelper : ReflectiveSerializer<syncOnlinePreSaleOrder_args>
        {
            public static syncOnlinePreSaleOrder_argsHelper OBJ = new syncOnlinePreSaleOrder_argsHelper();
            public static syncOnlinePreSaleOrder_argsHelper getInstance() { return OBJ; }
        }

        public class syncOnlinePreSaleOrder_resultHelper : ResultSerializer<syncOnlinePreSaleOrder_result>
        {
            public static syncOnlinePreSaleOrder_resultHelper OBJ = new syncOnlinePreSaleOrder_resultHelper();
            public static syncOnlinePreSaleOrder_resultHelper getInstance() { return OBJ; }
        }

        public class syncTmsTransportTrack_argsHelper : ReflectiveSerializer<syncTmsTransportTrack_args>
        {
            public static syncTmsTransportTrack_argsHelper OBJ = new syncTmsTransportTrack_argsHelper();
            public static syncTmsTransportTrack_argsHelper getInstance() { return OBJ; }
        }

        public class syncTmsTransportTrack_resultHelper : ResultSerializer<syncTmsTransportTrack_result>
        {
            public static syncTmsTransportTrack_resultHelper OBJ = new syncTmsTransportTrack_resultHelper();
            public static syncTmsTransportTrack_resultHelper getInstance() { return OBJ; }
        }

        public class updateAsynCmdRetry_argsHelper : ReflectiveSerializer<updateAsynCmdRetry_args>
        {
            public static updateAsynCmdRetry_argsHelper OBJ = new updateAsynCmdRetry_argsHelper();
            public static updateAsynCmdRetry_argsHelper getInstance() { return OBJ; }
        }

        public class updateAsynCmdRetry_resultHelper : ResultSerializer<updateAsynCmdRetry_result>
        {
            public static updateAsynCmdRetry_resultHelper OBJ = new updateAsynCmdRetry_resultHelper();
            public static updateAsynCmdRetry_resultHelper getInstance() { return OBJ; }
        }

        public class updateInfErpMRetail_argsHelper : ReflectiveSerializer<updateInfErpMRetail_args>
        {
            public static updateInfErpMRetail_argsHelper OBJ = new updateInfErpMRetail_argsHelper();
            public static updateInfErpMRetail_argsHelper getInstance() { return OBJ; }
        }

        public class updateInfErpMRetail_resultHelper : ResultSerializer<updateInfErpMRetail_result>
        {
            public static updateInfErpMRetail_resultHelper OBJ = new updateInfErpMRetail_resultHelper();
            public static updateInfErpMRetail_resultHelper getInstance() { return OBJ; }
        }

        public class updateInfOnlineInAfterSale_argsHelper : ReflectiveSerializer<updateInfOnlineInAfterSale_args>
        {
            public static updateInfOnlineInAfterSale_argsHelper OBJ = new updateInfOnlineInAfterSale_argsHelper();
            public static updateInfOnlineInAfterSale_argsHelper getInstance() { return OBJ; }
        }

        public class updateInfOnlineInAfterSale_resultHelper : ResultSerializer<updateInfOnlineInAfterSale_result>
        {
            public static updateInfOnlineInAfterSale_resultHelper OBJ = new updateInfOnlineInAfterSale_resultHelper();
            public static updateInfOnlineInAfterSale_resultHelper getInstance() { return OBJ; }
        }

        public class updateInfOnlineInPreSale_argsHelper : ReflectiveSerializer<updateInfOnlineInPreSale_args>
        {
            public static updateInfOnlineInPreSale_argsHelper OBJ = new updateInfOnlineInPreSale_argsHelper();
            public static updateInfOnlineInPreSale_argsHelper getInstance() { return OBJ; }
        }

        public class updateInfOnlineInPreSale_resultHelper : ResultSerializer<updateInfOnlineInPreSale_result>
        {
            public static updateInfOnlineInPreSale_resultHelper OBJ = new updateInfOnlineInPreSale_resultHelper();
            public static updateInfOnlineInPreSale_resultHelper getInstance() { return OBJ; }
        }

        public class updateInfOutletsOrders_argsHelper : ReflectiveSerializer<updateInfOutletsOrders_args>
        {
            public static updateInfOutletsOrders_argsHelper OBJ = new updateInfOutletsOrders_argsHelper();
            public static updateInfOutletsOrders_argsHelper getInstance() { return OBJ; }
        }

        public class updateInfOutletsOrders_resultHelper : ResultSerializer<updateInfOutletsOrders_result>
        {
            public static updateInfOutletsOrders_resultHelper OBJ = new updateInfOutletsOrders_resultHelper();
            public static updateInfOutletsOrders_resultHelper getInstance() { return OBJ; }
        }

        public class updateOfcSyncAfterSaleData_argsHelper : ReflectiveSerializer<updateOfcSyncAfterSaleData_args>
        {
            public static updateOfcSyncAfterSaleData_argsHelper OBJ = new updateOfcSyncAfterSaleData_argsHelper();
            public static updateOfcSyncAfterSaleData_argsHelper getInstance() { return OBJ; }
        }

        public class updateOfcSyncAfterSaleData_resultHelper : ResultSerializer<updateOfcSyncAfterSaleData_result>
        {
            public static updateOfcSyncAfterSaleData_resultHelper OBJ = new updateOfcSyncAfterSaleData_resultHelper();
            public static updateOfcSyncAfterSaleData_resultHelper getInstance() { return OBJ; }
        }

        public class updateOfcSyncPreSaleData_argsHelper : ReflectiveSerializer<updateOfcSyncPreSaleData_args>
        {
            public static updateOfcSyncPreSaleData_argsHelper OBJ = new updateOfcSyncPreSaleData_argsHelper();
            public static updateOfcSyncPreSaleData_argsHelper getInstance() { return OBJ; }
        }

        public class updateOfcSyncPreSaleData_resultHelper : ResultSerializer<updateOfcSyncPreSaleData_result>
        {
            public static updateOfcSyncPreSaleData_resultHelper OBJ = new updateOfcSyncPreSaleData_resultHelper();
            public static updateOfcSyncPreSaleData_resultHelper getInstance() { return OBJ; }
        }

        public class updateOrderStatus_argsHelper : ReflectiveSerializer<updateOrderStatus_args>
        {
            public static updateOrderStatus_argsHelper OBJ = new updateOrderStatus_argsHelper();
            public static updateOrderStatus_argsHelper getInstance() { return OBJ; }
        }

        public class updateOrderStatus_resultHelper : ResultSerializer<updateOrderStatus_result>
        {
            public static updateOrderStatus_resultHelper OBJ = new updateOrderStatus_resultHelper();
            public static updateOrderStatus_resultHelper getInstance() { return OBJ; }
        }

    }
}
