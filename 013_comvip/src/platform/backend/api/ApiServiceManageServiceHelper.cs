/*
 * Defines, for a remote service-management API, one argument holder and one result holder per
 * operation, a serializer for each holder, and a client that chains them together. Each public
 * client call names the operation with InitInvocation, wraps its parameters in a new _args holder
 * and passes it with the matching _argsHelper to SendBase. It then creates an empty _result holder
 * and hands it with its _resultHelper to ReceiveBase, returning the holder's success value when
 * there is one. The helpers have no instance fields and are shared through getInstance. Most
 * argument writers reject a null parameter with ArgumentException, and the list and map readers
 * treat the first exception they meet as the end of the collection.
 */
using System;
using System.Collections.Generic;
namespace com.vip.platform.backend.api {
  /// <summary>
  /// Only a container: it declares no fields or methods of its own, and every holder, serializer
  /// and the client below are nested types reached as ApiServiceManageServiceHelper.Name.
  /// </summary>
  public class ApiServiceManageServiceHelper {
  
    /// <summary>
    /// Argument holder for batchUpdateMethod with one field, the request object; req_ starts null
    /// and stays so until SetReq, and batchUpdateMethod_argsHelper.Write throws if it is still null
    /// when writing.
    /// </summary>
    public class batchUpdateMethod_args{
    
      private BatchUpdateMethodReq req_;
    
