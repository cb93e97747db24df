/*
 * Wraps each remote call's input and output in small holder objects, converts those holders to and
 * from a wire protocol, and exposes a client that performs each call as a send step followed by a
 * receive step. A client method first names the operation with InitInvocation. It then puts the
 * request into an args holder and passes it, with the matching args serializer, to SendBase.
 * Finally it creates an empty result holder, passes it to ReceiveBase with the matching result
 * serializer, and returns the holder's success value. Each serializer is one shared instance
 * reached through getInstance and has no instance fields. Write emits a struct of at most one
 * named field followed by a stop marker, and every Validate body is empty.
 */
namespace com.vip.adp.api.open.service
{
	/// <summary>
	/// 渠道从属应用-推广资料查询
	/// </summary>


	public class UnionPromotionMaterialServiceHelper
	{
		/// <summary>
		/// getPromotionMaterial argument structure
		/// </summary>
		public class getPromotionMaterial_args
		{

			/// <summary>
			/// Set by the client send step from the caller's argument; it may be null, in which
			/// case the Write side leaves the "request" field out entirely.
			/// </summary>
			private PromotionMaterialRequest request_;


			/// <summary>
			/// Returns the stored reference itself, so changes made to the request after SetRequest
			/// are seen at serialization time.
			/// </summary>
			public PromotionMaterialRequest GetRequest()
			{
				return this.request_;
			}

