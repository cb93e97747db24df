/*
 * Client-side plumbing for a remote service with three calls: healthCheck, orderImport and
 * queryOrderDetail. Each call has an args class that carries its single request value and a result
 * class that carries the reply in a success slot. Each of those classes has a serializer helper,
 * reached through a shared static instance. To send, the client names the invocation with
 * InitInvocation, wraps the argument in its args object, and passes it to SendBase with the
 * matching args helper. It then builds an empty result object, has ReceiveBase fill it through the
 * result helper, and returns whatever ended up in success.
 */
using System;
using System.Net.Sockets;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Context;

namespace com.vip.fcs.osp.om.intfc.service
{
    /// <summary>
    /// Container only: it has no members of its own, just the nested types that each call round
    /// needs.
    /// </summary>
    public class OmAfterSaleOrderOspServiceHelper{
        /// <summary>
        /// Arguments for healthCheck: the call takes no parameters, so this class has no fields and
        /// serializes as an empty struct.
        /// </summary>
        public class healthCheck_args
        {
            public healthCheck_args()
            {
            }

        }

        /// <summary>
        /// Arguments for orderImport, holding the one model sent; the args helper's Write rejects
        /// the object when that model is null.
        /// </summary>
        public class orderImport_args
        {
            private com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel orderModel_;

            public com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel GetOrderModel() {
                return this.orderModel_;
            }

            public void SetOrderModel(com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel value) {
                this.orderModel_ = value;
            }

            public orderImport_args()
            {
            }

        }

        /// <summary>
        /// Arguments for queryOrderDetail; reqModel must be set before sending, since the args
        /// helper's Write throws on null.
        /// </summary>
        public class queryOrderDetail_args
        {
            private com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel reqModel_;

            public com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel GetReqModel() {
                return this.reqModel_;
            }

            public void SetReqModel(com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel value) {
                this.reqModel_ = value;
            }

            public queryOrderDetail_args()
            {
            }

        }

        /// <summary>
        /// Reply holder for healthCheck; success stays null until the result helper's Read fills
        /// it.
        /// </summary>
        public class healthCheck_result
        {
            private com.vip.hermes.core.health.CheckResult success_;

            public com.vip.hermes.core.health.CheckResult GetSuccess() {
                return this.success_;
            }

            public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
                this.success_ = value;
            }

            public healthCheck_result()
            {
            }

        }

        /// <summary>
        /// Reply holder for orderImport; the GeneralResponse lands in success.
        /// </summary>
        public class orderImport_result
        {
            private com.vip.fcs.osp.om.intfc.service.GeneralResponse success_;

            public com.vip.fcs.osp.om.intfc.service.GeneralResponse GetSuccess() {
                return this.success_;
            }

            public void SetSuccess(com.vip.fcs.osp.om.intfc.service.GeneralResponse value) {
                this.success_ = value;
            }

            public orderImport_result()
            {
            }

        }

        /// <summary>
        /// Reply holder for queryOrderDetail; the decoded detail lands in success.
        /// </summary>
        public class queryOrderDetail_result
        {
            private com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail success_;

            public com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail GetSuccess() {
                return this.success_;
            }

            public void SetSuccess(com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail value) {
                this.success_ = value;
            }

            public queryOrderDetail_result()
            {
            }

        }

        /// <summary>
        /// Serializer for the empty healthCheck args: Read consumes nothing from iprot, and Write
        /// emits a struct containing only the stop marker.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
        {
            /// <summary>
            /// Single shared instance returned by getInstance; the helper keeps no per-call state,
            /// so one object serves every send.
            /// </summary>
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

            public static healthCheck_argsHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// Reads nothing from the protocol; it only runs Validate, which is empty.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot) {
                {
                    Validate(structs);
                }
            }

