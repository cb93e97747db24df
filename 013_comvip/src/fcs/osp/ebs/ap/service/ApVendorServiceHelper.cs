/*
 * Encodes the arguments and results of five remote operations as field-framed structs on a
 * Protocol, and sends them through a REST stub. Each operation has an args bean and a result bean
 * with plain get/set fields, and each bean has a singleton helper that writes its fields and reads
 * them back, handing nested models to their own helpers. Each public client method fills an args
 * bean, calls InitInvocation and then SendBase with the args helper. It then creates an empty
 * result bean, lets ReceiveBase fill it through the result helper, and returns its success field.
 * The helpers keep no fields, so the static instances are all they share.
 */
using System; 
using System.Collections.Generic;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.ebs.ap.service{
/// <summary>
/// Holds every serializer helper, args and result bean and the client as nested types, so other
/// code names them as ApVendorServiceHelper.something, as the client does.
/// </summary>
public class ApVendorServiceHelper { 
    
    /// <summary>
    /// Serializes the apVendorFrvisSave arguments, whose one field is a list of models; each model
    /// is written and read by ApVendorFrvisModelHelper.
    /// </summary>
    public class apVendorFrvisSave_argsHelper : Osp.Sdk.Base.TBeanSerializer<apVendorFrvisSave_args> {
    
        /// <summary>
        /// Returns the shared static OBJ instead of a new helper; the helper keeps no fields, so
        /// nothing carries over from one call to the next.
        /// </summary>
        public static apVendorFrvisSave_argsHelper getInstance(){
            return OBJ;
        }
        
        /// <summary>
        /// Reads the value straight from the protocol, with no struct-begin or field-name read, and
        /// fills the bean passed in instead of returning a new one.
        /// </summary>
        public void Read(apVendorFrvisSave_args structs, Protocol iprot) {
            // The list is built fresh and set on the bean only after ReadListEnd, so any list the
            // bean already held is replaced, not appended to.
            List<ApVendorFrvisModel> _vendorList_ = new List<ApVendorFrvisModel>();
            iprot.ReadListBegin();
            // No element count is read, so the loop has no bound of its own and ends only when
            // reading an element throws. For a list of three models, the fourth Read throws and
            // the exception is discarded. The three models already added stay in the list.
            while(true)
            {
                try{ 
                    ApVendorFrvisModel  elem = new ApVendorFrvisModel();ApVendorFrvisModelHelper.getInstance().Read(elem, iprot);   _vendorList_.Add(elem);}
                catch(System.Exception){
                    break; 
                }  
            }
            iprot.ReadListEnd();
            structs.SetVendorList(_vendorList_);
            // Validate runs after the field is set, so it sees the decoded list.
            Validate(structs);
        }  
    
        /// <summary>
        /// Validates first, then writes struct begin, each non-null field framed by its name and a
        /// field end, then a field stop and struct end.
        /// </summary>
        public void Write(apVendorFrvisSave_args structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // A null list is left out entirely. An empty list is still written as the field with
            // list begin and end and no elements.
            if(structs.GetVendorList() != null){
                oprot.WriteFieldBegin("vendorList"); 
                
                oprot.WriteListBegin();
                foreach (ApVendorFrvisModel item in structs.GetVendorList()){
                    ApVendorFrvisModelHelper.getInstance().Write(item, oprot);
                }
                oprot.WriteListEnd(); 
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// Validate has no checks, so the calls in Read and Write accept every bean, including one
        /// whose fields are all null.
        /// </summary>
        public void Validate(apVendorFrvisSave_args bean){
        }
        
        /// <summary>
        /// Created once when the class is first used, and returned by getInstance.
        /// </summary>
        public static apVendorFrvisSave_argsHelper OBJ = new apVendorFrvisSave_argsHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the healthCheck arguments, which have no fields.
    /// </summary>
    public class healthCheck_argsHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_args> {
    
        public static healthCheck_argsHelper getInstance(){
            return OBJ;
        }
        
        /// <summary>
        /// Nothing is consumed from iprot because there are no arguments; only Validate runs.
        /// </summary>
        public void Read(healthCheck_args structs, Protocol iprot) {
            Validate(structs);
        }  
    
        public void Write(healthCheck_args structs, Protocol oprot){
            Validate(structs);
            
            // The empty struct is still framed by begin, stop and end, so the other side reads a
            // struct with no fields.
            oprot.WriteStructBegin();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(healthCheck_args bean){
        }
        
        public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
    
    }
    
    
    /// <summary>
    /// Has the same shape as the apVendorFrvisSave arguments serializer, but the list holds
    /// ApPersonVendorModel items, handled by ApPersonVendorModelHelper under the field name
    /// apPersonVendorList.
    /// </summary>
    public class personVendorSave_argsHelper : Osp.Sdk.Base.TBeanSerializer<personVendorSave_args> {
    
        public static personVendorSave_argsHelper getInstance(){
            return OBJ;
        }
        
        public void Read(personVendorSave_args structs, Protocol iprot) {
            List<ApPersonVendorModel> _apPersonVendorList_ = new List<ApPersonVendorModel>();
            iprot.ReadListBegin();
            // Uses the same exception-terminated loop: elements are read until one throws, and
            // those added before then are kept.
            while(true)
            {
                try{ 
                    ApPersonVendorModel  elem = new ApPersonVendorModel();ApPersonVendorModelHelper.getInstance().Read(elem, iprot);   _apPersonVendorList_.Add(elem);}
                catch(System.Exception){
                    break; 
                }  
            }
            iprot.ReadListEnd();
            structs.SetApPersonVendorList(_apPersonVendorList_);
            Validate(structs);
        }  
    
        public void Write(personVendorSave_args structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // A null list is skipped. An empty list writes only the field frame and list begin and
            // end.
            if(structs.GetApPersonVendorList() != null){
                oprot.WriteFieldBegin("apPersonVendorList"); 
                
                oprot.WriteListBegin();
                foreach (ApPersonVendorModel item in structs.GetApPersonVendorList()){
                    ApPersonVendorModelHelper.getInstance().Write(item, oprot);
                }
                oprot.WriteListEnd(); 
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(personVendorSave_args bean){
        }
        
        public static personVendorSave_argsHelper OBJ = new personVendorSave_argsHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the vendorDetail arguments, a single optional 64-bit vendor id.
    /// </summary>
    public class vendorDetail_argsHelper : Osp.Sdk.Base.TBeanSerializer<vendorDetail_args> {
    
        public static vendorDetail_argsHelper getInstance(){
            return OBJ;
        }
        
        public void Read(vendorDetail_args structs, Protocol iprot) {
            // The id is read as a plain long and stored in the nullable field, so after Read it
            // always holds a value.
            long vendorId= iprot.ReadI64();
            structs.SetVendorId(vendorId);
            Validate(structs);
        }  
    
        public void Write(vendorDetail_args structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // Writes the id only when it has a value. For vendorId 42 the output is struct begin,
            // field vendorId, I64 42, field end, stop, struct end. For null the output is only
            // struct begin, stop and end.
            if(structs.GetVendorId()!=null){ 
                long vendorId = structs.GetVendorId().Value;
                
                oprot.WriteFieldBegin("vendorId"); 
                
                oprot.WriteI64(vendorId); 
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(vendorDetail_args bean){
        }
        
        public static vendorDetail_argsHelper OBJ = new vendorDetail_argsHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the vendorList arguments, two optional strings: vendor code and vendor name.
    /// </summary>
    public class vendorList_argsHelper : Osp.Sdk.Base.TBeanSerializer<vendorList_args> {
    
        public static vendorList_argsHelper getInstance(){
            return OBJ;
        }
        
        public void Read(vendorList_args structs, Protocol iprot) {
            // Code is read before name, the same order Write emits them. Swapping either side
            // would put each string into the other field.
            String vendorCode= iprot.ReadString();
            structs.SetVendorCode(vendorCode);
            String vendorName= iprot.ReadString();
            structs.SetVendorName(vendorName);
            Validate(structs);
        }  
    
        public void Write(vendorList_args structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // Each string is written only when it is non-null. An empty string is not null, so it
            // is still written.
            if(structs.GetVendorCode() != null){
                String vendorCode = structs.GetVendorCode();
                
                oprot.WriteFieldBegin("vendorCode"); 
                
                oprot.WriteString(vendorCode); 
                oprot.WriteFieldEnd();
            }
            if(structs.GetVendorName() != null){
                String vendorName = structs.GetVendorName();
                
                oprot.WriteFieldBegin("vendorName"); 
                
                oprot.WriteString(vendorName); 
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(vendorList_args bean){
        }
        
        public static vendorList_argsHelper OBJ = new vendorList_argsHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the apVendorFrvisSave result, a string-to-string dictionary in the field success.
    /// </summary>
    public class apVendorFrvisSave_resultHelper : Osp.Sdk.Base.TBeanSerializer<apVendorFrvisSave_result> {
    
        public static apVendorFrvisSave_resultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(apVendorFrvisSave_result structs, Protocol iprot) {
            Dictionary<String, String> _success = new Dictionary<String, String>();
            iprot.ReadMapBegin();
            // Entries are read as a key string, then a value string, until a read throws.
            // Dictionary.Add throws ArgumentException on a repeated key, and the same catch takes
            // it. So a duplicate key also ends the loop, keeping only the entries added before it.
            while(true)
            {
                try{ 
                    String key; 
                    key = iprot.ReadString();String value; 
                    value = iprot.ReadString();_success.Add(key, value);}
                catch(System.Exception){
                    break; 
                }  
            }
            iprot.ReadMapEnd();
            structs.SetSuccess(_success);
            Validate(structs);
        }  
    
        public void Write(apVendorFrvisSave_result structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetSuccess() != null){
                oprot.WriteFieldBegin("success"); 
                
                oprot.WriteMapBegin();
                // Each entry is written as its key string, then its value string, in the
                // dictionary's enumeration order. Read relies on this same key-value alternation.
                foreach (KeyValuePair<String,String> entry in structs.GetSuccess()){
                    String key = entry.Key;
                    String value = entry.Value;
                    oprot.WriteString(key); 
                    oprot.WriteString(value); 
                }
                oprot.WriteMapEnd(); 
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(apVendorFrvisSave_result bean){
        }
        
        public static apVendorFrvisSave_resultHelper OBJ = new apVendorFrvisSave_resultHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the healthCheck result; the CheckResult body is written and read entirely by
    /// CheckResultHelper.
    /// </summary>
    public class healthCheck_resultHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_result> {
    
        public static healthCheck_resultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(healthCheck_result structs, Protocol iprot) {
            // A new CheckResult is always created and set, so after Read success is never null,
            // whatever the helper consumed.
            com.vip.hermes.core.health.CheckResult _success = new com.vip.hermes.core.health.CheckResult();
            com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }  
    
        public void Write(healthCheck_result structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // A null CheckResult writes no success field, only struct begin, stop and end.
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
    /// Has the same shape as the apVendorFrvisSave result serializer: a string dictionary in
    /// success.
    /// </summary>
    public class personVendorSave_resultHelper : Osp.Sdk.Base.TBeanSerializer<personVendorSave_result> {
    
        public static personVendorSave_resultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(personVendorSave_result structs, Protocol iprot) {
            Dictionary<String, String> _success = new Dictionary<String, String>();
            iprot.ReadMapBegin();
            // Uses the same loop, so a duplicate key's ArgumentException also ends it early.
            while(true)
            {
                try{ 
                    String key; 
                    key = iprot.ReadString();String value; 
                    value = iprot.ReadString();_success.Add(key, value);}
                catch(System.Exception){
                    break; 
                }  
            }
            iprot.ReadMapEnd();
            structs.SetSuccess(_success);
            Validate(structs);
        }  
    
        public void Write(personVendorSave_result structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetSuccess() != null){
                oprot.WriteFieldBegin("success"); 
                
                oprot.WriteMapBegin();
                foreach (KeyValuePair<String,String> entry in structs.GetSuccess()){
                    String key = entry.Key;
                    String value = entry.Value;
                    oprot.WriteString(key); 
                    oprot.WriteString(value); 
                }
                oprot.WriteMapEnd(); 
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(personVendorSave_result bean){
        }
        
        public static personVendorSave_resultHelper OBJ = new personVendorSave_resultHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the vendorDetail result, one ApVendorAllModel handed to ApVendorAllModelHelper.
    /// </summary>
    public class vendorDetail_resultHelper : Osp.Sdk.Base.TBeanSerializer<vendorDetail_result> {
    
        public static vendorDetail_resultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(vendorDetail_result structs, Protocol iprot) {
            // The model is always created before the helper reads into it, so success is set even
            // if the helper leaves every field empty.
            ApVendorAllModel _success = new ApVendorAllModel();ApVendorAllModelHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }  
    
        public void Write(vendorDetail_result structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetSuccess() != null){
                oprot.WriteFieldBegin("success"); 
                
                ApVendorAllModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(vendorDetail_result bean){
        }
        
        public static vendorDetail_resultHelper OBJ = new vendorDetail_resultHelper();
    
    }
    
    
    /// <summary>
    /// Serializes the vendorList result, a list of ApVendorListModel items in success.
    /// </summary>
    public class vendorList_resultHelper : Osp.Sdk.Base.TBeanSerializer<vendorList_result> {
    
        public static vendorList_resultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(vendorList_result structs, Protocol iprot) {
            List<ApVendorListModel> _success = new List<ApVendorListModel>();
            iprot.ReadListBegin();
            // Elements are read until one throws, then the list is closed and set, as in the
            // argument list readers.
            while(true)
            {
                try{ 
                    ApVendorListModel  elem = new ApVendorListModel();ApVendorListModelHelper.getInstance().Read(elem, iprot);   _success.Add(elem);}
                catch(System.Exception){
                    break; 
                }  
            }
            iprot.ReadListEnd();
            structs.SetSuccess(_success);
            Validate(structs);
        }  
    
        public void Write(vendorList_result structs, Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // A null result list is omitted; an empty one writes only the list frame.
            if(structs.GetSuccess() != null){
                oprot.WriteFieldBegin("success"); 
                
                oprot.WriteListBegin();
                foreach (ApVendorListModel item in structs.GetSuccess()){
                    ApVendorListModelHelper.getInstance().Write(item, oprot);
                }
                oprot.WriteListEnd(); 
                
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(vendorList_result bean){
        }
        
        public static vendorList_resultHelper OBJ = new vendorList_resultHelper();
    
    }
    
    
    /// <summary>
    /// Argument bean for apVendorFrvisSave. The getter returns the stored list itself, so changes
    /// made to it after SetVendorList show up when the bean is written.
    /// </summary>
    public class apVendorFrvisSave_args { 
        private List<ApVendorFrvisModel> vendorList_;
        public List<ApVendorFrvisModel> GetVendorList() {
            return this.vendorList_;
        }
        
        public void SetVendorList(List<ApVendorFrvisModel> value){
            this.vendorList_ = value;
        }
    }
    
    
    /// <summary>
    /// Has no fields; it exists so healthCheck goes through the same SendBase path as the other
    /// operations.
    /// </summary>
    public class healthCheck_args { 
        
    }
    
    
    public class personVendorSave_args { 
        private List<ApPersonVendorModel> apPersonVendorList_;
        public List<ApPersonVendorModel> GetApPersonVendorList() {
            return this.apPersonVendorList_;
        }
        
        public void SetApPersonVendorList(List<ApPersonVendorModel> value){
            this.apPersonVendorList_ = value;
        }
    }
    
    
    /// <summary>
    /// The id is nullable so an absent id can be left out by Write; Read always sets a value here.
    /// </summary>
    public class vendorDetail_args { 
        private long? vendorId_;
        public long? GetVendorId() {
            return this.vendorId_;
        }
        
        public void SetVendorId(long? value){
            this.vendorId_ = value;
        }
    }
    
    
    /// <summary>
    /// Both strings default to null, and a null string is left out when the bean is written.
    /// </summary>
    public class vendorList_args { 
        private String vendorCode_;
        public String GetVendorCode() {
            return this.vendorCode_;
        }
        
        public void SetVendorCode(String value){
            this.vendorCode_ = value;
        }
        private String vendorName_;
        public String GetVendorName() {
            return this.vendorName_;
        }
        
        public void SetVendorName(String value){
            this.vendorName_ = value;
        }
    }
    
    
    /// <summary>
    /// Result beans hold one field, success, and the client returns it as the result of the call.
    /// </summary>
    public class apVendorFrvisSave_result { 
        private Dictionary<String,String> success_;
        public Dictionary<String,String> GetSuccess() {
            return this.success_;
        }
        
        public void SetSuccess(Dictionary<String,String> value){
            this.success_ = value;
        }
    }
    
    
    public class healthCheck_result { 
        private com.vip.hermes.core.health.CheckResult success_;
        public com.vip.hermes.core.health.CheckResult GetSuccess() {
            return this.success_;
        }
        
        public void SetSuccess(com.vip.hermes.core.health.CheckResult value){
            this.success_ = value;
        }
    }
    
    
    public class personVendorSave_result { 
        private Dictionary<String,String> success_;
        public Dictionary<String,String> GetSuccess() {
            return this.success_;
        }
        
        public void SetSuccess(Dictionary<String,String> value){
            this.success_ = value;
        }
    }
    
    
    public class vendorDetail_result { 
        private ApVendorAllModel success_;
        public ApVendorAllModel GetSuccess() {
            return this.success_;
        }
        
        public void SetSuccess(ApVendorAllModel value){
            this.success_ = value;
        }
    }
    
    
    public class vendorList_result { 
        private List<ApVendorListModel> success_;
        public List<ApVendorListModel> GetSuccess() {
            return this.success_;
        }
        
        public void SetSuccess(List<ApVendorListModel> value){
            this.success_ = value;
        }
    }
    
    /// <summary>
    /// Each public operation calls a private send step and then a private receive step.
    /// InitInvocation, SendBase and ReceiveBase come from the base stub.
    /// </summary>
    public class ApVendorServiceClient : Osp.Sdk.Base.OspRestStub, ApVendorService {
        
        
        /// <summary>
        /// Passes the service name and version 1.0.0 to the base stub; no other setup happens here.
        /// </summary>
        public ApVendorServiceClient():base("com.vip.fcs.osp.ebs.ap.service.ApVendorService", "1.0.0"){
        }
        
        /// <summary>
        /// Sends the model list and returns the string map decoded from the response.
        /// </summary>
        public Dictionary<String,String> apVendorFrvisSave(List<ApVendorFrvisModel> vendorList_){
            this.send_apVendorFrvisSave(vendorList_);
            return this.recv_apVendorFrvisSave();
        }
        
        private void send_apVendorFrvisSave (List<ApVendorFrvisModel> vendorList_)
        {
            // InitInvocation is called with the operation name before the args bean is built and
            // handed to SendBase.
            this.InitInvocation("apVendorFrvisSave");
            
            ApVendorServiceHelper.apVendorFrvisSave_args send_args = new ApVendorServiceHelper.apVendorFrvisSave_args();
            send_args.SetVendorList(vendorList_);
            
            SendBase<ApVendorServiceHelper.apVendorFrvisSave_args>(send_args, ApVendorServiceHelper.apVendorFrvisSave_argsHelper.getInstance());
        }
        
        private Dictionary<String,String> recv_apVendorFrvisSave()
        {
           // A fresh result bean is filled by ReceiveBase through the matching result helper, and
           // the method returns whatever success holds afterward.
           ApVendorServiceHelper.apVendorFrvisSave_result result = new ApVendorServiceHelper.apVendorFrvisSave_result();
           ReceiveBase<ApVendorServiceHelper.apVendorFrvisSave_result>(result, ApVendorServiceHelper.apVendorFrvisSave_resultHelper.getInstance());
           return result.GetSuccess();
        }
            /// <summary>
            /// Takes no arguments and returns the CheckResult decoded from the response.
            /// </summary>
            public com.vip.hermes.core.health.CheckResult healthCheck(){
            this.send_healthCheck();
            return this.recv_healthCheck();
        }
        
        private void send_healthCheck ()
        {
            this.InitInvocation("healthCheck");
            
            // The args bean sent has no fields, so only an empty struct is written.
            ApVendorServiceHelper.healthCheck_args send_args = new ApVendorServiceHelper.healthCheck_args();
            
            SendBase<ApVendorServiceHelper.healthCheck_args>(send_args, ApVendorServiceHelper.healthCheck_argsHelper.getInstance());
        }
        
        private com.vip.hermes.core.health.CheckResult recv_healthCheck()
        {
           // The result helper always creates a CheckResult when it reads, so a non-null value
           // comes back when ReceiveBase reaches it.
           ApVendorServiceHelper.healthCheck_result result = new ApVendorServiceHelper.healthCheck_result();
           ReceiveBase<ApVendorServiceHelper.healthCheck_result>(result, ApVendorServiceHelper.healthCheck_resultHelper.getInstance());
           return result.GetSuccess();
        }
            /// <summary>
            /// Sends the person vendor list and returns the string map from the response, the same
            /// way as apVendorFrvisSave.
            /// </summary>
            public Dictionary<String,String> personVendorSave(List<ApPersonVendorModel> apPersonVendorList_){
            this.send_personVendorSave(apPersonVendorList_);
            return this.recv_personVendorSave();
        }
        
        private void send_personVendorSave (List<ApPersonVendorModel> apPersonVendorList_)
        {
            this.InitInvocation("personVendorSave");
            
            ApVendorServiceHelper.personVendorSave_args send_args = new ApVendorServiceHelper.personVendorSave_args();
            // A null list is passed through as is, and the args helper then leaves the field out.
            send_args.SetApPersonVendorList(apPersonVendorList_);
            
            SendBase<ApVendorServiceHelper.personVendorSave_args>(send_args, ApVendorServiceHelper.personVendorSave_argsHelper.getInstance());
        }
        
        private Dictionary<String,String> recv_personVendorSave()
        {
           ApVendorServiceHelper.personVendorSave_result result = new ApVendorServiceHelper.personVendorSave_result();
           ReceiveBase<ApVendorServiceHelper.personVendorSave_result>(result, ApVendorServiceHelper.personVendorSave_resultHelper.getInstance());
           return result.GetSuccess();
        }
            /// <summary>
            /// Sends one optional vendor id and returns the ApVendorAllModel decoded from the
            /// response.
            /// </summary>
            public ApVendorAllModel vendorDetail(long? vendorId_){
            this.send_vendorDetail(vendorId_);
            return this.recv_vendorDetail();
        }
        
        private void send_vendorDetail (long? vendorId_)
        {
            this.InitInvocation("vendorDetail");
            
            ApVendorServiceHelper.vendorDetail_args send_args = new ApVendorServiceHelper.vendorDetail_args();
            // Passing null sends an args struct with no vendorId field, because Write skips an id
            // without a value.
            send_args.SetVendorId(vendorId_);
            
            SendBase<ApVendorServiceHelper.vendorDetail_args>(send_args, ApVendorServiceHelper.vendorDetail_argsHelper.getInstance());
        }
        
        private ApVendorAllModel recv_vendorDetail()
        {
           ApVendorServiceHelper.vendorDetail_result result = new ApVendorServiceHelper.vendorDetail_result();
           ReceiveBase<ApVendorServiceHelper.vendorDetail_result>(result, ApVendorServiceHelper.vendorDetail_resultHelper.getInstance());
           return result.GetSuccess();
        }
            /// <summary>
            /// Sends the code and name filters and returns the list of ApVendorListModel from the
            /// response.
            /// </summary>
            public List<ApVendorListModel> vendorList(String vendorCode_, String vendorName_){
            this.send_vendorList(vendorCode_, vendorName_);
            return this.recv_vendorList();
        }
        
        private void send_vendorList (String vendorCode_, String vendorName_)
        {
            this.InitInvocation("vendorList");
            
            ApVendorServiceHelper.vendorList_args send_args = new ApVendorServiceHelper.vendorList_args();
            // Either string may be null; a null one is not written, so the call can send code
            // only, name only, both or neither.
            send_args.SetVendorCode(vendorCode_);
            send_args.SetVendorName(vendorName_);
            
            SendBase<ApVendorServiceHelper.vendorList_args>(send_args, ApVendorServiceHelper.vendorList_argsHelper.getInstance());
        }
        
        private List<ApVendorListModel> recv_vendorList()
        {
           // The list returned is the one built by the result helper's Read, attached to this
           // fresh result bean.
           ApVendorServiceHelper.vendorList_result result = new ApVendorServiceHelper.vendorList_result();
           ReceiveBase<ApVendorServiceHelper.vendorList_result>(result, ApVendorServiceHelper.vendorList_resultHelper.getInstance());
           return result.GetSuccess();
        }
            }
}
}
