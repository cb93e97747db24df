/*
 * Client-side call plumbing for a remote pay service with four operations: healthCheck, pay,
 * prePay and queryPay. Each operation has an args holder for what is sent and a result holder for
 * what comes back. Each holder has a serializer helper that writes or reads it through an Osp
 * Protocol, and every helper is reached through a shared static instance. PayServiceClient ties
 * these together: each public method names the invocation, sends its args through the args helper,
 * then receives into a fresh result holder through the result helper and returns its success
 * value. Sending always comes before receiving within one call.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

using vipapis.cup.pay;
namespace vipapis.cup.pay {
    /// <summary>
    /// Outer container with no state of its own; the holders, their serializers and the client are
    /// all nested inside it.
    /// </summary>
    public class PayServiceHelper {
        public PayServiceHelper() {
        }
        /// <summary>
        /// Holds no fields, matching healthCheck(), which takes no parameters; an instance is still
        /// passed to SendBase like the args of the other calls.
        /// </summary>
        public class healthCheck_args {
            public healthCheck_args() {
            }
        }
        /// <summary>
        /// Wraps the single PayReq that pay() sends. req_ stays null until SetReq is called, and
        /// pay_argsHelper.Write throws on a null req_.
        /// </summary>
        public class pay_args {
            private com.vip.vop.cup.api.pay.PayReq req_;
            public com.vip.vop.cup.api.pay.PayReq GetReq() {
                return req_;
            }
            public void SetReq(com.vip.vop.cup.api.pay.PayReq value) {
                req_ = value;
            }
            public pay_args() {
            }
        }
        /// <summary>
        /// Wraps the PrePayReq sent by prePay(); prePay_argsHelper.Write rejects a null req_ in the
        /// same way.
        /// </summary>
        public class prePay_args {
            private com.vip.vop.cup.api.pay.PrePayReq req_;
            public com.vip.vop.cup.api.pay.PrePayReq GetReq() {
                return req_;
            }
            public void SetReq(com.vip.vop.cup.api.pay.PrePayReq value) {
                req_ = value;
            }
            public prePay_args() {
            }
        }
        /// <summary>
        /// Wraps the QueryPayReq sent by queryPay(); queryPay_argsHelper.Write rejects a null req_
        /// in the same way.
        /// </summary>
        public class queryPay_args {
            private com.vip.vop.cup.api.pay.QueryPayReq req_;
            public com.vip.vop.cup.api.pay.QueryPayReq GetReq() {
                return req_;
            }
            public void SetReq(com.vip.vop.cup.api.pay.QueryPayReq value) {
                req_ = value;
            }
            public queryPay_args() {
            }
        }
        /// <summary>
        /// Receives the health CheckResult. success_ is null until SetSuccess is called or
        /// healthCheck_resultHelper.Read stores a freshly read object.
        /// </summary>
        public class healthCheck_result {
            private com.vip.hermes.core.health.CheckResult success_;
            public com.vip.hermes.core.health.CheckResult GetSuccess() {
                return success_;
            }
            public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
                success_ = value;
            }
            public healthCheck_result() {
            }
        }
        /// <summary>
        /// Receives the PayResponse for pay(); success_ stays null until it is set.
        /// </summary>
        public class pay_result {
            private com.vip.vop.cup.api.pay.PayResponse success_;
            public com.vip.vop.cup.api.pay.PayResponse GetSuccess() {
                return success_;
            }
            public void SetSuccess(com.vip.vop.cup.api.pay.PayResponse value) {
                success_ = value;
            }
            public pay_result() {
            }
        }
        /// <summary>
        /// Receives the PrePayResponse for prePay(); success_ stays null until it is set.
        /// </summary>
        public class prePay_result {
            private com.vip.vop.cup.api.pay.PrePayResponse success_;
            public com.vip.vop.cup.api.pay.PrePayResponse GetSuccess() {
                return success_;
            }
            public void SetSuccess(com.vip.vop.cup.api.pay.PrePayResponse value) {
                success_ = value;
            }
            public prePay_result() {
            }
        }
        /// <summary>
        /// Receives the QueryPayResponse for queryPay(); success_ stays null until it is set.
        /// </summary>
        public class queryPay_result {
            private com.vip.vop.cup.api.pay.QueryPayResponse success_;
            public com.vip.vop.cup.api.pay.QueryPayResponse GetSuccess() {
                return success_;
            }
            public void SetSuccess(com.vip.vop.cup.api.pay.QueryPayResponse value) {
                success_ = value;
            }
            public queryPay_result() {
            }
        }
        /// <summary>
        /// Serializer for the parameterless healthCheck args.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args> {
            /// <summary>
            /// getInstance hands every caller this one shared object, and the client fetches it on
            /// each call instead of creating a new helper.
            /// </summary>
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
            public static healthCheck_argsHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Nothing is consumed from iprot because the args hold no fields; only the empty
            /// Validate runs.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot) {
                Validate(structs);
            }
            /// <summary>
            /// Emits an empty struct: struct begin, the stop marker, then struct end, with no
            /// fields between them.
            /// </summary>
            public void Write(healthCheck_args structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(healthCheck_args bean) {
            }
        }
        /// <summary>
        /// Serializer for pay_args; the framing it writes wraps one field named "req" holding a
        /// PayReq.
        /// </summary>
        public class pay_argsHelper : TBeanSerializer<pay_args> {
            public static pay_argsHelper OBJ = new pay_argsHelper();
            public static pay_argsHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Builds a new PayReq, lets PayReqHelper fill it straight from iprot, then stores it,
            /// replacing any req already held. This method reads no struct or field markers of its
            /// own.
            /// </summary>
            public void Read(pay_args structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.PayReq _req;
                _req = new com.vip.vop.cup.api.pay.PayReq();
                com.vip.vop.cup.api.pay.PayReqHelper.getInstance().Read(_req, iprot);
                structs.SetReq(_req);
                Validate(structs);
            }
            /// <summary>
            /// Writes struct begin, field "req", the PayReq body via PayReqHelper, field end, the
            /// stop marker and struct end, in that order.
            /// </summary>
            public void Write(pay_args structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // req is required. When it is null, an ArgumentException is thrown after
                // WriteStructBegin has already been emitted, so oprot is left holding an opened
                // struct with no stop marker or end.
                if (structs.GetReq() != null) {
                    oprot.WriteFieldBegin("req");
                    com.vip.vop.cup.api.pay.PayReqHelper.getInstance().Write(structs.GetReq(), oprot);
                    oprot.WriteFieldEnd();
                }
                else {
                    throw new System.ArgumentException("req can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(pay_args bean) {
            }
        }
        /// <summary>
        /// Serializer for prePay_args; same shape as pay_argsHelper, with PrePayReqHelper writing
        /// the body of the "req" field.
        /// </summary>
        public class prePay_argsHelper : TBeanSerializer<prePay_args> {
            public static prePay_argsHelper OBJ = new prePay_argsHelper();
            public static prePay_argsHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Reads a fresh PrePayReq through PrePayReqHelper and replaces structs' req with it.
            /// </summary>
            public void Read(prePay_args structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.PrePayReq _req;
                _req = new com.vip.vop.cup.api.pay.PrePayReq();
                com.vip.vop.cup.api.pay.PrePayReqHelper.getInstance().Read(_req, iprot);
                structs.SetReq(_req);
                Validate(structs);
            }
            public void Write(prePay_args structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // A null req throws ArgumentException after the struct has been opened, as in
                // pay_argsHelper.
                if (structs.GetReq() != null) {
                    oprot.WriteFieldBegin("req");
                    com.vip.vop.cup.api.pay.PrePayReqHelper.getInstance().Write(structs.GetReq(), oprot);
                    oprot.WriteFieldEnd();
                }
                else {
                    throw new System.ArgumentException("req can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(prePay_args bean) {
            }
        }
        /// <summary>
        /// Serializer for queryPay_args; same shape again, with QueryPayReqHelper handling the body
        /// of "req".
        /// </summary>
        public class queryPay_argsHelper : TBeanSerializer<queryPay_args> {
            public static queryPay_argsHelper OBJ = new queryPay_argsHelper();
            public static queryPay_argsHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Reads a fresh QueryPayReq through QueryPayReqHelper and replaces structs' req with
            /// it.
            /// </summary>
            public void Read(queryPay_args structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.QueryPayReq _req;
                _req = new com.vip.vop.cup.api.pay.QueryPayReq();
                com.vip.vop.cup.api.pay.QueryPayReqHelper.getInstance().Read(_req, iprot);
                structs.SetReq(_req);
                Validate(structs);
            }
            public void Write(queryPay_args structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // A null req throws ArgumentException after the struct has been opened.
                if (structs.GetReq() != null) {
                    oprot.WriteFieldBegin("req");
                    com.vip.vop.cup.api.pay.QueryPayReqHelper.getInstance().Write(structs.GetReq(), oprot);
                    oprot.WriteFieldEnd();
                }
                else {
                    throw new System.ArgumentException("req can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(queryPay_args bean) {
            }
        }
        /// <summary>
        /// Serializer for the health check result; the body of its single "success" field is
        /// handled by CheckResultHelper.
        /// </summary>
        public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result> {
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
            public static healthCheck_resultHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Always creates a new CheckResult, has CheckResultHelper read it from iprot, and
            /// stores it, so after Read returns, GetSuccess is non-null.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot) {
                com.vip.hermes.core.health.CheckResult _success;
                _success = new com.vip.hermes.core.health.CheckResult();
                com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
                structs.SetSuccess(_success);
                Validate(structs);
            }
            public void Write(healthCheck_result structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // Unlike the args helpers, a null success is not an error. The field is skipped
                // and only the stop marker sits between struct begin and end.
                if (structs.GetSuccess() != null) {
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
        /// <summary>
        /// Serializer for pay_result, with PayResponseHelper handling the body of its "success"
        /// field.
        /// </summary>
        public class pay_resultHelper : TBeanSerializer<pay_result> {
            public static pay_resultHelper OBJ = new pay_resultHelper();
            public static pay_resultHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Replaces success with a newly read PayResponse; no struct or field markers are read
            /// here.
            /// </summary>
            public void Read(pay_result structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.PayResponse _success;
                _success = new com.vip.vop.cup.api.pay.PayResponse();
                com.vip.vop.cup.api.pay.PayResponseHelper.getInstance().Read(_success, iprot);
                structs.SetSuccess(_success);
                Validate(structs);
            }
            public void Write(pay_result structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // The "success" field is optional on write; when it is null, nothing is thrown.
                if (structs.GetSuccess() != null) {
                    oprot.WriteFieldBegin("success");
                    com.vip.vop.cup.api.pay.PayResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(pay_result bean) {
            }
        }
        /// <summary>
        /// Serializer for prePay_result, with PrePayResponseHelper handling the body of "success".
        /// </summary>
        public class prePay_resultHelper : TBeanSerializer<prePay_result> {
            public static prePay_resultHelper OBJ = new prePay_resultHelper();
            public static prePay_resultHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Replaces success with a newly read PrePayResponse.
            /// </summary>
            public void Read(prePay_result structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.PrePayResponse _success;
                _success = new com.vip.vop.cup.api.pay.PrePayResponse();
                com.vip.vop.cup.api.pay.PrePayResponseHelper.getInstance().Read(_success, iprot);
                structs.SetSuccess(_success);
                Validate(structs);
            }
            public void Write(prePay_result structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // When success is null, the field is left out and the struct still closes
                // normally.
                if (structs.GetSuccess() != null) {
                    oprot.WriteFieldBegin("success");
                    com.vip.vop.cup.api.pay.PrePayResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(prePay_result bean) {
            }
        }
        /// <summary>
        /// Serializer for queryPay_result, with QueryPayResponseHelper handling the body of
        /// "success".
        /// </summary>
        public class queryPay_resultHelper : TBeanSerializer<queryPay_result> {
            public static queryPay_resultHelper OBJ = new queryPay_resultHelper();
            public static queryPay_resultHelper getInstance() {
                return OBJ;
            }
            /// <summary>
            /// Replaces success with a newly read QueryPayResponse.
            /// </summary>
            public void Read(queryPay_result structs, Protocol iprot) {
                com.vip.vop.cup.api.pay.QueryPayResponse _success;
                _success = new com.vip.vop.cup.api.pay.QueryPayResponse();
                com.vip.vop.cup.api.pay.QueryPayResponseHelper.getInstance().Read(_success, iprot);
                structs.SetSuccess(_success);
                Validate(structs);
            }
            public void Write(queryPay_result structs, Protocol oprot) {
                Validate(structs);
                oprot.WriteStructBegin();
                // When success is null, the field is left out and the struct still closes
                // normally.
                if (structs.GetSuccess() != null) {
                    oprot.WriteFieldBegin("success");
                    com.vip.vop.cup.api.pay.QueryPayResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void Validate(queryPay_result bean) {
            }
        }
        /// <summary>
        /// Implements PayService on top of OspRestStub. Each public operation runs as a blocking
        /// pair: a send_ method that names the invocation and serializes the args, followed by a
        /// recv_ method that deserializes the result.
        /// </summary>
        public class PayServiceClient : OspRestStub, PayService {
            /// <summary>
            /// Passes the service name and its version string to the OspRestStub base, which is the
            /// only setup the client performs.
            /// </summary>
            public PayServiceClient() : base("vipapis.cup.pay.PayService", "1.0.0") {
            }
            /// <summary>
            /// Sends an empty args struct, then returns whatever CheckResult the reply yields.
            /// </summary>
            public com.vip.hermes.core.health.CheckResult healthCheck() {
                send_healthCheck();
                return recv_healthCheck();
            }
            /// <summary>
            /// InitInvocation names the operation before SendBase serializes the args with the
            /// shared args helper.
            /// </summary>
            private void send_healthCheck() {
                InitInvocation("healthCheck");
                PayServiceHelper.healthCheck_args args_ = new PayServiceHelper.healthCheck_args();
                SendBase<healthCheck_args>(args_, PayServiceHelper.healthCheck_argsHelper.getInstance());
            }
            /// <summary>
            /// result_ starts with success null. If ReceiveBase never fills it, null is returned;
            /// if the result helper's Read runs, a freshly read CheckResult is returned.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult recv_healthCheck() {
                PayServiceHelper.healthCheck_result result_ = new PayServiceHelper.healthCheck_result();
                ReceiveBase<healthCheck_result>(result_, PayServiceHelper.healthCheck_resultHelper.getInstance());
                return result_.GetSuccess();
            }
            /// <summary>
            /// A null req_ is passed through unchanged; pay_argsHelper.Write throws
            /// ArgumentException on it when the args are written.
            /// </summary>
            public com.vip.vop.cup.api.pay.PayResponse pay(com.vip.vop.cup.api.pay.PayReq req_) {
                send_pay(req_);
                return recv_pay();
            }
            /// <summary>
            /// Wraps req_ in pay_args so pay_argsHelper can frame it as the "req" field.
            /// </summary>
            private void send_pay(com.vip.vop.cup.api.pay.PayReq req_) {
                InitInvocation("pay");
                PayServiceHelper.pay_args args_ = new PayServiceHelper.pay_args();
                args_.SetReq(req_);
                SendBase<pay_args>(args_, PayServiceHelper.pay_argsHelper.getInstance());
            }
            /// <summary>
            /// Returns the PayResponse read into a fresh pay_result, or null when ReceiveBase
            /// leaves it unset.
            /// </summary>
            private com.vip.vop.cup.api.pay.PayResponse recv_pay() {
                PayServiceHelper.pay_result result_ = new PayServiceHelper.pay_result();
                ReceiveBase<pay_result>(result_, PayServiceHelper.pay_resultHelper.getInstance());
                return result_.GetSuccess();
            }
            /// <summary>
            /// Same send-then-receive sequence as pay(), for the prePay operation.
            /// </summary>
            public com.vip.vop.cup.api.pay.PrePayResponse prePay(com.vip.vop.cup.api.pay.PrePayReq req_) {
                send_prePay(req_);
                return recv_prePay();
            }
            /// <summary>
            /// Names the "prePay" invocation, then sends req_ wrapped in prePay_args.
            /// </summary>
            private void send_prePay(com.vip.vop.cup.api.pay.PrePayReq req_) {
                InitInvocation("prePay");
                PayServiceHelper.prePay_args args_ = new PayServiceHelper.prePay_args();
                args_.SetReq(req_);
                SendBase<prePay_args>(args_, PayServiceHelper.prePay_argsHelper.getInstance());
            }
            /// <summary>
            /// Returns the PrePayResponse held in a new prePay_result after ReceiveBase, or null
            /// when it stays unset.
            /// </summary>
            private com.vip.vop.cup.api.pay.PrePayResponse recv_prePay() {
                PayServiceHelper.prePay_result result_ = new PayServiceHelper.prePay_result();
                ReceiveBase<prePay_result>(result_, PayServiceHelper.prePay_resultHelper.getInstance());
                return result_.GetSuccess();
            }
            /// <summary>
            /// Same send-then-receive sequence, for the queryPay operation.
            /// </summary>
            public com.vip.vop.cup.api.pay.QueryPayResponse queryPay(com.vip.vop.cup.api.pay.QueryPayReq req_) {
                send_queryPay(req_);
                return recv_queryPay();
            }
            /// <summary>
            /// Names the "queryPay" invocation, then sends req_ wrapped in queryPay_args.
            /// </summary>
            private void send_queryPay(com.vip.vop.cup.api.pay.QueryPayReq req_) {
                InitInvocation("queryPay");
                PayServiceHelper.queryPay_args args_ = new PayServiceHelper.queryPay_args();
                args_.SetReq(req_);
                SendBase<queryPay_args>(args_, PayServiceHelper.queryPay_argsHelper.getInstance());
            }
            /// <summary>
            /// Returns the QueryPayResponse held in a new queryPay_result after ReceiveBase, or
            /// null when it stays unset.
            /// </summary>
            private com.vip.vop.cup.api.pay.QueryPayResponse recv_queryPay() {
                PayServiceHelper.queryPay_result result_ = new PayServiceHelper.queryPay_result();
                ReceiveBase<queryPay_result>(result_, PayServiceHelper.queryPay_resultHelper.getInstance());
                return result_.GetSuccess();
            }
        }
    }
}
