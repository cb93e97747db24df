/*
 * Carries the request and response objects of a nine-operation order service to and from a wire
 * protocol. Each operation has an args holder wrapping one request (healthCheck has none) and a
 * result holder wrapping one response under the name success. Each holder has a serializer that is
 * reached through a static shared instance and hands the inner object to that type's own helper.
 * CupSupplyOrderServiceClient runs every call in two steps. send_X starts an invocation named
 * after the operation and passes the args to SendBase with their helper. recv_X then fills a new
 * result through the result helper and returns its success value.
 */
namespace com.vip.cup.supply.vop{
    using System;
    using Osp.Sdk.Base;
    using Osp.Sdk.Protocol;

    /// <summary>
    /// Only a container for the nested holder, serializer and client types. It declares no fields,
    /// so none of its nested types share state through it.
    /// </summary>
    public class CupSupplyOrderServiceHelper 
    {
        /// <summary>
        /// Has an empty body. The nested types are used by their qualified names, and the file
        /// creates no instance of this outer class.
        /// </summary>
        public CupSupplyOrderServiceHelper() 
        {
        }
        /// <summary>
        /// Argument holder for createCancelOrder. The client fills it in send_createCancelOrder.
        /// createCancelOrder_argsHelper reads it back when writing and rejects it if the request is
        /// still null.
        /// </summary>
        public class createCancelOrder_args
        {
            /// <summary>
            /// Starts as null. It stays null until SetRequest or the helper's Read assigns a value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest GetRequest()
            {
                return this.request_;
            }

            /// <summary>
            /// Stores the reference as given, with no null check of its own. The null rule is
            /// enforced only later, by the helper's Write.
            /// </summary>
            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for createOrder, built in send_createOrder. Like the cancel holder, its
        /// request must be non-null by the time createOrder_argsHelper writes it, or Write throws.
        /// </summary>
        public class createOrder_args
        {
            /// <summary>
            /// Null until assigned. createOrder_argsHelper.Read replaces it with a newly read
            /// request each time it runs.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for getOrderDetail. Its request type is CupSupplyGetOrderInfoRequest
        /// rather than a type named after the operation, so any change to the request type must be
        /// made here, in the helper and in the client together.
        /// </summary>
        public class getOrderDetail_args
        {
            /// <summary>
            /// Typed as CupSupplyGetOrderInfoRequest. getOrderDetail_argsHelper rejects a null
            /// value at write time.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for getOrderList. Unlike the create and detail holders, a null request
        /// is accepted: getOrderList_argsHelper writes the struct without a request field.
        /// </summary>
        public class getOrderList_args
        {
            /// <summary>
            /// May stay null through serialization. Write then emits only the struct opening, the
            /// stop marker and the struct end.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for getOrderTransportInfo. Its helper treats a null request as an absent
        /// field rather than an error.
        /// </summary>
        public class getOrderTransportInfo_args
        {
            /// <summary>
            /// Null is allowed here. getOrderTransportInfo_argsHelper.Write skips the request field
            /// when this is null.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Has no fields because healthCheck takes no input. Its helper writes an empty struct and
        /// reads nothing.
        /// </summary>
        public class healthCheck_args
        {
        }

        /// <summary>
        /// Argument holder for notifyCancelOrderRefundResult. The request is mandatory:
        /// notifyCancelOrderRefundResult_argsHelper.Write throws ArgumentException when it is null.
        /// </summary>
        public class notifyCancelOrderRefundResult_args
        {
            /// <summary>
            /// Null until set. Serialization refuses a null value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for notifyTpOrderUpdate. Its helper omits the request field instead of
        /// throwing when the request is null.
        /// </summary>
        public class notifyTpOrderUpdate_args
        {
            /// <summary>
            /// Optional at write time. A null value produces a struct holding only the stop marker.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Argument holder for pullTpOrderUpdateMsg. A null request is written as an empty struct
        /// rather than rejected.
        /// </summary>
        public class pullTpOrderUpdateMsg_args
        {
            /// <summary>
            /// Null is tolerated. pullTpOrderUpdateMsg_argsHelper.Write leaves out the request
            /// field in that case.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest request_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest value)
            {
                this.request_ = value;
            }
        }

