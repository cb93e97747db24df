/*
 * Order processing contract in which every call except healthCheck and syncTmsTransportTrack takes
 * a RequestHeader first, then one request object, and returns a matching response. Six list reads
 * add a ResultFilter as a third argument, kept separate from the request. Two updates split their
 * input into a conditions request and a values request. syncTmsTransportTrack takes only a push
 * message, with no header.
 */
namespace com.vip.xstore.order.ofc.api.service {
  
  
  public interface OfcService {
    
    /// <summary>
    /// Shares UpdateOrInsertAsynCmdRetryReq and UpdateOrInsertAsynCmdRetryResp with
    /// updateAsynCmdRetry, so one request object fits either call.
    /// </summary>
    response.UpdateOrInsertAsynCmdRetryResp addAsynCmdRetry(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateOrInsertAsynCmdRetryReq req_);
    
    response.AddOfcSyncDataResp addOfcSyncData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.AddOfcSyncDataReq req_);
    
    /// <summary>
    /// Takes BatchUpdateOrderStatusReq, a different type from the UpdateOrderStatusReq that
    /// updateOrderStatus takes.
    /// </summary>
    response.BatchUpdateOrderStatusResp batchUpdateOrderStatus(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.BatchUpdateOrderStatusReq req_);
    
    response.ConvertInfErpOrderResp convertInfErpOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.ConvertInfErpOrderReq req_);
    
    response.ConvertInfOutletsOrderResp convertInfOutletsOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.ConvertInfOutletsOrderReq req_);
    
    response.DeliverOrderResp deliverOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.DeliverOrderReq req_);
    
    response.EbsResendResp ebsResend(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.EbsResendReq req_);
    
    response.FixOrderPayTypeResp fixOrderPayType(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.FixOrderPayTypeReq req_);
    
    /// <summary>
    /// The request type is GetAsynCmdRetryByIdReq, named differently from the method, and there is
    /// no ResultFilter.
    /// </summary>
    response.GetAsynCmdRetryResp getAsynCmdRetry(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetAsynCmdRetryByIdReq req_);
    
    /// <summary>
    /// Takes no ResultFilter, whereas getInfErpOrderList, which shares the InfErpOrder name, does.
    /// </summary>
    response.GetInfErpOrderCountResp getInfErpOrderCount(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetInfErpOrderCountReq req_);
    
    /// <summary>
    /// The ResultFilter argument appears on this method, both getOfcSync...DataList methods,
    /// getShouldResendEbsData, getUnprocInfErpOrderList and getUnprocInfOutletsOrderList.
    /// </summary>
    response.GetInfErpOrderListResp getInfErpOrderList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetInfErpOrderListReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    /// <summary>
    /// The online-in after-sale and pre-sale lists take no ResultFilter, unlike the OFC sync data
    /// lists.
    /// </summary>
    response.GetInfOnlineInAfterSaleListResp getInfOnlineInAfterSaleList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetInfOnlineInAfterSaleListReq req_);
    
    response.GetInfOnlineInPreSaleListResp getInfOnlineInPreSaleList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetInfOnlineInPreSaleListReq req_);
    
    /// <summary>
    /// The after-sale and pre-sale variants each have a filtered list read, a sync call and an
    /// update call, every one with its own request and response types.
    /// </summary>
    response.GetOfcSyncAfterSaleDataListResp getOfcSyncAfterSaleDataList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetOfcSyncAfterSaleDataListReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    response.GetOfcSyncPreSaleDataListResp getOfcSyncPreSaleDataList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetOfcSyncPreSaleDataListReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    response.GetPjbestOrderTaskStatusResp getPjbestOrderTaskStatus(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetPjbestOrderTaskStatusReq req_);
    
    response.GetShouldResendEbsDataResp getShouldResendEbsData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetShouldResendEbsDataReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    /// <summary>
    /// Unlike getUnprocInfErpOrderList and getUnprocInfOutletsOrderList, this unprocessed list
    /// takes no ResultFilter.
    /// </summary>
    response.GetUnprocAsynCmdRetryListResp getUnprocAsynCmdRetryList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetUnprocAsynCmdRetryListReq req_);
    
    response.GetUnprocInfErpOrderListResp getUnprocInfErpOrderList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetUnprocInfErpOrderListReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    response.GetUnprocInfOutletsOrderListResp getUnprocInfOutletsOrderList(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.GetUnprocInfOutletsOrderListReq req_, vip.xstore.order.common.pojo.vo.ResultFilter filter_);
    
    /// <summary>
    /// Returns vip.hermes.core.health.CheckResult, the same type VopCallbackService returns, not
    /// the com.vip.hermes type the vipapis services use.
    /// </summary>
    vip.hermes.core.health.CheckResult healthCheck();
    
    response.InpackReturnResp inpackReturn(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.InpackReturnReq req_);
    
    response.ModifyTransportNoResp modifyTransportNo(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.ModifyTransportNoReq req_);
    
    response.OfcSyncAfterSaleDataResp ofcSyncAfterSaleData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.OfcSyncAfterSaleDataReq req_);
    
    response.OfcSyncPreSaleDataResp ofcSyncPreSaleData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.OfcSyncPreSaleDataReq req_);
    
    request.ReNotifyResp orderReNotify(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.ReNotifyReq req_);
    
    response.PickingUpOrderResp pickingUpOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.PickingUpOrderReq req_);
    
    /// <summary>
    /// Has its own request and response types, separate from those of pickingUpOrder.
    /// </summary>
    response.SecondPickingUpOrderResp secondPickingUpOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.SecondPickingUpOrderReq req_);
    
    response.SimsResendResp simsResend(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.SimsResendReq req_);
    
    response.SyncInfOutletsOrderInfoResp syncInfOutletsOrderInfo(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.SyncInfOutletsOrderInfoReq req_);
    
    response.SyncOnlineAfterSaleOrderResp syncOnlineAfterSaleOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.SyncOnlineAfterSaleOrderReq req_);
    
    response.SyncOnlinePreSaleOrderResp syncOnlinePreSaleOrder(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.SyncOnlinePreSaleOrderReq req_);
    
    /// <summary>
    /// Takes only a TrackPushMsg, with no RequestHeader, and returns TrackPushResult rather than a
    /// type ending in Resp.
    /// </summary>
    response.TrackPushResult syncTmsTransportTrack(request.TrackPushMsg msg_);
    
    response.UpdateOrInsertAsynCmdRetryResp updateAsynCmdRetry(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateOrInsertAsynCmdRetryReq req_);
    
    /// <summary>
    /// Conditions and values arrive as two distinct request types, so the compiler rejects passing
    /// them in swapped order.
    /// </summary>
    response.UpdateInfErpMRetailResp updateInfErpMRetail(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateInfErpMRetailConditionsReq conditionReq_, request.UpdateInfErpMRetailValuesReq valuesReq_);
    
    response.UpdateInfOnlineInAfterSaleResp updateInfOnlineInAfterSale(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateInfOnlineInAfterSaleReq req_);
    
    response.UpdateInfOnlineInPreSaleResp updateInfOnlineInPreSale(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateInfOnlineInPreSaleReq req_);
    
    /// <summary>
    /// Uses the same conditions-plus-values split as updateInfErpMRetail, with types specific to
    /// outlets orders.
    /// </summary>
    response.UpdateInfOutletsOrdersResp updateInfOutletsOrders(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateInfOutletsOrdersConditionsReq conditionReq_, request.UpdateInfOutletsOrdersValuesReq valuesReq_);
    
    response.UpdateOfcSyncAfterSaleDataResp updateOfcSyncAfterSaleData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateOfcSyncAfterSaleDataReq req_);
    
    response.UpdateOfcSyncPreSaleDataResp updateOfcSyncPreSaleData(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateOfcSyncPreSaleDataReq req_);
    
    /// <summary>
    /// Single-order status update; batchUpdateOrderStatus takes a separate batch request type.
    /// </summary>
    response.UpdateOrderStatusResp updateOrderStatus(vip.xstore.order.common.pojo.vo.RequestHeader header_, request.UpdateOrderStatusReq req_);
  }
}
