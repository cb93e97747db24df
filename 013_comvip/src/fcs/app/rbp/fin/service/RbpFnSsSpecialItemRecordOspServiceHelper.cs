/*
 * Provides the client side of a remote service with two calls, healthCheck and
 * postSpecialItemData. Each call has an argument class and a result class, and each of those is
 * paired with a serializer. The nested client names the invocation, sends the argument object
 * through its helper, then receives the result object through its helper and returns its success
 * value. The client inherits its transport from OspRestStub and identifies the service by its full
 * name and version.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Container;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Tools;
using Osp.Sdk.Protocol.Json;
using Osp.Sdk.Util;

using com.vip.hermes.core.health;

namespace com.vip.fcs.app.rbp.fin.service{
	public class RbpFnSsSpecialItemRecordOspServiceHelper 
	{
		public class healthCheck_args
		{
			public healthCheck_args() 
			{
			}
		}
		/// <summary>
		/// healthCheck takes no parameters. Its args class is therefore empty, and its serializer
		/// writes only an empty struct.
		/// </summary>
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			public static healthCheck_argsHelper getInstance(){
	    			return OBJ;
			}

			/// <summary>
			/// Nothing is consumed from iprot here. Only Validate runs, and its body is empty.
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

			public void Validate(healthCheck_args bean)
			{

			}
		
	        public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

		}
		
		public class healthCheck_result
		{
			private CheckResult success_;
			public CheckResult GetSuccess() 
			{
				return success_;
			}
			public void SetSuccess(CheckResult value) 
			{
				success_ = value;
			}
			
			public healthCheck_result() 
			{
			}
			
			
		}
		
		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			public static healthCheck_resultHelper getInstance(){
	    			return OBJ;
			}

			/// <summary>
			/// Unlike the field-loop readers, this reads the CheckResult straight from iprot with
			/// no field header, whereas Write wraps it in a field named success. A fresh
			/// CheckResult is always created and set, so GetSuccess is non-null after Read returns
			/// normally.
			/// </summary>
			public void Read(healthCheck_result structs, Protocol iprot) 
			{

		        			
				CheckResult success = new CheckResult();
				CheckResultHelper.getInstance().Read(success, iprot);
				structs.SetSuccess(success);
				
                this.Validate(structs);
			}
			
			
			public void Write(healthCheck_result structs, Protocol oprot)
			{
			    this.Validate(structs);

				oprot.WriteStructBegin();
				
				if (structs.GetSuccess() != null) 
				{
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
		
	        public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

		}
		
		public class postSpecialItemData_args
		{
			private RbpFnSsSpecialItemRecordModel model_;
			public RbpFnSsSpecialItemRecordModel GetModel() 
			{
				return model_;
			}
			public void SetModel(RbpFnSsSpecialItemRecordModel value) 
			{
				model_ = value;
			}
			
			public postSpecialItemData_args() 
			{
			}
			
			
		}
		
		public class postSpecialItemData_argsHelper : TBeanSerializer<postSpecialItemData_args>
		{
			public static postSpecialItemData_argsHelper getInstance(){
	    			return OBJ;
			}

			/// <summary>
			/// The model is read directly with RbpFnSsSpecialItemRecordModelHelper. Unmatched
			/// fields inside it are skipped, and missing required fields are not reported.
			/// </summary>
			public void Read(postSpecialItemData_args structs, Protocol iprot) 
			{

		     			
		      	RbpFnSsSpecialItemRecordModel model = new RbpFnSsSpecialItemRecordModel();
		      	RbpFnSsSpecialItemRecordModelHelper.getInstance().Read(model, iprot);
		      	structs.SetModel(model);
		      	

                this.Validate(structs);
			}
			
			
			public void Write(postSpecialItemData_args structs, Protocol oprot)
			{
			    this.Validate(structs);

				oprot.WriteStructBegin();

	
				// model is the only argument and is required. A null model throws
				// ArgumentException after WriteStructBegin but before any field header is written.
				if (structs.GetModel() != null) 
				{
					oprot.WriteFieldBegin("model");
					RbpFnSsSpecialItemRecordModelHelper.getInstance().Write(structs.GetModel(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
				   throw new System.ArgumentException("model can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();

			}

			public void Validate(postSpecialItemData_args bean)
			{

			}
		
	        public static postSpecialItemData_argsHelper OBJ = new postSpecialItemData_argsHelper();

		}
		
		public class postSpecialItemData_result
		{
			private RbpRespStatusModel success_;
			public RbpRespStatusModel GetSuccess() 
			{
				return success_;
			}
			public void SetSuccess(RbpRespStatusModel value) 
			{
				success_ = value;
			}
			
			public postSpecialItemData_result() 
			{
			}
			
			
		}
		
		public class postSpecialItemData_resultHelper : TBeanSerializer<postSpecialItemData_result>
		{
			public static postSpecialItemData_resultHelper getInstance(){
	    			return OBJ;
			}

			public void Read(postSpecialItemData_result structs, Protocol iprot) 
			{

		     			
		      	// This follows the same pattern as healthCheck_result: the RbpRespStatusModel is
		      	// read with no surrounding field header. It is set even when the struct held no
		      	// code or message.
		      	RbpRespStatusModel success = new RbpRespStatusModel();
		      	RbpRespStatusModelHelper.getInstance().Read(success, iprot);
		      	structs.SetSuccess(success);
		      	

                this.Validate(structs);
			}
			
			
			public void Write(postSpecialItemData_result structs, Protocol oprot)
			{
			    this.Validate(structs);

				oprot.WriteStructBegin();

				if (structs.GetSuccess() != null) 
				{
					oprot.WriteFieldBegin("success");
					RbpRespStatusModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
	
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();

			}

			public void Validate(postSpecialItemData_result bean)
			{

			}
		
	        public static postSpecialItemData_resultHelper OBJ = new postSpecialItemData_resultHelper();

		}
		
		public class RbpFnSsSpecialItemRecordOspServiceClient : OspRestStub, RbpFnSsSpecialItemRecordOspService
		{
		    /// <summary>
		    /// Passes the service's fully qualified name, which matches this namespace plus the
		    /// interface name, and the version "1.0.0" to the OspRestStub constructor.
		    /// </summary>
		    public RbpFnSsSpecialItemRecordOspServiceClient() : base("com.vip.fcs.app.rbp.fin.service.RbpFnSsSpecialItemRecordOspService", "1.0.0") 
		    {
		    }
		    
		    
		    
			/// <summary>
			/// Runs send_healthCheck and then recv_healthCheck, in that order. It returns the
			/// CheckResult taken from the received result object.
			/// </summary>
			public CheckResult healthCheck()

			{
				send_healthCheck();
				return recv_healthCheck();

			}

			private void send_healthCheck()
			{
          		// The method name is set with InitInvocation before SendBase, which receives the
          		// args object together with the helper that serializes it.
          		InitInvocation("healthCheck");
		    	healthCheck_args args = new healthCheck_args();
				
				
				SendBase(args, healthCheck_argsHelper.getInstance());
			}

			private CheckResult recv_healthCheck()

			{
				healthCheck_result result = new healthCheck_result();
		    	ReceiveBase(result, healthCheck_resultHelper.getInstance());
		    	return result.GetSuccess();
			}
			/// <summary>
			/// model_ is placed in postSpecialItemData_args. If it is null,
			/// postSpecialItemData_argsHelper.Write throws ArgumentException.
			/// RbpFnSsSpecialItemRecordModelHelper.Write also throws for any required field of the
			/// model that is left null.
			/// </summary>
			public RbpRespStatusModel postSpecialItemData(RbpFnSsSpecialItemRecordModel model_)

			{
				send_postSpecialItemData(model_);
				return recv_postSpecialItemData();

			}

			private void send_postSpecialItemData(RbpFnSsSpecialItemRecordModel model_)
			{
          		InitInvocation("postSpecialItemData");
		    	postSpecialItemData_args args = new postSpecialItemData_args();
				args.SetModel(model_);
				
				SendBase(args, postSpecialItemData_argsHelper.getInstance());
			}

			private RbpRespStatusModel recv_postSpecialItemData()

			{
				// ReceiveBase fills a fresh result object through
				// postSpecialItemData_resultHelper. The RbpRespStatusModel inside it is what the
				// caller gets back.
				postSpecialItemData_result result = new postSpecialItemData_result();
		    	ReceiveBase(result, postSpecialItemData_resultHelper.getInstance());
		    	return result.GetSuccess();
			}
		}
		
	}
}
