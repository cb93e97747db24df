/*
 * Provides the client-side call plumbing for a service with two operations: fetching price
 * information for a return sales order, and a health check. Each operation gets an args holder, a
 * result holder and a serializer helper for each. The nested client names the operation and sends
 * the wrapped argument through the inherited SendBase with the args helper. It then fills a fresh
 * result holder through ReceiveBase and the result helper and returns its success value. The
 * helpers hold no instance state and are shared through static instances.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exceptions;
using com.vip.vis.vreturn.api.vo.request;
using com.vip.hermes.core.health;
using com.vip.vis.vreturn.api.vo.response;
namespace com.vip.vis.vreturn.api.service
{
	public class ReturnSalesOrderBillTaxPriceServiceHelper 
	{
		public ReturnSalesOrderBillTaxPriceServiceHelper()
		{
		}
		/// <summary>
		/// Holds the one price-query parameter; null can be set here but is refused when the args
		/// are written.
		/// </summary>
		public class getReturnSalesOrderPriceInfo_args 
		{
			private com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam param_;
			public com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam GetParam()
			{
				return this.param_;
			}

			public void SetParam(com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam value)
			{
				this.param_ = value;
			}

			public getReturnSalesOrderPriceInfo_args()
			{
			}
		}

		/// <summary>
		/// Has no fields, so its serialized form is an empty struct.
		/// </summary>
		public class healthCheck_args 
		{
			public healthCheck_args()
			{
			}
		}

		/// <summary>
		/// After the helper's Read, success_ always holds a newly constructed result object, even
		/// if the reply's content is empty.
		/// </summary>
		public class getReturnSalesOrderPriceInfo_result 
		{
			private com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult success_;
			public com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult GetSuccess()
			{
				return this.success_;
			}

			public void SetSuccess(com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult value)
			{
				this.success_ = value;
			}

			public getReturnSalesOrderPriceInfo_result()
			{
			}
		}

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

		public class getReturnSalesOrderPriceInfo_argsHelper : TBeanSerializer<getReturnSalesOrderPriceInfo_args>
		{
			public static getReturnSalesOrderPriceInfo_argsHelper OBJ = new getReturnSalesOrderPriceInfo_argsHelper();
			public static getReturnSalesOrderPriceInfo_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Creates a new parameter object, lets its own helper read it from iprot without field
			/// markers here, then stores it, so GetParam is non-null afterwards.
			/// </summary>
			public void Read(getReturnSalesOrderPriceInfo_args structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam varparam = new com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam();
				com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParamHelper.getInstance().Read(varparam, iprot);
				structs.SetParam(varparam);

				Validate(structs);
			}

			/// <summary>
			/// Writes struct begin, a field named param holding the parameter's own encoding, field
			/// end, field stop and struct end. A null parameter throws ArgumentException once
			/// WriteStructBegin has already run.
			/// </summary>
			public void Write(getReturnSalesOrderPriceInfo_args structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetParam() != null) {
					oprot.WriteFieldBegin("param");
					com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParamHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				} else {
					throw new System.ArgumentException("param can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			/// <summary>
			/// Validate has no checks; the null test in Write is the only guard on the argument.
			/// </summary>
			public void Validate(getReturnSalesOrderPriceInfo_args bean)
			{
			}

		}

		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
			public static healthCheck_argsHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Nothing is read, since the health-check args have no fields.
			/// </summary>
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

		public class getReturnSalesOrderPriceInfo_resultHelper : TBeanSerializer<getReturnSalesOrderPriceInfo_result>
		{
			public static getReturnSalesOrderPriceInfo_resultHelper OBJ = new getReturnSalesOrderPriceInfo_resultHelper();
			public static getReturnSalesOrderPriceInfo_resultHelper getInstance()
			{
				return OBJ;
			}

			/// <summary>
			/// Always replaces success with a new result object read by its own helper.
			/// </summary>
			public void Read(getReturnSalesOrderPriceInfo_result structs ,Protocol iprot)
			{

				com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult varsuccess = new com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult();
				com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResultHelper.getInstance().Read(varsuccess, iprot);
				structs.SetSuccess(varsuccess);

				Validate(structs);
			}

			/// <summary>
			/// A null success is allowed: the success field is skipped and an empty struct is
			/// written.
			/// </summary>
			public void Write(getReturnSalesOrderPriceInfo_result structs ,Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if (structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}

			public void Validate(getReturnSalesOrderPriceInfo_result bean)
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

			/// <summary>
			/// Same pattern as the price result: a fresh CheckResult is built and read by its own
			/// helper, so success is never left null.
			/// </summary>
			public void Read(healthCheck_result structs ,Protocol iprot)
			{

				com.vip.hermes.core.health.CheckResult varsuccess = new com.vip.hermes.core.health.CheckResult();
				com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(varsuccess, iprot);
				structs.SetSuccess(varsuccess);

				Validate(structs);
			}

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


		/// <summary>
		/// The base is given the fully qualified service name and version 1.0.0; each public method
		/// runs its send half before its receive half.
		/// </summary>
		public class ReturnSalesOrderBillTaxPriceServiceClient : OspRestStub ,ReturnSalesOrderBillTaxPriceService
		{
			public ReturnSalesOrderBillTaxPriceServiceClient () : base ("com.vip.vis.vreturn.api.service.ReturnSalesOrderBillTaxPriceService", "1.0.0") 
			{
	
			}
			/// <summary>
			/// For example, getReturnSalesOrderPriceInfo(p) calls
			/// InitInvocation("getReturnSalesOrderPriceInfo") and wraps p in the args holder for
			/// SendBase. It then has ReceiveBase fill a new result holder and returns GetSuccess().
			/// A null p makes the args helper's Write throw ArgumentException.
			/// </summary>
			public  com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult getReturnSalesOrderPriceInfo(com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam param_)
			{
				send_getReturnSalesOrderPriceInfo(param_);
				return recv_getReturnSalesOrderPriceInfo();
			}

			private void send_getReturnSalesOrderPriceInfo(com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam param_)
			{
				InitInvocation("getReturnSalesOrderPriceInfo");
				getReturnSalesOrderPriceInfo_args getReturnSalesOrderPriceInfo_argsVar = new getReturnSalesOrderPriceInfo_args();
				getReturnSalesOrderPriceInfo_argsVar.SetParam(param_);
				SendBase(getReturnSalesOrderPriceInfo_argsVar,getReturnSalesOrderPriceInfo_argsHelper.getInstance());
			}

			private com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult recv_getReturnSalesOrderPriceInfo()
			{
				getReturnSalesOrderPriceInfo_result getReturnSalesOrderPriceInfo_resultVar = new getReturnSalesOrderPriceInfo_result();
				ReceiveBase (getReturnSalesOrderPriceInfo_resultVar,getReturnSalesOrderPriceInfo_resultHelper.getInstance());
				return getReturnSalesOrderPriceInfo_resultVar.GetSuccess();
			}
			public  com.vip.hermes.core.health.CheckResult healthCheck()
			{
				send_healthCheck();
				return recv_healthCheck();
			}

			/// <summary>
			/// Sends empty args under the operation name healthCheck; the reply is then read into a
			/// new CheckResult holder by the receive half.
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
		}
	}
}