			public void SetRequest(PromotionMaterialRequest value)
			{
				this.request_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialDetail argument structure
		/// </summary>
		public class getPromotionMaterialDetail_args
		{

			/// <summary>
			/// Holds the same request type as the OAuth detail args below; the two are separate
			/// classes so each operation is paired with its own serializer.
			/// </summary>
			private PromotionMaterialDetailRequest request_;


			public PromotionMaterialDetailRequest GetRequest()
			{
				return this.request_;
			}

			public void SetRequest(PromotionMaterialDetailRequest value)
			{
				this.request_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialDetailWithOauth argument structure
		/// </summary>
		public class getPromotionMaterialDetailWithOauth_args
		{

			/// <summary>
			/// Carries a PromotionMaterialDetailRequest exactly like
			/// getPromotionMaterialDetail_args; only the serializer and operation that use it
			/// differ.
			/// </summary>
			private PromotionMaterialDetailRequest request_;


			public PromotionMaterialDetailRequest GetRequest()
			{
				return this.request_;
			}

			public void SetRequest(PromotionMaterialDetailRequest value)
			{
				this.request_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialWithOauth argument structure
		/// </summary>
		public class getPromotionMaterialWithOauth_args
		{

			/// <summary>
			/// Carries a PromotionMaterialRequest exactly like getPromotionMaterial_args; only the
			/// operation name used by the client differs.
			/// </summary>
			private PromotionMaterialRequest request_;


			public PromotionMaterialRequest GetRequest()
			{
				return this.request_;
			}

			public void SetRequest(PromotionMaterialRequest value)
			{
				this.request_ = value;
			}

		}

		/// <summary>
		/// healthCheck argument structure
		/// </summary>
		public class healthCheck_args
		{

		}

		/// <summary>
		/// getPromotionMaterial result structure
		/// </summary>
		public class getPromotionMaterial_result
		{

			/// <summary>
			/// Filled by getPromotionMaterial_resultHelper.Read with a newly built response and
			/// handed back unchanged by recv_getPromotionMaterial; it stays null if that Read never
			/// runs on this holder.
			/// </summary>
			private PromotionMaterialResponse success_;


			public PromotionMaterialResponse GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(PromotionMaterialResponse value)
			{
				this.success_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialDetail result structure
		/// </summary>
		public class getPromotionMaterialDetail_result
		{

			/// <summary>
			/// Filled by the detail result serializer's Read and returned as-is by
			/// recv_getPromotionMaterialDetail.
			/// </summary>
			private PromotionMaterialDetailResponse success_;


			public PromotionMaterialDetailResponse GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(PromotionMaterialDetailResponse value)
			{
				this.success_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialDetailWithOauth result structure
		/// </summary>
		public class getPromotionMaterialDetailWithOauth_result
		{

			/// <summary>
			/// Filled by the OAuth detail result serializer and returned by
			/// recv_getPromotionMaterialDetailWithOauth.
			/// </summary>
			private PromotionMaterialDetailResponse success_;


			public PromotionMaterialDetailResponse GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(PromotionMaterialDetailResponse value)
			{
				this.success_ = value;
			}

		}

		/// <summary>
		/// getPromotionMaterialWithOauth result structure
		/// </summary>
		public class getPromotionMaterialWithOauth_result
		{

			/// <summary>
			/// Filled by the OAuth list result serializer and returned by
			/// recv_getPromotionMaterialWithOauth.
			/// </summary>
			private PromotionMaterialResponse success_;


			public PromotionMaterialResponse GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(PromotionMaterialResponse value)
			{
				this.success_ = value;
			}

		}

		/// <summary>
		/// healthCheck result structure
		/// </summary>
		public class healthCheck_result
		{

			/// <summary>
			/// Holds the health check outcome, a type from the com.vip.hermes.core.health namespace
			/// whose own serializer does the nested reading and writing.
			/// </summary>
			private com.vip.hermes.core.health.CheckResult success_;


			public com.vip.hermes.core.health.CheckResult GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
			{
				this.success_ = value;
			}

		}

		/// <summary>
		/// Serializer used by send_getPromotionMaterial to put the args holder on the wire.
		/// </summary>
		public class getPromotionMaterial_argsHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterial_args>
		{

			/// <summary>
			/// Created once when the class is first used; getInstance hands out this same object,
			/// which is acceptable to share because the class keeps no per-call fields.
			/// </summary>
			public static getPromotionMaterial_argsHelper OBJ = new getPromotionMaterial_argsHelper();

			public static getPromotionMaterial_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Does not look for a field name or stop marker; it always builds a fresh request,
			/// lets PromotionMaterialRequestHelper consume the nested data from iprot, and replaces
			/// whatever request the holder had.
			/// </summary>
			public void Read(getPromotionMaterial_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialRequest _request;
				_request = new PromotionMaterialRequest();
				PromotionMaterialRequestHelper.getInstance().Read(_request, iprot);
				structs.SetRequest(_request);

				// Validate is empty, so no content check is made after reading.
				Validate(structs);
			}

			public void Write(getPromotionMaterial_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				// Validation runs before any output, so a check added to Validate could stop a
				// write before the struct is started.
				Validate(structs);

				oprot.WriteStructBegin();


				// A null request writes nothing but the struct frame and stop marker, whereas Read
				// always builds a request object.
				if (structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
					PromotionMaterialRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}

				// The stop marker must follow the last field and come before WriteStructEnd; the
				// order begin, fields, stop, end is kept in every Write here.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterial_args bean)
			{
			}

		}

		/// <summary>
		/// Same pattern as the list args serializer, but delegates to
		/// PromotionMaterialDetailRequestHelper.
		/// </summary>
		public class getPromotionMaterialDetail_argsHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialDetail_args>
		{

			public static getPromotionMaterialDetail_argsHelper OBJ = new getPromotionMaterialDetail_argsHelper();

			public static getPromotionMaterialDetail_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Always replaces the holder's request with a new object filled from iprot.
			/// </summary>
			public void Read(getPromotionMaterialDetail_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialDetailRequest _request;
				_request = new PromotionMaterialDetailRequest();
				PromotionMaterialDetailRequestHelper.getInstance().Read(_request, iprot);
				structs.SetRequest(_request);

				Validate(structs);
			}

			public void Write(getPromotionMaterialDetail_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// Null requests are left out of the output.
				if (structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
					PromotionMaterialDetailRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialDetail_args bean)
			{
			}

		}

		/// <summary>
		/// Identical wire layout to getPromotionMaterialDetail_argsHelper, including the "request"
		/// field name; only the holder type differs.
		/// </summary>
		public class getPromotionMaterialDetailWithOauth_argsHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialDetailWithOauth_args>
		{

			public static getPromotionMaterialDetailWithOauth_argsHelper OBJ = new getPromotionMaterialDetailWithOauth_argsHelper();

			public static getPromotionMaterialDetailWithOauth_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Builds a fresh PromotionMaterialDetailRequest and fills it from iprot before storing
			/// it.
			/// </summary>
			public void Read(getPromotionMaterialDetailWithOauth_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialDetailRequest _request;
				_request = new PromotionMaterialDetailRequest();
				PromotionMaterialDetailRequestHelper.getInstance().Read(_request, iprot);
				structs.SetRequest(_request);

				Validate(structs);
			}

			public void Write(getPromotionMaterialDetailWithOauth_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// Same null skip as the other args writers.
				if (structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
					PromotionMaterialDetailRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialDetailWithOauth_args bean)
			{
			}

		}

		/// <summary>
		/// Identical wire layout to getPromotionMaterial_argsHelper, used for the OAuth list
		/// operation.
		/// </summary>
		public class getPromotionMaterialWithOauth_argsHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialWithOauth_args>
		{

			public static getPromotionMaterialWithOauth_argsHelper OBJ = new getPromotionMaterialWithOauth_argsHelper();

			public static getPromotionMaterialWithOauth_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Builds a fresh PromotionMaterialRequest, fills it from iprot, and stores it in the
			/// holder.
			/// </summary>
			public void Read(getPromotionMaterialWithOauth_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialRequest _request;
				_request = new PromotionMaterialRequest();
				PromotionMaterialRequestHelper.getInstance().Read(_request, iprot);
				structs.SetRequest(_request);

				Validate(structs);
			}

			public void Write(getPromotionMaterialWithOauth_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// Same null skip as the other args writers.
				if (structs.GetRequest() != null)
				{
					oprot.WriteFieldBegin("request");
					PromotionMaterialRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialWithOauth_args bean)
			{
			}

		}

		/// <summary>
		/// Serializer for an args holder with no fields, used by send_healthCheck.
		/// </summary>
		public class healthCheck_argsHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_args>
		{

			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

			public static healthCheck_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Reads nothing from iprot; the only step is the empty Validate.
			/// </summary>
			public void Read(healthCheck_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				Validate(structs);
			}

			public void Write(healthCheck_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				// Output is only the struct frame and stop marker, since there is no argument to
				// write.
				oprot.WriteStructBegin();

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(healthCheck_args bean)
			{
			}

		}

		/// <summary>
		/// Serializer that recv_getPromotionMaterial passes to ReceiveBase to fill the result
		/// holder.
		/// </summary>
		public class getPromotionMaterial_resultHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterial_result>
		{

			public static getPromotionMaterial_resultHelper OBJ = new getPromotionMaterial_resultHelper();

			public static getPromotionMaterial_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Whenever this Read runs, success ends up as a new non-null
			/// PromotionMaterialResponse, whatever the holder held before.
			/// </summary>
			public void Read(getPromotionMaterial_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialResponse _success;
				_success = new PromotionMaterialResponse();
				PromotionMaterialResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);

				Validate(structs);
			}

			public void Write(getPromotionMaterial_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// The "success" field is written only when a response is present; a null one
				// yields just the stop marker.
				if (structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					PromotionMaterialResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterial_result bean)
			{
			}

		}

		/// <summary>
		/// Result serializer for the detail operation, delegating to
		/// PromotionMaterialDetailResponseHelper.
		/// </summary>
		public class getPromotionMaterialDetail_resultHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialDetail_result>
		{

			public static getPromotionMaterialDetail_resultHelper OBJ = new getPromotionMaterialDetail_resultHelper();

			public static getPromotionMaterialDetail_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Sets success to a fresh detail response filled from iprot.
			/// </summary>
			public void Read(getPromotionMaterialDetail_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialDetailResponse _success;
				_success = new PromotionMaterialDetailResponse();
				PromotionMaterialDetailResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);

				Validate(structs);
			}

			public void Write(getPromotionMaterialDetail_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// A null detail response is skipped on write.
				if (structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					PromotionMaterialDetailResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialDetail_result bean)
			{
			}

		}

		/// <summary>
		/// Same layout as the detail result serializer, used for the OAuth detail operation.
		/// </summary>
		public class getPromotionMaterialDetailWithOauth_resultHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialDetailWithOauth_result>
		{

			public static getPromotionMaterialDetailWithOauth_resultHelper OBJ = new getPromotionMaterialDetailWithOauth_resultHelper();

			public static getPromotionMaterialDetailWithOauth_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Sets success to a fresh detail response filled from iprot.
			/// </summary>
			public void Read(getPromotionMaterialDetailWithOauth_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialDetailResponse _success;
				_success = new PromotionMaterialDetailResponse();
				PromotionMaterialDetailResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);

				Validate(structs);
			}

			public void Write(getPromotionMaterialDetailWithOauth_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// A null detail response is skipped on write.
				if (structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					PromotionMaterialDetailResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialDetailWithOauth_result bean)
			{
			}

		}

		/// <summary>
		/// Same layout as the list result serializer, used for the OAuth list operation.
		/// </summary>
		public class getPromotionMaterialWithOauth_resultHelper : Osp.Sdk.Base.TBeanSerializer<getPromotionMaterialWithOauth_result>
		{

			public static getPromotionMaterialWithOauth_resultHelper OBJ = new getPromotionMaterialWithOauth_resultHelper();

			public static getPromotionMaterialWithOauth_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Sets success to a fresh list response filled from iprot.
			/// </summary>
			public void Read(getPromotionMaterialWithOauth_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				PromotionMaterialResponse _success;
				_success = new PromotionMaterialResponse();
				PromotionMaterialResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);

				Validate(structs);
			}

			public void Write(getPromotionMaterialWithOauth_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// A null list response is skipped on write.
				if (structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					PromotionMaterialResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}

				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}


			public void Validate(getPromotionMaterialWithOauth_result bean)
			{
			}

		}

		/// <summary>
		/// Result serializer for healthCheck, delegating to CheckResultHelper from another
		/// namespace.
		/// </summary>
		public class healthCheck_resultHelper : Osp.Sdk.Base.TBeanSerializer<healthCheck_result>
		{

			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

			public static healthCheck_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Builds a new CheckResult and lets CheckResultHelper read it from iprot before
			/// storing it.
			/// </summary>
			public void Read(healthCheck_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{

				com.vip.hermes.core.health.CheckResult _success;
				_success = new com.vip.hermes.core.health.CheckResult();
				com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);

				Validate(structs);
			}

			public void Write(healthCheck_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();


				// A null CheckResult is skipped on write.
				if (structs.GetSuccess() != null)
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
		/// <summary>
		/// 远程调用代理类
		/// </summary>
		public class UnionPromotionMaterialServiceClient : Osp.Sdk.Base.OspRestStub, UnionPromotionMaterialService
		{

			/// <summary>
			/// Passes the service's full name and "1.3.0" to the base stub; they are fixed for
			/// every call made through this instance.
			/// </summary>
			public UnionPromotionMaterialServiceClient() : base("com.vip.adp.api.open.service.UnionPromotionMaterialService", "1.3.0")
			{
			}

			/// <summary>
			/// 获取推广资料列表
			/// </summary>
			public PromotionMaterialResponse getPromotionMaterial(PromotionMaterialRequest request_)
			{
				// The two steps run back to back on this stub, with no overlap or retry: send
				// starts and writes the invocation, receive builds a result holder and reads into
				// it.
				send_getPromotionMaterial(request_);
				return recv_getPromotionMaterial();
			}

			private void send_getPromotionMaterial(PromotionMaterialRequest request_)
			{
				// InitInvocation comes first in every send step, so the operation name is set
				// before SendBase writes the args.
				base.InitInvocation("getPromotionMaterial");

				getPromotionMaterial_args args = new getPromotionMaterial_args();
				// request_ is stored without a null check; a null request is sent as an args
				// struct with no "request" field.
				args.SetRequest(request_);
				// SendBase gets the holder together with its matching serializer, whose Write
				// frames the request as a struct field.
				base.SendBase<getPromotionMaterial_args>(args, getPromotionMaterial_argsHelper.getInstance());
				return;
			}

			private PromotionMaterialResponse recv_getPromotionMaterial()
			{

				// The holder starts empty, so if ReceiveBase leaves it unfilled the caller gets
				// null.
				getPromotionMaterial_result result_ = new getPromotionMaterial_result();
				base.ReceiveBase<getPromotionMaterial_result>(result_, getPromotionMaterial_resultHelper.getInstance());
				// Returns only the success value; the holder itself is not kept.
				return result_.GetSuccess();
			}

			/// <summary>
			/// 查询推广资料详情
			/// </summary>
			public PromotionMaterialDetailResponse getPromotionMaterialDetail(PromotionMaterialDetailRequest request_)
			{
				// Same send-then-receive pattern as getPromotionMaterial, with detail request and
				// response types.
				send_getPromotionMaterialDetail(request_);
				return recv_getPromotionMaterialDetail();
			}

			private void send_getPromotionMaterialDetail(PromotionMaterialDetailRequest request_)
			{
				// Operation name for this call, set before the args are sent.
				base.InitInvocation("getPromotionMaterialDetail");

				getPromotionMaterialDetail_args args = new getPromotionMaterialDetail_args();
				// A null request_ is carried through and omitted on write.
				args.SetRequest(request_);
				base.SendBase<getPromotionMaterialDetail_args>(args, getPromotionMaterialDetail_argsHelper.getInstance());
				return;
			}

			private PromotionMaterialDetailResponse recv_getPromotionMaterialDetail()
			{

				// Empty result holder that the detail result serializer fills when its Read runs.
				getPromotionMaterialDetail_result result_ = new getPromotionMaterialDetail_result();
				base.ReceiveBase<getPromotionMaterialDetail_result>(result_, getPromotionMaterialDetail_resultHelper.getInstance());
				return result_.GetSuccess();
			}

			/// <summary>
			/// 查询推广资料详情
			/// </summary>
			public PromotionMaterialDetailResponse getPromotionMaterialDetailWithOauth(PromotionMaterialDetailRequest request_)
			{
				// Uses the same request and response types as getPromotionMaterialDetail; only the
				// operation name and holder classes differ.
				send_getPromotionMaterialDetailWithOauth(request_);
				return recv_getPromotionMaterialDetailWithOauth();
			}

			private void send_getPromotionMaterialDetailWithOauth(PromotionMaterialDetailRequest request_)
			{
				// This string is what separates the OAuth detail call from the plain detail call.
				base.InitInvocation("getPromotionMaterialDetailWithOauth");

				getPromotionMaterialDetailWithOauth_args args = new getPromotionMaterialDetailWithOauth_args();
				args.SetRequest(request_);
				// Paired with the OAuth detail args serializer, whose output layout equals the
				// plain detail one.
				base.SendBase<getPromotionMaterialDetailWithOauth_args>(args, getPromotionMaterialDetailWithOauth_argsHelper.getInstance());
				return;
			}

			private PromotionMaterialDetailResponse recv_getPromotionMaterialDetailWithOauth()
			{

				// Returns null if ReceiveBase leaves the holder's success unset.
				getPromotionMaterialDetailWithOauth_result result_ = new getPromotionMaterialDetailWithOauth_result();
				base.ReceiveBase<getPromotionMaterialDetailWithOauth_result>(result_, getPromotionMaterialDetailWithOauth_resultHelper.getInstance());
				return result_.GetSuccess();
			}

			/// <summary>
			/// 获取推广资料列表
			/// </summary>
			public PromotionMaterialResponse getPromotionMaterialWithOauth(PromotionMaterialRequest request_)
			{
				// OAuth form of getPromotionMaterial, with the same request and response types.
				send_getPromotionMaterialWithOauth(request_);
				return recv_getPromotionMaterialWithOauth();
			}

			private void send_getPromotionMaterialWithOauth(PromotionMaterialRequest request_)
			{
				// This string is what separates the OAuth list call from getPromotionMaterial.
				base.InitInvocation("getPromotionMaterialWithOauth");

				getPromotionMaterialWithOauth_args args = new getPromotionMaterialWithOauth_args();
				// A null request_ is carried through and omitted on write.
				args.SetRequest(request_);
				base.SendBase<getPromotionMaterialWithOauth_args>(args, getPromotionMaterialWithOauth_argsHelper.getInstance());
				return;
			}

			private PromotionMaterialResponse recv_getPromotionMaterialWithOauth()
			{

				// Empty result holder filled by the OAuth list result serializer.
				getPromotionMaterialWithOauth_result result_ = new getPromotionMaterialWithOauth_result();
				base.ReceiveBase<getPromotionMaterialWithOauth_result>(result_, getPromotionMaterialWithOauth_resultHelper.getInstance());
				return result_.GetSuccess();
			}

			/// <summary>
			/// health check method: checks deps and return Status
			/// </summary>
			public com.vip.hermes.core.health.CheckResult healthCheck()
			{
				// Takes no input; the request carries only an empty args struct.
				send_healthCheck();
				return recv_healthCheck();
			}

			private void send_healthCheck()
			{
				// Names the healthCheck operation before the empty args are sent.
				base.InitInvocation("healthCheck");

				healthCheck_args args = new healthCheck_args();
				// The args holder has no fields, so its serializer writes only the struct frame
				// and stop marker.
				base.SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
				return;
			}

			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{

				// The result holder starts with a null CheckResult.
				healthCheck_result result_ = new healthCheck_result();
				base.ReceiveBase<healthCheck_result>(result_, healthCheck_resultHelper.getInstance());
				// Returns the CheckResult set during ReceiveBase, or null if none was set.
				return result_.GetSuccess();
			}

		}

	}
}
