/*
 * Provides the client side of a remote user service with two calls: one looks up a numeric user id
 * for an openid string, the other runs a health check. Each call packs its arguments into an _args
 * holder and sends it through SendBase with the matching args helper. It then fills a _result
 * holder through ReceiveBase and returns that holder's success value. The args and result helpers
 * here read a single value directly instead of looping over named fields, while their Write
 * methods still produce a named-field struct. Each public method sends before it receives on the
 * same client.
 */
using System;
using Osp.Sdk.Base;
using com.vip.hermes.core.health;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.user.tag{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class VposUserServiceHelper 
	{
		
		/// <summary>
		/// Holds the single openid argument. A null openid cannot be sent, because the args
		/// helper's Write rejects it.
		/// </summary>
		public class getUserIdByOpenId_args
		{
			private string openid_;
			public string GetOpenid(){
				return this.openid_;
			}

			public void SetOpenid(string value){
				this.openid_ = value;
			}
		}
		public class healthCheck_args
		{
		}
		/// <summary>
		/// success stays null until a response has been read. The result helper stores a value on
		/// every read.
		/// </summary>
		public class getUserIdByOpenId_result
		{
			private Nullable<long> success_;
			public Nullable<long> GetSuccess(){
				return this.success_;
			}

			public void SetSuccess(Nullable<long> value){
				this.success_ = value;
			}
		}
		public class healthCheck_result
		{
			private com.vip.hermes.core.health.CheckResult success_;
			public com.vip.hermes.core.health.CheckResult GetSuccess(){
				return this.success_;
			}

			public void SetSuccess(com.vip.hermes.core.health.CheckResult value){
				this.success_ = value;
			}
		}
		public class getUserIdByOpenId_argsHelper : TBeanSerializer<getUserIdByOpenId_args>
		{
			
			public static getUserIdByOpenId_argsHelper OBJ = new getUserIdByOpenId_argsHelper();

			public static getUserIdByOpenId_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// Read takes one string straight from the protocol with no struct or field markers
			/// around it, so it only fits input that carries the bare value.
			/// </summary>
			public void Read(getUserIdByOpenId_args structs, Protocol iprot)
			{
							
					string openid = iprot.ReadString();
					structs.SetOpenid(openid);
					
				this.Validate(structs);	
			}

			public void Write(getUserIdByOpenId_args structs, Protocol oprot)
			{
				this.Validate(structs);
				
				oprot.WriteStructBegin();
				if(structs.GetOpenid() != null){
					oprot.WriteFieldBegin("openid");
					oprot.WriteString(structs.GetOpenid());
					oprot.WriteFieldEnd();
				}
				else{
					// The exception is raised after WriteStructBegin, so a struct has already been
					// opened on oprot when a null openid is rejected.
					throw new System.ArgumentException("openid can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(getUserIdByOpenId_args bean){

			}
		}
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

			public static healthCheck_argsHelper getInstance(){
				return OBJ;
			}
			
			/// <summary>
			/// The health check takes no arguments, so Read consumes nothing and only calls the
			/// empty Validate.
			/// </summary>
			public void Read(healthCheck_args structs, Protocol iprot)
			{
					
				this.Validate(structs);	
			}

			public void Write(healthCheck_args structs, Protocol oprot)
			{
				this.Validate(structs);
				
				oprot.WriteStructBegin();
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(healthCheck_args bean){

			}
		}
		public class getUserIdByOpenId_resultHelper : TBeanSerializer<getUserIdByOpenId_result>
		{
			
			public static getUserIdByOpenId_resultHelper OBJ = new getUserIdByOpenId_resultHelper();

			public static getUserIdByOpenId_resultHelper getInstance(){
				return OBJ;
			}
			
			public void Read(getUserIdByOpenId_result structs, Protocol iprot)
			{
							
					// The user id is read as a 64-bit integer with no surrounding markers, so the
					// resulting Nullable always has a value.
					Nullable<long> success = iprot.ReadI64();
					structs.SetSuccess(success);
					
				this.Validate(structs);	
			}

			public void Write(getUserIdByOpenId_result structs, Protocol oprot)
			{
				this.Validate(structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null){
					oprot.WriteFieldBegin("success");
					oprot.WriteI64(structs.GetSuccess().Value);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(getUserIdByOpenId_result bean){

			}
		}
		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

			public static healthCheck_resultHelper getInstance(){
				return OBJ;
			}
			
			public void Read(healthCheck_result structs, Protocol iprot)
			{
							
					// The CheckResult is created first and then filled in place by its own helper,
					// which handles the nested decoding.
					com.vip.hermes.core.health.CheckResult success = new com.vip.hermes.core.health.CheckResult();
					com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(success, iprot);
					structs.SetSuccess(success);
					
				this.Validate(structs);	
			}

			public void Write(healthCheck_result structs, Protocol oprot)
			{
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
		///<summary>
		/// serviceClient
		///</summary>
		public class VposUserServiceClient : OspRestStub, VposUserService{

									public VposUserServiceClient() : base("com.vip.fcs.vpos.service.user.tag.VposUserService", "1.0.0")
									{

									}

			/// <summary>
			/// Blocks for the whole round trip: the request is sent, then the reply is received and
			/// its success value, possibly null, is returned.
			/// </summary>
			public Nullable<long> getUserIdByOpenId(string openid_){
				this.send_getUserIdByOpenId(openid_);
				return this.recv_getUserIdByOpenId();
			}
			
			private void send_getUserIdByOpenId(string openid_)
			{
				// InitInvocation names the remote method before SendBase runs, so the arguments
				// are sent under getUserIdByOpenId.
				this.InitInvocation("getUserIdByOpenId");
				getUserIdByOpenId_args args = new getUserIdByOpenId_args();
				args.SetOpenid(openid_);
				SendBase<getUserIdByOpenId_args>(args, getUserIdByOpenId_argsHelper.getInstance());
			}
			
			private Nullable<long> recv_getUserIdByOpenId()
			{
				getUserIdByOpenId_result result = new getUserIdByOpenId_result();
				ReceiveBase<getUserIdByOpenId_result>(result, getUserIdByOpenId_resultHelper.getInstance());
				return result.GetSuccess();
			}

			
			public com.vip.hermes.core.health.CheckResult healthCheck(){
				this.send_healthCheck();
				return this.recv_healthCheck();
			}
			
			private void send_healthCheck()
			{
				this.InitInvocation("healthCheck");
				healthCheck_args args = new healthCheck_args();
				SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
			}
			
			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{
				healthCheck_result result = new healthCheck_result();
				ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
		}

	}
}
