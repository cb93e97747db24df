/*
 * Client-side plumbing for the TradeInService calls healthCheck and
 * tradeInNotifyOrderStatusChange. Each call has an args holder, a result holder and a serializer
 * helper for each. TradeInServiceClient ties them together: a public method sends the args through
 * the args helper, then receives into a result holder through the result helper and returns its
 * success value. The helpers hold no instance fields, and each is reached through a static OBJ
 * returned by getInstance. Writes wrap the payload in an outer struct with a named field, while
 * reads hand the protocol straight to the payload's own helper.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.tradeIn{
    public class TradeInServiceHelper{
    
        public TradeInServiceHelper() {
        }
        
        /// <summary>
        /// Carries no data, since healthCheck takes no arguments, so only an empty struct is sent.
        /// </summary>
        public class healthCheck_args {
            public healthCheck_args() {
            }
        }

        public class tradeInNotifyOrderStatusChange_args {
            /// <summary>
            /// Holds the caller's request by reference; send_tradeInNotifyOrderStatusChange sets it
            /// once per call.
            /// </summary>
            private TradeInNotifyOrderStatusChangeRequest request_;
            public TradeInNotifyOrderStatusChangeRequest GetRequest() {
                return this.request_;
            }
            public void SetRequest(TradeInNotifyOrderStatusChangeRequest value) {
                this.request_ = value;
            }
            public tradeInNotifyOrderStatusChange_args() {
            }
        }

        public class healthCheck_result {
            
            /// <summary>
            /// Filled from the reply by healthCheck_resultHelper and returned by recv_healthCheck.
            /// </summary>
            private com.vip.hermes.core.health.CheckResult success_;
            public com.vip.hermes.core.health.CheckResult GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
                this.success_ = value;
            }
            public healthCheck_result() {
            }
        }

        public class tradeInNotifyOrderStatusChange_result {
            
            /// <summary>
            /// Filled by tradeInNotifyOrderStatusChange_resultHelper and returned by
            /// recv_tradeInNotifyOrderStatusChange.
            /// </summary>
            private TradeInNotifyOrderStatusChangeResponse success_;
            public TradeInNotifyOrderStatusChangeResponse GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(TradeInNotifyOrderStatusChangeResponse value) {
                this.success_ = value;
            }
            public tradeInNotifyOrderStatusChange_result() {
            }
        }

        public  class  healthCheck_argsHelper: TBeanSerializer<TradeInServiceHelper.healthCheck_args>
        {
        
              public static TradeInServiceHelper.healthCheck_argsHelper getInstance(){
                  return OBJ;
              }
              
              /// <summary>
              /// Reads nothing from the protocol because the args carry no fields; only Validate
              /// runs.
              /// </summary>
              public  void  Read(TradeInServiceHelper.healthCheck_args structs, Protocol iprot){
              
                  Validate(structs);
              }
              
              public  void  Write(TradeInServiceHelper.healthCheck_args structs, Protocol oprot){    
                  Validate( structs);
                  // Produces an empty struct: a begin, an immediate field stop, and an end.
                  oprot.WriteStructBegin();
  oprot.WriteFieldStop();
  oprot.WriteStructEnd();
               
              }
              
              public  void  Validate(TradeInServiceHelper.healthCheck_args bean){
              
              }
              
              public static TradeInServiceHelper.healthCheck_argsHelper OBJ = new TradeInServiceHelper.healthCheck_argsHelper();
         }
        public  class  tradeInNotifyOrderStatusChange_argsHelper: TBeanSerializer<TradeInServiceHelper.tradeInNotifyOrderStatusChange_args>
        {
        
              public static TradeInServiceHelper.tradeInNotifyOrderStatusChange_argsHelper getInstance(){
                  return OBJ;
              }
              
              public  void  Read(TradeInServiceHelper.tradeInNotifyOrderStatusChange_args structs, Protocol iprot){
              
                      // No outer struct or field header is read here. A new request is always
                      // created and filled by its own helper, which is given the protocol
                      // directly, so after Read the request is never null.
                      bool isset_request = false;
                      TradeInNotifyOrderStatusChangeRequest _request = new TradeInNotifyOrderStatusChangeRequest();
                      TradeInNotifyOrderStatusChangeRequestHelper.getInstance().Read(_request, iprot);
                      structs.SetRequest(_request);
                      isset_request = true;
                  Validate(structs);
              }
              
              public  void  Write(TradeInServiceHelper.tradeInNotifyOrderStatusChange_args structs, Protocol oprot){    
                  Validate( structs);
                  oprot.WriteStructBegin();
                      // A null request is left out, giving an outer struct with only the field
                      // stop. Otherwise the request is nested under the field name "request".
                      if(structs.GetRequest()!=null){
                          oprot.WriteFieldBegin( "request");
                          TradeInNotifyOrderStatusChangeRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
                          oprot.WriteFieldEnd();
                      }
  oprot.WriteFieldStop();
  oprot.WriteStructEnd();
               
              }
              
              public  void  Validate(TradeInServiceHelper.tradeInNotifyOrderStatusChange_args bean){
              
              }
              
              public static TradeInServiceHelper.tradeInNotifyOrderStatusChange_argsHelper OBJ = new TradeInServiceHelper.tradeInNotifyOrderStatusChange_argsHelper();
         }
        public  class  healthCheck_resultHelper: TBeanSerializer<TradeInServiceHelper.healthCheck_result>
        {
        
              public static TradeInServiceHelper.healthCheck_resultHelper getInstance(){
                  return OBJ;
              }
              
              public  void  Read(TradeInServiceHelper.healthCheck_result structs, Protocol iprot){
              
                      // A new CheckResult is always created and set, so GetSuccess returns a
                      // non-null object after this Read.
                      bool isset_success = false;
                      com.vip.hermes.core.health.CheckResult _success = new com.vip.hermes.core.health.CheckResult();
                      com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
                      structs.SetSuccess(_success);
                      isset_success = true;
                  Validate(structs);
              }
              
              public  void  Write(TradeInServiceHelper.healthCheck_result structs, Protocol oprot){    
                  Validate( structs);
                  oprot.WriteStructBegin();
                      // Written under the field name "success"; a null result writes only the
                      // field stop.
                      if(structs.GetSuccess()!=null){
                          oprot.WriteFieldBegin( "success");
                          com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                          oprot.WriteFieldEnd();
                      }
  oprot.WriteFieldStop();
  oprot.WriteStructEnd();
               
              }
              
              public  void  Validate(TradeInServiceHelper.healthCheck_result bean){
              
              }
              
              public static TradeInServiceHelper.healthCheck_resultHelper OBJ = new TradeInServiceHelper.healthCheck_resultHelper();
         }
        public  class  tradeInNotifyOrderStatusChange_resultHelper: TBeanSerializer<TradeInServiceHelper.tradeInNotifyOrderStatusChange_result>
        {
        
              public static TradeInServiceHelper.tradeInNotifyOrderStatusChange_resultHelper getInstance(){
                  return OBJ;
              }
              
              public  void  Read(TradeInServiceHelper.tradeInNotifyOrderStatusChange_result structs, Protocol iprot){
              
                      // Same pattern as healthCheck_resultHelper.Read, using the response helper
                      // for the payload.
                      bool isset_success = false;
                      TradeInNotifyOrderStatusChangeResponse _success = new TradeInNotifyOrderStatusChangeResponse();
                      TradeInNotifyOrderStatusChangeResponseHelper.getInstance().Read(_success, iprot);
                      structs.SetSuccess(_success);
                      isset_success = true;
                  Validate(structs);
              }
              
              public  void  Write(TradeInServiceHelper.tradeInNotifyOrderStatusChange_result structs, Protocol oprot){    
                  Validate( structs);
                  oprot.WriteStructBegin();
                      if(structs.GetSuccess()!=null){
                          oprot.WriteFieldBegin( "success");
                          TradeInNotifyOrderStatusChangeResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
                          oprot.WriteFieldEnd();
                      }
  oprot.WriteFieldStop();
  oprot.WriteStructEnd();
               
              }
              
              public  void  Validate(TradeInServiceHelper.tradeInNotifyOrderStatusChange_result bean){
              
              }
              
              public static TradeInServiceHelper.tradeInNotifyOrderStatusChange_resultHelper OBJ = new TradeInServiceHelper.tradeInNotifyOrderStatusChange_resultHelper();
         }

        /// <summary>
        /// Implements TradeInService on top of OspRestStub. Each public method calls its send step
        /// and then its receive step, in that order, on this stub.
        /// </summary>
        public class TradeInServiceClient : OspRestStub , TradeInService
        { 
            
            /// <summary>
            /// The base stub receives the fully qualified service name and version "1.0.0" once,
            /// for every call made through this client.
            /// </summary>
            public TradeInServiceClient() : base ("com.vip.cic.service.tradeIn.TradeInService", "1.0.0")
            {
            }

            
            public com.vip.hermes.core.health.CheckResult healthCheck()
            { 
                this.send_healthCheck();
                return this.recv_healthCheck();
            }

            private void send_healthCheck()
            { 
                // InitInvocation names the method before SendBase, so the invocation is set up
                // before the args are serialized.
                this.InitInvocation("healthCheck");
                TradeInServiceHelper.healthCheck_args _args = new TradeInServiceHelper.healthCheck_args();
                // SendBase serializes the empty args through healthCheck_argsHelper, whose Write
                // emits an empty struct.
                base.SendBase<TradeInServiceHelper.healthCheck_args>(_args, TradeInServiceHelper.healthCheck_argsHelper.getInstance());
            }

            private com.vip.hermes.core.health.CheckResult recv_healthCheck()
            { 
                TradeInServiceHelper.healthCheck_result _result = new TradeInServiceHelper.healthCheck_result();
                // ReceiveBase fills the result holder through the result helper, and the return
                // value is whatever that helper set as success.
                base.ReceiveBase(_result, TradeInServiceHelper.healthCheck_resultHelper.getInstance());
                return _result.GetSuccess();
            }

            
            public TradeInNotifyOrderStatusChangeResponse tradeInNotifyOrderStatusChange(TradeInNotifyOrderStatusChangeRequest request_)
            { 
                // The request is passed through unchanged and is not checked for null here; the
                // args helper's Write simply omits a null request.
                this.send_tradeInNotifyOrderStatusChange(request_);
                return this.recv_tradeInNotifyOrderStatusChange();
            }

            private void send_tradeInNotifyOrderStatusChange(TradeInNotifyOrderStatusChangeRequest request_)
            { 
                this.InitInvocation("tradeInNotifyOrderStatusChange");
                TradeInServiceHelper.tradeInNotifyOrderStatusChange_args _args = new TradeInServiceHelper.tradeInNotifyOrderStatusChange_args();
                // The args hold the same request object the caller passed, not a copy.
                _args.SetRequest(request_);
                base.SendBase<TradeInServiceHelper.tradeInNotifyOrderStatusChange_args>(_args, TradeInServiceHelper.tradeInNotifyOrderStatusChange_argsHelper.getInstance());
            }

            private TradeInNotifyOrderStatusChangeResponse recv_tradeInNotifyOrderStatusChange()
            { 
                TradeInServiceHelper.tradeInNotifyOrderStatusChange_result _result = new TradeInServiceHelper.tradeInNotifyOrderStatusChange_result();
                base.ReceiveBase(_result, TradeInServiceHelper.tradeInNotifyOrderStatusChange_resultHelper.getInstance());
                // Returns the response the result helper stored; if ReceiveBase runs that helper's
                // Read, this is a newly created object and never null.
                return _result.GetSuccess();
            }
        }
    }
}
