/*
 * Client-side plumbing for a remote service with three calls: healthCheck, openCallBackFunc and
 * receiveSvipThirdRightsLog. For each call, a small _args class holds the request and a _result
 * class holds the reply under success. A matching helper serializes each holder and delegates the
 * payload to that payload type's own helper. SvipVopServiceClient ties these together: each public
 * method names the call with InitInvocation and sends the args holder through SendBase with its
 * helper. It then builds an empty result holder, passes it to ReceiveBase with the result helper
 * and returns its success value. The helpers are stateless singletons reached through OBJ or
 * getInstance.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Net;
using Osp.Sdk;
using Osp.Sdk.Exception;
using com.vip.hermes;


using com.vip.hermes.core.health;

namespace com.vip.svip.osp.service
{
    //service: com.vip.svip.osp.service.SvipVopService
    public class SvipVopServiceHelper
    {
        
        //method: healthCheck
        public class healthCheck_args
        {
        }

        //method: openCallBackFunc
        public class openCallBackFunc_args
        {
            
            /// <summary>
            /// The single argument of openCallBackFunc. It is null until SetRequest is called, and
            /// while null, Write emits no request field.
            /// </summary>
            private OpenCallBackFuncReq request_;
            
            public OpenCallBackFuncReq GetRequest() {
                return this.request_;
            }
            
            public void SetRequest(OpenCallBackFuncReq value) {
                this.request_ = value;
            }
        }

        //method: receiveSvipThirdRightsLog
        public class receiveSvipThirdRightsLog_args
        {
            
            /// <summary>
            /// The single argument of receiveSvipThirdRightsLog. If it is left null, the args
            /// helper writes an empty struct.
            /// </summary>
            private ReceiveSvipThirdRightsLogRequest request_;
            
            public ReceiveSvipThirdRightsLogRequest GetRequest() {
                return this.request_;
            }
            
            public void SetRequest(ReceiveSvipThirdRightsLogRequest value) {
                this.request_ = value;
            }
        }

        //method: healthCheck
        public class healthCheck_result
        {
            
            /// <summary>
            /// The reply of healthCheck. It stays null until SetSuccess or the result helper's Read
            /// fills it, and recv_healthCheck returns it as it stands.
            /// </summary>
            private CheckResult success_;
            
            public CheckResult GetSuccess() {
                return this.success_;
            }
            
            public void SetSuccess(CheckResult value) {
                this.success_ = value;
            }
        }

        //method: openCallBackFunc
        public class openCallBackFunc_result
        {
            
            /// <summary>
            /// The reply of openCallBackFunc, returned by recv_openCallBackFunc. It is null until
            /// set or read.
            /// </summary>
            private OpenCallBackFuncResp success_;
            
            public OpenCallBackFuncResp GetSuccess() {
                return this.success_;
            }
            
            public void SetSuccess(OpenCallBackFuncResp value) {
                this.success_ = value;
            }
        }

        //method: receiveSvipThirdRightsLog
        public class receiveSvipThirdRightsLog_result
        {
            
            /// <summary>
            /// The reply of receiveSvipThirdRightsLog, returned by recv_receiveSvipThirdRightsLog.
            /// It is null until set or read.
            /// </summary>
            private ThirdSvipOpenResponse success_;
            
            public ThirdSvipOpenResponse GetSuccess() {
                return this.success_;
            }
            
            public void SetSuccess(ThirdSvipOpenResponse value) {
                this.success_ = value;
            }
        }

        
        /// <summary>
        /// Serializer for the argument-less healthCheck call. Its wire form is an empty struct.
        /// </summary>
        public class healthCheck_argsHelper: TBeanSerializer<healthCheck_args>
        {
            
            
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
            
            public static healthCheck_argsHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// Consumes nothing from iprot. It only runs the empty Validate and returns, leaving
            /// structs as it was.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot)
            {
                Validate(structs);
                return;

            }
            
            /// <summary>
            /// Writes a struct with no fields: just the begin marker, the field stop and the end
            /// marker.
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
        
        public class openCallBackFunc_argsHelper: TBeanSerializer<openCallBackFunc_args>
        {
            
            
            public static openCallBackFunc_argsHelper OBJ = new openCallBackFunc_argsHelper();
            
            public static openCallBackFunc_argsHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// Does not open a struct or look for a field name. It makes a fresh
            /// OpenCallBackFuncReq, lets OpenCallBackFuncReqHelper read it directly from iprot and
            /// stores it, so after this call GetRequest returns that new object.
            /// </summary>
            public void Read(openCallBackFunc_args structs, Protocol iprot)
            {
                
                
                OpenCallBackFuncReq request_ = new OpenCallBackFuncReq();
                OpenCallBackFuncReqHelper.getInstance().Read(request_, iprot);
                structs.SetRequest(request_);
                
                Validate(structs);
            }
            
            public void Write(openCallBackFunc_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                
                // The request is wrapped as a field named request inside a struct. A null request
                // produces an empty struct instead of an exception.
                if (null != structs.GetRequest()) {
                    oprot.WriteFieldBegin("request");
                    OpenCallBackFuncReqHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(openCallBackFunc_args bean)
            {
            }

        }
        
        public class receiveSvipThirdRightsLog_argsHelper: TBeanSerializer<receiveSvipThirdRightsLog_args>
        {
            
            
            public static receiveSvipThirdRightsLog_argsHelper OBJ = new receiveSvipThirdRightsLog_argsHelper();
            
            public static receiveSvipThirdRightsLog_argsHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// Same pattern as openCallBackFunc_argsHelper.Read. A new
            /// ReceiveSvipThirdRightsLogRequest is filled by its own helper directly from iprot and
            /// replaces whatever request structs held.
            /// </summary>
            public void Read(receiveSvipThirdRightsLog_args structs, Protocol iprot)
            {
                
                
                ReceiveSvipThirdRightsLogRequest request_ = new ReceiveSvipThirdRightsLogRequest();
                ReceiveSvipThirdRightsLogRequestHelper.getInstance().Read(request_, iprot);
                structs.SetRequest(request_);
                
                Validate(structs);
            }
            
            public void Write(receiveSvipThirdRightsLog_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                
                // A null request is left out rather than rejected. Otherwise
                // ReceiveSvipThirdRightsLogRequestHelper writes the payload between the field
                // markers.
                if (null != structs.GetRequest()) {
                    oprot.WriteFieldBegin("request");
                    ReceiveSvipThirdRightsLogRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                    oprot.WriteFieldEnd();
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(receiveSvipThirdRightsLog_args bean)
            {
            }

        }
        
        public class healthCheck_resultHelper: TBeanSerializer<healthCheck_result>
        {
            
            
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
            
            public static healthCheck_resultHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// Always replaces success with a new CheckResult read by CheckResultHelper, so once
            /// this runs, GetSuccess returns that new object and not null.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot)
            {
                
                
                CheckResult success_ = new CheckResult();
                CheckResultHelper.getInstance().Read(success_, iprot);
                structs.SetSuccess(success_);
                
                Validate(structs);
            }
            
            public void Write(healthCheck_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                
                // The reply sits under a field named success. When success is null, only the empty
                // struct is written.
                if (null != structs.GetSuccess()) {
                    oprot.WriteFieldBegin("success");
                    CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_result bean)
            {
            }

        }
        
        public class openCallBackFunc_resultHelper: TBeanSerializer<openCallBackFunc_result>
        {
            
            
            public static openCallBackFunc_resultHelper OBJ = new openCallBackFunc_resultHelper();
            
            public static openCallBackFunc_resultHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// Same shape as the healthCheck result: a fresh OpenCallBackFuncResp read by its
            /// helper is stored as success, replacing any earlier value.
            /// </summary>
            public void Read(openCallBackFunc_result structs, Protocol iprot)
            {
                
                
                OpenCallBackFuncResp success_ = new OpenCallBackFuncResp();
                OpenCallBackFuncRespHelper.getInstance().Read(success_, iprot);
                structs.SetSuccess(success_);
                
                Validate(structs);
            }
            
            public void Write(openCallBackFunc_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                
                // A null success is omitted, giving an empty struct; otherwise
                // OpenCallBackFuncRespHelper writes the payload inside the success field.
                if (null != structs.GetSuccess()) {
                    oprot.WriteFieldBegin("success");
                    OpenCallBackFuncRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(openCallBackFunc_result bean)
            {
            }

        }
        
        public class receiveSvipThirdRightsLog_resultHelper: TBeanSerializer<receiveSvipThirdRightsLog_result>
        {
            
            
            public static receiveSvipThirdRightsLog_resultHelper OBJ = new receiveSvipThirdRightsLog_resultHelper();
            
            public static receiveSvipThirdRightsLog_resultHelper getInstance() 
            {
                return OBJ;
            }

            
            /// <summary>
            /// A fresh ThirdSvipOpenResponse filled by ThirdSvipOpenResponseHelper becomes success,
            /// whatever structs held before.
            /// </summary>
            public void Read(receiveSvipThirdRightsLog_result structs, Protocol iprot)
            {
                
                
                ThirdSvipOpenResponse success_ = new ThirdSvipOpenResponse();
                ThirdSvipOpenResponseHelper.getInstance().Read(success_, iprot);
                structs.SetSuccess(success_);
                
                Validate(structs);
            }
            
            public void Write(receiveSvipThirdRightsLog_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                
                // A null success is omitted rather than rejected.
                if (null != structs.GetSuccess()) {
                    oprot.WriteFieldBegin("success");
                    ThirdSvipOpenResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(receiveSvipThirdRightsLog_result bean)
            {
            }

        }
        
        /// <summary>
        /// Implements SvipVopService on top of OspRestStub, whose InitInvocation, SendBase and
        /// ReceiveBase carry each call.
        /// </summary>
        public class SvipVopServiceClient: OspRestStub, SvipVopService
        {
            /// <summary>
            /// Passes the fully qualified service name and the version 1.0.0 to OspRestStub.
            /// </summary>
            public SvipVopServiceClient(): base("com.vip.svip.osp.service.SvipVopService", "1.0.0") {}


            /// <summary>
            /// Sends and then receives, in that order, on this stub. The return value is whatever
            /// recv_healthCheck extracts from the reply holder.
            /// </summary>
            public CheckResult healthCheck()
            {
                this.send_healthCheck();
                return this.recv_healthCheck();
            }

            private void send_healthCheck()
            {
                // InitInvocation names the call first; only then does SendBase write an empty
                // healthCheck_args through its helper.
                this.InitInvocation("healthCheck");
                healthCheck_args request_ = new healthCheck_args();
                SendBase<healthCheck_args>(request_, healthCheck_argsHelper.getInstance());
                
            }

            private CheckResult recv_healthCheck()
            {
                
                
                // A fresh, empty holder goes to ReceiveBase with the matching helper. If nothing
                // fills it, GetSuccess returns null.
                healthCheck_result result_ = new healthCheck_result();
                ReceiveBase<healthCheck_result>(result_, healthCheck_resultHelper.getInstance());
                return result_.GetSuccess();
            }


            /// <summary>
            /// Same send-then-receive flow. request_ is passed through as given, and a null request
            /// goes out as an empty args struct.
            /// </summary>
            public OpenCallBackFuncResp openCallBackFunc(OpenCallBackFuncReq request_)
            {
                this.send_openCallBackFunc(request_);
                return this.recv_openCallBackFunc();
            }

            private void send_openCallBackFunc(OpenCallBackFuncReq request_)
            {
                this.InitInvocation("openCallBackFunc");
                openCallBackFunc_args request__ = new openCallBackFunc_args();
                // The caller's object is placed in the holder as is, so the helper serializes it
                // in whatever state it has when SendBase runs.
                request__.SetRequest(request_);
                SendBase<openCallBackFunc_args>(request__, openCallBackFunc_argsHelper.getInstance());
                
            }

            private OpenCallBackFuncResp recv_openCallBackFunc()
            {
                
                
                // The result helper stores the decoded OpenCallBackFuncResp as success; this
                // method returns it unchanged.
                openCallBackFunc_result result_ = new openCallBackFunc_result();
                ReceiveBase<openCallBackFunc_result>(result_, openCallBackFunc_resultHelper.getInstance());
                return result_.GetSuccess();
            }


            /// <summary>
            /// Same send-then-receive flow as openCallBackFunc, with the request wrapped in
            /// receiveSvipThirdRightsLog_args.
            /// </summary>
            public ThirdSvipOpenResponse receiveSvipThirdRightsLog(ReceiveSvipThirdRightsLogRequest request_)
            {
                this.send_receiveSvipThirdRightsLog(request_);
                return this.recv_receiveSvipThirdRightsLog();
            }

            private void send_receiveSvipThirdRightsLog(ReceiveSvipThirdRightsLogRequest request_)
            {
                // The call name passed to InitInvocation matches this method's name, as with the
                // other two calls.
                this.InitInvocation("receiveSvipThirdRightsLog");
                receiveSvipThirdRightsLog_args request__ = new receiveSvipThirdRightsLog_args();
                request__.SetRequest(request_);
                SendBase<receiveSvipThirdRightsLog_args>(request__, receiveSvipThirdRightsLog_argsHelper.getInstance());
                
            }

            private ThirdSvipOpenResponse recv_receiveSvipThirdRightsLog()
            {
                
                
                // Filled by ReceiveBase through receiveSvipThirdRightsLog_resultHelper. Its
                // success value, or null if unset, is the method's result.
                receiveSvipThirdRightsLog_result result_ = new receiveSvipThirdRightsLog_result();
                ReceiveBase<receiveSvipThirdRightsLog_result>(result_, receiveSvipThirdRightsLog_resultHelper.getInstance());
                return result_.GetSuccess();
            }

        }

    }


}
