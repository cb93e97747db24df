/*
 * Connects three remote operations (createCustWork, healthCheck, returnResultNotifyUpdate) to the
 * OSP stub. Each operation has an args bean for its input, a result bean for its return value, and
 * a singleton helper that writes or reads these through a Protocol. A client call runs send and
 * then receive. Send names the method with InitInvocation, wraps the input in an args bean and
 * hands it with its helper to SendBase. Receive makes an empty result bean, lets ReceiveBase fill
 * it through the result helper, and returns its success value. The helpers keep no per-call
 * fields, so one static instance of each serves every call.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.cup.supply.vop {
public class CupSupplyDXReturnServiceHelper {
  /// <summary>
  /// Argument bean for createCustWork; its only field is the request, which stays null until
  /// SetRequest is called.
  /// </summary>
  public class createCustWork_args {
        private CupSupplyCreateCustWorkRequest request_;
        public CupSupplyCreateCustWorkRequest GetRequest() {
           return this.request_;
        }
        public void SetRequest(CupSupplyCreateCustWorkRequest value) {
        this.request_ = value;
        }
  }
    
  /// <summary>
  /// Serializer for createCustWork_args, reached through the static OBJ instance that getInstance
  /// returns.
  /// </summary>
  public class createCustWork_argsHelper : TBeanSerializer<createCustWork_args>
  {
    public static createCustWork_argsHelper getInstance(){
        return OBJ;
    }

    /// <summary>
    /// No wrapping field name is read here: a new request is filled straight from the stream by the
    /// request helper and then stored, so a Read that returns always leaves a non-null request.
    /// </summary>
    public void Read(createCustWork_args structs, Protocol iprot){
         CupSupplyCreateCustWorkRequest request = new CupSupplyCreateCustWorkRequest();
         CupSupplyCreateCustWorkRequestHelper.getInstance().Read(request, iprot);
         structs.SetRequest(request);
        Validate(structs);
    }
    public void Write(createCustWork_args structs, Protocol oprot){
      Validate(structs);

      oprot.WriteStructBegin();
      // A null request is left out, which gives a struct holding only the stop marker; no error is
      // raised for it at this level.
      if(structs.GetRequest() != null){
      oprot.WriteFieldBegin("request");
      CupSupplyCreateCustWorkRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
      oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(createCustWork_args bean){
    }

    /// <summary>
    /// Created once when the class is initialised; the helper has no instance fields, so every call
    /// can share it.
    /// </summary>
    public static createCustWork_argsHelper OBJ = new createCustWork_argsHelper();
  }
  /// <summary>
  /// Result bean for createCustWork; success holds the DXReturnResponse that the client hands back
  /// to its caller.
  /// </summary>
  public class createCustWork_result {
        private DXReturnResponse success_;
        public DXReturnResponse GetSuccess() {
           return this.success_;
        }
        public void SetSuccess(DXReturnResponse value) {
        this.success_ = value;
        }
  }
    
  public class createCustWork_resultHelper : TBeanSerializer<createCustWork_result>
  {
    public static createCustWork_resultHelper getInstance(){
        return OBJ;
    }

    /// <summary>
    /// Like the args Read, this reads no field name and always stores a freshly read
    /// DXReturnResponse as success.
    /// </summary>
    public void Read(createCustWork_result structs, Protocol iprot){
         DXReturnResponse success = new DXReturnResponse();
         DXReturnResponseHelper.getInstance().Read(success, iprot);
         structs.SetSuccess(success);
        Validate(structs);
    }
    public void Write(createCustWork_result structs, Protocol oprot){
      Validate(structs);

      oprot.WriteStructBegin();

      // A null success writes an empty struct made of only the begin, the stop marker and the end.
      if(structs.GetSuccess() != null){
      oprot.WriteFieldBegin("success");
      DXReturnResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
      oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(createCustWork_result bean){
    }

    public static createCustWork_resultHelper OBJ = new createCustWork_resultHelper();
  }
  /// <summary>
  /// healthCheck takes no input, so its args bean has no fields.
  /// </summary>
  public class healthCheck_args {
  }
    
  public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
  {
    public static healthCheck_argsHelper getInstance(){
        return OBJ;
    }

    /// <summary>
    /// Nothing is consumed from the stream; only Validate runs.
    /// </summary>
    public void Read(healthCheck_args structs, Protocol iprot){
        Validate(structs);
    }
    public void Write(healthCheck_args structs, Protocol oprot){
      Validate(structs);

      // The written form is always the same empty struct: begin, stop marker, end.
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(healthCheck_args bean){
    }

    public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
  }
  public class healthCheck_result {
        private com.vip.hermes.core.health.CheckResult success_;
        public com.vip.hermes.core.health.CheckResult GetSuccess() {
           return this.success_;
        }
        public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
        this.success_ = value;
        }
  }
    
  public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
  {
    public static healthCheck_resultHelper getInstance(){
        return OBJ;
    }

    /// <summary>
    /// Same shape as the other result Reads, but success is a CheckResult, filled by that type's
    /// own helper.
    /// </summary>
    public void Read(healthCheck_result structs, Protocol iprot){
         com.vip.hermes.core.health.CheckResult success = new com.vip.hermes.core.health.CheckResult();
         com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(success, iprot);
         structs.SetSuccess(success);
        Validate(structs);
    }
    public void Write(healthCheck_result structs, Protocol oprot){
      Validate(structs);

      oprot.WriteStructBegin();

      if(structs.GetSuccess() != null){
      oprot.WriteFieldBegin("success");
      com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
      oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(healthCheck_result bean){
    }

    public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
  }
  /// <summary>
  /// Argument bean for returnResultNotifyUpdate, carrying one notification request.
  /// </summary>
  public class returnResultNotifyUpdate_args {
        private CupSupplyReturnResultNotifyUpdateRequest request_;
        public CupSupplyReturnResultNotifyUpdateRequest GetRequest() {
           return this.request_;
        }
        public void SetRequest(CupSupplyReturnResultNotifyUpdateRequest value) {
        this.request_ = value;
        }
  }
    
  public class returnResultNotifyUpdate_argsHelper : TBeanSerializer<returnResultNotifyUpdate_args>
  {
    public static returnResultNotifyUpdate_argsHelper getInstance(){
        return OBJ;
    }

    /// <summary>
    /// Fills a new notification request through its helper, which enforces no required fields on
    /// read.
    /// </summary>
    public void Read(returnResultNotifyUpdate_args structs, Protocol iprot){
         CupSupplyReturnResultNotifyUpdateRequest request = new CupSupplyReturnResultNotifyUpdateRequest();
         CupSupplyReturnResultNotifyUpdateRequestHelper.getInstance().Read(request, iprot);
         structs.SetRequest(request);
        Validate(structs);
    }
    public void Write(returnResultNotifyUpdate_args structs, Protocol oprot){
      Validate(structs);

      oprot.WriteStructBegin();
      // Leaving the request null skips the field, so the request helper's required-field checks
      // are never reached.
      if(structs.GetRequest() != null){
      oprot.WriteFieldBegin("request");
      CupSupplyReturnResultNotifyUpdateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
      oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(returnResultNotifyUpdate_args bean){
    }

    public static returnResultNotifyUpdate_argsHelper OBJ = new returnResultNotifyUpdate_argsHelper();
  }
  public class returnResultNotifyUpdate_result {
        private DXReturnResponse success_;
        public DXReturnResponse GetSuccess() {
           return this.success_;
        }
        public void SetSuccess(DXReturnResponse value) {
        this.success_ = value;
        }
  }
    
  public class returnResultNotifyUpdate_resultHelper : TBeanSerializer<returnResultNotifyUpdate_result>
  {
    public static returnResultNotifyUpdate_resultHelper getInstance(){
        return OBJ;
    }

    public void Read(returnResultNotifyUpdate_result structs, Protocol iprot){
         DXReturnResponse success = new DXReturnResponse();
         DXReturnResponseHelper.getInstance().Read(success, iprot);
         structs.SetSuccess(success);
        Validate(structs);
    }
    public void Write(returnResultNotifyUpdate_result structs, Protocol oprot){
      Validate(structs);

      oprot.WriteStructBegin();

      if(structs.GetSuccess() != null){
      oprot.WriteFieldBegin("success");
      DXReturnResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
      oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(returnResultNotifyUpdate_result bean){
    }

    public static returnResultNotifyUpdate_resultHelper OBJ = new returnResultNotifyUpdate_resultHelper();
  }

  /// <summary>
  /// Client for the service. Each public method calls send and then receive in that order and adds
  /// no handling of its own. Any exception from the stub or a helper therefore reaches the caller,
  /// such as the ArgumentException for a missing required notification field.
  /// </summary>
  public class CupSupplyDXReturnServiceClient : OspRestStub, CupSupplyDXReturnService
  {
    public CupSupplyDXReturnServiceClient() : base("com.vip.cup.supply.vop.CupSupplyDXReturnService", "1.0.0"){
    }

    public DXReturnResponse createCustWork(CupSupplyCreateCustWorkRequest request_)
    {
      // The request has to go out before its reply is read; the two private halves are only ever
      // called as this pair.
      send_createCustWork(request_);
      return recv_createCustWork();
    }
    private void send_createCustWork(CupSupplyCreateCustWorkRequest request_)
    {
      // The invocation is named before SendBase is called; the other two send methods keep the
      // same order with their own method names.
      InitInvocation("createCustWork");
      createCustWork_args args = new createCustWork_args();
      args.SetRequest(request_);
      // A null request still goes out, as an args struct with no fields.
      this.SendBase(args, createCustWork_argsHelper.getInstance());
    }

    private DXReturnResponse recv_createCustWork()
    {
      createCustWork_result result = new createCustWork_result();
      // ReceiveBase fills the result through its helper; the success value it holds is what the
      // caller gets back.
      this.ReceiveBase(result, createCustWork_resultHelper.getInstance());
      return result.GetSuccess();
    }

    public com.vip.hermes.core.health.CheckResult healthCheck()
    {
      send_healthCheck();
      return recv_healthCheck();
    }
    private void send_healthCheck()
    {
      InitInvocation("healthCheck");
      // An empty args bean still goes through SendBase, so the call carries an empty struct as its
      // arguments.
      healthCheck_args args = new healthCheck_args();
      this.SendBase(args, healthCheck_argsHelper.getInstance());
    }

    private com.vip.hermes.core.health.CheckResult recv_healthCheck()
    {
      healthCheck_result result = new healthCheck_result();
      this.ReceiveBase(result, healthCheck_resultHelper.getInstance());
      return result.GetSuccess();
    }

    public DXReturnResponse returnResultNotifyUpdate(CupSupplyReturnResultNotifyUpdateRequest request_)
    {
      send_returnResultNotifyUpdate(request_);
      return recv_returnResultNotifyUpdate();
    }
    private void send_returnResultNotifyUpdate(CupSupplyReturnResultNotifyUpdateRequest request_)
    {
      InitInvocation("returnResultNotifyUpdate");
      returnResultNotifyUpdate_args args = new returnResultNotifyUpdate_args();
      // A null request goes out as an empty struct. A non-null one is written by
      // CupSupplyReturnResultNotifyUpdateRequestHelper, which throws ArgumentException if mchId,
      // cmd, orderId or result is null.
      args.SetRequest(request_);
      this.SendBase(args, returnResultNotifyUpdate_argsHelper.getInstance());
    }

    private DXReturnResponse recv_returnResultNotifyUpdate()
    {
      returnResultNotifyUpdate_result result = new returnResultNotifyUpdate_result();
      this.ReceiveBase(result, returnResultNotifyUpdate_resultHelper.getInstance());
      return result.GetSuccess();
    }

  }
}
}
