/*
 * Moves each remote operation of the JitXOrderInfo service across an OSP Protocol stream. Every
 * operation has an args holder and a result holder, and each holder is paired with a singleton
 * TBeanSerializer that writes it to or reads it from a Protocol. JitXOrderInfoServiceClient
 * exposes the operations. Each call fills an args holder, names the invocation, sends it through
 * SendBase with the matching args serializer, then hands a fresh result holder and the matching
 * result serializer to ReceiveBase and returns the holder's success value. Nested payloads are
 * always passed to the serializer helper of their own type, so the wire layout of each request and
 * response is set there.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using System.Collections.Generic;
using com.vip.vis.order.jit.service;
using com.vip.hermes.core.health;
using com.vip.vis.common.service;
using com.vip.vis.order.jit.service.goodsExt;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
    /// <summary>
    /// Container only, with no state of its own. It groups, per operation, an `_args` holder, an
    /// `_argsHelper`, a `_result` holder, a `_resultHelper` and the client that ties them together.
    /// Names match across the four kinds, so a change to one operation's payload type must be made
    /// in its holder, its helper and its client method together.
    /// </summary>
    public class JitXOrderInfoServiceHelper
    {
        #region args

        /// <summary>
        /// Holds the single request value for getJitXOrders between the client method and the
        /// serializer. The client sets it just before sending; on the reading side,
        /// getJitXOrders_argsHelper.Read sets it from the stream.
        /// </summary>
        public class getJitXOrders_args
        {
            /// <summary>
            /// Stays null until SetParam is called. A null here makes Write throw, so the client
            /// must never send without it.
            /// </summary>
            private GetJitXOrdersParam param_;

            public GetJitXOrdersParam GetParam()
            {
                return this.param_;
            }

            public void SetParam(GetJitXOrdersParam value)
            {
                this.param_ = value;
            }

        }
        /// <summary>
        /// Serializes getJitXOrders_args. Read and Write go through the nested
        /// GetJitXOrdersParamHelper, so the request's own fields are laid out by that helper and
        /// not here.
        /// </summary>
        public class getJitXOrders_argsHelper : TBeanSerializer<getJitXOrders_args>
        {
            /// <summary>
            /// One shared instance per helper type, created when the class is first initialised.
            /// The helper keeps no per-call fields, so every caller of getInstance gets the same
            /// object.
            /// </summary>
            public static getJitXOrders_argsHelper OBJ = new getJitXOrders_argsHelper();

            /// <summary>
            /// Returns OBJ; the client fetches the serializer this way on every send.
            /// </summary>
            public static getJitXOrders_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Builds a new GetJitXOrdersParam, fills it from iprot and stores it, replacing any
            /// earlier value in structs. The method makes no struct or field calls of its own on
            /// iprot; what is consumed is exactly what GetJitXOrdersParamHelper.Read consumes.
            /// </summary>
            public void Read(getJitXOrders_args structs, Protocol iprot)
            {

                // This loop body runs once and ends at the break below, so exactly one nested
                // value is read per call.
                while (true)
                {
                    {
                        // A fresh instance is made on every read, so the value read is never
                        // shared with an earlier args object.
                        GetJitXOrdersParam value_ = new GetJitXOrdersParam();
                        {
                            GetJitXOrdersParamHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetParam(value_);

                    }
                    break;
                }

                // Validate runs after the value is stored, so any check added to Validate sees the
                // value that was just read.
                Validate(structs);
            }

            /// <summary>
            /// Writes the request framed as a struct with one field named "param", followed by a
            /// field stop and the struct end. A missing param aborts the write with an exception
            /// instead of writing an empty struct.
            /// </summary>
            public void Write(getJitXOrders_args structs, Protocol oprot)
            {
                // Validate runs before anything reaches oprot, so a check added there can reject a
                // bean without leaving a half-written struct.
                Validate(structs);


                oprot.WriteStructBegin();

                // For getJitXOrders the parameter is required. A null value goes to the else
                // branch, which throws after WriteStructBegin has already been called on oprot.
                if (structs.GetParam() != null)
                {
                    oprot.WriteFieldBegin("param");

                    GetJitXOrdersParamHelper.getInstance().Write(structs.GetParam(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    // Raised when the client was called with a null argument; SetParam stores null
                    // without complaint, so this is where the null surfaces.
                    throw new ArgumentException("param can not be null!");
                }

                // The field stop marks the end of the field list; it must come before
                // WriteStructEnd in this order.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            /// <summary>
            /// Holds no checks yet, so Read and Write accept any bean that reaches them apart from
            /// the null check in Write.
            /// </summary>
            public void Validate(getJitXOrders_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for getJitXOrdersAndPrice. It has the same shape as getJitXOrders_args
        /// but carries a GetJitXOrdersAndPriceParam.
        /// </summary>
        public class getJitXOrdersAndPrice_args
        {
            private GetJitXOrdersAndPriceParam param_;

            public GetJitXOrdersAndPriceParam GetParam()
            {
                return this.param_;
            }

            public void SetParam(GetJitXOrdersAndPriceParam value)
            {
                this.param_ = value;
            }

        }
        /// <summary>
        /// Serializer for getJitXOrdersAndPrice_args; nested reading and writing go through
        /// GetJitXOrdersAndPriceParamHelper.
        /// </summary>
        public class getJitXOrdersAndPrice_argsHelper : TBeanSerializer<getJitXOrdersAndPrice_args>
        {
            public static getJitXOrdersAndPrice_argsHelper OBJ = new getJitXOrdersAndPrice_argsHelper();

            public static getJitXOrdersAndPrice_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads exactly one GetJitXOrdersAndPriceParam through its helper and stores it; the
            /// loop runs once.
            /// </summary>
            public void Read(getJitXOrdersAndPrice_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetJitXOrdersAndPriceParam value_ = new GetJitXOrdersAndPriceParam();
                        {
                            GetJitXOrdersAndPriceParamHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetParam(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes one field named "param" inside a struct. A null parameter throws
            /// ArgumentException, as it does for getJitXOrders.
            /// </summary>
            public void Write(getJitXOrdersAndPrice_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // A required field: the else branch throws instead of skipping it.
                if (structs.GetParam() != null)
                {
                    oprot.WriteFieldBegin("param");

                    GetJitXOrdersAndPriceParamHelper.getInstance().Write(structs.GetParam(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("param can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getJitXOrdersAndPrice_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for getJitxVendorLogisticsOrders. It reuses GetJitXOrdersParam, the same
        /// request type getJitXOrders takes, so the two operations send identical payload shapes
        /// and differ only in the invocation name the client sets.
        /// </summary>
        public class getJitxVendorLogisticsOrders_args
        {
            private GetJitXOrdersParam param_;

            public GetJitXOrdersParam GetParam()
            {
                return this.param_;
            }

            public void SetParam(GetJitXOrdersParam value)
            {
                this.param_ = value;
            }

        }
        /// <summary>
        /// Serializer for getJitxVendorLogisticsOrders_args. It delegates to
        /// GetJitXOrdersParamHelper, the same helper getJitXOrders_argsHelper uses.
        /// </summary>
        public class getJitxVendorLogisticsOrders_argsHelper : TBeanSerializer<getJitxVendorLogisticsOrders_args>
        {
            public static getJitxVendorLogisticsOrders_argsHelper OBJ = new getJitxVendorLogisticsOrders_argsHelper();

            public static getJitxVendorLogisticsOrders_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one GetJitXOrdersParam and stores it. The while loop breaks after its first
            /// pass.
            /// </summary>
            public void Read(getJitxVendorLogisticsOrders_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetJitXOrdersParam value_ = new GetJitXOrdersParam();
                        {
                            GetJitXOrdersParamHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetParam(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "param" field and throws ArgumentException when it is null.
            /// </summary>
            public void Write(getJitxVendorLogisticsOrders_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetParam() != null)
                {
                    oprot.WriteFieldBegin("param");

                    GetJitXOrdersParamHelper.getInstance().Write(structs.GetParam(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("param can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getJitxVendorLogisticsOrders_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for getOrderLabelsWop. Its one field is named "request" on the wire, not
        /// "param", which matters for anything that matches field names.
        /// </summary>
        public class getOrderLabelsWop_args
        {
            /// <summary>
            /// Null until SetRequest; Write rejects null.
            /// </summary>
            private GetOrderLabelRequest request_;

            public GetOrderLabelRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(GetOrderLabelRequest value)
            {
                this.request_ = value;
            }

        }
        /// <summary>
        /// Serializer for getOrderLabelsWop_args, built on GetOrderLabelRequestHelper.
        /// </summary>
        public class getOrderLabelsWop_argsHelper : TBeanSerializer<getOrderLabelsWop_args>
        {
            public static getOrderLabelsWop_argsHelper OBJ = new getOrderLabelsWop_argsHelper();

            public static getOrderLabelsWop_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills a new GetOrderLabelRequest from iprot through its helper, then stores it with
            /// SetRequest.
            /// </summary>
            public void Read(getOrderLabelsWop_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetOrderLabelRequest value_ = new GetOrderLabelRequest();
                        {
                            GetOrderLabelRequestHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetRequest(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Frames the request as struct, field "request", nested payload, field end, stop,
            /// struct end. A null request throws before the field is begun.
            /// </summary>
            public void Write(getOrderLabelsWop_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // Required field: a missing request is an error here, not an omitted field.
                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");

                    GetOrderLabelRequestHelper.getInstance().Write(structs.GetRequest(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("request can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getOrderLabelsWop_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for getPrintOrderDetail; its single wire field is "request", of type
        /// GetPrintOrderDetailRequest.
        /// </summary>
        public class getPrintOrderDetail_args
        {
            private GetPrintOrderDetailRequest request_;

            public GetPrintOrderDetailRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(GetPrintOrderDetailRequest value)
            {
                this.request_ = value;
            }

        }
        /// <summary>
        /// Serializer for getPrintOrderDetail_args, built on GetPrintOrderDetailRequestHelper.
        /// </summary>
        public class getPrintOrderDetail_argsHelper : TBeanSerializer<getPrintOrderDetail_args>
        {
            public static getPrintOrderDetail_argsHelper OBJ = new getPrintOrderDetail_argsHelper();

            public static getPrintOrderDetail_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one GetPrintOrderDetailRequest and stores it; the loop runs a single pass.
            /// </summary>
            public void Read(getPrintOrderDetail_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetPrintOrderDetailRequest value_ = new GetPrintOrderDetailRequest();
                        {
                            GetPrintOrderDetailRequestHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetRequest(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "request" field and throws ArgumentException when it is null.
            /// </summary>
            public void Write(getPrintOrderDetail_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");

                    GetPrintOrderDetailRequestHelper.getInstance().Write(structs.GetRequest(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("request can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getPrintOrderDetail_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for getRedeliverTransportNoVop, carrying one
        /// GetRedeliverTransportNoVopParam under the wire name "param".
        /// </summary>
        public class getRedeliverTransportNoVop_args
        {
            private GetRedeliverTransportNoVopParam param_;

            public GetRedeliverTransportNoVopParam GetParam()
            {
                return this.param_;
            }

            public void SetParam(GetRedeliverTransportNoVopParam value)
            {
                this.param_ = value;
            }

        }
        /// <summary>
        /// Serializer for getRedeliverTransportNoVop_args, built on
        /// GetRedeliverTransportNoVopParamHelper.
        /// </summary>
        public class getRedeliverTransportNoVop_argsHelper : TBeanSerializer<getRedeliverTransportNoVop_args>
        {
            public static getRedeliverTransportNoVop_argsHelper OBJ = new getRedeliverTransportNoVop_argsHelper();

            public static getRedeliverTransportNoVop_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one GetRedeliverTransportNoVopParam and stores it through SetParam.
            /// </summary>
            public void Read(getRedeliverTransportNoVop_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetRedeliverTransportNoVopParam value_ = new GetRedeliverTransportNoVopParam();
                        {
                            GetRedeliverTransportNoVopParamHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetParam(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "param" field; a null parameter throws before the field header is
            /// written.
            /// </summary>
            public void Write(getRedeliverTransportNoVop_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetParam() != null)
                {
                    oprot.WriteFieldBegin("param");

                    GetRedeliverTransportNoVopParamHelper.getInstance().Write(structs.GetParam(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("param can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getRedeliverTransportNoVop_args bean)
            {
            }


        }

        /// <summary>
        /// Has no fields: healthCheck takes no arguments. An instance exists only so the client can
        /// pass something to SendBase.
        /// </summary>
        public class healthCheck_args
        {
        }
        /// <summary>
        /// Serializer for the field-less healthCheck_args.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
        {
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

            public static healthCheck_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads nothing from iprot and only runs Validate, so the stream position is left
            /// where it was.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot)
            {

                Validate(structs);
            }

            /// <summary>
            /// Writes an empty struct: begin, field stop, end. No field is ever written.
            /// </summary>
            public void Write(healthCheck_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();


                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(healthCheck_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for jitXPick, carrying one PickRequest under the wire name "request".
        /// </summary>
        public class jitXPick_args
        {
            private PickRequest request_;

            public PickRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(PickRequest value)
            {
                this.request_ = value;
            }

        }
        /// <summary>
        /// Serializer for jitXPick_args, built on PickRequestHelper.
        /// </summary>
        public class jitXPick_argsHelper : TBeanSerializer<jitXPick_args>
        {
            public static jitXPick_argsHelper OBJ = new jitXPick_argsHelper();

            public static jitXPick_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one PickRequest from iprot through its helper and stores it.
            /// </summary>
            public void Read(jitXPick_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        PickRequest value_ = new PickRequest();
                        {
                            PickRequestHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetRequest(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "request" field and throws ArgumentException when it is null.
            /// </summary>
            public void Write(jitXPick_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");

                    PickRequestHelper.getInstance().Write(structs.GetRequest(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("request can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(jitXPick_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for jitXShip, carrying one ShipRequest under the wire name "request".
        /// </summary>
        public class jitXShip_args
        {
            private ShipRequest request_;

            public ShipRequest GetRequest()
            {
                return this.request_;
            }

            public void SetRequest(ShipRequest value)
            {
                this.request_ = value;
            }

        }
        /// <summary>
        /// Serializer for jitXShip_args, built on ShipRequestHelper.
        /// </summary>
        public class jitXShip_argsHelper : TBeanSerializer<jitXShip_args>
        {
            public static jitXShip_argsHelper OBJ = new jitXShip_argsHelper();

            public static jitXShip_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one ShipRequest through its helper; the loop breaks after one pass.
            /// </summary>
            public void Read(jitXShip_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        ShipRequest value_ = new ShipRequest();
                        {
                            ShipRequestHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetRequest(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "request" field; a null ShipRequest throws ArgumentException.
            /// </summary>
            public void Write(jitXShip_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetRequest() != null)
                {
                    oprot.WriteFieldBegin("request");

                    ShipRequestHelper.getInstance().Write(structs.GetRequest(), oprot);

                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new ArgumentException("request can not be null!");
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(jitXShip_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for queryOrderGoodsIdentity. Its field is named "req" and its type comes
        /// from the goodsExt namespace, hence the fully qualified names.
        /// </summary>
        public class queryOrderGoodsIdentity_args
        {
            private com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam req_;

            public com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam value)
            {
                this.req_ = value;
            }

        }
        /// <summary>
        /// Serializer for queryOrderGoodsIdentity_args, built on the goodsExt
        /// QueryGoodsIdentityParamHelper.
        /// </summary>
        public class queryOrderGoodsIdentity_argsHelper : TBeanSerializer<queryOrderGoodsIdentity_args>
        {
            public static queryOrderGoodsIdentity_argsHelper OBJ = new queryOrderGoodsIdentity_argsHelper();

            public static queryOrderGoodsIdentity_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one QueryGoodsIdentityParam through its helper and stores it with SetReq.
            /// </summary>
            public void Read(queryOrderGoodsIdentity_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam value_ = new com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam();
                        {
                            com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParamHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetReq(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Unlike the "param"/"request" writers above, this one has no else branch. A null req
            /// is simply left out, and an empty struct (stop and end only) is written without
            /// error.
            /// </summary>
            public void Write(queryOrderGoodsIdentity_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // Optional field: when req is null, the "req" field is skipped instead of
                // throwing.
                if (structs.GetReq() != null)
                {
                    oprot.WriteFieldBegin("req");

                    com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParamHelper.getInstance().Write(structs.GetReq(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(queryOrderGoodsIdentity_args bean)
            {
            }


        }

        /// <summary>
        /// Request holder for syncOrderGoodsExt; its single "req" field holds a goodsExt
        /// SyncOrderGoodsExtReq.
        /// </summary>
        public class syncOrderGoodsExt_args
        {
            private com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq req_;

            public com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq GetReq()
            {
                return this.req_;
            }

            public void SetReq(com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq value)
            {
                this.req_ = value;
            }

        }
        /// <summary>
        /// Serializer for syncOrderGoodsExt_args, built on the goodsExt SyncOrderGoodsExtReqHelper.
        /// </summary>
        public class syncOrderGoodsExt_argsHelper : TBeanSerializer<syncOrderGoodsExt_args>
        {
            public static syncOrderGoodsExt_argsHelper OBJ = new syncOrderGoodsExt_argsHelper();

            public static syncOrderGoodsExt_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one SyncOrderGoodsExtReq and stores it through SetReq.
            /// </summary>
            public void Read(syncOrderGoodsExt_args structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq value_ = new com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq();
                        {
                            com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReqHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetReq(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// As for queryOrderGoodsIdentity, a null req is omitted instead of rejected, so this
            /// send never throws for a missing argument at this level.
            /// </summary>
            public void Write(syncOrderGoodsExt_args structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // Optional field: with a null req only the field stop and struct end follow
                // WriteStructBegin.
                if (structs.GetReq() != null)
                {
                    oprot.WriteFieldBegin("req");

                    com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReqHelper.getInstance().Write(structs.GetReq(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(syncOrderGoodsExt_args bean)
            {
            }


        }
        #endregion

        #region result

        /// <summary>
        /// Response holder for getJitXOrders. The client reads success out of it after ReceiveBase
        /// returns.
        /// </summary>
        public class getJitXOrders_result
        {
            /// <summary>
            /// Null unless SetSuccess is called, so a caller of getJitXOrders gets null whenever
            /// nothing set this field.
            /// </summary>
            private JitXOrdersResp success_;

            public JitXOrdersResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(JitXOrdersResp value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getJitXOrders_result, built on JitXOrdersRespHelper.
        /// </summary>
        public class getJitXOrders_resultHelper : TBeanSerializer<getJitXOrders_result>
        {
            public static getJitXOrders_resultHelper OBJ = new getJitXOrders_resultHelper();

            public static getJitXOrders_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Always creates and stores a JitXOrdersResp after reading it through its helper, so
            /// after a Read, success is never null even if the nested helper read nothing.
            /// </summary>
            public void Read(getJitXOrders_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        JitXOrdersResp value_ = new JitXOrdersResp();
                        {
                            JitXOrdersRespHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" only when it is set. A null result produces an empty struct rather
            /// than an exception, unlike the args writers.
            /// </summary>
            public void Write(getJitXOrders_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // Optional on the writing side: a null success is skipped silently.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    JitXOrdersRespHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getJitXOrders_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for getJitXOrdersAndPrice, carrying a JitXOrdersAndPriceResp.
        /// </summary>
        public class getJitXOrdersAndPrice_result
        {
            private JitXOrdersAndPriceResp success_;

            public JitXOrdersAndPriceResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(JitXOrdersAndPriceResp value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getJitXOrdersAndPrice_result, built on JitXOrdersAndPriceRespHelper.
        /// </summary>
        public class getJitXOrdersAndPrice_resultHelper : TBeanSerializer<getJitXOrdersAndPrice_result>
        {
            public static getJitXOrdersAndPrice_resultHelper OBJ = new getJitXOrdersAndPrice_resultHelper();

            public static getJitXOrdersAndPrice_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one JitXOrdersAndPriceResp through its helper and stores it as success.
            /// </summary>
            public void Read(getJitXOrdersAndPrice_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        JitXOrdersAndPriceResp value_ = new JitXOrdersAndPriceResp();
                        {
                            JitXOrdersAndPriceRespHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "success" field only when it is non-null; otherwise only stop and struct
            /// end are written.
            /// </summary>
            public void Write(getJitXOrdersAndPrice_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    JitXOrdersAndPriceRespHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getJitXOrdersAndPrice_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for getJitxVendorLogisticsOrders. It carries the same JitXOrdersResp
        /// type as getJitXOrders_result.
        /// </summary>
        public class getJitxVendorLogisticsOrders_result
        {
            private JitXOrdersResp success_;

            public JitXOrdersResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(JitXOrdersResp value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getJitxVendorLogisticsOrders_result, sharing JitXOrdersRespHelper with
        /// getJitXOrders_resultHelper.
        /// </summary>
        public class getJitxVendorLogisticsOrders_resultHelper : TBeanSerializer<getJitxVendorLogisticsOrders_result>
        {
            public static getJitxVendorLogisticsOrders_resultHelper OBJ = new getJitxVendorLogisticsOrders_resultHelper();

            public static getJitxVendorLogisticsOrders_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one JitXOrdersResp and stores it; the loop runs once.
            /// </summary>
            public void Read(getJitxVendorLogisticsOrders_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        JitXOrdersResp value_ = new JitXOrdersResp();
                        {
                            JitXOrdersRespHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" when set and skips it when null.
            /// </summary>
            public void Write(getJitxVendorLogisticsOrders_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    JitXOrdersRespHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getJitxVendorLogisticsOrders_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for getOrderLabelsWop. It is the only result here whose success value is
        /// a list, so its helper reads and writes list framing itself.
        /// </summary>
        public class getOrderLabelsWop_result
        {
            /// <summary>
            /// After a Read this holds a list, possibly empty, never null. It is null only if
            /// nothing has set it yet.
            /// </summary>
            private List<OrderLabel> success_;

            public List<OrderLabel> GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(List<OrderLabel> value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getOrderLabelsWop_result. Each element goes through OrderLabelHelper, and
        /// the list begin and end are written or read here.
        /// </summary>
        public class getOrderLabelsWop_resultHelper : TBeanSerializer<getOrderLabelsWop_result>
        {
            public static getOrderLabelsWop_resultHelper OBJ = new getOrderLabelsWop_resultHelper();

            public static getOrderLabelsWop_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Builds the list of labels by reading elements until one read attempt throws. The
            /// exception is caught and only ends the loop, so it never reaches the caller.
            /// </summary>
            public void Read(getOrderLabelsWop_result structs, Protocol iprot)
            {

                // Single pass: the outer loop exists only to hold the block and breaks after the
                // list is stored.
                while (true)
                {
                    {
                        // A new list is made per read, so labels from an earlier Read on the same
                        // holder are replaced, not appended to.
                        List<OrderLabel> value_ = new List<OrderLabel>();
                        {
                            // ReadListBegin is called with no count being taken. The number of
                            // elements is therefore found only by reading until a read fails.
                            iprot.ReadListBegin();
                            // Example: if three OrderLabel values read cleanly and the fourth
                            // attempt throws, the catch breaks here and value_ holds three labels.
                            // If the very first attempt throws, value_ stays an empty list.
                            while (true)
                            {

                                // Any exception type ends the loop, whether it comes from the end
                                // of the list or from a malformed element.
                                try
                                {
                                    // A fresh OrderLabel is made per element, so each list entry
                                    // is a distinct object.
                                    OrderLabel _list102 = new OrderLabel();
                                    {
                                        OrderLabelHelper.getInstance().Read(_list102, iprot);
                                    }
                                    // Reached only when the element read finished without
                                    // throwing, so a label whose read failed partway is never
                                    // added.
                                    value_.Add(_list102);
                                }
                                catch (Exception)
                                {

                                    // Leaves only the inner loop; ReadListEnd below still runs
                                    // after the last element.
                                    break;
                                }
                            }
                            // Closes the list framing opened by ReadListBegin. It runs after the
                            // catch has ended the loop, not inside the catch.
                            iprot.ReadListEnd();
                        }
                        // Stores the list even when it is empty, so GetSuccess returns an empty
                        // list rather than null after any Read that reaches this line.
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" as a list field when set: WriteListBegin, each label through
            /// OrderLabelHelper, then WriteListEnd and the field end.
            /// </summary>
            public void Write(getOrderLabelsWop_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                // A null list skips the whole field. An empty list is still written, as a list
                // begin immediately followed by a list end.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    // No element count is passed to WriteListBegin, matching the read side, which
                    // finds the end by reading until a read throws.
                    oprot.WriteListBegin();
                    // Labels are written in list order, and Read appends them back in the same
                    // order.
                    foreach (OrderLabel _item101 in structs.GetSuccess())
                    {
                        OrderLabelHelper.getInstance().Write(_item101, oprot);

                    }

                    // Must follow the last element and precede WriteFieldEnd, mirroring the read
                    // order of list end before the field is stored.
                    oprot.WriteListEnd();

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getOrderLabelsWop_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for getPrintOrderDetail, carrying a GetPrintOrderDetailResponse.
        /// </summary>
        public class getPrintOrderDetail_result
        {
            private GetPrintOrderDetailResponse success_;

            public GetPrintOrderDetailResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(GetPrintOrderDetailResponse value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getPrintOrderDetail_result, built on GetPrintOrderDetailResponseHelper.
        /// </summary>
        public class getPrintOrderDetail_resultHelper : TBeanSerializer<getPrintOrderDetail_result>
        {
            public static getPrintOrderDetail_resultHelper OBJ = new getPrintOrderDetail_resultHelper();

            public static getPrintOrderDetail_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one GetPrintOrderDetailResponse through its helper and stores it as success.
            /// </summary>
            public void Read(getPrintOrderDetail_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetPrintOrderDetailResponse value_ = new GetPrintOrderDetailResponse();
                        {
                            GetPrintOrderDetailResponseHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" only when non-null.
            /// </summary>
            public void Write(getPrintOrderDetail_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    GetPrintOrderDetailResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getPrintOrderDetail_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for getRedeliverTransportNoVop, carrying a
        /// GetRedeliverTransportNoVopResult.
        /// </summary>
        public class getRedeliverTransportNoVop_result
        {
            private GetRedeliverTransportNoVopResult success_;

            public GetRedeliverTransportNoVopResult GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(GetRedeliverTransportNoVopResult value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for getRedeliverTransportNoVop_result, built on
        /// GetRedeliverTransportNoVopResultHelper.
        /// </summary>
        public class getRedeliverTransportNoVop_resultHelper : TBeanSerializer<getRedeliverTransportNoVop_result>
        {
            public static getRedeliverTransportNoVop_resultHelper OBJ = new getRedeliverTransportNoVop_resultHelper();

            public static getRedeliverTransportNoVop_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one GetRedeliverTransportNoVopResult and stores it; the loop runs once.
            /// </summary>
            public void Read(getRedeliverTransportNoVop_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        GetRedeliverTransportNoVopResult value_ = new GetRedeliverTransportNoVopResult();
                        {
                            GetRedeliverTransportNoVopResultHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" when set; a null value leaves an empty struct.
            /// </summary>
            public void Write(getRedeliverTransportNoVop_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    GetRedeliverTransportNoVopResultHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(getRedeliverTransportNoVop_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for healthCheck. Its value type is CheckResult from the hermes health
        /// namespace, named in full throughout.
        /// </summary>
        public class healthCheck_result
        {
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
        /// Serializer for healthCheck_result, built on the hermes CheckResultHelper.
        /// </summary>
        public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
        {
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

            public static healthCheck_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one CheckResult through its helper and stores it as success.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        com.vip.hermes.core.health.CheckResult value_ = new com.vip.hermes.core.health.CheckResult();
                        {
                            com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" when set, or only the stop and struct end when it is null.
            /// </summary>
            public void Write(healthCheck_result structs, Protocol oprot)
            {
                Validate(structs);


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

            public void Validate(healthCheck_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for jitXPick, carrying a PickResponse.
        /// </summary>
        public class jitXPick_result
        {
            private PickResponse success_;

            public PickResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(PickResponse value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for jitXPick_result, built on PickResponseHelper.
        /// </summary>
        public class jitXPick_resultHelper : TBeanSerializer<jitXPick_result>
        {
            public static jitXPick_resultHelper OBJ = new jitXPick_resultHelper();

            public static jitXPick_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one PickResponse and stores it; the loop runs once.
            /// </summary>
            public void Read(jitXPick_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        PickResponse value_ = new PickResponse();
                        {
                            PickResponseHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes the "success" field only when it holds a value.
            /// </summary>
            public void Write(jitXPick_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    PickResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(jitXPick_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for jitXShip, carrying a ShipResponse.
        /// </summary>
        public class jitXShip_result
        {
            private ShipResponse success_;

            public ShipResponse GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(ShipResponse value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for jitXShip_result, built on ShipResponseHelper.
        /// </summary>
        public class jitXShip_resultHelper : TBeanSerializer<jitXShip_result>
        {
            public static jitXShip_resultHelper OBJ = new jitXShip_resultHelper();

            public static jitXShip_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one ShipResponse through its helper and stores it as success.
            /// </summary>
            public void Read(jitXShip_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        ShipResponse value_ = new ShipResponse();
                        {
                            ShipResponseHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" when non-null and skips it otherwise.
            /// </summary>
            public void Write(jitXShip_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    ShipResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(jitXShip_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for queryOrderGoodsIdentity. It carries the goodsExt
        /// QueryGoodsIdentityRespV2, which is a different type from the QueryGoodsIdentityParam the
        /// request carries.
        /// </summary>
        public class queryOrderGoodsIdentity_result
        {
            private com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 success_;

            public com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for queryOrderGoodsIdentity_result, built on the goodsExt
        /// QueryGoodsIdentityRespV2Helper.
        /// </summary>
        public class queryOrderGoodsIdentity_resultHelper : TBeanSerializer<queryOrderGoodsIdentity_result>
        {
            public static queryOrderGoodsIdentity_resultHelper OBJ = new queryOrderGoodsIdentity_resultHelper();

            public static queryOrderGoodsIdentity_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one QueryGoodsIdentityRespV2 and stores it through SetSuccess.
            /// </summary>
            public void Read(queryOrderGoodsIdentity_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 value_ = new com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2();
                        {
                            com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2Helper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" only when set.
            /// </summary>
            public void Write(queryOrderGoodsIdentity_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2Helper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(queryOrderGoodsIdentity_result bean)
            {
            }


        }

        /// <summary>
        /// Response holder for syncOrderGoodsExt, whose answer is the shared Result type from the
        /// vis common service namespace.
        /// </summary>
        public class syncOrderGoodsExt_result
        {
            private com.vip.vis.common.service.Result success_;

            public com.vip.vis.common.service.Result GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(com.vip.vis.common.service.Result value)
            {
                this.success_ = value;
            }

        }
        /// <summary>
        /// Serializer for syncOrderGoodsExt_result, built on the common ResultHelper.
        /// </summary>
        public class syncOrderGoodsExt_resultHelper : TBeanSerializer<syncOrderGoodsExt_result>
        {
            public static syncOrderGoodsExt_resultHelper OBJ = new syncOrderGoodsExt_resultHelper();

            public static syncOrderGoodsExt_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one common Result through its helper and stores it; the loop runs once.
            /// </summary>
            public void Read(syncOrderGoodsExt_result structs, Protocol iprot)
            {

                while (true)
                {
                    {
                        com.vip.vis.common.service.Result value_ = new com.vip.vis.common.service.Result();
                        {
                            com.vip.vis.common.service.ResultHelper.getInstance().Read(value_, iprot);
                        }
                        structs.SetSuccess(value_);

                    }
                    break;
                }

                Validate(structs);
            }

            /// <summary>
            /// Writes "success" when non-null, or an empty struct otherwise.
            /// </summary>
            public void Write(syncOrderGoodsExt_result structs, Protocol oprot)
            {
                Validate(structs);


                oprot.WriteStructBegin();

                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");

                    com.vip.vis.common.service.ResultHelper.getInstance().Write(structs.GetSuccess(), oprot);

                    oprot.WriteFieldEnd();
                }

                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            public void Validate(syncOrderGoodsExt_result bean)
            {
            }


        }
        #endregion

        /// <summary>
        /// Client side of every operation. Each public method is a synchronous pair: a private
        /// send_ method that names the invocation and sends the args, then a private recv_ method
        /// that reads the reply into a result holder. Transport and framing come from OspRestStub
        /// through InitInvocation, SendBase and ReceiveBase.
        /// </summary>
        public class JitXOrderInfoServiceClient : OspRestStub, JitXOrderInfoService
        {
            /// <summary>
            /// Passes the fully qualified service name and version "1.0.0" to OspRestStub. Every
            /// operation on this client goes out under that name and version.
            /// </summary>
            public JitXOrderInfoServiceClient()
                : base("com.vip.vis.order.jit.service.JitXOrderInfo.JitXOrderInfoService", "1.0.0")
            {
            }


            /// <summary>
            /// Sends param_ and then blocks on the reply. A null param_ makes
            /// getJitXOrders_argsHelper.Write throw inside SendBase.
            /// </summary>
            public JitXOrdersResp getJitXOrders(GetJitXOrdersParam param_)
            {
                // The send must come first: the receive half reads the reply to the request it
                // sent.
                send_getJitXOrders(param_);
                return recv_getJitXOrders();
            }

            /// <summary>
            /// Wraps param_ in a new args holder for each call, so no args object outlives one
            /// send.
            /// </summary>
            private void send_getJitXOrders(GetJitXOrdersParam param_)
            {
                // The string must match the operation name the service expects. It is set before
                // SendBase so the outgoing call carries it.
                InitInvocation("getJitXOrders");

                getJitXOrders_args args = new getJitXOrders_args();
                args.SetParam(param_);

                // The args helper passed here decides the layout of the request; passing a
                // different operation's helper would write the wrong field shape.
                SendBase(args, getJitXOrders_argsHelper.getInstance());

            }

            /// <summary>
            /// Fills a new result holder through ReceiveBase and the matching result helper, then
            /// returns its success value. If nothing sets that value, the caller gets null.
            /// </summary>
            private JitXOrdersResp recv_getJitXOrders()
            {
                getJitXOrders_result result = new getJitXOrders_result();
                // The result helper must correspond to the operation just sent, because it decides
                // which response type is read.
                ReceiveBase(result, getJitXOrders_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a GetJitXOrdersAndPriceParam and returns the JitXOrdersAndPriceResp read back.
            /// A null argument throws in the args writer.
            /// </summary>
            public JitXOrdersAndPriceResp getJitXOrdersAndPrice(GetJitXOrdersAndPriceParam param_)
            {
                send_getJitXOrdersAndPrice(param_);
                return recv_getJitXOrdersAndPrice();
            }

            /// <summary>
            /// Names the invocation "getJitXOrdersAndPrice", wraps the argument and sends it with
            /// the matching args helper.
            /// </summary>
            private void send_getJitXOrdersAndPrice(GetJitXOrdersAndPriceParam param_)
            {
                InitInvocation("getJitXOrdersAndPrice");

                getJitXOrdersAndPrice_args args = new getJitXOrdersAndPrice_args();
                args.SetParam(param_);

                SendBase(args, getJitXOrdersAndPrice_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply into a getJitXOrdersAndPrice_result and returns its success value.
            /// </summary>
            private JitXOrdersAndPriceResp recv_getJitXOrdersAndPrice()
            {
                getJitXOrdersAndPrice_result result = new getJitXOrdersAndPrice_result();
                ReceiveBase(result, getJitXOrdersAndPrice_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Takes and returns the same types as getJitXOrders. Only the invocation name set in
            /// send_getJitxVendorLogisticsOrders tells the two calls apart.
            /// </summary>
            public JitXOrdersResp getJitxVendorLogisticsOrders(GetJitXOrdersParam param_)
            {
                send_getJitxVendorLogisticsOrders(param_);
                return recv_getJitxVendorLogisticsOrders();
            }

            private void send_getJitxVendorLogisticsOrders(GetJitXOrdersParam param_)
            {
                // This name is the only difference on the wire from getJitXOrders, so it must not
                // be changed to match that call.
                InitInvocation("getJitxVendorLogisticsOrders");

                getJitxVendorLogisticsOrders_args args = new getJitxVendorLogisticsOrders_args();
                args.SetParam(param_);

                SendBase(args, getJitxVendorLogisticsOrders_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads a JitXOrdersResp through the getJitxVendorLogisticsOrders result helper and
            /// returns it.
            /// </summary>
            private JitXOrdersResp recv_getJitxVendorLogisticsOrders()
            {
                getJitxVendorLogisticsOrders_result result = new getJitxVendorLogisticsOrders_result();
                ReceiveBase(result, getJitxVendorLogisticsOrders_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Returns the label list read back. The result helper stores a list on every read, so
            /// after a reply that reaches it the caller gets a list (possibly empty) rather than
            /// null.
            /// </summary>
            public List<OrderLabel> getOrderLabelsWop(GetOrderLabelRequest request_)
            {
                send_getOrderLabelsWop(request_);
                return recv_getOrderLabelsWop();
            }

            /// <summary>
            /// Names the invocation "getOrderLabelsWop" and sends the request under the field name
            /// "request". A null request throws in the writer.
            /// </summary>
            private void send_getOrderLabelsWop(GetOrderLabelRequest request_)
            {
                InitInvocation("getOrderLabelsWop");

                getOrderLabelsWop_args args = new getOrderLabelsWop_args();
                args.SetRequest(request_);

                SendBase(args, getOrderLabelsWop_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the list-valued reply through getOrderLabelsWop_resultHelper, whose loop reads
            /// until an element read throws.
            /// </summary>
            private List<OrderLabel> recv_getOrderLabelsWop()
            {
                getOrderLabelsWop_result result = new getOrderLabelsWop_result();
                ReceiveBase(result, getOrderLabelsWop_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a GetPrintOrderDetailRequest and returns the GetPrintOrderDetailResponse read
            /// back.
            /// </summary>
            public GetPrintOrderDetailResponse getPrintOrderDetail(GetPrintOrderDetailRequest request_)
            {
                send_getPrintOrderDetail(request_);
                return recv_getPrintOrderDetail();
            }

            /// <summary>
            /// Names the invocation "getPrintOrderDetail" and sends the request with its args
            /// helper; null is rejected there.
            /// </summary>
            private void send_getPrintOrderDetail(GetPrintOrderDetailRequest request_)
            {
                InitInvocation("getPrintOrderDetail");

                getPrintOrderDetail_args args = new getPrintOrderDetail_args();
                args.SetRequest(request_);

                SendBase(args, getPrintOrderDetail_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply into a getPrintOrderDetail_result and returns success.
            /// </summary>
            private GetPrintOrderDetailResponse recv_getPrintOrderDetail()
            {
                getPrintOrderDetail_result result = new getPrintOrderDetail_result();
                ReceiveBase(result, getPrintOrderDetail_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a GetRedeliverTransportNoVopParam and returns the
            /// GetRedeliverTransportNoVopResult read back.
            /// </summary>
            public GetRedeliverTransportNoVopResult getRedeliverTransportNoVop(GetRedeliverTransportNoVopParam param_)
            {
                send_getRedeliverTransportNoVop(param_);
                return recv_getRedeliverTransportNoVop();
            }

            /// <summary>
            /// Names the invocation "getRedeliverTransportNoVop" and sends the wrapped parameter; a
            /// null parameter throws in the writer.
            /// </summary>
            private void send_getRedeliverTransportNoVop(GetRedeliverTransportNoVopParam param_)
            {
                InitInvocation("getRedeliverTransportNoVop");

                getRedeliverTransportNoVop_args args = new getRedeliverTransportNoVop_args();
                args.SetParam(param_);

                SendBase(args, getRedeliverTransportNoVop_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply through getRedeliverTransportNoVop_resultHelper and returns its
            /// success value.
            /// </summary>
            private GetRedeliverTransportNoVopResult recv_getRedeliverTransportNoVop()
            {
                getRedeliverTransportNoVop_result result = new getRedeliverTransportNoVop_result();
                ReceiveBase(result, getRedeliverTransportNoVop_resultHelper.getInstance());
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
            /// No setter call is needed because healthCheck_args has no fields; its writer emits
            /// only the struct begin, stop and end.
            /// </summary>
            private void send_healthCheck()
            {
                InitInvocation("healthCheck");

                healthCheck_args args = new healthCheck_args();

                SendBase(args, healthCheck_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the CheckResult reply into a healthCheck_result and returns it.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult recv_healthCheck()
            {
                healthCheck_result result = new healthCheck_result();
                ReceiveBase(result, healthCheck_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a PickRequest and returns the PickResponse read back.
            /// </summary>
            public PickResponse jitXPick(PickRequest request_)
            {
                send_jitXPick(request_);
                return recv_jitXPick();
            }

            /// <summary>
            /// Names the invocation "jitXPick" and sends the request; a null request throws in
            /// jitXPick_argsHelper.Write.
            /// </summary>
            private void send_jitXPick(PickRequest request_)
            {
                InitInvocation("jitXPick");

                jitXPick_args args = new jitXPick_args();
                args.SetRequest(request_);

                SendBase(args, jitXPick_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply through jitXPick_resultHelper and returns success.
            /// </summary>
            private PickResponse recv_jitXPick()
            {
                jitXPick_result result = new jitXPick_result();
                ReceiveBase(result, jitXPick_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a ShipRequest and returns the ShipResponse read back.
            /// </summary>
            public ShipResponse jitXShip(ShipRequest request_)
            {
                send_jitXShip(request_);
                return recv_jitXShip();
            }

            /// <summary>
            /// Names the invocation "jitXShip" and sends the request with its args helper, which
            /// rejects null.
            /// </summary>
            private void send_jitXShip(ShipRequest request_)
            {
                InitInvocation("jitXShip");

                jitXShip_args args = new jitXShip_args();
                args.SetRequest(request_);

                SendBase(args, jitXShip_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply into a jitXShip_result and returns its success value.
            /// </summary>
            private ShipResponse recv_jitXShip()
            {
                jitXShip_result result = new jitXShip_result();
                ReceiveBase(result, jitXShip_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Unlike most calls here, a null req is not rejected on the way out: its args writer
            /// just leaves the field out.
            /// </summary>
            public com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 queryOrderGoodsIdentity(com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam req_)
            {
                send_queryOrderGoodsIdentity(req_);
                return recv_queryOrderGoodsIdentity();
            }

            /// <summary>
            /// Names the invocation "queryOrderGoodsIdentity" and sends req under the field name
            /// "req", or no field when req is null.
            /// </summary>
            private void send_queryOrderGoodsIdentity(com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam req_)
            {
                InitInvocation("queryOrderGoodsIdentity");

                queryOrderGoodsIdentity_args args = new queryOrderGoodsIdentity_args();
                args.SetReq(req_);

                SendBase(args, queryOrderGoodsIdentity_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads a QueryGoodsIdentityRespV2 through its result helper and returns it.
            /// </summary>
            private com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 recv_queryOrderGoodsIdentity()
            {
                queryOrderGoodsIdentity_result result = new queryOrderGoodsIdentity_result();
                ReceiveBase(result, queryOrderGoodsIdentity_resultHelper.getInstance());
                return result.GetSuccess();

            }

            /// <summary>
            /// Sends a SyncOrderGoodsExtReq and returns the common Result. As with
            /// queryOrderGoodsIdentity, a null req is sent as an empty struct rather than raising
            /// ArgumentException.
            /// </summary>
            public com.vip.vis.common.service.Result syncOrderGoodsExt(com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq req_)
            {
                send_syncOrderGoodsExt(req_);
                return recv_syncOrderGoodsExt();
            }

            /// <summary>
            /// Names the invocation "syncOrderGoodsExt" and sends the wrapped req with its args
            /// helper.
            /// </summary>
            private void send_syncOrderGoodsExt(com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq req_)
            {
                InitInvocation("syncOrderGoodsExt");

                syncOrderGoodsExt_args args = new syncOrderGoodsExt_args();
                args.SetReq(req_);

                SendBase(args, syncOrderGoodsExt_argsHelper.getInstance());

            }

            /// <summary>
            /// Reads the reply into a syncOrderGoodsExt_result and returns the common Result it
            /// holds.
            /// </summary>
            private com.vip.vis.common.service.Result recv_syncOrderGoodsExt()
            {
                syncOrderGoodsExt_result result = new syncOrderGoodsExt_result();
                ReceiveBase(result, syncOrderGoodsExt_resultHelper.getInstance());
                return result.GetSuccess();

            }
        }
    }
}