            public void Write(healthCheck_args structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_args bean) {
            }

        }

        public class orderImport_argsHelper : TBeanSerializer<orderImport_args>
        {
            public static orderImport_argsHelper OBJ = new orderImport_argsHelper();

            public static orderImport_argsHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// The loop body ends in break, so it runs exactly once: a fresh model is created,
            /// filled by its own helper straight from iprot, and stored on structs, replacing any
            /// earlier value.
            /// </summary>
            public void Read(orderImport_args structs, Protocol iprot) {
                while (true)
                {
                    {
                        {
                            com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel _orderModel_ = new com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel();
                            OmAfterSaleOrderModelHelper.getInstance().Read(_orderModel_, iprot);
                            structs.SetOrderModel(_orderModel_);
                            break;
                        }
                    }
                }
                Validate(structs);
            }

            /// <summary>
            /// Validate runs first but is empty, so the null check below is the only rule enforced.
            /// Because that check comes after WriteStructBegin, a null model throws
            /// ArgumentException with the struct opening already written to oprot.
            /// </summary>
            public void Write(orderImport_args structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                if (structs.GetOrderModel() == null){
                    throw new System.ArgumentException("orderModel can not be null!");
                }
                // The field name is written as a plain string, and it must read exactly orderModel
                // for a reader that matches fields by name.
                oprot.WriteFieldBegin("orderModel");
                OmAfterSaleOrderModelHelper.getInstance().Write(structs.GetOrderModel(), oprot);
                oprot.WriteFieldEnd();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(orderImport_args bean) {
            }

        }

        public class queryOrderDetail_argsHelper : TBeanSerializer<queryOrderDetail_args>
        {
            public static queryOrderDetail_argsHelper OBJ = new queryOrderDetail_argsHelper();

            public static queryOrderDetail_argsHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// Same single pass as orderImport_argsHelper.Read, with the request model read by its
            /// own helper and stored on structs.
            /// </summary>
            public void Read(queryOrderDetail_args structs, Protocol iprot) {
                while (true)
                {
                    {
                        {
                            com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel _reqModel_ = new com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel();
                            OmIntOrderInHeaderIdAndOrderNumReqModelHelper.getInstance().Read(_reqModel_, iprot);
                            structs.SetReqModel(_reqModel_);
                            break;
                        }
                    }
                }
                Validate(structs);
            }

            public void Write(queryOrderDetail_args structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                // A null reqModel throws ArgumentException here, so no field is written after the
                // struct opening.
                if (structs.GetReqModel() == null){
                    throw new System.ArgumentException("reqModel can not be null!");
                }
                oprot.WriteFieldBegin("reqModel");
                OmIntOrderInHeaderIdAndOrderNumReqModelHelper.getInstance().Write(structs.GetReqModel(), oprot);
                oprot.WriteFieldEnd();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryOrderDetail_args bean) {
            }

        }

        public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
        {
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

            public static healthCheck_resultHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// Always builds a new CheckResult and has its helper read it, so once Read returns
            /// normally, success is non-null.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot) {
                while (true)
                {
                    {
                        {
                            com.vip.hermes.core.health.CheckResult _success = new com.vip.hermes.core.health.CheckResult();
                            com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
                            structs.SetSuccess(_success);
                            break;
                        }
                    }
                }
                Validate(structs);
            }

            public void Write(healthCheck_result structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                // Unlike in the args helpers, a null reply is not an error: the success field is
                // simply omitted and only the stop marker follows.
                if (structs.GetSuccess() != null){
                    oprot.WriteFieldBegin("success");
                    com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_result bean) {
            }

        }

        public class orderImport_resultHelper : TBeanSerializer<orderImport_result>
        {
            public static orderImport_resultHelper OBJ = new orderImport_resultHelper();

            public static orderImport_resultHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// Single pass that reads a GeneralResponse into success, mirroring
            /// healthCheck_resultHelper.Read.
            /// </summary>
            public void Read(orderImport_result structs, Protocol iprot) {
                while (true)
                {
                    {
                        {
                            com.vip.fcs.osp.om.intfc.service.GeneralResponse _success = new com.vip.fcs.osp.om.intfc.service.GeneralResponse();
                            GeneralResponseHelper.getInstance().Read(_success, iprot);
                            structs.SetSuccess(_success);
                            break;
                        }
                    }
                }
                Validate(structs);
            }

            public void Write(orderImport_result structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                // A null success is omitted rather than rejected, so an empty result still writes
                // a complete struct.
                if (structs.GetSuccess() != null){
                    oprot.WriteFieldBegin("success");
                    GeneralResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(orderImport_result bean) {
            }

        }

        public class queryOrderDetail_resultHelper : TBeanSerializer<queryOrderDetail_result>
        {
            public static queryOrderDetail_resultHelper OBJ = new queryOrderDetail_resultHelper();

            public static queryOrderDetail_resultHelper getInstance() {
                return OBJ;
            }

            /// <summary>
            /// Same single pass for the order detail reply, stored in success.
            /// </summary>
            public void Read(queryOrderDetail_result structs, Protocol iprot) {
                while (true)
                {
                    {
                        {
                            com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail _success = new com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail();
                            OmAfterSaleOrderDetailHelper.getInstance().Read(_success, iprot);
                            structs.SetSuccess(_success);
                            break;
                        }
                    }
                }
                Validate(structs);
            }

            public void Write(queryOrderDetail_result structs, Protocol oprot) {
                Validate(structs);

                oprot.WriteStructBegin();
                // A null success is omitted here too, as in the other result helpers.
                if (structs.GetSuccess() != null){
                    oprot.WriteFieldBegin("success");
                    OmAfterSaleOrderDetailHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryOrderDetail_result bean) {
            }

        }

        /// <summary>
        /// Blocking client stub: each public method pairs a private send with a private receive on
        /// the same stub and returns the decoded success value.
        /// </summary>
        public class OmAfterSaleOrderOspServiceClient : OspRestStub,OmAfterSaleOrderOspService
        {
            /// <summary>
            /// Hands the base stub the fully qualified service name and the version string 1.0.0.
            /// </summary>
            public OmAfterSaleOrderOspServiceClient():base("com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderOspService","1.0.0")
            {
            }

            /// <summary>
            /// Send runs before receive; the returned CheckResult is whatever the result helper
            /// decoded into success.
            /// </summary>
            public com.vip.hermes.core.health.CheckResult healthCheck() {
                send_healthCheck();
                return recv_healthCheck();
            }

            private void send_healthCheck() {
                // The remote method is named before the empty args are serialized by SendBase with
                // their helper.
                InitInvocation("healthCheck");
                healthCheck_args args = new healthCheck_args();
                SendBase(args, healthCheck_argsHelper.getInstance());
            }

            /// <summary>
            /// ReceiveBase fills a fresh result object through the result helper, and the method
            /// returns that object's success field.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult recv_healthCheck() {
                healthCheck_result result = new healthCheck_result();
                ReceiveBase(result, healthCheck_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// The args helper's Write throws ArgumentException for a null model, so a null
            /// orderModel_ fails while the request is being written.
            /// </summary>
            public com.vip.fcs.osp.om.intfc.service.GeneralResponse orderImport(com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel orderModel_) {
                send_orderImport(orderModel_);
                return recv_orderImport();
            }

            private void send_orderImport(com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel orderModel_) {
                // The invocation is named first; the model is then placed unchanged into the args
                // and handed to SendBase with its helper.
                InitInvocation("orderImport");
                orderImport_args args = new orderImport_args();
                args.SetOrderModel(orderModel_);
                SendBase(args, orderImport_argsHelper.getInstance());
            }

            /// <summary>
            /// Decodes the reply into a new result object and returns its GeneralResponse.
            /// </summary>
            private com.vip.fcs.osp.om.intfc.service.GeneralResponse recv_orderImport() {
                orderImport_result result = new orderImport_result();
                ReceiveBase(result, orderImport_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Sends reqModel_ and returns the decoded OmAfterSaleOrderDetail; a null request is
            /// rejected when the args helper writes it.
            /// </summary>
            public com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail queryOrderDetail(com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel reqModel_) {
                send_queryOrderDetail(reqModel_);
                return recv_queryOrderDetail();
            }

            private void send_queryOrderDetail(com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel reqModel_) {
                InitInvocation("queryOrderDetail");
                queryOrderDetail_args args = new queryOrderDetail_args();
                args.SetReqModel(reqModel_);
                SendBase(args, queryOrderDetail_argsHelper.getInstance());
            }

            /// <summary>
            /// Decodes into a fresh result object; the returned detail is its success field.
            /// </summary>
            private com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail recv_queryOrderDetail() {
                queryOrderDetail_result result = new queryOrderDetail_result();
                ReceiveBase(result, queryOrderDetail_resultHelper.getInstance());
                return result.GetSuccess();
            }

        }

    }
}
