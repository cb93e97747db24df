/*
 * Client side of the VopTaskService remote service, plus the wrapper types that carry each call's
 * argument and result. Every public client method runs the same two steps in order. The send step
 * names the method with InitInvocation, wraps the request in an args object and sends it with the
 * matching args helper. The receive step reads the reply into a result object with the matching
 * result helper and returns its success value. Each wrapper helper passes the payload to the
 * helper of the wrapped type, so ContentRelateRequestHelper, TaskCreateRequestHelper and
 * ResponseModelHelper decide what goes over the wire.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Utils;
using Osp.Sdk.Protocol;


namespace com.vip.imp.otd.otdapi.service{
	public class VopTaskServiceHelper
	{
		public VopTaskServiceHelper(){}
		/// <summary>
		/// Bound to the service name and version string passed to OspRestStub, and offers three
		/// operations: contentRelate, healthCheck and taskCreate.
		/// </summary>
		public class VopTaskServiceClient : OspRestStub, VopTaskService
		{
			public VopTaskServiceClient () : base("com.vip.imp.otd.otdapi.service.VopTaskService", "1.0.0")
			{
			}
			
			/// <summary>
			/// Calls send and then recv, in that order, on the same stub, and returns the model
			/// read into the result wrapper.
			/// </summary>
			public ResponseModel contentRelate(ContentRelateRequest request_)
			{
				send_contentRelate(request_);
				return recv_contentRelate();
			}
			
			private void send_contentRelate(ContentRelateRequest request_)
			{
				// InitInvocation comes first so that the arguments sent next belong to the named
				// method.
				base.InitInvocation("contentRelate");
				contentRelate_args args_ = new contentRelate_args();
				args_.SetRequest(request_);
				base.SendBase<contentRelate_args>(args_, contentRelate_argsHelper.getInstance());
			}
			
			private ResponseModel recv_contentRelate()
			{
				contentRelate_result result_ = new contentRelate_result();
				base.ReceiveBase(result_, contentRelate_resultHelper.getInstance());
				// result_ is new, so if ReceiveBase returns without reading into it, success_ is
				// still null and so is the return value. When the result helper's Read does run,
				// success is a newly built ResponseModel.
				return result_.GetSuccess();
			}
			
			/// <summary>
			/// Takes no request. healthCheck_args carries no fields, so only the method name and an
			/// empty struct are sent.
			/// </summary>
			public com.vip.hermes.core.health.CheckResult healthCheck()
			{
				send_healthCheck();
				return recv_healthCheck();
			}
			
			private void send_healthCheck()
			{
				base.InitInvocation("healthCheck");
				healthCheck_args args_ = new healthCheck_args();
				base.SendBase<healthCheck_args>(args_, healthCheck_argsHelper.getInstance());
			}
			
			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{
				healthCheck_result result_ = new healthCheck_result();
				base.ReceiveBase(result_, healthCheck_resultHelper.getInstance());
				return result_.GetSuccess();
			}
			
			/// <summary>
			/// Uses the same send-then-receive sequence as contentRelate.
			/// TaskCreateRequestHelper.Write rejects a request that is missing its create, start or
			/// end time.
			/// </summary>
			public ResponseModel taskCreate(TaskCreateRequest request_)
			{
				send_taskCreate(request_);
				return recv_taskCreate();
			}
			
			private void send_taskCreate(TaskCreateRequest request_)
			{
				base.InitInvocation("taskCreate");
				taskCreate_args args_ = new taskCreate_args();
				args_.SetRequest(request_);
				base.SendBase<taskCreate_args>(args_, taskCreate_argsHelper.getInstance());
			}
			
			private ResponseModel recv_taskCreate()
			{
				taskCreate_result result_ = new taskCreate_result();
				base.ReceiveBase(result_, taskCreate_resultHelper.getInstance());
				return result_.GetSuccess();
			}
		}
		
		/// <summary>
		/// Wrapper that holds the single argument of contentRelate, stored by reference.
		/// </summary>
		public class contentRelate_args
		{
			private ContentRelateRequest request_;
			public ContentRelateRequest GetRequest(){
				return request_;
			}
			
			public void SetRequest(ContentRelateRequest value){
				this.request_ = value;
			}
			
		}
		
		public class contentRelate_result
		{
			private ResponseModel success_;
			public ResponseModel GetSuccess(){
				return success_;
			}
			
			public void SetSuccess(ResponseModel value){
				this.success_ = value;
			}
			
		}

		public class contentRelate_argsHelper : TBeanSerializer<contentRelate_args>
		{
			/// <summary>
			/// Shared instance used by send_contentRelate.
			/// </summary>
			public static contentRelate_argsHelper OBJ = new contentRelate_argsHelper();
			
			public static contentRelate_argsHelper getInstance()
			{
				return contentRelate_argsHelper.OBJ;
			}
		
			/// <summary>
			/// Read does not open a wrapper struct or look for a request field name. It reads the
			/// ContentRelateRequest straight from iprot, unlike Write below, which nests it under a
			/// field named request inside its own struct.
			/// </summary>
			public void Read(contentRelate_args structs, Protocol iprot)
			{
				{
					ContentRelateRequest _request;
				    _request = new ContentRelateRequest();
				    ContentRelateRequestHelper.getInstance().Read(_request, iprot);
				    structs.SetRequest(_request);
				}
				
				Validate(structs);
			}
			
			public void Write(contentRelate_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// A null request leaves the field out, which produces an empty struct.
				if(structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
		              	ContentRelateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}
				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(contentRelate_args bean)
			{
			}
		}
			
		public class contentRelate_resultHelper : TBeanSerializer<contentRelate_result>
		{
			public static contentRelate_resultHelper OBJ = new contentRelate_resultHelper();
			
			public static contentRelate_resultHelper getInstance()
			{
				return contentRelate_resultHelper.OBJ;
			}
		
			/// <summary>
			/// Always builds a new ResponseModel and reads it straight from iprot. An absent struct
			/// makes ResponseModelHelper.Read throw OspException, which passes up from here.
			/// </summary>
			public void Read(contentRelate_result structs, Protocol iprot)
			{
				{
					ResponseModel _success;
				    _success = new ResponseModel();
				    ResponseModelHelper.getInstance().Read(_success, iprot);
				    structs.SetSuccess(_success);
				}
				
				Validate(structs);
			}
			
			public void Write(contentRelate_result structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
		              	ResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(contentRelate_result bean)
			{
			}

		}
		
		

		/// <summary>
		/// Carries no data. Its Read consumes nothing and its Write emits an empty struct.
		/// </summary>
		public class healthCheck_args
		{
			public healthCheck_args()
			{
			}
		}

		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
			
			public static healthCheck_argsHelper getInstance()
			{
				return healthCheck_argsHelper.OBJ;
			}
		
			/// <summary>
			/// Reads nothing from iprot; only Validate runs.
			/// </summary>
			public void Read(healthCheck_args structs, Protocol iprot)
			{
				Validate(structs);
			}
			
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
			
		public class healthCheck_result
		{
			private com.vip.hermes.core.health.CheckResult success_;
			public com.vip.hermes.core.health.CheckResult GetSuccess(){
				return success_;
			}
			
			public void SetSuccess(com.vip.hermes.core.health.CheckResult value){
				this.success_ = value;
			}
			
		}

		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
			
			public static healthCheck_resultHelper getInstance()
			{
				return healthCheck_resultHelper.OBJ;
			}
		
			/// <summary>
			/// Reads the CheckResult directly from iprot through its own helper, with no wrapper
			/// struct, as the other result helpers do.
			/// </summary>
			public void Read(healthCheck_result structs, Protocol iprot)
			{
				{
					com.vip.hermes.core.health.CheckResult _success;
				    _success = new com.vip.hermes.core.health.CheckResult();
				    com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
				    structs.SetSuccess(_success);
				}
				
				Validate(structs);
			}
			
			public void Write(healthCheck_result structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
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
		
		

		public class taskCreate_args
		{
			private TaskCreateRequest request_;
			public TaskCreateRequest GetRequest(){
				return request_;
			}
			
			public void SetRequest(TaskCreateRequest value){
				this.request_ = value;
			}
			
		}

		public class taskCreate_argsHelper : TBeanSerializer<taskCreate_args>
		{
			public static taskCreate_argsHelper OBJ = new taskCreate_argsHelper();
			
			public static taskCreate_argsHelper getInstance()
			{
				return taskCreate_argsHelper.OBJ;
			}
		
			/// <summary>
			/// Reads the TaskCreateRequest straight from iprot without a wrapper struct, while
			/// Write nests it under a field named request.
			/// </summary>
			public void Read(taskCreate_args structs, Protocol iprot)
			{
				{
					TaskCreateRequest _request;
				    _request = new TaskCreateRequest();
				    TaskCreateRequestHelper.getInstance().Read(_request, iprot);
				    structs.SetRequest(_request);
				}
				
				Validate(structs);
			}
			
			public void Write(taskCreate_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// A null request is left out. Otherwise TaskCreateRequestHelper.Write may throw
				// ArgumentException after the request field has already been opened.
				if(structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
		              	TaskCreateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}
				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(taskCreate_args bean)
			{
			}
		}
			
		public class taskCreate_result
		{
			private ResponseModel success_;
			public ResponseModel GetSuccess(){
				return success_;
			}
			
			public void SetSuccess(ResponseModel value){
				this.success_ = value;
			}
			
		}

		public class taskCreate_resultHelper : TBeanSerializer<taskCreate_result>
		{
			public static taskCreate_resultHelper OBJ = new taskCreate_resultHelper();
			
			public static taskCreate_resultHelper getInstance()
			{
				return taskCreate_resultHelper.OBJ;
			}
		
			/// <summary>
			/// Works the same as contentRelate_resultHelper.Read: a new ResponseModel is filled
			/// directly from iprot.
			/// </summary>
			public void Read(taskCreate_result structs, Protocol iprot)
			{
				{
					ResponseModel _success;
				    _success = new ResponseModel();
				    ResponseModelHelper.getInstance().Read(_success, iprot);
				    structs.SetSuccess(_success);
				}
				
				Validate(structs);
			}
			
			public void Write(taskCreate_result structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// success is written only when it is set, so a result without one becomes an empty
				// struct.
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
		              	ResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(taskCreate_result bean)
			{
			}

		}
		
	}
}