      public BatchUpdateMethodReq GetReq(){
        return this.req_;
      }
      public void SetReq(BatchUpdateMethodReq value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for deleteService; the client copies its serviceName_ parameter in
    /// unchanged, so a null name reaches the helper and is rejected there rather than here.
    /// </summary>
    public class deleteService_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Has no fields because getAllServiceNameList takes no parameters, yet an instance is still
    /// created and passed to SendBase, and its helper writes an empty but framed struct.
    /// </summary>
    public class getAllServiceNameList_args{
    }
    
    
    
    
    /// <summary>
    /// Argument holder for getMethodListByServiceName; the setter stores the reference as given,
    /// with no trimming or null check, leaving the null test to the helper's Write.
    /// </summary>
    public class getMethodListByServiceName_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Empty argument holder for getVmsSwitch, which sends no parameters.
    /// </summary>
    public class getVmsSwitch_args{
    }
    
    
    
    
    /// <summary>
    /// Empty argument holder for healthCheck; its helper writes only the struct framing.
    /// </summary>
    public class healthCheck_args{
    }
    
    
    
    
    /// <summary>
    /// Argument holder for initDomain; unlike the other serviceName holders, a null name here
    /// passes through Write without an exception and is simply left out of the output.
    /// </summary>
    public class initDomain_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for queryAdditionalInfo; a null serviceName makes
    /// queryAdditionalInfo_argsHelper.Write throw ArgumentException.
    /// </summary>
    public class queryAdditionalInfo_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Empty argument holder for queryCategoryMap, which takes no parameters.
    /// </summary>
    public class queryCategoryMap_args{
    }
    
    
    
    
    /// <summary>
    /// Argument holder for queryDomainInfo; carries one service name, which its helper's Write
    /// requires to be non-null.
    /// </summary>
    public class queryDomainInfo_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for queryMethod, wrapping a QueryMethodReq that queryMethod_argsHelper
    /// serializes through QueryMethodReqHelper.
    /// </summary>
    public class queryMethod_args{
    
      private QueryMethodReq req_;
    
      public QueryMethodReq GetReq(){
        return this.req_;
      }
      public void SetReq(QueryMethodReq value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Holds the API id for queryMethodDetail as a nullable int, so an unset value is distinct from
    /// 0; the client always passes a plain int and the helper's Read stores the int from ReadI32,
    /// so along those paths apiId_ is never null.
    /// </summary>
    public class queryMethodDetail_args{
    
      private int? apiId_;
    
      public int? GetApiId(){
        return this.apiId_;
      }
      public void SetApiId(int? value){
        this.apiId_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for queryService, wrapping a QueryServiceReq that must be non-null when
    /// written.
    /// </summary>
    public class queryService_args{
    
      private QueryServiceReq req_;
    
      public QueryServiceReq GetReq(){
        return this.req_;
      }
      public void SetReq(QueryServiceReq value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for queryServiceDetail; one service name, rejected by the helper's Write
    /// when null.
    /// </summary>
    public class queryServiceDetail_args{
    
      private string serviceName_;
    
      public string GetServiceName(){
        return this.serviceName_;
      }
      public void SetServiceName(string value){
        this.serviceName_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Holds the switch value for setVmsSwitch as bool?, giving three states: null means not set
    /// and Write refuses to send it, while true and false are written as they are.
    /// </summary>
    public class setVmsSwitch_args{
    
      private bool? on_;
    
      public bool? GetOn(){
        return this.on_;
      }
      public void SetOn(bool? value){
        this.on_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for updateAdditionalInfo; its request type is UpdateAdditionalInfo and it is
    /// serialized by UpdateAdditionalInfoHelper.
    /// </summary>
    public class updateAdditionalInfo_args{
    
      private UpdateAdditionalInfo req_;
    
      public UpdateAdditionalInfo GetReq(){
        return this.req_;
      }
      public void SetReq(UpdateAdditionalInfo value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for updateMethod, wrapping one UpdateMethodReq.
    /// </summary>
    public class updateMethod_args{
    
      private UpdateMethodReq req_;
    
      public UpdateMethodReq GetReq(){
        return this.req_;
      }
      public void SetReq(UpdateMethodReq value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Argument holder for updateService, wrapping one UpdateServiceReq.
    /// </summary>
    public class updateService_args{
    
      private UpdateServiceReq req_;
    
      public UpdateServiceReq GetReq(){
        return this.req_;
      }
      public void SetReq(UpdateServiceReq value){
        this.req_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for batchUpdateMethod; it has no fields because the operation returns nothing,
    /// and it exists so ReceiveBase has an object and a helper to work with.
    /// </summary>
    public class batchUpdateMethod_result{
    }
    
    
    
    
    /// <summary>
    /// Empty result holder for deleteService, which returns nothing.
    /// </summary>
    public class deleteService_result{
    }
    
    
    
    
    /// <summary>
    /// Result holder for getAllServiceNameList; success_ receives the list built by
    /// getAllServiceNameList_resultHelper.Read, which is a new list and may be empty but is never
    /// null once that Read has run.
    /// </summary>
    public class getAllServiceNameList_result{
    
      private List<string> success_;
    
      public List<string> GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(List<string> value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for getMethodListByServiceName; success_ is filled the same way as for
    /// getAllServiceNameList, one string per list element.
    /// </summary>
    public class getMethodListByServiceName_result{
    
      private List<string> success_;
    
      public List<string> GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(List<string> value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for getVmsSwitch; the switch state comes back as a string, not a bool, and is
    /// passed to the caller without conversion.
    /// </summary>
    public class getVmsSwitch_result{
    
      private string success_;
    
      public string GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(string value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for healthCheck, carrying a com.vip.hermes.core.health.CheckResult read
    /// through that type's own helper.
    /// </summary>
    public class healthCheck_result{
    
      private com.vip.hermes.core.health.CheckResult success_;
    
      public com.vip.hermes.core.health.CheckResult GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(com.vip.hermes.core.health.CheckResult value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Empty result holder for initDomain.
    /// </summary>
    public class initDomain_result{
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryAdditionalInfo; the information is a single string returned as read.
    /// </summary>
    public class queryAdditionalInfo_result{
    
      private string success_;
    
      public string GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(string value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryCategoryMap; keys are int? but the helper reads them with ReadI32, so
    /// every key it stores has a value.
    /// </summary>
    public class queryCategoryMap_result{
    
      private Dictionary<int?, string> success_;
    
      public Dictionary<int?, string> GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(Dictionary<int?, string> value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryDomainInfo, wrapping one ApiServiceDomainInfo.
    /// </summary>
    public class queryDomainInfo_result{
    
      private ApiServiceDomainInfo success_;
    
      public ApiServiceDomainInfo GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(ApiServiceDomainInfo value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryMethod, wrapping one QueryMethodResp.
    /// </summary>
    public class queryMethod_result{
    
      private QueryMethodResp success_;
    
      public QueryMethodResp GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(QueryMethodResp value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryMethodDetail, wrapping one ApiMethod.
    /// </summary>
    public class queryMethodDetail_result{
    
      private ApiMethod success_;
    
      public ApiMethod GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(ApiMethod value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryService, wrapping one QueryServiceResp.
    /// </summary>
    public class queryService_result{
    
      private QueryServiceResp success_;
    
      public QueryServiceResp GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(QueryServiceResp value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Result holder for queryServiceDetail, wrapping one ApiService.
    /// </summary>
    public class queryServiceDetail_result{
    
      private ApiService success_;
    
      public ApiService GetSuccess(){
        return this.success_;
      }
      public void SetSuccess(ApiService value){
        this.success_ = value;
      }
    }
    
    
    
    
    /// <summary>
    /// Empty result holder for setVmsSwitch, which returns nothing.
    /// </summary>
    public class setVmsSwitch_result{
    }
    
    
    
    
    /// <summary>
    /// updateAdditionalInfo, updateMethod and updateService each have an empty result holder like
    /// this one, as none of them returns a value.
    /// </summary>
    public class updateAdditionalInfo_result{
    }
    
    
    
    
    public class updateMethod_result{
    }
    
    
    
    
    public class updateService_result{
    }
    
    
    
    
    /// <summary>
    /// Serializer for batchUpdateMethod_args. Like every helper here it has no instance fields, so
    /// one shared instance can be reused across calls; the nested request is read and written by
    /// BatchUpdateMethodReqHelper, not field by field here.
    /// </summary>
    public class batchUpdateMethod_argsHelper : Osp.Sdk.Base.TBeanSerializer<batchUpdateMethod_args> {
      
      /// <summary>
      /// Created during type initialization and returned by every getInstance call; the field is
      /// public and not readonly, so assigning to it would change the instance all later callers
      /// receive.
      /// </summary>
      public static batchUpdateMethod_argsHelper OBJ = new batchUpdateMethod_argsHelper();
      
      public static batchUpdateMethod_argsHelper getInstance(){
        return OBJ;
      }
      
      /// <summary>
      /// Always allocates a new BatchUpdateMethodReq and lets its helper fill it from iprot before
      /// attaching it, so after a normal return req is non-null; Validate runs last so it sees the
      /// completed holder.
      /// </summary>
      public void Read(batchUpdateMethod_args structs, Osp.Sdk.Protocol.Protocol iprot){
        BatchUpdateMethodReq req = new BatchUpdateMethodReq();
        BatchUpdateMethodReqHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      /// <summary>
      /// Validate runs before anything touches oprot, so a check placed there could stop the write
      /// before any output is produced; after it come struct begin, the req field with the nested
      /// struct inside, field stop and struct end.
      /// </summary>
      public void Write(batchUpdateMethod_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          BatchUpdateMethodReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          // A null request is caught only after WriteStructBegin has run, so the exception leaves
          // oprot holding an opened struct with no end.
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      /// <summary>
      /// Empty body, so the Validate calls in Read and Write check nothing; in this file the null
      /// tests inside the Write methods are the only checks on outgoing data.
      /// </summary>
      public void Validate(batchUpdateMethod_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for deleteService_args: a struct with one string field, serviceName, required to
    /// be non-null when writing.
    /// </summary>
    public class deleteService_argsHelper : Osp.Sdk.Base.TBeanSerializer<deleteService_args> {
      
      public static deleteService_argsHelper OBJ = new deleteService_argsHelper();
      
      public static deleteService_argsHelper getInstance(){
        return OBJ;
      }
      
      /// <summary>
      /// Takes the name with a single ReadString call, with no struct or field markers read around
      /// it, and stores the result as returned.
      /// </summary>
      public void Read(deleteService_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(deleteService_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }else{
          // Example: deleteService(null) puts null in the holder, so when this Write runs it
          // reaches this throw after the struct has already been opened.
          throw new System.ArgumentException("serviceName can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(deleteService_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for the parameterless getAllServiceNameList_args: Read consumes nothing from
    /// iprot and Write emits only struct begin, field stop and struct end.
    /// </summary>
    public class getAllServiceNameList_argsHelper : Osp.Sdk.Base.TBeanSerializer<getAllServiceNameList_args> {
      
      public static getAllServiceNameList_argsHelper OBJ = new getAllServiceNameList_argsHelper();
      
      public static getAllServiceNameList_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getAllServiceNameList_args structs, Osp.Sdk.Protocol.Protocol iprot){
        
        this.Validate(structs);
      }
      
      public void Write(getAllServiceNameList_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getAllServiceNameList_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for getMethodListByServiceName_args; same single-string layout and null rejection
    /// as the deleteService helper.
    /// </summary>
    public class getMethodListByServiceName_argsHelper : Osp.Sdk.Base.TBeanSerializer<getMethodListByServiceName_args> {
      
      public static getMethodListByServiceName_argsHelper OBJ = new getMethodListByServiceName_argsHelper();
      
      public static getMethodListByServiceName_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getMethodListByServiceName_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(getMethodListByServiceName_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("serviceName can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getMethodListByServiceName_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Framing-only serializer for getVmsSwitch_args, identical in shape to the other parameterless
    /// helpers.
    /// </summary>
    public class getVmsSwitch_argsHelper : Osp.Sdk.Base.TBeanSerializer<getVmsSwitch_args> {
      
      public static getVmsSwitch_argsHelper OBJ = new getVmsSwitch_argsHelper();
      
      public static getVmsSwitch_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getVmsSwitch_args structs, Osp.Sdk.Protocol.Protocol iprot){
        
        this.Validate(structs);
      }
      
      public void Write(getVmsSwitch_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getVmsSwitch_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Framing-only serializer for healthCheck_args.
    /// </summary>
    public class healthCheck_argsHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_args> {
      
      public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
      
      public static healthCheck_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(healthCheck_args structs, Osp.Sdk.Protocol.Protocol iprot){
        
        this.Validate(structs);
      }
      
      public void Write(healthCheck_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(healthCheck_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for initDomain_args. Read matches the other serviceName readers, but Write has no
    /// else branch, so a null name is never rejected.
    /// </summary>
    public class initDomain_argsHelper : Osp.Sdk.Base.TBeanSerializer<initDomain_args> {
      
      public static initDomain_argsHelper OBJ = new initDomain_argsHelper();
      
      public static initDomain_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(initDomain_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(initDomain_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        // With serviceName null this block is skipped and the output is struct begin, field stop
        // and struct end, the same sequence of calls a parameterless operation produces.
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(initDomain_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryAdditionalInfo_args with a required serviceName field.
    /// </summary>
    public class queryAdditionalInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryAdditionalInfo_args> {
      
      public static queryAdditionalInfo_argsHelper OBJ = new queryAdditionalInfo_argsHelper();
      
      public static queryAdditionalInfo_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryAdditionalInfo_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(queryAdditionalInfo_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("serviceName can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryAdditionalInfo_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Framing-only serializer for queryCategoryMap_args.
    /// </summary>
    public class queryCategoryMap_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryCategoryMap_args> {
      
      public static queryCategoryMap_argsHelper OBJ = new queryCategoryMap_argsHelper();
      
      public static queryCategoryMap_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryCategoryMap_args structs, Osp.Sdk.Protocol.Protocol iprot){
        
        this.Validate(structs);
      }
      
      public void Write(queryCategoryMap_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryCategoryMap_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryDomainInfo_args with a required serviceName field.
    /// </summary>
    public class queryDomainInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryDomainInfo_args> {
      
      public static queryDomainInfo_argsHelper OBJ = new queryDomainInfo_argsHelper();
      
      public static queryDomainInfo_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryDomainInfo_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(queryDomainInfo_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("serviceName can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryDomainInfo_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryMethod_args; the nested QueryMethodReq is handled entirely by
    /// QueryMethodReqHelper.
    /// </summary>
    public class queryMethod_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryMethod_args> {
      
      public static queryMethod_argsHelper OBJ = new queryMethod_argsHelper();
      
      public static queryMethod_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryMethod_args structs, Osp.Sdk.Protocol.Protocol iprot){
        // A new request object is made on each Read, so nothing from an earlier read carries over
        // into this holder.
        QueryMethodReq req = new QueryMethodReq();
        QueryMethodReqHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      public void Write(queryMethod_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          QueryMethodReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryMethod_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryMethodDetail_args, whose only field is the 32-bit apiId.
    /// </summary>
    public class queryMethodDetail_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryMethodDetail_args> {
      
      public static queryMethodDetail_argsHelper OBJ = new queryMethodDetail_argsHelper();
      
      public static queryMethodDetail_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryMethodDetail_args structs, Osp.Sdk.Protocol.Protocol iprot){
        int apiId;
        // ReadI32 gives a plain int, which SetApiId stores as a non-null int?; a read value of 0
        // is kept as 0, not treated as missing.
        apiId = iprot.ReadI32();
        structs.SetApiId(apiId);
        
        this.Validate(structs);
      }
      
      public void Write(queryMethodDetail_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetApiId() != null){
          oprot.WriteFieldBegin("apiId");
          // The cast is reached only after the null test, so it unwraps a value that exists;
          // example: apiId 42 is written as field apiId with WriteI32(42).
          oprot.WriteI32((int)structs.GetApiId());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("apiId can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryMethodDetail_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryService_args, delegating the nested QueryServiceReq to
    /// QueryServiceReqHelper.
    /// </summary>
    public class queryService_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryService_args> {
      
      public static queryService_argsHelper OBJ = new queryService_argsHelper();
      
      public static queryService_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryService_args structs, Osp.Sdk.Protocol.Protocol iprot){
        QueryServiceReq req = new QueryServiceReq();
        QueryServiceReqHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      public void Write(queryService_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          QueryServiceReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryService_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryServiceDetail_args with a required serviceName field.
    /// </summary>
    public class queryServiceDetail_argsHelper : Osp.Sdk.Base.TBeanSerializer<queryServiceDetail_args> {
      
      public static queryServiceDetail_argsHelper OBJ = new queryServiceDetail_argsHelper();
      
      public static queryServiceDetail_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryServiceDetail_args structs, Osp.Sdk.Protocol.Protocol iprot){
        string serviceName;
        serviceName = iprot.ReadString();
        structs.SetServiceName(serviceName);
        
        this.Validate(structs);
      }
      
      public void Write(queryServiceDetail_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetServiceName() != null){
          oprot.WriteFieldBegin("serviceName");
          oprot.WriteString(structs.GetServiceName());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("serviceName can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryServiceDetail_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for setVmsSwitch_args, whose one field is the bool on.
    /// </summary>
    public class setVmsSwitch_argsHelper : Osp.Sdk.Base.TBeanSerializer<setVmsSwitch_args> {
      
      public static setVmsSwitch_argsHelper OBJ = new setVmsSwitch_argsHelper();
      
      public static setVmsSwitch_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(setVmsSwitch_args structs, Osp.Sdk.Protocol.Protocol iprot){
        bool on;
        // ReadBool yields a plain bool, so after Read the holder's value is true or false, never
        // null.
        on = iprot.ReadBool();
        structs.SetOn(on);
        
        this.Validate(structs);
      }
      
      public void Write(setVmsSwitch_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetOn() != null){
          oprot.WriteFieldBegin("on");
          // Unwraps the bool? only after the null check; setVmsSwitch(true) arrives here and is
          // written as WriteBool(true) inside field on.
          oprot.WriteBool((bool)structs.GetOn());
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("on can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(setVmsSwitch_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for updateAdditionalInfo_args, delegating the nested request to
    /// UpdateAdditionalInfoHelper.
    /// </summary>
    public class updateAdditionalInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<updateAdditionalInfo_args> {
      
      public static updateAdditionalInfo_argsHelper OBJ = new updateAdditionalInfo_argsHelper();
      
      public static updateAdditionalInfo_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateAdditionalInfo_args structs, Osp.Sdk.Protocol.Protocol iprot){
        UpdateAdditionalInfo req = new UpdateAdditionalInfo();
        UpdateAdditionalInfoHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      public void Write(updateAdditionalInfo_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          UpdateAdditionalInfoHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateAdditionalInfo_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for updateMethod_args, delegating the nested request to UpdateMethodReqHelper.
    /// </summary>
    public class updateMethod_argsHelper : Osp.Sdk.Base.TBeanSerializer<updateMethod_args> {
      
      public static updateMethod_argsHelper OBJ = new updateMethod_argsHelper();
      
      public static updateMethod_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateMethod_args structs, Osp.Sdk.Protocol.Protocol iprot){
        UpdateMethodReq req = new UpdateMethodReq();
        UpdateMethodReqHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      public void Write(updateMethod_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          UpdateMethodReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateMethod_args bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for updateService_args, delegating the nested request to UpdateServiceReqHelper.
    /// </summary>
    public class updateService_argsHelper : Osp.Sdk.Base.TBeanSerializer<updateService_args> {
      
      public static updateService_argsHelper OBJ = new updateService_argsHelper();
      
      public static updateService_argsHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateService_args structs, Osp.Sdk.Protocol.Protocol iprot){
        UpdateServiceReq req = new UpdateServiceReq();
        UpdateServiceReqHelper.getInstance().Read(req, iprot);
        structs.SetReq(req);
        
        this.Validate(structs);
      }
      
      public void Write(updateService_args structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetReq() != null){
          oprot.WriteFieldBegin("req");
          UpdateServiceReqHelper.getInstance().Write(structs.GetReq(), oprot);
          oprot.WriteFieldEnd();
        }else{
          throw new System.ArgumentException("req can not be null!");
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateService_args bean){
      }
      
    }
    
    
    
    /// <summary>
    /// Serializer for the empty batchUpdateMethod_result: Read takes nothing from iprot and Write
    /// emits only framing, so this helper reads no payload when the result is received.
    /// </summary>
    public class batchUpdateMethod_resultHelper : Osp.Sdk.Base.TBeanSerializer<batchUpdateMethod_result> {
      
      public static batchUpdateMethod_resultHelper OBJ = new batchUpdateMethod_resultHelper();
      
      public static batchUpdateMethod_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(batchUpdateMethod_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(batchUpdateMethod_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(batchUpdateMethod_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Same empty shape, for deleteService_result.
    /// </summary>
    public class deleteService_resultHelper : Osp.Sdk.Base.TBeanSerializer<deleteService_result> {
      
      public static deleteService_resultHelper OBJ = new deleteService_resultHelper();
      
      public static deleteService_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(deleteService_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(deleteService_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(deleteService_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for getAllServiceNameList_result; with getMethodListByServiceName_resultHelper it
    /// is one of the two places in this file where a list is read or written.
    /// </summary>
    public class getAllServiceNameList_resultHelper : Osp.Sdk.Base.TBeanSerializer<getAllServiceNameList_result> {
      
      public static getAllServiceNameList_resultHelper OBJ = new getAllServiceNameList_resultHelper();
      
      public static getAllServiceNameList_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getAllServiceNameList_result structs, Osp.Sdk.Protocol.Protocol iprot){
          List<string> success;
          // The list is created before reading, so a reply whose first read already throws still
          // yields an empty list, not null.
          success = new List<string>();
          iprot.ReadListBegin();
          // No element count is used: the loop keeps calling ReadString until any exception is
          // thrown, and that exception ends the list. Example: three strings followed by a read
          // that throws produce a list of exactly those three strings.
          while (true){
            try 
            {
              string _element0;
              // Each successful ReadString appends one element, so list order matches read order.
              _element0 = iprot.ReadString();
              success.Add(_element0);
            }
            catch (Exception) 
            {
              // The caught exception is discarded, not rethrown, so the caller sees only the
              // elements read before it.
              break;
            }
          }
          // ReadListEnd runs after the loop exits, whichever exception ended it.
          iprot.ReadListEnd();
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(getAllServiceNameList_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        // A null list is left out instead of rejected, so the struct is written with no fields; an
        // empty list still writes the success field with list begin and end markers and no
        // elements between them.
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          oprot.WriteListBegin();
            // WriteListBegin gets no size, and each element follows with WriteString in list
            // order.
            foreach (string _iter1 in structs.GetSuccess())          {
              oprot.WriteString(_iter1);
            }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getAllServiceNameList_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for getMethodListByServiceName_result; its list handling matches
    /// getAllServiceNameList_resultHelper's, including ending the read at the first exception.
    /// </summary>
    public class getMethodListByServiceName_resultHelper : Osp.Sdk.Base.TBeanSerializer<getMethodListByServiceName_result> {
      
      public static getMethodListByServiceName_resultHelper OBJ = new getMethodListByServiceName_resultHelper();
      
      public static getMethodListByServiceName_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getMethodListByServiceName_result structs, Osp.Sdk.Protocol.Protocol iprot){
          List<string> success;
          success = new List<string>();
          iprot.ReadListBegin();
          while (true){
            try 
            {
              string _element2;
              _element2 = iprot.ReadString();
              success.Add(_element2);
            }
            catch (Exception) 
            {
              // As in the other list reader, the exception is swallowed and marks the end of the
              // list.
              break;
            }
          }
          iprot.ReadListEnd();
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(getMethodListByServiceName_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          oprot.WriteListBegin();
            foreach (string _iter3 in structs.GetSuccess())          {
              oprot.WriteString(_iter3);
            }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getMethodListByServiceName_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for getVmsSwitch_result, a single string.
    /// </summary>
    public class getVmsSwitch_resultHelper : Osp.Sdk.Base.TBeanSerializer<getVmsSwitch_result> {
      
      public static getVmsSwitch_resultHelper OBJ = new getVmsSwitch_resultHelper();
      
      public static getVmsSwitch_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(getVmsSwitch_result structs, Osp.Sdk.Protocol.Protocol iprot){
        string success;
        // Stores whatever string ReadString returns, with no struct or field markers read around
        // it.
        success = iprot.ReadString();
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(getVmsSwitch_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        // Result writers skip a null value instead of throwing, unlike most argument writers, so a
        // null success produces an empty struct.
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          oprot.WriteString(structs.GetSuccess());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(getVmsSwitch_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for healthCheck_result, delegating the CheckResult to
    /// com.vip.hermes.core.health.CheckResultHelper.
    /// </summary>
    public class healthCheck_resultHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_result> {
      
      public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
      
      public static healthCheck_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(healthCheck_result structs, Osp.Sdk.Protocol.Protocol iprot){
        // A new CheckResult is always created and filled, so after Read success is non-null.
        com.vip.hermes.core.health.CheckResult success = new com.vip.hermes.core.health.CheckResult();
        com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(healthCheck_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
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
      
    }
    
    
    
    
    /// <summary>
    /// Empty-result serializer for initDomain_result.
    /// </summary>
    public class initDomain_resultHelper : Osp.Sdk.Base.TBeanSerializer<initDomain_result> {
      
      public static initDomain_resultHelper OBJ = new initDomain_resultHelper();
      
      public static initDomain_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(initDomain_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(initDomain_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(initDomain_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryAdditionalInfo_result, a single string.
    /// </summary>
    public class queryAdditionalInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryAdditionalInfo_result> {
      
      public static queryAdditionalInfo_resultHelper OBJ = new queryAdditionalInfo_resultHelper();
      
      public static queryAdditionalInfo_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryAdditionalInfo_result structs, Osp.Sdk.Protocol.Protocol iprot){
        string success;
        success = iprot.ReadString();
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryAdditionalInfo_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          oprot.WriteString(structs.GetSuccess());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryAdditionalInfo_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryCategoryMap_result, a map from 32-bit int keys to string values.
    /// </summary>
    public class queryCategoryMap_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryCategoryMap_result> {
      
      public static queryCategoryMap_resultHelper OBJ = new queryCategoryMap_resultHelper();
      
      public static queryCategoryMap_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryCategoryMap_result structs, Osp.Sdk.Protocol.Protocol iprot){
          Dictionary<int?, string> success;
          // Created before reading, so the result is an empty dictionary rather than null when no
          // pair can be read.
          success = new Dictionary<int?, string>();
          iprot.ReadMapBegin();
          // Like the list readers there is no count: pairs are read until an exception occurs.
          // Each pair is a ReadI32 followed by a ReadString, so keys and values must alternate in
          // that order in the input.
          while (true){
            try 
            {
              int _key4;
              _key4 = iprot.ReadI32();
              string _val5;
              _val5 = iprot.ReadString();
              // Dictionary.Add throws ArgumentException for a key already present, and that
              // exception is caught below like a read failure. Example: keys 1, 2, 1 leave a map
              // holding 1 and 2, and reading stops at the second 1.
              success.Add(_key4, _val5);
            }
            catch (Exception) 
            {
              // Whatever ended the loop, a read error or a duplicate key, is discarded and
              // ReadMapEnd still runs.
              break;
            }
          }
          iprot.ReadMapEnd();
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryCategoryMap_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          oprot.WriteMapBegin();
          // Pairs are written key then value in the dictionary's enumeration order, and
          // WriteMapBegin receives no size.
          foreach (var _iter6 in structs.GetSuccess()){

            // The key is unwrapped from int? to int for WriteI32.
            oprot.WriteI32((int)_iter6.Key);
            oprot.WriteString(_iter6.Value);
          }
          oprot.WriteMapEnd();
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryCategoryMap_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryDomainInfo_result, delegating to ApiServiceDomainInfoHelper.
    /// </summary>
    public class queryDomainInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryDomainInfo_result> {
      
      public static queryDomainInfo_resultHelper OBJ = new queryDomainInfo_resultHelper();
      
      public static queryDomainInfo_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryDomainInfo_result structs, Osp.Sdk.Protocol.Protocol iprot){
        // Always a fresh object, so success is non-null after Read returns.
        ApiServiceDomainInfo success = new ApiServiceDomainInfo();
        ApiServiceDomainInfoHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryDomainInfo_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          ApiServiceDomainInfoHelper.getInstance().Write(structs.GetSuccess(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryDomainInfo_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryMethod_result, delegating to QueryMethodRespHelper.
    /// </summary>
    public class queryMethod_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryMethod_result> {
      
      public static queryMethod_resultHelper OBJ = new queryMethod_resultHelper();
      
      public static queryMethod_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryMethod_result structs, Osp.Sdk.Protocol.Protocol iprot){
        QueryMethodResp success = new QueryMethodResp();
        QueryMethodRespHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryMethod_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          QueryMethodRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryMethod_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryMethodDetail_result, delegating to ApiMethodHelper.
    /// </summary>
    public class queryMethodDetail_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryMethodDetail_result> {
      
      public static queryMethodDetail_resultHelper OBJ = new queryMethodDetail_resultHelper();
      
      public static queryMethodDetail_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryMethodDetail_result structs, Osp.Sdk.Protocol.Protocol iprot){
        ApiMethod success = new ApiMethod();
        ApiMethodHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryMethodDetail_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          ApiMethodHelper.getInstance().Write(structs.GetSuccess(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryMethodDetail_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryService_result, delegating to QueryServiceRespHelper.
    /// </summary>
    public class queryService_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryService_result> {
      
      public static queryService_resultHelper OBJ = new queryService_resultHelper();
      
      public static queryService_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryService_result structs, Osp.Sdk.Protocol.Protocol iprot){
        QueryServiceResp success = new QueryServiceResp();
        QueryServiceRespHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryService_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          QueryServiceRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryService_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Serializer for queryServiceDetail_result, delegating to ApiServiceHelper.
    /// </summary>
    public class queryServiceDetail_resultHelper : Osp.Sdk.Base.TBeanSerializer<queryServiceDetail_result> {
      
      public static queryServiceDetail_resultHelper OBJ = new queryServiceDetail_resultHelper();
      
      public static queryServiceDetail_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(queryServiceDetail_result structs, Osp.Sdk.Protocol.Protocol iprot){
        ApiService success = new ApiService();
        ApiServiceHelper.getInstance().Read(success, iprot);
        structs.SetSuccess(success);
        
        this.Validate(structs);
      }
      
      public void Write(queryServiceDetail_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        if(structs.GetSuccess() != null){
          oprot.WriteFieldBegin("success");
          ApiServiceHelper.getInstance().Write(structs.GetSuccess(), oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(queryServiceDetail_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Empty-result serializer for setVmsSwitch_result.
    /// </summary>
    public class setVmsSwitch_resultHelper : Osp.Sdk.Base.TBeanSerializer<setVmsSwitch_result> {
      
      public static setVmsSwitch_resultHelper OBJ = new setVmsSwitch_resultHelper();
      
      public static setVmsSwitch_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(setVmsSwitch_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(setVmsSwitch_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(setVmsSwitch_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Empty-result serializer for updateAdditionalInfo_result; updateMethod and updateService use
    /// the same framing-only shape below.
    /// </summary>
    public class updateAdditionalInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<updateAdditionalInfo_result> {
      
      public static updateAdditionalInfo_resultHelper OBJ = new updateAdditionalInfo_resultHelper();
      
      public static updateAdditionalInfo_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateAdditionalInfo_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(updateAdditionalInfo_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateAdditionalInfo_result bean){
      }
      
    }
    
    
    
    
    public class updateMethod_resultHelper : Osp.Sdk.Base.TBeanSerializer<updateMethod_result> {
      
      public static updateMethod_resultHelper OBJ = new updateMethod_resultHelper();
      
      public static updateMethod_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateMethod_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(updateMethod_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateMethod_result bean){
      }
      
    }
    
    
    
    
    public class updateService_resultHelper : Osp.Sdk.Base.TBeanSerializer<updateService_result> {
      
      public static updateService_resultHelper OBJ = new updateService_resultHelper();
      
      public static updateService_resultHelper getInstance(){
        return OBJ;
      }
      
      public void Read(updateService_result structs, Osp.Sdk.Protocol.Protocol iprot){

        this.Validate(structs);
      }
      
      public void Write(updateService_result structs, Osp.Sdk.Protocol.Protocol oprot){
        this.Validate(structs);
        oprot.WriteStructBegin();
        oprot.WriteFieldStop();
        
        oprot.WriteStructEnd();
      }
      
      public void Validate(updateService_result bean){
      }
      
    }
    
    
    
    
    /// <summary>
    /// Client implementing ApiServiceManageService on OspRestStub. Each public operation runs a
    /// private send step and then a private receive step, so every call is synchronous and the
    /// public method returns only after the receive step returns.
    /// </summary>
    public class ApiServiceManageServiceClient : Osp.Sdk.Base.OspRestStub, ApiServiceManageService{
      
      /// <summary>
      /// Passes the fully qualified service name and the version string 1.0.0 to the base stub;
      /// per-call operation names are supplied later through InitInvocation.
      /// </summary>
      public ApiServiceManageServiceClient() : base("com.vip.platform.backend.api.ApiServiceManageService", "1.0.0") {
      }
      
      
      /// <summary>
      /// Sends, then receives; if send_batchUpdateMethod throws, the receive step is never reached.
      /// </summary>
      public  void batchUpdateMethod(BatchUpdateMethodReq req_) {
        send_batchUpdateMethod(req_);
        recv_batchUpdateMethod();
      }
      
      /// <summary>
      /// Wraps the caller's request in a new args holder on each call, so two calls never share an
      /// argument object.
      /// </summary>
      private  void send_batchUpdateMethod(BatchUpdateMethodReq req_) {
        // Every send step calls InitInvocation with the operation name before SendBase; the string
        // matches the name of the public method.
        InitInvocation("batchUpdateMethod");
        batchUpdateMethod_args req = new batchUpdateMethod_args();
        req.SetReq(req_);
        // The holder and its helper are passed together, leaving serialization of the holder to
        // the helper.
        SendBase(req, batchUpdateMethod_argsHelper.getInstance());
      }
      
      private  void recv_batchUpdateMethod() {
        batchUpdateMethod_result result = new batchUpdateMethod_result();
        // The result has no fields, so this call only completes the exchange and nothing is
        // returned.
        ReceiveBase(result, batchUpdateMethod_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Same two-step pattern, passing the name through unchanged.
      /// </summary>
      public  void deleteService(string serviceName_) {
        send_deleteService(serviceName_);
        recv_deleteService();
      }
      
      private  void send_deleteService(string serviceName_) {
        InitInvocation("deleteService");
        deleteService_args req = new deleteService_args();
        req.SetServiceName(serviceName_);
        SendBase(req, deleteService_argsHelper.getInstance());
      }
      
      private  void recv_deleteService() {
        deleteService_result result = new deleteService_result();
        ReceiveBase(result, deleteService_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Takes no arguments and returns the list stored in the result holder.
      /// </summary>
      public  List<string> getAllServiceNameList() {
        send_getAllServiceNameList();
        return recv_getAllServiceNameList();
      }
      
      private  void send_getAllServiceNameList() {
        InitInvocation("getAllServiceNameList");
        getAllServiceNameList_args req = new getAllServiceNameList_args();
        SendBase(req, getAllServiceNameList_argsHelper.getInstance());
      }
      
      private  List<string> recv_getAllServiceNameList() {
        getAllServiceNameList_result result = new getAllServiceNameList_result();
        ReceiveBase(result, getAllServiceNameList_resultHelper.getInstance());
        // Returns the holder's success list, which is null only if the result helper's Read never
        // ran, since that Read always stores a list.
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Sends the service name and returns its list of strings, obtained the same way as in
      /// getAllServiceNameList.
      /// </summary>
      public  List<string> getMethodListByServiceName(string serviceName_) {
        send_getMethodListByServiceName(serviceName_);
        return recv_getMethodListByServiceName();
      }
      
      private  void send_getMethodListByServiceName(string serviceName_) {
        InitInvocation("getMethodListByServiceName");
        getMethodListByServiceName_args req = new getMethodListByServiceName_args();
        req.SetServiceName(serviceName_);
        SendBase(req, getMethodListByServiceName_argsHelper.getInstance());
      }
      
      private  List<string> recv_getMethodListByServiceName() {
        getMethodListByServiceName_result result = new getMethodListByServiceName_result();
        ReceiveBase(result, getMethodListByServiceName_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Returns the switch state as the string read by getVmsSwitch_resultHelper, with no
      /// conversion to bool.
      /// </summary>
      public  string getVmsSwitch() {
        send_getVmsSwitch();
        return recv_getVmsSwitch();
      }
      
      private  void send_getVmsSwitch() {
        InitInvocation("getVmsSwitch");
        getVmsSwitch_args req = new getVmsSwitch_args();
        SendBase(req, getVmsSwitch_argsHelper.getInstance());
      }
      
      private  string recv_getVmsSwitch() {
        getVmsSwitch_result result = new getVmsSwitch_result();
        ReceiveBase(result, getVmsSwitch_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Performs a health check call with no arguments and returns the CheckResult read back.
      /// </summary>
      public  com.vip.hermes.core.health.CheckResult healthCheck() {
        send_healthCheck();
        return recv_healthCheck();
      }
      
      private  void send_healthCheck() {
        InitInvocation("healthCheck");
        healthCheck_args req = new healthCheck_args();
        SendBase(req, healthCheck_argsHelper.getInstance());
      }
      
      private  com.vip.hermes.core.health.CheckResult recv_healthCheck() {
        healthCheck_result result = new healthCheck_result();
        ReceiveBase(result, healthCheck_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Among the operations taking a service name, this is the only one whose argument writer
      /// accepts a null name, as initDomain_argsHelper.Write has no null branch.
      /// </summary>
      public  void initDomain(string serviceName_) {
        send_initDomain(serviceName_);
        recv_initDomain();
      }
      
      private  void send_initDomain(string serviceName_) {
        InitInvocation("initDomain");
        initDomain_args req = new initDomain_args();
        req.SetServiceName(serviceName_);
        SendBase(req, initDomain_argsHelper.getInstance());
      }
      
      private  void recv_initDomain() {
        initDomain_result result = new initDomain_result();
        ReceiveBase(result, initDomain_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Sends a service name and returns the additional-information string.
      /// </summary>
      public  string queryAdditionalInfo(string serviceName_) {
        send_queryAdditionalInfo(serviceName_);
        return recv_queryAdditionalInfo();
      }
      
      private  void send_queryAdditionalInfo(string serviceName_) {
        InitInvocation("queryAdditionalInfo");
        queryAdditionalInfo_args req = new queryAdditionalInfo_args();
        req.SetServiceName(serviceName_);
        SendBase(req, queryAdditionalInfo_argsHelper.getInstance());
      }
      
      private  string recv_queryAdditionalInfo() {
        queryAdditionalInfo_result result = new queryAdditionalInfo_result();
        ReceiveBase(result, queryAdditionalInfo_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Returns the category map read back; a duplicate key in the reply ends reading early, as
      /// traced in queryCategoryMap_resultHelper.Read.
      /// </summary>
      public  Dictionary<int?, string> queryCategoryMap() {
        send_queryCategoryMap();
        return recv_queryCategoryMap();
      }
      
      private  void send_queryCategoryMap() {
        InitInvocation("queryCategoryMap");
        queryCategoryMap_args req = new queryCategoryMap_args();
        SendBase(req, queryCategoryMap_argsHelper.getInstance());
      }
      
      private  Dictionary<int?, string> recv_queryCategoryMap() {
        queryCategoryMap_result result = new queryCategoryMap_result();
        ReceiveBase(result, queryCategoryMap_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Returns the ApiServiceDomainInfo read back for the given service name.
      /// </summary>
      public  ApiServiceDomainInfo queryDomainInfo(string serviceName_) {
        send_queryDomainInfo(serviceName_);
        return recv_queryDomainInfo();
      }
      
      private  void send_queryDomainInfo(string serviceName_) {
        InitInvocation("queryDomainInfo");
        queryDomainInfo_args req = new queryDomainInfo_args();
        req.SetServiceName(serviceName_);
        SendBase(req, queryDomainInfo_argsHelper.getInstance());
      }
      
      private  ApiServiceDomainInfo recv_queryDomainInfo() {
        queryDomainInfo_result result = new queryDomainInfo_result();
        ReceiveBase(result, queryDomainInfo_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Sends a QueryMethodReq and returns the QueryMethodResp from the reply.
      /// </summary>
      public  QueryMethodResp queryMethod(QueryMethodReq req_) {
        send_queryMethod(req_);
        return recv_queryMethod();
      }
      
      private  void send_queryMethod(QueryMethodReq req_) {
        InitInvocation("queryMethod");
        queryMethod_args req = new queryMethod_args();
        req.SetReq(req_);
        SendBase(req, queryMethod_argsHelper.getInstance());
      }
      
      private  QueryMethodResp recv_queryMethod() {
        queryMethod_result result = new queryMethod_result();
        ReceiveBase(result, queryMethod_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Takes a plain int, so the nullable field in queryMethodDetail_args is always set on this
      /// path and its Write never takes the null branch; example: queryMethodDetail(7) stores a
      /// non-null 7.
      /// </summary>
      public  ApiMethod queryMethodDetail(int apiId_) {
        send_queryMethodDetail(apiId_);
        return recv_queryMethodDetail();
      }
      
      private  void send_queryMethodDetail(int apiId_) {
        InitInvocation("queryMethodDetail");
        queryMethodDetail_args req = new queryMethodDetail_args();
        req.SetApiId(apiId_);
        SendBase(req, queryMethodDetail_argsHelper.getInstance());
      }
      
      private  ApiMethod recv_queryMethodDetail() {
        queryMethodDetail_result result = new queryMethodDetail_result();
        ReceiveBase(result, queryMethodDetail_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Sends a QueryServiceReq and returns the QueryServiceResp from the reply.
      /// </summary>
      public  QueryServiceResp queryService(QueryServiceReq req_) {
        send_queryService(req_);
        return recv_queryService();
      }
      
      private  void send_queryService(QueryServiceReq req_) {
        InitInvocation("queryService");
        queryService_args req = new queryService_args();
        req.SetReq(req_);
        SendBase(req, queryService_argsHelper.getInstance());
      }
      
      private  QueryServiceResp recv_queryService() {
        queryService_result result = new queryService_result();
        ReceiveBase(result, queryService_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Returns the ApiService read back for the given name.
      /// </summary>
      public  ApiService queryServiceDetail(string serviceName_) {
        send_queryServiceDetail(serviceName_);
        return recv_queryServiceDetail();
      }
      
      private  void send_queryServiceDetail(string serviceName_) {
        InitInvocation("queryServiceDetail");
        queryServiceDetail_args req = new queryServiceDetail_args();
        req.SetServiceName(serviceName_);
        SendBase(req, queryServiceDetail_argsHelper.getInstance());
      }
      
      private  ApiService recv_queryServiceDetail() {
        queryServiceDetail_result result = new queryServiceDetail_result();
        ReceiveBase(result, queryServiceDetail_resultHelper.getInstance());
        return result.GetSuccess();
      }
      
      
      
      /// <summary>
      /// Takes a plain bool, so setVmsSwitch_args never holds null on this path and its Write
      /// always emits field on.
      /// </summary>
      public  void setVmsSwitch(bool on_) {
        send_setVmsSwitch(on_);
        recv_setVmsSwitch();
      }
      
      private  void send_setVmsSwitch(bool on_) {
        InitInvocation("setVmsSwitch");
        setVmsSwitch_args req = new setVmsSwitch_args();
        req.SetOn(on_);
        SendBase(req, setVmsSwitch_argsHelper.getInstance());
      }
      
      private  void recv_setVmsSwitch() {
        setVmsSwitch_result result = new setVmsSwitch_result();
        ReceiveBase(result, setVmsSwitch_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Sends an UpdateAdditionalInfo request; nothing comes back but the completed exchange.
      /// </summary>
      public  void updateAdditionalInfo(UpdateAdditionalInfo req_) {
        send_updateAdditionalInfo(req_);
        recv_updateAdditionalInfo();
      }
      
      private  void send_updateAdditionalInfo(UpdateAdditionalInfo req_) {
        InitInvocation("updateAdditionalInfo");
        updateAdditionalInfo_args req = new updateAdditionalInfo_args();
        req.SetReq(req_);
        SendBase(req, updateAdditionalInfo_argsHelper.getInstance());
      }
      
      private  void recv_updateAdditionalInfo() {
        updateAdditionalInfo_result result = new updateAdditionalInfo_result();
        ReceiveBase(result, updateAdditionalInfo_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Sends an UpdateMethodReq and waits for the empty result.
      /// </summary>
      public  void updateMethod(UpdateMethodReq req_) {
        send_updateMethod(req_);
        recv_updateMethod();
      }
      
      private  void send_updateMethod(UpdateMethodReq req_) {
        InitInvocation("updateMethod");
        updateMethod_args req = new updateMethod_args();
        req.SetReq(req_);
        SendBase(req, updateMethod_argsHelper.getInstance());
      }
      
      private  void recv_updateMethod() {
        updateMethod_result result = new updateMethod_result();
        ReceiveBase(result, updateMethod_resultHelper.getInstance());
      }
      
      
      
      /// <summary>
      /// Sends an UpdateServiceReq and waits for the empty result, like the other update calls.
      /// </summary>
      public  void updateService(UpdateServiceReq req_) {
        send_updateService(req_);
        recv_updateService();
      }
      
      private  void send_updateService(UpdateServiceReq req_) {
        InitInvocation("updateService");
        updateService_args req = new updateService_args();
        req.SetReq(req_);
        SendBase(req, updateService_argsHelper.getInstance());
      }
      
      private  void recv_updateService() {
        updateService_result result = new updateService_result();
        ReceiveBase(result, updateService_resultHelper.getInstance());
      }
      
    }
    
  }
  
}
