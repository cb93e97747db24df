/*
 * Provides the client-side call plumbing for a service with three operations: a health check,
 * adding a return difference, and updating a difference's transaction number. Each operation has
 * an args holder, a result holder and a serializer helper for each. The nested client wraps the
 * caller's value in the args holder and passes it, with its helper, to the inherited SendBase. It
 * then fills a fresh result holder through ReceiveBase and the result helper, and returns that
 * holder's success value. For each call the send half runs before the receive half, and the
 * helpers are reached through a shared static instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exceptions;
using com.vip.hermes.core.health;
using com.vip.vis.vreturn.api.vo.request;
using com.vip.vis.vreturn.api.vo.response;
namespace com.vip.vis.vreturn.api.service
{
	/// <summary>
	/// The outer class only groups the nested holders, helpers and client; its own constructor does
	/// nothing.
	/// </summary>
	public class ReturnDiffOperateOspServiceHelper 
	{
		public ReturnDiffOperateOspServiceHelper()
		{
		}
		/// <summary>
		/// The health-check argument holder has no fields, so its helper writes an empty struct and
		/// reads nothing.
		/// </summary>
		public class healthCheck_args 
		{
			public healthCheck_args()
			{
			}
		}

		/// <summary>
		/// Holds the single add-difference model for returnDiffAddSimple; the setter accepts null,
		/// but the args helper's Write rejects a null value.
		/// </summary>
		public class returnDiffAddSimple_args 
		{
			private com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel returnDiffAddParam_;
			public com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel GetReturnDiffAddParam()
			{
				return this.returnDiffAddParam_;
			}

			public void SetReturnDiffAddParam(com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel value)
			{
				this.returnDiffAddParam_ = value;
			}

			public returnDiffAddSimple_args()
			{
			}
		}

		/// <summary>
		/// Holds the single update model for updateDiffTranNo; as with the add call, null is
		/// accepted here and refused only when the args are written.
		/// </summary>
		public class updateDiffTranNo_args 
		{
			private com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel updateParamModel_;
			public com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel GetUpdateParamModel()
			{
				return this.updateParamModel_;
			}

			public void SetUpdateParamModel(com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel value)
			{
				this.updateParamModel_ = value;
			}

			public updateDiffTranNo_args()
			{
			}
		}

		/// <summary>
		/// Result holders keep the call's reply in success_; after the matching helper's Read it is
		/// a freshly built object, never null.
		/// </summary>
		public class healthCheck_result 
		{
			private com.vip.hermes.core.health.CheckResult success_;
			public com.vip.hermes.core.health.CheckResult GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
			{
				this.success_ = value;
			}

			public healthCheck_result()
			{
			}
		}

		public class returnDiffAddSimple_result 
		{
			private com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel success_;
			public com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel value)
			{
				this.success_ = value;
			}

			public returnDiffAddSimple_result()
			{
			}
		}

		public class updateDiffTranNo_result 
		{
			private com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel success_;
			public com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel value)
			{
				this.success_ = value;
			}

			public updateDiffTranNo_result()
			{
			}
		}

		/// <summary>
		/// Serializer for the empty health-check args: Read consumes nothing from the protocol, and
		/// Write emits only the struct begin, field stop and struct end markers.
		/// </summary>
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			/// <summary>
			/// Shared instance returned by getInstance; the helper has no instance fields, so one
			/// object can serve every call.
			/// </summary>
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
			public static healthCheck_argsHelper getInstance()
			{
				return OBJ;
			}

			public void Read(healthCheck_args structs ,Protocol iprot)
			{
				Validate(structs);
			}

			public void Write(healthCheck_args structs ,Protocol oprot)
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

		public class returnDiffAddSimple_argsHelper : TBeanSerializer<returnDiffAddSimple_args>
		{
			public static returnDiffAddSimple_argsHelper OBJ = new returnDiffAddSimple_argsHelper();
			public static returnDiffAddSimple_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Builds a new model and lets the model's own helper read it from the same protocol,
			/// with no field markers handled here, then stores it. The stored value is therefore
			/// never null after Read.
			/// </summary>
			public void Read(returnDiffAddSimple_args structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel varreturnDiffAddParam = new com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel();
				com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModelHelper.getInstance().Read(varreturnDiffAddParam, iprot);
				structs.SetReturnDiffAddParam(varreturnDiffAddParam);

				Validate(structs);
			}

			/// <summary>
			/// Writes, in order: struct begin, one field named returnDiffAddParam wrapping the
			/// model's own encoding, field end, field stop, struct end. A null model throws
			/// ArgumentException after WriteStructBegin has already been called on oprot.
			/// </summary>
			public void Write(returnDiffAddSimple_args structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetReturnDiffAddParam() != null) {
					oprot.WriteFieldBegin("returnDiffAddParam");
					com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModelHelper.getInstance().Write(structs.GetReturnDiffAddParam(), oprot);
					oprot.WriteFieldEnd();
				} else {
					throw new System.ArgumentException("returnDiffAddParam can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			/// <summary>
			/// Validate has no checks, so the null test in Write is the only argument check for
			/// this call.
			/// </summary>
			public void Validate(returnDiffAddSimple_args bean)
			{
			}

		}

		public class updateDiffTranNo_argsHelper : TBeanSerializer<updateDiffTranNo_args>
		{
			public static updateDiffTranNo_argsHelper OBJ = new updateDiffTranNo_argsHelper();
			public static updateDiffTranNo_argsHelper getInstance()
			{
				return OBJ;
			}

			public void Read(updateDiffTranNo_args structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel varupdateParamModel = new com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel();
				com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModelHelper.getInstance().Read(varupdateParamModel, iprot);
				structs.SetUpdateParamModel(varupdateParamModel);

				Validate(structs);
			}

			/// <summary>
			/// Same layout as the add call, with the field named updateParamModel; a null model
			/// throws ArgumentException before any field is written.
			/// </summary>
			public void Write(updateDiffTranNo_args structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetUpdateParamModel() != null) {
					oprot.WriteFieldBegin("updateParamModel");
					com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModelHelper.getInstance().Write(structs.GetUpdateParamModel(), oprot);
					oprot.WriteFieldEnd();
				} else {
					throw new System.ArgumentException("updateParamModel can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(updateDiffTranNo_args bean)
			{
			}

		}

		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
			public static healthCheck_resultHelper getInstance()
			{
				return OBJ;
			}

			public void Read(healthCheck_result structs ,Protocol iprot)
			{

				com.vip.hermes.core.health.CheckResult varsuccess = new com.vip.hermes.core.health.CheckResult();
				com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(varsuccess, iprot);
				structs.SetSuccess(varsuccess);

				Validate(structs);
			}

			/// <summary>
			/// Unlike the args helpers, a null success is not an error here: the field is omitted
			/// and only begin, stop and end are written.
			/// </summary>
			public void Write(healthCheck_result structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetSuccess() != null) {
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

		public class returnDiffAddSimple_resultHelper : TBeanSerializer<returnDiffAddSimple_result>
		{
			public static returnDiffAddSimple_resultHelper OBJ = new returnDiffAddSimple_resultHelper();
			public static returnDiffAddSimple_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Always stores a new response model filled by its own helper, so GetSuccess after
			/// Read is non-null even when the reply carries empty data.
			/// </summary>
			public void Read(returnDiffAddSimple_result structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel varsuccess = new com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel();
				com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModelHelper.getInstance().Read(varsuccess, iprot);
				structs.SetSuccess(varsuccess);

				Validate(structs);
			}

			public void Write(returnDiffAddSimple_result structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(returnDiffAddSimple_result bean)
			{
			}

		}

		public class updateDiffTranNo_resultHelper : TBeanSerializer<updateDiffTranNo_result>
		{
			public static updateDiffTranNo_resultHelper OBJ = new updateDiffTranNo_resultHelper();
			public static updateDiffTranNo_resultHelper getInstance()
			{
				return OBJ;
			}

			public void Read(updateDiffTranNo_result structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel varsuccess = new com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel();
				com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModelHelper.getInstance().Read(varsuccess, iprot);
				structs.SetSuccess(varsuccess);

				Validate(structs);
			}

			public void Write(updateDiffTranNo_result structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(updateDiffTranNo_result bean)
			{
			}

		}


		/// <summary>
		/// Client stub whose base is given the fully qualified service name and version 1.0.0. Each
		/// public operation pairs one send with one receive, in that order.
		/// </summary>
		public class ReturnDiffOperateOspServiceClient : OspRestStub ,ReturnDiffOperateOspService
		{
			public ReturnDiffOperateOspServiceClient () : base ("com.vip.vis.vreturn.api.service.ReturnDiffOperateOspService", "1.0.0") 
			{
	
			}
			public  com.vip.hermes.core.health.CheckResult healthCheck()
			{
				send_healthCheck();
				return recv_healthCheck();
			}

			/// <summary>
			/// InitInvocation is given the operation name healthCheck before SendBase receives the
			/// empty args and their helper.
			/// </summary>
			private void send_healthCheck()
			{
				InitInvocation("healthCheck");
				healthCheck_args healthCheck_argsVar = new healthCheck_args();
				SendBase(healthCheck_argsVar,healthCheck_argsHelper.getInstance());
			}

			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{
				healthCheck_result healthCheck_resultVar = new healthCheck_result();
				ReceiveBase (healthCheck_resultVar,healthCheck_resultHelper.getInstance());
				return healthCheck_resultVar.GetSuccess();
			}
			/// <summary>
			/// For example, returnDiffAddSimple(m) calls InitInvocation("returnDiffAddSimple") and
			/// wraps m in a returnDiffAddSimple_args. It hands that to SendBase with the args
			/// helper, lets ReceiveBase fill a new result holder, and returns its GetSuccess(). If
			/// m is null, the args helper's Write throws ArgumentException.
			/// </summary>
			public  com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel returnDiffAddSimple(com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel returnDiffAddParam_)
			{
				send_returnDiffAddSimple(returnDiffAddParam_);
				return recv_returnDiffAddSimple();
			}

			private void send_returnDiffAddSimple(com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel returnDiffAddParam_)
			{
				InitInvocation("returnDiffAddSimple");
				returnDiffAddSimple_args returnDiffAddSimple_argsVar = new returnDiffAddSimple_args();
				returnDiffAddSimple_argsVar.SetReturnDiffAddParam(returnDiffAddParam_);
				SendBase(returnDiffAddSimple_argsVar,returnDiffAddSimple_argsHelper.getInstance());
			}

			/// <summary>
			/// Returns whatever ReceiveBase left in the holder's success field, with no further
			/// checks here.
			/// </summary>
			private com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel recv_returnDiffAddSimple()
			{
				returnDiffAddSimple_result returnDiffAddSimple_resultVar = new returnDiffAddSimple_result();
				ReceiveBase (returnDiffAddSimple_resultVar,returnDiffAddSimple_resultHelper.getInstance());
				return returnDiffAddSimple_resultVar.GetSuccess();
			}
			/// <summary>
			/// Follows the same send-then-receive sequence under the operation name
			/// updateDiffTranNo, returning the update result model.
			/// </summary>
			public  com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel updateDiffTranNo(com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel updateParamModel_)
			{
				send_updateDiffTranNo(updateParamModel_);
				return recv_updateDiffTranNo();
			}

			private void send_updateDiffTranNo(com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel updateParamModel_)
			{
				InitInvocation("updateDiffTranNo");
				updateDiffTranNo_args updateDiffTranNo_argsVar = new updateDiffTranNo_args();
				updateDiffTranNo_argsVar.SetUpdateParamModel(updateParamModel_);
				SendBase(updateDiffTranNo_argsVar,updateDiffTranNo_argsHelper.getInstance());
			}

			private com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel recv_updateDiffTranNo()
			{
				updateDiffTranNo_result updateDiffTranNo_resultVar = new updateDiffTranNo_result();
				ReceiveBase (updateDiffTranNo_resultVar,updateDiffTranNo_resultHelper.getInstance());
				return updateDiffTranNo_resultVar.GetSuccess();
			}
		}
	}
}