        /// <summary>
        /// Result holder for createCancelOrder. recv_createCancelOrder creates one per call, lets
        /// the base stub fill it through createCancelOrder_resultHelper, and returns GetSuccess.
        /// </summary>
        public class createCancelOrder_result
        {
            /// <summary>
            /// Null until the result helper's Read assigns a newly read response. The client
            /// returns this reference without copying or checking it.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for createOrder, filled through createOrder_resultHelper and unwrapped by
        /// recv_createOrder.
        /// </summary>
        public class createOrder_result
        {
            /// <summary>
            /// Starts null. createOrder_resultHelper.Read always sets it to a newly read
            /// CupSupplyCreateOrderResponse.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for getOrderDetail. The response type is CupSupplyGetOrderDetailResponse,
        /// while the request type is CupSupplyGetOrderInfoRequest.
        /// </summary>
        public class getOrderDetail_result
        {
            /// <summary>
            /// Set by getOrderDetail_resultHelper.Read and returned unchanged by
            /// recv_getOrderDetail.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for getOrderList. The client creates a new one per call, so no list data
        /// survives from one call to the next.
        /// </summary>
        public class getOrderList_result
        {
            /// <summary>
            /// Starts null and is assigned by getOrderList_resultHelper.Read.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for getOrderTransportInfo, filled by getOrderTransportInfo_resultHelper
        /// and unwrapped by recv_getOrderTransportInfo.
        /// </summary>
        public class getOrderTransportInfo_result
        {
            /// <summary>
            /// Starts null. Read replaces it with a newly read response.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for healthCheck. Its payload type is CheckResult, taken from the
        /// com.vip.hermes.core.health namespace rather than the order structs namespace.
        /// </summary>
        public class healthCheck_result
        {
            /// <summary>
            /// Set by healthCheck_resultHelper.Read through CheckResultHelper.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult success_;
            public com.vip.hermes.core.health.CheckResult GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for notifyCancelOrderRefundResult. It wraps one
        /// CupSupplyNotifyCancelOrderRefundResponse under success.
        /// </summary>
        public class notifyCancelOrderRefundResult_result
        {
            /// <summary>
            /// Null until notifyCancelOrderRefundResult_resultHelper.Read assigns it.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for notifyTpOrderUpdate, filled and unwrapped in the same way as the other
        /// result holders.
        /// </summary>
        public class notifyTpOrderUpdate_result
        {
            /// <summary>
            /// Starts null and is assigned by the paired result helper's Read.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Result holder for pullTpOrderUpdateMsg. recv_pullTpOrderUpdateMsg returns its success
        /// value to the caller.
        /// </summary>
        public class pullTpOrderUpdateMsg_result
        {
            /// <summary>
            /// Assigned by pullTpOrderUpdateMsg_resultHelper.Read with a newly read response.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse success_;
            public com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse value)
            {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Serializer for createCancelOrder_args. The client hands its shared instance to SendBase,
        /// and it delegates the request itself to CupSupplyCreateCancelOrderRequestHelper.
        /// </summary>
        public class createCancelOrder_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.createCancelOrder_args>
        {
            /// <summary>
            /// One shared instance created when the type is initialized. getInstance returns this
            /// same object every time, and the class holds no per-call state.
            /// </summary>
            public static CupSupplyOrderServiceHelper.createCancelOrder_argsHelper OBJ = new CupSupplyOrderServiceHelper.createCancelOrder_argsHelper();

            public static CupSupplyOrderServiceHelper.createCancelOrder_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Builds a new request, lets the request type's helper read it from iprot, stores it,
            /// then calls Validate. The struct and field markers are not read here; that is left to
            /// the nested helper.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.createCancelOrder_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                // A new object on every read means a reused holder never mixes values from an
                // earlier read.
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                // Runs after SetRequest, so Validate sees the completed holder.
                this.Validate(structs);
            }

            /// <summary>
            /// Writes in a fixed order: struct begin, the named request field, the stop marker,
            /// then struct end. A null request throws instead of writing the field.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.createCancelOrder_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    // The field name "request" is written by name. It matches the field the nested
                    // request helper's content belongs to.
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // Thrown after WriteStructBegin but before any field or stop marker. A null
                    // request therefore never reaches the nested helper.
                    throw new System.ArgumentException("request can not be null!");
                }
                // The stop marker closes the field list. It must precede WriteStructEnd.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Empty body, so the Validate calls in Read and Write have no effect on the bean.
            /// </summary>
            public void Validate(CupSupplyOrderServiceHelper.createCancelOrder_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for createOrder_args. It follows the same shape as the cancel serializer and
        /// delegates the request to CupSupplyCreateOrderRequestHelper.
        /// </summary>
        public class createOrder_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.createOrder_args>
        {
            /// <summary>
            /// Shared instance returned by getInstance. Every createOrder call on the client uses
            /// this one object.
            /// </summary>
            public static CupSupplyOrderServiceHelper.createOrder_argsHelper OBJ = new CupSupplyOrderServiceHelper.createOrder_argsHelper();

            public static CupSupplyOrderServiceHelper.createOrder_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Creates a new CupSupplyCreateOrderRequest, has its helper fill it from iprot,
            /// attaches it to the holder, and then validates.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.createOrder_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// For a request r, writes struct begin, field "request" containing r through the
            /// request helper, field end, stop and struct end. With r null, it throws
            /// ArgumentException after the struct begin.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.createOrder_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // The create operation does not allow an absent request, so a caller passing
                    // null to createOrder gets this exception while the args are being written.
                    throw new System.ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Has no checks, so it accepts any holder, including one whose request is null.
            /// </summary>
            public void Validate(CupSupplyOrderServiceHelper.createOrder_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderDetail_args. It reads and writes a CupSupplyGetOrderInfoRequest
        /// through that type's helper.
        /// </summary>
        public class getOrderDetail_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderDetail_args>
        {
            public static CupSupplyOrderServiceHelper.getOrderDetail_argsHelper OBJ = new CupSupplyOrderServiceHelper.getOrderDetail_argsHelper();

            public static CupSupplyOrderServiceHelper.getOrderDetail_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the request through CupSupplyGetOrderInfoRequestHelper into a new object,
            /// stores it, then validates.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderDetail_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Same write order as the create serializers. A null request is rejected with
            /// ArgumentException rather than omitted.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderDetail_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // The detail lookup requires a request. This throw stops the write before the
                    // stop marker.
                    throw new System.ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderDetail_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderList_args. Unlike the create and detail serializers, its Write
        /// has no else branch, so a null request is simply left out.
        /// </summary>
        public class getOrderList_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderList_args>
        {
            public static CupSupplyOrderServiceHelper.getOrderList_argsHelper OBJ = new CupSupplyOrderServiceHelper.getOrderList_argsHelper();

            public static CupSupplyOrderServiceHelper.getOrderList_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Always sets a newly read CupSupplyGetOrderListRequest, so after Read the holder's
            /// request is non-null whenever the nested read returns normally.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderList_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// With a request present, writes struct begin, the request field, stop and end. With
            /// null, writes only struct begin, stop and end, without throwing.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderList_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                // A false result skips straight to WriteFieldStop, producing a struct with no
                // fields.
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderList_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderTransportInfo_args. Like the list serializer, it treats a null
        /// request as an absent field.
        /// </summary>
        public class getOrderTransportInfo_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderTransportInfo_args>
        {
            public static CupSupplyOrderServiceHelper.getOrderTransportInfo_argsHelper OBJ = new CupSupplyOrderServiceHelper.getOrderTransportInfo_argsHelper();

            public static CupSupplyOrderServiceHelper.getOrderTransportInfo_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads a CupSupplyGetOrderTransportInfoRequest through its helper into a new object
            /// and stores it before validating.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderTransportInfo_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes the request field only when it is set. No exception is raised for null,
            /// unlike the create, detail and refund serializers.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderTransportInfo_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderTransportInfo_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for the field-less healthCheck_args. Both directions handle only struct
        /// framing.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.healthCheck_args>
        {
            public static CupSupplyOrderServiceHelper.healthCheck_argsHelper OBJ = new CupSupplyOrderServiceHelper.healthCheck_argsHelper();

            public static CupSupplyOrderServiceHelper.healthCheck_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads nothing from iprot and only calls Validate, since the holder has no fields to
            /// fill.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.healthCheck_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                this.Validate(structs);
            }

            /// <summary>
            /// Produces an empty struct: begin, stop marker, end. This is the same output the
            /// optional-request serializers produce when their request is null.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.healthCheck_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.healthCheck_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for notifyCancelOrderRefundResult_args. The request is mandatory and is
        /// delegated to CupSupplyNotifyCancelOrderRefundRequestHelper.
        /// </summary>
        public class notifyCancelOrderRefundResult_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args>
        {
            public static CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_argsHelper OBJ = new CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_argsHelper();

            public static CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills a new CupSupplyNotifyCancelOrderRefundRequest from iprot, stores it, then
            /// validates.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Same order as the other mandatory-request serializers: validate, struct begin,
            /// request field or exception, stop, end.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // A null request ends the write here with ArgumentException, before any stop
                    // marker is written.
                    throw new System.ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for notifyTpOrderUpdate_args. A null request is written as an empty struct.
        /// </summary>
        public class notifyTpOrderUpdate_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args>
        {
            public static CupSupplyOrderServiceHelper.notifyTpOrderUpdate_argsHelper OBJ = new CupSupplyOrderServiceHelper.notifyTpOrderUpdate_argsHelper();

            public static CupSupplyOrderServiceHelper.notifyTpOrderUpdate_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads through CupSupplyNotifyTpOrderUpdateRequestHelper into a new request, which is
            /// always stored.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// The request field appears only when non-null. Otherwise only the stop marker sits
            /// between struct begin and end.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for pullTpOrderUpdateMsg_args. It has the same optional-request behaviour as
        /// the list, transport and notify-update serializers.
        /// </summary>
        public class pullTpOrderUpdateMsg_argsHelper : TBeanSerializer<CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args>
        {
            public static CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_argsHelper OBJ = new CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_argsHelper();

            public static CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Creates a new CupSupplyPullTpOrderUpdateMessageRequest, lets its helper read it, and
            /// stores it in the holder.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest();
                com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequestHelper.getInstance().Read(_reader0, iprot);
                structs.SetRequest(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes the request field when present and silently omits it when null, then closes
            /// the struct.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");
                    com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args bean)
            {
            }
        }

        /// <summary>
        /// Serializer for createCancelOrder_result. The client passes it to ReceiveBase so the
        /// response lands in the holder's success slot.
        /// </summary>
        public class createCancelOrder_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.createCancelOrder_result>
        {
            public static CupSupplyOrderServiceHelper.createCancelOrder_resultHelper OBJ = new CupSupplyOrderServiceHelper.createCancelOrder_resultHelper();

            public static CupSupplyOrderServiceHelper.createCancelOrder_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Always creates and reads a CupSupplyCreateCancelOrderResponse and stores it as
            /// success. The field name is not checked here; the nested helper reads the content.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.createCancelOrder_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes the success field under the name "success" when it is set. A null success is
            /// omitted without error, unlike the mandatory request fields.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.createCancelOrder_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.createCancelOrder_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for createOrder_result. It reads and writes a CupSupplyCreateOrderResponse
        /// under success.
        /// </summary>
        public class createOrder_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.createOrder_result>
        {
            public static CupSupplyOrderServiceHelper.createOrder_resultHelper OBJ = new CupSupplyOrderServiceHelper.createOrder_resultHelper();

            public static CupSupplyOrderServiceHelper.createOrder_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills a new CupSupplyCreateOrderResponse from iprot and sets it as success before
            /// validating.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.createOrder_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Emits struct begin, an optional success field, the stop marker, then struct end.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.createOrder_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.createOrder_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderDetail_result, delegating to
        /// CupSupplyGetOrderDetailResponseHelper.
        /// </summary>
        public class getOrderDetail_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderDetail_result>
        {
            public static CupSupplyOrderServiceHelper.getOrderDetail_resultHelper OBJ = new CupSupplyOrderServiceHelper.getOrderDetail_resultHelper();

            public static CupSupplyOrderServiceHelper.getOrderDetail_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the detail response into a new object and stores it as success.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderDetail_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// A null success produces an empty struct. A set one is written through the detail
            /// response helper.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderDetail_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderDetail_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderList_result. The response is delegated to
        /// CupSupplyGetOrderListResponseHelper.
        /// </summary>
        public class getOrderList_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderList_result>
        {
            public static CupSupplyOrderServiceHelper.getOrderList_resultHelper OBJ = new CupSupplyOrderServiceHelper.getOrderList_resultHelper();

            public static CupSupplyOrderServiceHelper.getOrderList_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Each read attaches a new list response, so successive calls never share a response
            /// object.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderList_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes success only when non-null, then always writes the stop marker and struct
            /// end.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderList_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderList_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for getOrderTransportInfo_result, handling a
        /// CupSupplyGetOrderTransportInfoResponse.
        /// </summary>
        public class getOrderTransportInfo_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.getOrderTransportInfo_result>
        {
            public static CupSupplyOrderServiceHelper.getOrderTransportInfo_resultHelper OBJ = new CupSupplyOrderServiceHelper.getOrderTransportInfo_resultHelper();

            public static CupSupplyOrderServiceHelper.getOrderTransportInfo_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the transport response into a new object and stores it as success.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.getOrderTransportInfo_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Same optional-success layout as the other result serializers.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.getOrderTransportInfo_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.getOrderTransportInfo_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for healthCheck_result. Unlike the other result serializers, it delegates to
        /// CheckResultHelper from the health namespace.
        /// </summary>
        public class healthCheck_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.healthCheck_result>
        {
            public static CupSupplyOrderServiceHelper.healthCheck_resultHelper OBJ = new CupSupplyOrderServiceHelper.healthCheck_resultHelper();

            public static CupSupplyOrderServiceHelper.healthCheck_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads a new CheckResult through CheckResultHelper and stores it as success.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.healthCheck_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.hermes.core.health.CheckResult _reader0 = new com.vip.hermes.core.health.CheckResult();
                com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes the CheckResult under "success" when present. Otherwise it writes an empty
            /// struct.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.healthCheck_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.healthCheck_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for notifyCancelOrderRefundResult_result, delegating to
        /// CupSupplyNotifyCancelOrderRefundResponseHelper.
        /// </summary>
        public class notifyCancelOrderRefundResult_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result>
        {
            public static CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_resultHelper OBJ = new CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_resultHelper();

            public static CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Builds and reads the refund response, then sets it as success.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Writes success only if set. There is no exception path.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for notifyTpOrderUpdate_result, delegating to
        /// CupSupplyNotifyTpOrderUpdateResponseHelper.
        /// </summary>
        public class notifyTpOrderUpdate_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result>
        {
            public static CupSupplyOrderServiceHelper.notifyTpOrderUpdate_resultHelper OBJ = new CupSupplyOrderServiceHelper.notifyTpOrderUpdate_resultHelper();

            public static CupSupplyOrderServiceHelper.notifyTpOrderUpdate_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads a new CupSupplyNotifyTpOrderUpdateResponse and stores it as success before
            /// validating.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            public void Write(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result bean)
            {
            }
        }

        /// <summary>
        /// Serializer for pullTpOrderUpdateMsg_result, handling
        /// CupSupplyPullTpOrderUpdateMessageResponse.
        /// </summary>
        public class pullTpOrderUpdateMsg_resultHelper : TBeanSerializer<CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result>
        {
            public static CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_resultHelper OBJ = new CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_resultHelper();

            public static CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the pull response into a new object and assigns it to success.
            /// </summary>
            public void Read(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result structs, Osp.Sdk.Protocol.Protocol iprot)
            {
                com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse _reader0 = new com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse();
                com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponseHelper.getInstance().Read(_reader0, iprot);
                structs.SetSuccess(_reader0);
                this.Validate(structs);
            }

            /// <summary>
            /// Optional success field, followed by the stop marker and struct end.
            /// </summary>
            public void Write(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result structs, Osp.Sdk.Protocol.Protocol oprot)
            {
                this.Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result bean)
            {
            }
        }

        /// <summary>
        /// Client-side implementation of CupSupplyOrderService on top of OspRestStub. Every
        /// operation is a blocking send followed by a receive that uses the base stub's
        /// InitInvocation, SendBase and ReceiveBase.
        /// </summary>
        public class CupSupplyOrderServiceClient : OspRestStub, CupSupplyOrderService
        {
            /// <summary>
            /// Passes the fully qualified service name and version "1.0.0" to the base stub. The
            /// individual operation names are supplied per call through InitInvocation.
            /// </summary>
            public CupSupplyOrderServiceClient() 
                :base("com.vip.cup.supply.vop.CupSupplyOrderService", "1.0.0"){
            }
            /// <summary>
            /// Runs send_createCancelOrder and then recv_createCancelOrder, so the response
            /// returned belongs to the invocation just started. A null request is rejected by the
            /// args serializer while sending.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse createCancelOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest request_)
            {
                send_createCancelOrder(request_);
                return recv_createCancelOrder();
            }

            /// <summary>
            /// Starts an invocation named "createCancelOrder", wraps the request in a new args
            /// holder, and hands the holder with its serializer to SendBase.
            /// </summary>
            private void send_createCancelOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderRequest request_)
            {
                // Runs before the args are built, so the base stub has its invocation set up
                // before SendBase is called.
                base.InitInvocation("createCancelOrder");
                CupSupplyOrderServiceHelper.createCancelOrder_args args = new CupSupplyOrderServiceHelper.createCancelOrder_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.createCancelOrder_args>(args, CupSupplyOrderServiceHelper.createCancelOrder_argsHelper.getInstance());
            }

            /// <summary>
            /// Creates an empty result holder, lets ReceiveBase fill it through
            /// createCancelOrder_resultHelper, and returns the success value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateCancelOrderResponse recv_createCancelOrder()
            {
                CupSupplyOrderServiceHelper.createCancelOrder_result result = new CupSupplyOrderServiceHelper.createCancelOrder_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.createCancelOrder_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Same send-then-receive sequence as createCancelOrder, with the createOrder holders
            /// and serializers. A null request triggers ArgumentException during the send.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse createOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest request_)
            {
                send_createOrder(request_);
                return recv_createOrder();
            }

            /// <summary>
            /// Initializes the "createOrder" invocation and sends the wrapped request through
            /// createOrder_argsHelper.
            /// </summary>
            private void send_createOrder(com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderRequest request_)
            {
                base.InitInvocation("createOrder");
                CupSupplyOrderServiceHelper.createOrder_args args = new CupSupplyOrderServiceHelper.createOrder_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.createOrder_args>(args, CupSupplyOrderServiceHelper.createOrder_argsHelper.getInstance());
            }

            /// <summary>
            /// Receives into a new createOrder_result and returns whatever its helper stored as
            /// success.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyCreateOrderResponse recv_createOrder()
            {
                CupSupplyOrderServiceHelper.createOrder_result result = new CupSupplyOrderServiceHelper.createOrder_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.createOrder_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Sends a CupSupplyGetOrderInfoRequest and returns a CupSupplyGetOrderDetailResponse,
            /// running send and then receive.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse getOrderDetail(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest request_)
            {
                send_getOrderDetail(request_);
                return recv_getOrderDetail();
            }

            /// <summary>
            /// Uses the operation name "getOrderDetail" for the invocation. The request is
            /// mandatory per its serializer.
            /// </summary>
            private void send_getOrderDetail(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderInfoRequest request_)
            {
                base.InitInvocation("getOrderDetail");
                CupSupplyOrderServiceHelper.getOrderDetail_args args = new CupSupplyOrderServiceHelper.getOrderDetail_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.getOrderDetail_args>(args, CupSupplyOrderServiceHelper.getOrderDetail_argsHelper.getInstance());
            }

            /// <summary>
            /// Fills a new getOrderDetail_result through its helper and unwraps success.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderDetailResponse recv_getOrderDetail()
            {
                CupSupplyOrderServiceHelper.getOrderDetail_result result = new CupSupplyOrderServiceHelper.getOrderDetail_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.getOrderDetail_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Sends the list request and returns the list response. A null request is allowed and
            /// is sent as an empty args struct.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse getOrderList(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest request_)
            {
                send_getOrderList(request_);
                return recv_getOrderList();
            }

            /// <summary>
            /// Starts the "getOrderList" invocation and sends the args, which may hold a null
            /// request.
            /// </summary>
            private void send_getOrderList(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListRequest request_)
            {
                base.InitInvocation("getOrderList");
                CupSupplyOrderServiceHelper.getOrderList_args args = new CupSupplyOrderServiceHelper.getOrderList_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.getOrderList_args>(args, CupSupplyOrderServiceHelper.getOrderList_argsHelper.getInstance());
            }

            /// <summary>
            /// Receives into a new getOrderList_result and returns its success value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderListResponse recv_getOrderList()
            {
                CupSupplyOrderServiceHelper.getOrderList_result result = new CupSupplyOrderServiceHelper.getOrderList_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.getOrderList_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Send-then-receive wrapper for the transport operation. A null request is sent
            /// without its field rather than rejected.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse getOrderTransportInfo(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest request_)
            {
                send_getOrderTransportInfo(request_);
                return recv_getOrderTransportInfo();
            }

            /// <summary>
            /// Initializes "getOrderTransportInfo" and sends the wrapped request through its
            /// serializer.
            /// </summary>
            private void send_getOrderTransportInfo(com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoRequest request_)
            {
                base.InitInvocation("getOrderTransportInfo");
                CupSupplyOrderServiceHelper.getOrderTransportInfo_args args = new CupSupplyOrderServiceHelper.getOrderTransportInfo_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.getOrderTransportInfo_args>(args, CupSupplyOrderServiceHelper.getOrderTransportInfo_argsHelper.getInstance());
            }

            /// <summary>
            /// Reads the reply into a new getOrderTransportInfo_result and returns success.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyGetOrderTransportInfoResponse recv_getOrderTransportInfo()
            {
                CupSupplyOrderServiceHelper.getOrderTransportInfo_result result = new CupSupplyOrderServiceHelper.getOrderTransportInfo_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.getOrderTransportInfo_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Takes no argument. It sends an empty struct and returns the CheckResult from the
            /// reply.
            /// </summary>
            public com.vip.hermes.core.health.CheckResult healthCheck()
            {
                send_healthCheck();
                return recv_healthCheck();
            }

            /// <summary>
            /// Starts the "healthCheck" invocation and sends a field-less args holder, so there is
            /// no SetRequest step.
            /// </summary>
            private void send_healthCheck()
            {
                base.InitInvocation("healthCheck");
                CupSupplyOrderServiceHelper.healthCheck_args args = new CupSupplyOrderServiceHelper.healthCheck_args();
                base.SendBase<CupSupplyOrderServiceHelper.healthCheck_args>(args, CupSupplyOrderServiceHelper.healthCheck_argsHelper.getInstance());
            }

            /// <summary>
            /// Receives into a new healthCheck_result through healthCheck_resultHelper and returns
            /// the CheckResult.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult recv_healthCheck()
            {
                CupSupplyOrderServiceHelper.healthCheck_result result = new CupSupplyOrderServiceHelper.healthCheck_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.healthCheck_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Sends the refund notification and returns its response. The request must be
            /// non-null, or the args serializer throws during the send.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse notifyCancelOrderRefundResult(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest request_)
            {
                send_notifyCancelOrderRefundResult(request_);
                return recv_notifyCancelOrderRefundResult();
            }

            /// <summary>
            /// Initializes "notifyCancelOrderRefundResult" and passes the wrapped request to
            /// SendBase.
            /// </summary>
            private void send_notifyCancelOrderRefundResult(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundRequest request_)
            {
                base.InitInvocation("notifyCancelOrderRefundResult");
                CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args args = new CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_args>(args, CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_argsHelper.getInstance());
            }

            /// <summary>
            /// Fills a new notifyCancelOrderRefundResult_result and returns its success value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyCancelOrderRefundResponse recv_notifyCancelOrderRefundResult()
            {
                CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result result = new CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.notifyCancelOrderRefundResult_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Send-then-receive wrapper for notifyTpOrderUpdate. A null request is sent as an
            /// empty struct.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse notifyTpOrderUpdate(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest request_)
            {
                send_notifyTpOrderUpdate(request_);
                return recv_notifyTpOrderUpdate();
            }

            /// <summary>
            /// Starts the "notifyTpOrderUpdate" invocation and sends the args through
            /// notifyTpOrderUpdate_argsHelper.
            /// </summary>
            private void send_notifyTpOrderUpdate(com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateRequest request_)
            {
                base.InitInvocation("notifyTpOrderUpdate");
                CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args args = new CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.notifyTpOrderUpdate_args>(args, CupSupplyOrderServiceHelper.notifyTpOrderUpdate_argsHelper.getInstance());
            }

            /// <summary>
            /// Receives the reply into a new result holder and returns success.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyNotifyTpOrderUpdateResponse recv_notifyTpOrderUpdate()
            {
                CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result result = new CupSupplyOrderServiceHelper.notifyTpOrderUpdate_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.notifyTpOrderUpdate_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Sends the pull request and returns the pull response, using the same two-step
            /// sequence as the other operations.
            /// </summary>
            public com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse pullTpOrderUpdateMsg(com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest request_)
            {
                send_pullTpOrderUpdateMsg(request_);
                return recv_pullTpOrderUpdateMsg();
            }

            /// <summary>
            /// Initializes "pullTpOrderUpdateMsg" and sends the wrapped request. A null request is
            /// tolerated by its serializer.
            /// </summary>
            private void send_pullTpOrderUpdateMsg(com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageRequest request_)
            {
                base.InitInvocation("pullTpOrderUpdateMsg");
                CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args args = new CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args();
                args.SetRequest(request_);
                base.SendBase<CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_args>(args, CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_argsHelper.getInstance());
            }

            /// <summary>
            /// Creates a new pullTpOrderUpdateMsg_result, has ReceiveBase fill it, and returns the
            /// success value.
            /// </summary>
            private com.vip.cup.supply.vop.structs.order.CupSupplyPullTpOrderUpdateMessageResponse recv_pullTpOrderUpdateMsg()
            {
                CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result result = new CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_result();
                base.ReceiveBase(result, CupSupplyOrderServiceHelper.pullTpOrderUpdateMsg_resultHelper.getInstance());
                return result.GetSuccess();
            }
        }

    }
}
