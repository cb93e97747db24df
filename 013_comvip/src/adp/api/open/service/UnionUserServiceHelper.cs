/*
 * Wires the five UnionUserService operations to the Osp SDK. Each operation has an args bean for
 * the outgoing request, a result bean for the reply, and one singleton serializer for each bean
 * that turns it into protocol calls. For each operation, UnionUserServiceClient calls
 * InitInvocation with the operation name, wraps the caller's request in the args bean and passes
 * it to SendBase with the args helper. It then creates an empty result bean, passes it to
 * ReceiveBase with the result helper, and returns the bean's success value. The request and
 * response payloads are encoded by per-type helpers such as CheckUserRequestHelper, called from
 * here.
 */
using System.Runtime.Remoting;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.adp.api.open.service
{
	/// <summary>
	/// Holds no state of its own. It only groups the beans, serializers and client as public nested
	/// types, so outside code refers to them as UnionUserServiceHelper.checkUser_args and so on.
	/// </summary>
	public class UnionUserServiceHelper 
	{
		/// <summary>
		/// 用户CPS信息查询 argument
		/// </summary>
		public  class checkUser_args 
		{
			/// <summary>
			/// Keeps the caller's request exactly as passed to SetRequest until the serializer
			/// reads it. If it is null, Write emits an empty struct with no request field.
			/// </summary>
			private CheckUserRequest request_;
			/// <summary>
			/// 获取 request 的值
			/// </summary>
			public CheckUserRequest GetRequest()
			{
				return this.request_;
			}
			/// <summary>
			/// 设置 request的值
			/// </summary>
			public void SetRequest(CheckUserRequest value)
			{
				this.request_=value;
			}
			
		}

		/// <summary>
		/// 新游带用户信息CPS信息查询 argument
		/// </summary>
		public  class checkUserWithOauth_args 
		{
			/// <summary>
			/// Same layout and payload type as checkUser_args. Only the operation name that the
			/// client gives InitInvocation tells the two calls apart.
			/// </summary>
			private CheckUserRequest request_;
			/// <summary>
			/// 获取 request 的值
			/// </summary>
			public CheckUserRequest GetRequest()
			{
				return this.request_;
			}
			/// <summary>
			/// 设置 request的值
			/// </summary>
			public void SetRequest(CheckUserRequest value)
			{
				this.request_=value;
			}
			
		}

		/// <summary>
		/// healthCheck argument
		/// </summary>
		public  class healthCheck_args 
		{
		}

		/// <summary>
		/// 用户账户校验 argument
		/// </summary>
		public  class userVerify_args 
		{
			/// <summary>
			/// Unlike the check pair, this carries a UserVerifyQuery, which UserVerifyQueryHelper
			/// encodes and decodes.
			/// </summary>
			private UserVerifyQuery request_;
			/// <summary>
			/// 获取 request 的值
			/// </summary>
			public UserVerifyQuery GetRequest()
			{
				return this.request_;
			}
			/// <summary>
			/// 设置 request的值
			/// </summary>
			public void SetRequest(UserVerifyQuery value)
			{
				this.request_=value;
			}
			
		}

		/// <summary>
		/// userVerifyWithOauth argument
		/// </summary>
		public  class userVerifyWithOauth_args 
		{
			private UserVerifyQuery request_;
			/// <summary>
			/// 获取 request 的值
			/// </summary>
			public UserVerifyQuery GetRequest()
			{
				return this.request_;
			}
			/// <summary>
			/// 设置 request的值
			/// </summary>
			public void SetRequest(UserVerifyQuery value)
			{
				this.request_=value;
			}
			
		}

		/// <summary>
		/// checkUser result.
		/// </summary>
		public  class checkUser_result 
		{
			/// <summary>
			/// checkUser_resultHelper.Read always stores a newly built response here, so it is
			/// non-null once Read returns normally. recv_checkUser returns it as the call's value.
			/// </summary>
			private CheckUserResponse success_;
			/// <summary>
			/// 获取success的值
			/// </summary>
			public CheckUserResponse GetSuccess()
			{
				return this.success_;
			}
			/// <summary>
			/// 设置success的值
			/// </summary>
			public void SetSuccess(CheckUserResponse value)
			{
				this.success_=value;
			}
			
			
		}

		/// <summary>
		/// checkUserWithOauth result.
		/// </summary>
		public  class checkUserWithOauth_result 
		{
			private CheckUserResponse success_;
			/// <summary>
			/// 获取success的值
			/// </summary>
			public CheckUserResponse GetSuccess()
			{
				return this.success_;
			}
			/// <summary>
			/// 设置success的值
			/// </summary>
			public void SetSuccess(CheckUserResponse value)
			{
				this.success_=value;
			}
			
			
		}

		/// <summary>
		/// healthCheck result.
		/// </summary>
		public  class healthCheck_result 
		{
			/// <summary>
			/// The payload type comes from com.vip.hermes.core.health, not from this namespace, and
			/// has its own CheckResultHelper.
			/// </summary>
			private com.vip.hermes.core.health.CheckResult success_;
			/// <summary>
			/// 获取success的值
			/// </summary>
			public com.vip.hermes.core.health.CheckResult GetSuccess()
			{
				return this.success_;
			}
			/// <summary>
			/// 设置success的值
			/// </summary>
			public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
			{
				this.success_=value;
			}
			
			
		}

		/// <summary>
		/// userVerify result.
		/// </summary>
		public  class userVerify_result 
		{
			/// <summary>
			/// Filled by userVerify_resultHelper.Read and returned as is by recv_userVerify.
			/// </summary>
			private UserVerifyResponse success_;
			/// <summary>
			/// 获取success的值
			/// </summary>
			public UserVerifyResponse GetSuccess()
			{
				return this.success_;
			}
			/// <summary>
			/// 设置success的值
			/// </summary>
			public void SetSuccess(UserVerifyResponse value)
			{
				this.success_=value;
			}
			
			
		}

		/// <summary>
		/// userVerifyWithOauth result.
		/// </summary>
		public  class userVerifyWithOauth_result 
		{
			private UserVerifyResponse success_;
			/// <summary>
			/// 获取success的值
			/// </summary>
			public UserVerifyResponse GetSuccess()
			{
				return this.success_;
			}
			/// <summary>
			/// 设置success的值
			/// </summary>
			public void SetSuccess(UserVerifyResponse value)
			{
				this.success_=value;
			}
			
			
		}

		/// <summary>
		/// Keeps no instance fields, so the single shared OBJ can serve every call. send_checkUser
		/// passes it to SendBase.
		/// </summary>
		public class checkUser_argsHelper : TBeanSerializer<checkUser_args>
		{
			public static checkUser_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Reads no outer struct header or field name. The protocol goes straight to
			/// CheckUserRequestHelper, and the request it fills is always stored, so GetRequest is
			/// non-null after Read returns normally.
			/// </summary>
			public void Read(checkUser_args structs, Protocol iprot)
			{
				bool isset_request =true;
				CheckUserRequest var_request  = new CheckUserRequest();
				CheckUserRequestHelper.getInstance().Read(var_request,iprot);
				structs.SetRequest(var_request);
				Validate(structs);
			}
			
			/// <summary>
			/// Validate runs before anything is written, so a check added there stops a bad bean
			/// before any partial output. A null request is left out, which leaves only the struct
			/// begin, the field stop and the struct end.
			/// </summary>
			public void Write(checkUser_args structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetRequest()!=null){
					oprot.WriteFieldBegin("request");
					CheckUserRequestHelper.getInstance().Write(structs.GetRequest(),oprot);
		            oprot.WriteFieldEnd();
				}
				// The stop marker closes the field list and is written whether or not the request
				// field was.
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Has no checks, but both Read and Write call it, so a rule placed here applies in
			/// both directions.
			/// </summary>
			public void Validate(checkUser_args bean)
			{
			}
			
			/// <summary>
			/// Created on first use of the class. getInstance always returns this same object.
			/// </summary>
			public static checkUser_argsHelper OBJ = new checkUser_argsHelper();
		}

		/// <summary>
		/// Matches checkUser_argsHelper line for line, so any change to how the request is encoded
		/// has to be made in both.
		/// </summary>
		public class checkUserWithOauth_argsHelper : TBeanSerializer<checkUserWithOauth_args>
		{
			public static checkUserWithOauth_argsHelper getInstance(){
				return OBJ;
			}
			
			public void Read(checkUserWithOauth_args structs, Protocol iprot)
			{
				bool isset_request =true;
				CheckUserRequest var_request  = new CheckUserRequest();
				CheckUserRequestHelper.getInstance().Read(var_request,iprot);
				structs.SetRequest(var_request);
				Validate(structs);
			}
			
			public void Write(checkUserWithOauth_args structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetRequest()!=null){
					oprot.WriteFieldBegin("request");
					CheckUserRequestHelper.getInstance().Write(structs.GetRequest(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(checkUserWithOauth_args bean)
			{
			}
			
			public static checkUserWithOauth_argsHelper OBJ = new checkUserWithOauth_argsHelper();
		}

		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			public static healthCheck_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// The bean has no fields, so this consumes nothing from the protocol and only runs
			/// Validate.
			/// </summary>
			public void Read(healthCheck_args structs, Protocol iprot)
			{
				Validate(structs);
			}
			
			/// <summary>
			/// Always produces an empty struct: begin, field stop, end.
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
			
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
		}

		public class userVerify_argsHelper : TBeanSerializer<userVerify_args>
		{
			public static userVerify_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Hands the stream straight to UserVerifyQueryHelper with no outer struct or field
			/// name, then stores the new query.
			/// </summary>
			public void Read(userVerify_args structs, Protocol iprot)
			{
				bool isset_request =true;
				UserVerifyQuery var_request  = new UserVerifyQuery();
				UserVerifyQueryHelper.getInstance().Read(var_request,iprot);
				structs.SetRequest(var_request);
				Validate(structs);
			}
			
			/// <summary>
			/// A null query is skipped, so only the empty struct frame is written.
			/// </summary>
			public void Write(userVerify_args structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetRequest()!=null){
					oprot.WriteFieldBegin("request");
					UserVerifyQueryHelper.getInstance().Write(structs.GetRequest(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(userVerify_args bean)
			{
			}
			
			public static userVerify_argsHelper OBJ = new userVerify_argsHelper();
		}

		public class userVerifyWithOauth_argsHelper : TBeanSerializer<userVerifyWithOauth_args>
		{
			public static userVerifyWithOauth_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Same steps as userVerify_argsHelper.Read. Only the args type differs.
			/// </summary>
			public void Read(userVerifyWithOauth_args structs, Protocol iprot)
			{
				bool isset_request =true;
				UserVerifyQuery var_request  = new UserVerifyQuery();
				UserVerifyQueryHelper.getInstance().Read(var_request,iprot);
				structs.SetRequest(var_request);
				Validate(structs);
			}
			
			public void Write(userVerifyWithOauth_args structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetRequest()!=null){
					oprot.WriteFieldBegin("request");
					UserVerifyQueryHelper.getInstance().Write(structs.GetRequest(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(userVerifyWithOauth_args bean)
			{
			}
			
			public static userVerifyWithOauth_argsHelper OBJ = new userVerifyWithOauth_argsHelper();
		}

		public class checkUser_resultHelper : TBeanSerializer<checkUser_result>
		{
			public static checkUser_resultHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Decodes the reply directly into a new CheckUserResponse, without reading an outer
			/// struct or a success field name, then stores it. A decoding error propagates and
			/// nothing is set.
			/// </summary>
			public void Read(checkUser_result structs, Protocol iprot)
			{
				
				bool isset_success = true;
				CheckUserResponse  var_success = new CheckUserResponse();
				CheckUserResponseHelper.getInstance().Read(var_success,iprot);
				structs.SetSuccess(var_success);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Writes the reply under the name "success" inside a struct. A null response leaves
			/// the struct empty.
			/// </summary>
			public void Write(checkUser_result structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetSuccess()!=null){
					oprot.WriteFieldBegin("success");
					CheckUserResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(checkUser_result bean)
			{
			}
			
			public static checkUser_resultHelper OBJ = new checkUser_resultHelper();
		}

		public class checkUserWithOauth_resultHelper : TBeanSerializer<checkUserWithOauth_result>
		{
			public static checkUserWithOauth_resultHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Same decoding as checkUser_resultHelper.Read, for the Oauth variant's reply.
			/// </summary>
			public void Read(checkUserWithOauth_result structs, Protocol iprot)
			{
				
				bool isset_success = true;
				CheckUserResponse  var_success = new CheckUserResponse();
				CheckUserResponseHelper.getInstance().Read(var_success,iprot);
				structs.SetSuccess(var_success);
				
				Validate(structs);
			}
			
			public void Write(checkUserWithOauth_result structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetSuccess()!=null){
					oprot.WriteFieldBegin("success");
					CheckUserResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(checkUserWithOauth_result bean)
			{
			}
			
			public static checkUserWithOauth_resultHelper OBJ = new checkUserWithOauth_resultHelper();
		}

		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			public static healthCheck_resultHelper getInstance(){
				return OBJ;
			}
			
			public void Read(healthCheck_result structs, Protocol iprot)
			{
				
				bool isset_success = true;
				// The health result is built and decoded with the hermes helper rather than one
				// from this namespace.
				com.vip.hermes.core.health.CheckResult  var_success = new com.vip.hermes.core.health.CheckResult();
				com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(var_success,iprot);
				structs.SetSuccess(var_success);
				
				Validate(structs);
			}
			
			/// <summary>
			/// A null CheckResult is left out, so only the struct frame is written.
			/// </summary>
			public void Write(healthCheck_result structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetSuccess()!=null){
					oprot.WriteFieldBegin("success");
					com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(healthCheck_result bean)
			{
			}
			
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
		}

		public class userVerify_resultHelper : TBeanSerializer<userVerify_result>
		{
			public static userVerify_resultHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Builds a new UserVerifyResponse and fills it through UserVerifyResponseHelper before
			/// storing it.
			/// </summary>
			public void Read(userVerify_result structs, Protocol iprot)
			{
				
				bool isset_success = true;
				UserVerifyResponse  var_success = new UserVerifyResponse();
				UserVerifyResponseHelper.getInstance().Read(var_success,iprot);
				structs.SetSuccess(var_success);
				
				Validate(structs);
			}
			
			public void Write(userVerify_result structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetSuccess()!=null){
					oprot.WriteFieldBegin("success");
					UserVerifyResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(userVerify_result bean)
			{
			}
			
			public static userVerify_resultHelper OBJ = new userVerify_resultHelper();
		}

		public class userVerifyWithOauth_resultHelper : TBeanSerializer<userVerifyWithOauth_result>
		{
			public static userVerifyWithOauth_resultHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Same steps as userVerify_resultHelper.Read, for the Oauth variant.
			/// </summary>
			public void Read(userVerifyWithOauth_result structs, Protocol iprot)
			{
				
				bool isset_success = true;
				UserVerifyResponse  var_success = new UserVerifyResponse();
				UserVerifyResponseHelper.getInstance().Read(var_success,iprot);
				structs.SetSuccess(var_success);
				
				Validate(structs);
			}
			
			public void Write(userVerifyWithOauth_result structs, Protocol oprot)
			{
				Validate(structs);
				oprot.WriteStructBegin();
				
				if(structs.GetSuccess()!=null){
					oprot.WriteFieldBegin("success");
					UserVerifyResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
		            oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
			}
			
			public void Validate(userVerifyWithOauth_result bean)
			{
			}
			
			public static userVerifyWithOauth_resultHelper OBJ = new userVerifyWithOauth_resultHelper();
		}

		/// <summary>
		/// Implements UnionUserService on top of OspRestStub. Every operation keeps the order
		/// InitInvocation, SendBase, ReceiveBase, and returns only after ReceiveBase has returned.
		/// </summary>
		public class UnionUserServiceClient : OspRestStub, UnionUserService
		{
			
			/// <summary>
			/// Gives the base stub the fully qualified service name and the version "1.0.0" that
			/// every call from this client uses.
			/// </summary>
			public UnionUserServiceClient():base("com.vip.adp.api.open.service.UnionUserService","1.0.0")
{
				
			}
			
			/// <summary>
			/// Sends first and then receives. Whatever success value the reply bean holds becomes
			/// the return value.
			/// </summary>
			public CheckUserResponse checkUser(CheckUserRequest request_){
				send_checkUser(request_);
				return recv_checkUser();
			}
			
			private void send_checkUser(CheckUserRequest request_)
			{
				// The operation is named before SendBase runs. The name here is the only
				// difference from send_checkUserWithOauth, which sends the same CheckUserRequest
				// type.
				InitInvocation("checkUser");
				checkUser_args args = new checkUser_args();
				args.SetRequest(request_);
				SendBase(args,checkUser_argsHelper.getInstance());
			}
			
			private CheckUserResponse recv_checkUser()
			{
				// A fresh result bean is made for every call, so no reply from an earlier call can
				// leak into this one.
				checkUser_result result = new checkUser_result();
				ReceiveBase(result,checkUser_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			public CheckUserResponse checkUserWithOauth(CheckUserRequest request_){
				send_checkUserWithOauth(request_);
				return recv_checkUserWithOauth();
			}
			
			private void send_checkUserWithOauth(CheckUserRequest request_)
			{
				// Names the Oauth variant. The args bean and helper otherwise match checkUser.
				InitInvocation("checkUserWithOauth");
				checkUserWithOauth_args args = new checkUserWithOauth_args();
				args.SetRequest(request_);
				SendBase(args,checkUserWithOauth_argsHelper.getInstance());
			}
			
			private CheckUserResponse recv_checkUserWithOauth()
			{
				checkUserWithOauth_result result = new checkUserWithOauth_result();
				ReceiveBase(result,checkUserWithOauth_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Takes no argument, so the args bean it sends has no fields and is written as an
			/// empty struct.
			/// </summary>
			public com.vip.hermes.core.health.CheckResult healthCheck(){
				send_healthCheck();
				return recv_healthCheck();
			}
			
			private void send_healthCheck()
			{
				// Named before SendBase, like every other operation.
				InitInvocation("healthCheck");
				healthCheck_args args = new healthCheck_args();
				SendBase(args,healthCheck_argsHelper.getInstance());
			}
			
			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{
				healthCheck_result result = new healthCheck_result();
				// The health result is decoded through the hermes CheckResultHelper held by
				// healthCheck_resultHelper.
				ReceiveBase(result,healthCheck_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			public UserVerifyResponse userVerify(UserVerifyQuery request_){
				send_userVerify(request_);
				return recv_userVerify();
			}
			
			private void send_userVerify(UserVerifyQuery request_)
			{
				// Names the operation, then sends the query wrapped in userVerify_args.
				InitInvocation("userVerify");
				userVerify_args args = new userVerify_args();
				args.SetRequest(request_);
				SendBase(args,userVerify_argsHelper.getInstance());
			}
			
			private UserVerifyResponse recv_userVerify()
			{
				// Uses a new result bean for this reply and returns its success value.
				userVerify_result result = new userVerify_result();
				ReceiveBase(result,userVerify_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			public UserVerifyResponse userVerifyWithOauth(UserVerifyQuery request_){
				send_userVerifyWithOauth(request_);
				return recv_userVerifyWithOauth();
			}
			
			private void send_userVerifyWithOauth(UserVerifyQuery request_)
			{
				// Names the Oauth variant. It sends the same UserVerifyQuery type as userVerify.
				InitInvocation("userVerifyWithOauth");
				userVerifyWithOauth_args args = new userVerifyWithOauth_args();
				args.SetRequest(request_);
				SendBase(args,userVerifyWithOauth_argsHelper.getInstance());
			}
			
			private UserVerifyResponse recv_userVerifyWithOauth()
			{
				// Same receive steps as recv_userVerify, with the Oauth result bean and helper.
				userVerifyWithOauth_result result = new userVerifyWithOauth_result();
				ReceiveBase(result,userVerifyWithOauth_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
		}

	}
}
