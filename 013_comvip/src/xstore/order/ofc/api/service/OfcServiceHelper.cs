/*
 * Groups the values passed to each operation of the ofc service into a nested holder class, named
 * after the operation with an _args suffix. Most holders pair a RequestHeader with a request
 * object specific to that operation. Several list queries add a ResultFilter, two update holders
 * split their request into a conditions part and a values part, one holder carries only a
 * TrackPushMsg, and the health check holder has no fields. Where a holder declares accessors, they
 * are plain Get/Set pairs over private fields, with no validation, copying or defaulting. A getter
 * therefore returns whatever the last matching setter stored, or the field's default if that
 * setter was never called. No holder refers to another, and the setters within a holder may be
 * called in any order.
 */
namespace com.vip.xstore.order.ofc.api.service
{
    #region 参数类

    public partial class OfcServiceHelper
    {
        #region 方法调用参数

        /// <summary>
        /// Carries the header and request for adding an async command retry. Its request type,
        /// UpdateOrInsertAsynCmdRetryReq, is the same one updateAsynCmdRetry_args uses, so one
        /// request object fits either holder and only the holder chosen tells the two operations
        /// apart.
        /// </summary>
        public class addAsynCmdRetry_args
        {
            /// <summary>
            /// Both fields start at their defaults, and SetHeader and SetReq are independent, so
            /// either may be set first or left unset. Nothing in the holder requires both to be
            /// present.
            /// </summary>
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq req_;
            /// <summary>
            /// Returns exactly what the last SetHeader call stored. Nothing is created on demand,
            /// so a caller that never set a header gets the default back.
            /// </summary>
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            /// <summary>
            /// Stores the value as given, with no null check. A second call replaces the first, so
            /// only the most recent header is kept.
            /// </summary>
            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq GetReq()
            {
                return this.req_;
            }

            /// <summary>
            /// Works like SetHeader: only the latest request is kept, and it is never merged with
            /// an earlier one.
            /// </summary>
            public void SetReq(com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Pairs a header with an AddOfcSyncDataReq. It has the same two-field shape and the same
        /// accessor rules as addAsynCmdRetry_args.
        /// </summary>
        public class addOfcSyncData_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.AddOfcSyncDataReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.AddOfcSyncDataReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.AddOfcSyncDataReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Holds a single BatchUpdateOrderStatusReq rather than a collection of requests. Whatever
        /// batch the operation covers must therefore travel inside that one request object, next to
        /// the header.
        /// </summary>
        public class batchUpdateOrderStatus_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.BatchUpdateOrderStatusReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.BatchUpdateOrderStatusReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.BatchUpdateOrderStatusReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus ConvertInfErpOrderReq. convertInfOutletsOrder_args has the same shape and
        /// differs only in its request type.
        /// </summary>
        public class convertInfErpOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.ConvertInfErpOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.ConvertInfErpOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.ConvertInfErpOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// The outlets counterpart of convertInfErpOrder_args. The two request types are distinct,
        /// so a request built for one holder cannot be stored in the other without a compile error.
        /// </summary>
        public class convertInfOutletsOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.ConvertInfOutletsOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.ConvertInfOutletsOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.ConvertInfOutletsOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus DeliverOrderReq, each kept in its own field and returned unchanged by its
        /// getter.
        /// </summary>
        public class deliverOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.DeliverOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.DeliverOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.DeliverOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus EbsResendReq. It is separate from getShouldResendEbsData_args, which uses a
        /// different request type and also carries a ResultFilter.
        /// </summary>
        public class ebsResend_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.EbsResendReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.EbsResendReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.EbsResendReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus FixOrderPayTypeReq. As in the other two-field holders, the header and
        /// request are set independently, and an unset field reads back as its default.
        /// </summary>
        public class fixOrderPayType_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.FixOrderPayTypeReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.FixOrderPayTypeReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.FixOrderPayTypeReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Its request type is GetAsynCmdRetryByIdReq, not the UpdateOrInsertAsynCmdRetryReq used
        /// by the add and update holders. Reading a retry and writing one therefore take different
        /// request objects.
        /// </summary>
        public class getAsynCmdRetry_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetAsynCmdRetryByIdReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetAsynCmdRetryByIdReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetAsynCmdRetryByIdReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Unlike getInfErpOrderList_args, this holder has no ResultFilter field. The count
        /// operation receives only a header and its own GetInfErpOrderCountReq.
        /// </summary>
        public class getInfErpOrderCount_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetInfErpOrderCountReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetInfErpOrderCountReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetInfErpOrderCountReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// One of the holders with a third field: besides the header and the request, it carries a
        /// ResultFilter. Each of the three fields has its own getter and setter.
        /// </summary>
        public class getInfErpOrderList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetInfErpOrderListReq req_;
            /// <summary>
            /// Set separately from the header and request through SetFilter. If SetFilter is never
            /// called, GetFilter returns the default, and the other two fields are unaffected.
            /// </summary>
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetInfErpOrderListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetInfErpOrderListReq value)
            {
                this.req_ = value;
            }
            /// <summary>
            /// Returns the filter last stored, without combining it with anything in the request
            /// object.
            /// </summary>
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            /// <summary>
            /// Replaces any earlier filter outright. Setting the request afterwards does not reset
            /// it.
            /// </summary>
            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Although named as a list query, this holder has no ResultFilter field, unlike
        /// getOfcSyncAfterSaleDataList_args. It carries only the header and
        /// GetInfOnlineInAfterSaleListReq.
        /// </summary>
        public class getInfOnlineInAfterSaleList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetInfOnlineInAfterSaleListReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetInfOnlineInAfterSaleListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetInfOnlineInAfterSaleListReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// The pre-sale counterpart of getInfOnlineInAfterSaleList_args. It also has no
        /// ResultFilter, only a header and GetInfOnlineInPreSaleListReq.
        /// </summary>
        public class getInfOnlineInPreSaleList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetInfOnlineInPreSaleListReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetInfOnlineInPreSaleListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetInfOnlineInPreSaleListReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// A list holder with all three fields: header, GetOfcSyncAfterSaleDataListReq and
        /// ResultFilter. The filter is independent of the request and may be left at its default.
        /// </summary>
        public class getOfcSyncAfterSaleDataList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetOfcSyncAfterSaleDataListReq req_;
            /// <summary>
            /// Same role as the filter in getInfErpOrderList_args. Its getter and setter below
            /// follow the same store-and-return rule.
            /// </summary>
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetOfcSyncAfterSaleDataListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetOfcSyncAfterSaleDataListReq value)
            {
                this.req_ = value;
            }
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Pre-sale counterpart of getOfcSyncAfterSaleDataList_args. It has the same three fields
        /// and differs only in the request type, GetOfcSyncPreSaleDataListReq.
        /// </summary>
        public class getOfcSyncPreSaleDataList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetOfcSyncPreSaleDataListReq req_;
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetOfcSyncPreSaleDataListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetOfcSyncPreSaleDataListReq value)
            {
                this.req_ = value;
            }
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Header plus GetPjbestOrderTaskStatusReq, a plain two-field holder without a filter.
        /// </summary>
        public class getPjbestOrderTaskStatus_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetPjbestOrderTaskStatusReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetPjbestOrderTaskStatusReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetPjbestOrderTaskStatusReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Carries a ResultFilter in addition to the header and GetShouldResendEbsDataReq.
        /// ebsResend_args, by contrast, has no filter.
        /// </summary>
        public class getShouldResendEbsData_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetShouldResendEbsDataReq req_;
            /// <summary>
            /// Set only through SetFilter. Setting the header or the request leaves this field as
            /// it was.
            /// </summary>
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetShouldResendEbsDataReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetShouldResendEbsDataReq value)
            {
                this.req_ = value;
            }
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Holds GetUnprocAsynCmdRetryListReq with a header. Unlike the other getUnproc holders
        /// here, it has no ResultFilter field.
        /// </summary>
        public class getUnprocAsynCmdRetryList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetUnprocAsynCmdRetryListReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetUnprocAsynCmdRetryListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetUnprocAsynCmdRetryListReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// A three-field holder: header, GetUnprocInfErpOrderListReq and a ResultFilter. Each has
        /// its own accessor pair, and none depends on another being set.
        /// </summary>
        public class getUnprocInfErpOrderList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetUnprocInfErpOrderListReq req_;
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetUnprocInfErpOrderListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetUnprocInfErpOrderListReq value)
            {
                this.req_ = value;
            }
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Outlets counterpart of getUnprocInfErpOrderList_args. It also carries a ResultFilter and
        /// differs only in the request type, GetUnprocInfOutletsOrderListReq.
        /// </summary>
        public class getUnprocInfOutletsOrderList_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.GetUnprocInfOutletsOrderListReq req_;
            private com.vip.xstore.order.common.pojo.vo.ResultFilter filter_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.GetUnprocInfOutletsOrderListReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.GetUnprocInfOutletsOrderListReq value)
            {
                this.req_ = value;
            }
            public com.vip.xstore.order.common.pojo.vo.ResultFilter GetFilter()
            {
                return this.filter_;
            }

            public void SetFilter(com.vip.xstore.order.common.pojo.vo.ResultFilter value)
            {
                this.filter_ = value;
            }
        }
        /// <summary>
        /// Declares no fields and no methods, so an instance carries no values; its only
        /// information is its type.
        /// </summary>
        public class healthCheck_args
        {
        }
        /// <summary>
        /// Header plus InpackReturnReq, stored and returned as given.
        /// </summary>
        public class inpackReturn_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.InpackReturnReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.InpackReturnReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.InpackReturnReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus ModifyTransportNoReq. The setter keeps only the last request passed in.
        /// </summary>
        public class modifyTransportNo_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.ModifyTransportNoReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.ModifyTransportNoReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.ModifyTransportNoReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Uses OfcSyncAfterSaleDataReq, which is a different type from the
        /// UpdateOfcSyncAfterSaleDataReq held by updateOfcSyncAfterSaleData_args. The two holders
        /// are not interchangeable.
        /// </summary>
        public class ofcSyncAfterSaleData_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.OfcSyncAfterSaleDataReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.OfcSyncAfterSaleDataReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.OfcSyncAfterSaleDataReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Pre-sale counterpart of ofcSyncAfterSaleData_args, holding a header and
        /// OfcSyncPreSaleDataReq.
        /// </summary>
        public class ofcSyncPreSaleData_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.OfcSyncPreSaleDataReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.OfcSyncPreSaleDataReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.OfcSyncPreSaleDataReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// The request type here is ReNotifyReq, whose name does not repeat the holder's
        /// orderReNotify name. What SetReq accepts is set by the declared type, not by the holder's
        /// name.
        /// </summary>
        public class orderReNotify_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.ReNotifyReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.ReNotifyReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.ReNotifyReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus PickingUpOrderReq.
        /// </summary>
        public class pickingUpOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.PickingUpOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.PickingUpOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.PickingUpOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Uses its own SecondPickingUpOrderReq type. A request for this operation cannot be placed
        /// in pickingUpOrder_args, or the reverse, without a compile error.
        /// </summary>
        public class secondPickingUpOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.SecondPickingUpOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.SecondPickingUpOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.SecondPickingUpOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus SimsResendReq, a plain two-field holder with no filter.
        /// </summary>
        public class simsResend_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.SimsResendReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.SimsResendReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.SimsResendReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus SyncInfOutletsOrderInfoReq. Both values are kept exactly as the setters
        /// receive them.
        /// </summary>
        public class syncInfOutletsOrderInfo_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.SyncInfOutletsOrderInfoReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.SyncInfOutletsOrderInfoReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.SyncInfOutletsOrderInfoReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Header plus SyncOnlineAfterSaleOrderReq. Its shape matches syncOnlinePreSaleOrder_args
        /// apart from the request type.
        /// </summary>
        public class syncOnlineAfterSaleOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.SyncOnlineAfterSaleOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.SyncOnlineAfterSaleOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.SyncOnlineAfterSaleOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Pre-sale counterpart of syncOnlineAfterSaleOrder_args, holding a header and
        /// SyncOnlinePreSaleOrderReq.
        /// </summary>
        public class syncOnlinePreSaleOrder_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.SyncOnlinePreSaleOrderReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.SyncOnlinePreSaleOrderReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.SyncOnlinePreSaleOrderReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// The only holder here without a RequestHeader. It carries a single TrackPushMsg, reached
        /// through GetMsg and SetMsg rather than GetReq and SetReq.
        /// </summary>
        public class syncTmsTransportTrack_args
        {
            /// <summary>
            /// The sole field. Until SetMsg is called, GetMsg returns its default, and no header
            /// exists to accompany it.
            /// </summary>
            private com.vip.xstore.order.ofc.api.request.TrackPushMsg msg_;
            public com.vip.xstore.order.ofc.api.request.TrackPushMsg GetMsg()
            {
                return this.msg_;
            }

            public void SetMsg(com.vip.xstore.order.ofc.api.request.TrackPushMsg value)
            {
                this.msg_ = value;
            }
        }
        /// <summary>
        /// Has the same field types as addAsynCmdRetry_args: a header and an
        /// UpdateOrInsertAsynCmdRetryReq. The same request object can be placed in either holder;
        /// only the holder type differs.
        /// </summary>
        public class updateAsynCmdRetry_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.UpdateOrInsertAsynCmdRetryReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Splits the update into two request objects, one giving conditions and one giving values,
        /// alongside the header. Each part has its own getter and setter and can be set or left
        /// unset independently.
        /// </summary>
        public class updateInfErpMRetail_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            /// <summary>
            /// Holds the conditions part of the update. It is separate from valuesReq_, so
            /// replacing one never touches the other.
            /// </summary>
            private com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailConditionsReq conditionReq_;
            /// <summary>
            /// Holds the values part of the update. It is set only through SetValuesReq.
            /// </summary>
            private com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailValuesReq valuesReq_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            /// <summary>
            /// Returns the conditions object last stored by SetConditionReq, or the default if it
            /// was never set.
            /// </summary>
            public com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailConditionsReq GetConditionReq()
            {
                return this.conditionReq_;
            }

            public void SetConditionReq(com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailConditionsReq value)
            {
                this.conditionReq_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailValuesReq GetValuesReq()
            {
                return this.valuesReq_;
            }

            /// <summary>
            /// Replaces the values object outright. The conditions object and the header keep
            /// whatever they held.
            /// </summary>
            public void SetValuesReq(com.vip.xstore.order.ofc.api.request.UpdateInfErpMRetailValuesReq value)
            {
                this.valuesReq_ = value;
            }
        }
        /// <summary>
        /// Header plus UpdateInfOnlineInAfterSaleReq.
        /// </summary>
        public class updateInfOnlineInAfterSale_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInAfterSaleReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInAfterSaleReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInAfterSaleReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Pre-sale counterpart of updateInfOnlineInAfterSale_args, holding a header and
        /// UpdateInfOnlineInPreSaleReq.
        /// </summary>
        public class updateInfOnlineInPreSale_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInPreSaleReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInPreSaleReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.UpdateInfOnlineInPreSaleReq value)
            {
                this.req_ = value;
            }
        }
        /// <summary>
        /// Uses the same conditions-and-values split as updateInfErpMRetail_args, with the
        /// outlets-specific types UpdateInfOutletsOrdersConditionsReq and
        /// UpdateInfOutletsOrdersValuesReq.
        /// </summary>
        public class updateInfOutletsOrders_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            /// <summary>
            /// Conditions part of the outlets update, independent of valuesReq_ and of the header.
            /// </summary>
            private com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersConditionsReq conditionReq_;
            private com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersValuesReq valuesReq_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersConditionsReq GetConditionReq()
            {
                return this.conditionReq_;
            }

            public void SetConditionReq(com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersConditionsReq value)
            {
                this.conditionReq_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersValuesReq GetValuesReq()
            {
                return this.valuesReq_;
            }

            /// <summary>
            /// Stores only the values part. Setting it does not change the conditions stored
            /// through SetConditionReq.
            /// </summary>
            public void SetValuesReq(com.vip.xstore.order.ofc.api.request.UpdateInfOutletsOrdersValuesReq value)
            {
                this.valuesReq_ = value;
            }
        }
        /// <summary>
        /// Header plus UpdateOfcSyncAfterSaleDataReq, stored and returned unchanged.
        /// </summary>
        public class updateOfcSyncAfterSaleData_args
        {
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateOfcSyncAfterSaleDataReq req_;
            public com.vip.xstore.order.common.pojo.vo.RequestHeader GetHeader()
            {
                return this.header_;
            }

            public void SetHeader(com.vip.xstore.order.common.pojo.vo.RequestHeader value)
            {
                this.header_ = value;
            }
            public com.vip.xstore.order.ofc.api.request.UpdateOfcSyncAfterSaleDataReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.xstore.order.ofc.api.request.UpdateOfcSyncAfterSaleDataReq value)
            {
                this.req_ = value;
            }
        }
        public partial class updateOfcSyncPreSaleData_args
        {
            /// <summary>
            /// The class is declared partial, and this declaration gives only its two private
            /// fields. Private members of a partial class can be reached from any declaration of
            /// that same class.
            /// </summary>
            private com.vip.xstore.order.common.pojo.vo.RequestHeader header_;
            private com.vip.xstore.order.ofc.api.request.UpdateOfcSyncPreSaleDataReq req_;
        }

        #endregion
    }
    #endregion
}
