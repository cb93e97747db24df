/*
 * Provides the client side of a remote service that creates, cancels and queries problem-order
 * abnormal reports over an Osp protocol. Each remote operation has two holder types: one carries
 * its single request argument and one carries its response as "success". Each holder has a
 * serializer that reads or writes it through a Protocol and hands the nested object to that
 * object's own helper. The client class ties these together: each public operation names the
 * invocation, wraps its argument, sends it with the args serializer, then fills a new result
 * holder with the result serializer and returns its success value. Serializers are shared
 * singletons reached through getInstance; a null request is refused at write time, while a null
 * response is just left out.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.vis.problemorder.service
{
	/// <summary>
	/// Groups the argument holders, result holders, their serializers and the client; the outer
	/// class itself keeps no state.
	/// </summary>
	public class ProblemOrderAbnormalReportServiceForVopHelper
	{
		public ProblemOrderAbnormalReportServiceForVopHelper ()
		{

		}
		
		/// <summary>
		/// Argument holder for cancelWorkOrderForVop, holding the one request object that is
		/// written as the "param" field.
		/// </summary>
		public class cancelWorkOrderForVop_args 
		{
			/// <summary>
			/// Null until SetParam or the helper's Read assigns it; the args helper's Write throws
			/// ArgumentException while it is still null.
			/// </summary>
			private CancelWorkOrderRequestForVop param_;
			
			public CancelWorkOrderRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CancelWorkOrderRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for createCollectAbnoramlJitxForVop;
		/// send_createCollectAbnoramlJitxForVop fills it from the caller's argument just before
		/// sending.
		/// </summary>
		public class createCollectAbnoramlJitxForVop_args 
		{
			/// <summary>
			/// Read always replaces this with a newly built request, so after a read it is never
			/// null.
			/// </summary>
			private CreateJitxCollectAbnormalRequestForVop param_;
			
			public CreateJitxCollectAbnormalRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CreateJitxCollectAbnormalRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for createOrderAbnoramlJitForVop, serialized by
		/// createOrderAbnoramlJitForVop_argsHelper.
		/// </summary>
		public class createOrderAbnoramlJitForVop_args 
		{
			/// <summary>
			/// Must be non-null by the time Write runs, since a null value aborts serialization
			/// with ArgumentException.
			/// </summary>
			private CreateJitOrderAbnormalRequestForVop param_;
			
			public CreateJitOrderAbnormalRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CreateJitOrderAbnormalRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for createOrderAbnoramlJitxForVop; same single-field shape as the other
		/// request holders.
		/// </summary>
		public class createOrderAbnoramlJitxForVop_args 
		{
			/// <summary>
			/// Set from the caller's argument in send_createOrderAbnoramlJitxForVop without any
			/// copy or check.
			/// </summary>
			private CreateJitxOrderAbnormalRequestForVop param_;
			
			public CreateJitxOrderAbnormalRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CreateJitxOrderAbnormalRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for createSendGoodsAbnoramlJitForVop.
		/// </summary>
		public class createSendGoodsAbnoramlJitForVop_args 
		{
			/// <summary>
			/// The caller's object is stored by reference, so changes made to it before SendBase
			/// runs are what get written.
			/// </summary>
			private CreateJitSendGoodsAbnormalRequestForVop param_;
			
			public CreateJitSendGoodsAbnormalRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CreateJitSendGoodsAbnormalRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for createSendGoodsAbnoramlJitxForVop.
		/// </summary>
		public class createSendGoodsAbnoramlJitxForVop_args 
		{
			/// <summary>
			/// Written under the field name "param" by
			/// createSendGoodsAbnoramlJitxForVop_argsHelper.
			/// </summary>
			private CreateJitxSendGoodsAbnormalRequestForVop param_;
			
			public CreateJitxSendGoodsAbnormalRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(CreateJitxSendGoodsAbnormalRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// healthCheck takes no input, so its holder has no fields; its serializer writes an empty
		/// struct holding only the field-stop marker and reads nothing.
		/// </summary>
		public class healthCheck_args 
		{
		}
		
		/// <summary>
		/// Argument holder for listCategory4WorkOrderForVop, carrying the category query parameter.
		/// </summary>
		public class listCategory4WorkOrderForVop_args 
		{
			/// <summary>
			/// A null value here makes listCategory4WorkOrderForVop_argsHelper.Write throw before
			/// the "param" field is emitted.
			/// </summary>
			private ProblemOrderCategoryParamForVop param_;
			
			public ProblemOrderCategoryParamForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(ProblemOrderCategoryParamForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for queryDetailForVop.
		/// </summary>
		public class queryDetailForVop_args 
		{
			/// <summary>
			/// Replaced by a new QueryDetailRequestForVop whenever the args helper reads into this
			/// holder.
			/// </summary>
			private QueryDetailRequestForVop param_;
			
			public QueryDetailRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(QueryDetailRequestForVop value)
			{
				this.param_ = value;
			}
			
		}
		
		/// <summary>
		/// Argument holder for queryListForVop.
		/// </summary>
		public class queryListForVop_args 
		{
			/// <summary>
			/// Stored as given by send_queryListForVop; the null rule is enforced only when the
			/// holder is written.
			/// </summary>
			private QueryListRequestForVop param_;
			
			public QueryListRequestForVop GetParam()
			{
				return this.param_;
			}
			
			public void SetParam(QueryListRequestForVop value)
			{
				this.param_ = value;
			}
			
		}

		/// <summary>
		/// Result holder for cancelWorkOrderForVop; recv_cancelWorkOrderForVop returns its success
		/// value as is, so the caller gets whatever the result helper's Read put here.
		/// </summary>
		public class cancelWorkOrderForVop_result 
		{
			/// <summary>
			/// After the result helper's Read this always holds a new object; it is null only if
			/// nothing has read into the holder.
			/// </summary>
			private GenericResponseForVop success_;
			
			public GenericResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(GenericResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for createCollectAbnoramlJitxForVop.
		/// </summary>
		public class createCollectAbnoramlJitxForVop_result 
		{
			/// <summary>
			/// Filled by createCollectAbnoramlJitxForVop_resultHelper.Read, which always builds a
			/// new response before reading into it.
			/// </summary>
			private CreateJitxCollectAbnormalResponseForVop success_;
			
			public CreateJitxCollectAbnormalResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(CreateJitxCollectAbnormalResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for createOrderAbnoramlJitForVop.
		/// </summary>
		public class createOrderAbnoramlJitForVop_result 
		{
			/// <summary>
			/// When null, the result helper's Write leaves the "success" field out instead of
			/// failing.
			/// </summary>
			private CreateJitOrderAbnormalResponseForVop success_;
			
			public CreateJitOrderAbnormalResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(CreateJitOrderAbnormalResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for createOrderAbnoramlJitxForVop.
		/// </summary>
		public class createOrderAbnoramlJitxForVop_result 
		{
			/// <summary>
			/// Returned directly by recv_createOrderAbnoramlJitxForVop without further checks.
			/// </summary>
			private CreateJitxOrderAbnormalResponseForVop success_;
			
			public CreateJitxOrderAbnormalResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(CreateJitxOrderAbnormalResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for createSendGoodsAbnoramlJitForVop.
		/// </summary>
		public class createSendGoodsAbnoramlJitForVop_result 
		{
			/// <summary>
			/// Read into by createSendGoodsAbnoramlJitForVop_resultHelper and handed back to the
			/// caller unchanged.
			/// </summary>
			private CreateJitSendGoodsAbnormalResponseForVop success_;
			
			public CreateJitSendGoodsAbnormalResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(CreateJitSendGoodsAbnormalResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for createSendGoodsAbnoramlJitxForVop.
		/// </summary>
		public class createSendGoodsAbnoramlJitxForVop_result 
		{
			/// <summary>
			/// Optional on write, always set on read, like every result field in this class.
			/// </summary>
			private CreateJitxSendGoodsAbnormalResponseForVop success_;
			
			public CreateJitxSendGoodsAbnormalResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(CreateJitxSendGoodsAbnormalResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for healthCheck; unlike the other results, its value type comes from the
		/// health namespace rather than this service's namespace.
		/// </summary>
		public class healthCheck_result 
		{
			/// <summary>
			/// Read and written through CheckResultHelper from that same health namespace.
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
		/// Result holder for listCategory4WorkOrderForVop.
		/// </summary>
		public class listCategory4WorkOrderForVop_result 
		{
			/// <summary>
			/// Set by listCategory4WorkOrderForVop_resultHelper.Read and returned by
			/// recv_listCategory4WorkOrderForVop.
			/// </summary>
			private ProblemOrderCategoryModelForVopResponse success_;
			
			public ProblemOrderCategoryModelForVopResponse GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(ProblemOrderCategoryModelForVopResponse value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for queryDetailForVop.
		/// </summary>
		public class queryDetailForVop_result 
		{
			/// <summary>
			/// Null only before any read; Read always stores a newly built
			/// QueryDetailResponseForVop here.
			/// </summary>
			private QueryDetailResponseForVop success_;
			
			public QueryDetailResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(QueryDetailResponseForVop value)
			{
				this.success_ = value;
			}
			
		}
		
		/// <summary>
		/// Result holder for queryListForVop.
		/// </summary>
		public class queryListForVop_result 
		{
			/// <summary>
			/// Returned as is to the caller of queryListForVop.
			/// </summary>
			private QueryListResponseForVop success_;
			
			public QueryListResponseForVop GetSuccess()
			{
				return this.success_;
			}
			
			public void SetSuccess(QueryListResponseForVop value)
			{
				this.success_ = value;
			}
			
		}

		/// <summary>
		/// Serializer for cancelWorkOrderForVop_args; each holder type in this class has exactly
		/// one serializer like this.
		/// </summary>
		public class cancelWorkOrderForVop_argsHelper : TBeanSerializer<cancelWorkOrderForVop_args>
		{
			/// <summary>
			/// Built once when the type is initialized; the serializer has no instance fields, so
			/// each call works only on its arguments.
			/// </summary>
			public static cancelWorkOrderForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.cancelWorkOrderForVop_argsHelper();

			/// <summary>
			/// Callers use this accessor instead of constructing serializers, so one instance is
			/// shared by all callers.
			/// </summary>
			public static cancelWorkOrderForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Builds a new request object, lets CancelWorkOrderRequestForVopHelper fill it from
			/// iprot, and only then stores it in the holder. Any previous param in the holder is
			/// discarded.
			/// </summary>
			public void Read(cancelWorkOrderForVop_args structs, Protocol iprot)
			{
				CancelWorkOrderRequestForVop param_;
				
				param_= new CancelWorkOrderRequestForVop();
				CancelWorkOrderRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				// Runs after the param is stored, so a rule added to Validate sees the completed
				// holder.
				Validate(structs);
			}
			
			/// <summary>
			/// Write order is Validate, struct begin, the "param" field, field stop, struct end;
			/// the nested request is written by its own helper between the field begin and field
			/// end calls.
			/// </summary>
			public void Write(cancelWorkOrderForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// A missing request is treated as an error, not as an omitted field. The exception
				// is raised after WriteStructBegin has already been called on oprot.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CancelWorkOrderRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				// The field-stop marker ends the field list before the struct is closed; it is
				// written on every successful path.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Contains no checks. Because both Read and Write call it, a rule placed here would
			/// apply in both directions.
			/// </summary>
			public void Validate(cancelWorkOrderForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createCollectAbnoramlJitxForVop_args, following the same read, validate
		/// and write pattern.
		/// </summary>
		public class createCollectAbnoramlJitxForVop_argsHelper : TBeanSerializer<createCollectAbnoramlJitxForVop_args>
		{
			/// <summary>
			/// Shared instance returned by getInstance.
			/// </summary>
			public static createCollectAbnoramlJitxForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createCollectAbnoramlJitxForVop_argsHelper();

			public static createCollectAbnoramlJitxForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// The nested read is done entirely by CreateJitxCollectAbnormalRequestForVopHelper
			/// into a new request object, which then becomes the holder's param.
			/// </summary>
			public void Read(createCollectAbnoramlJitxForVop_args structs, Protocol iprot)
			{
				CreateJitxCollectAbnormalRequestForVop param_;
				
				param_= new CreateJitxCollectAbnormalRequestForVop();
				CreateJitxCollectAbnormalRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Emits the request as field "param" inside a struct, or throws ArgumentException when
			/// the holder's param is null.
			/// </summary>
			public void Write(createCollectAbnoramlJitxForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// The only field in this struct is required, so there is no path that writes an
				// empty struct here.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CreateJitxCollectAbnormalRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Called on both the read and write paths; it adds no checks beyond the null test in
			/// Write.
			/// </summary>
			public void Validate(createCollectAbnoramlJitxForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createOrderAbnoramlJitForVop_args.
		/// </summary>
		public class createOrderAbnoramlJitForVop_argsHelper : TBeanSerializer<createOrderAbnoramlJitForVop_args>
		{
			public static createOrderAbnoramlJitForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createOrderAbnoramlJitForVop_argsHelper();

			public static createOrderAbnoramlJitForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Creates the request object itself, so callers pass a holder and need not prepare its
			/// param first.
			/// </summary>
			public void Read(createOrderAbnoramlJitForVop_args structs, Protocol iprot)
			{
				CreateJitOrderAbnormalRequestForVop param_;
				
				param_= new CreateJitOrderAbnormalRequestForVop();
				CreateJitOrderAbnormalRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Same layout as the other request serializers;
			/// CreateJitOrderAbnormalRequestForVopHelper writes the nested content.
			/// </summary>
			public void Write(createOrderAbnoramlJitForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// A null param throws instead of writing an empty struct.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CreateJitOrderAbnormalRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// No checks are made here.
			/// </summary>
			public void Validate(createOrderAbnoramlJitForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createOrderAbnoramlJitxForVop_args.
		/// </summary>
		public class createOrderAbnoramlJitxForVop_argsHelper : TBeanSerializer<createOrderAbnoramlJitxForVop_args>
		{
			public static createOrderAbnoramlJitxForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createOrderAbnoramlJitxForVop_argsHelper();

			public static createOrderAbnoramlJitxForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Overwrites the holder's param with a newly read
			/// CreateJitxOrderAbnormalRequestForVop.
			/// </summary>
			public void Read(createOrderAbnoramlJitxForVop_args structs, Protocol iprot)
			{
				CreateJitxOrderAbnormalRequestForVop param_;
				
				param_= new CreateJitxOrderAbnormalRequestForVop();
				CreateJitxOrderAbnormalRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Validates, then writes the required "param" field between the struct markers.
			/// </summary>
			public void Write(createOrderAbnoramlJitxForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// Without a param the method throws ArgumentException, so no field-stop or
				// struct-end is written for that holder.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CreateJitxOrderAbnormalRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Shared by the Read and Write paths above.
			/// </summary>
			public void Validate(createOrderAbnoramlJitxForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createSendGoodsAbnoramlJitForVop_args.
		/// </summary>
		public class createSendGoodsAbnoramlJitForVop_argsHelper : TBeanSerializer<createSendGoodsAbnoramlJitForVop_args>
		{
			public static createSendGoodsAbnoramlJitForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createSendGoodsAbnoramlJitForVop_argsHelper();

			public static createSendGoodsAbnoramlJitForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Delegates the entire nested read to CreateJitSendGoodsAbnormalRequestForVopHelper.
			/// </summary>
			public void Read(createSendGoodsAbnoramlJitForVop_args structs, Protocol iprot)
			{
				CreateJitSendGoodsAbnormalRequestForVop param_;
				
				param_= new CreateJitSendGoodsAbnormalRequestForVop();
				CreateJitSendGoodsAbnormalRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Writes the one required field and closes the struct.
			/// </summary>
			public void Write(createSendGoodsAbnoramlJitForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// Rejects a null request after the struct start has been written.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CreateJitSendGoodsAbnormalRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Has no checks, so only the null test in Write guards the output.
			/// </summary>
			public void Validate(createSendGoodsAbnoramlJitForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createSendGoodsAbnoramlJitxForVop_args.
		/// </summary>
		public class createSendGoodsAbnoramlJitxForVop_argsHelper : TBeanSerializer<createSendGoodsAbnoramlJitxForVop_args>
		{
			public static createSendGoodsAbnoramlJitxForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createSendGoodsAbnoramlJitxForVop_argsHelper();

			public static createSendGoodsAbnoramlJitxForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Reads into a new request object and stores it, then validates.
			/// </summary>
			public void Read(createSendGoodsAbnoramlJitxForVop_args structs, Protocol iprot)
			{
				CreateJitxSendGoodsAbnormalRequestForVop param_;
				
				param_= new CreateJitxSendGoodsAbnormalRequestForVop();
				CreateJitxSendGoodsAbnormalRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Same sequence as the other request writers, delegating the body to
			/// CreateJitxSendGoodsAbnormalRequestForVopHelper.
			/// </summary>
			public void Write(createSendGoodsAbnoramlJitxForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// Null param is an ArgumentException, never a skipped field.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					CreateJitxSendGoodsAbnormalRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Called before writing and after reading.
			/// </summary>
			public void Validate(createSendGoodsAbnoramlJitxForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for the field-less healthCheck_args.
		/// </summary>
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{
			public static healthCheck_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.healthCheck_argsHelper();

			public static healthCheck_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Nothing is read from iprot, since the holder has no fields to fill; only Validate
			/// runs.
			/// </summary>
			public void Read(healthCheck_args structs, Protocol iprot)
			{
				Validate(structs);
			}
			
			/// <summary>
			/// Writes only struct begin, field stop and struct end, so the request body is an empty
			/// struct.
			/// </summary>
			public void Write(healthCheck_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Nothing to check, since the holder has no fields.
			/// </summary>
			public void Validate(healthCheck_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for listCategory4WorkOrderForVop_args.
		/// </summary>
		public class listCategory4WorkOrderForVop_argsHelper : TBeanSerializer<listCategory4WorkOrderForVop_args>
		{
			public static listCategory4WorkOrderForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.listCategory4WorkOrderForVop_argsHelper();

			public static listCategory4WorkOrderForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// ProblemOrderCategoryParamForVopHelper reads the parameter into a newly built object.
			/// </summary>
			public void Read(listCategory4WorkOrderForVop_args structs, Protocol iprot)
			{
				ProblemOrderCategoryParamForVop param_;
				
				param_= new ProblemOrderCategoryParamForVop();
				ProblemOrderCategoryParamForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Writes the category parameter as the required "param" field.
			/// </summary>
			public void Write(listCategory4WorkOrderForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// The ArgumentException here is the only guard against sending this call without a
				// parameter.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					ProblemOrderCategoryParamForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// No checks are made on the category parameter here.
			/// </summary>
			public void Validate(listCategory4WorkOrderForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for queryDetailForVop_args.
		/// </summary>
		public class queryDetailForVop_argsHelper : TBeanSerializer<queryDetailForVop_args>
		{
			public static queryDetailForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.queryDetailForVop_argsHelper();

			public static queryDetailForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Replaces the holder's param with a newly read QueryDetailRequestForVop.
			/// </summary>
			public void Read(queryDetailForVop_args structs, Protocol iprot)
			{
				QueryDetailRequestForVop param_;
				
				param_= new QueryDetailRequestForVop();
				QueryDetailRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Emits struct begin, the "param" field, field stop and struct end, in that order.
			/// </summary>
			public void Write(queryDetailForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// Null request aborts the write with ArgumentException.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					QueryDetailRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Runs on both the read and write paths.
			/// </summary>
			public void Validate(queryDetailForVop_args bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for queryListForVop_args.
		/// </summary>
		public class queryListForVop_argsHelper : TBeanSerializer<queryListForVop_args>
		{
			public static queryListForVop_argsHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.queryListForVop_argsHelper();

			public static queryListForVop_argsHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Reads the list request through QueryListRequestForVopHelper into a new object.
			/// </summary>
			public void Read(queryListForVop_args structs, Protocol iprot)
			{
				QueryListRequestForVop param_;
				
				param_= new QueryListRequestForVop();
				QueryListRequestForVopHelper.getInstance().Read(param_, iprot);
				structs.SetParam(param_);
				
				Validate(structs);
			}
			
			/// <summary>
			/// Same required-field layout as the other request serializers.
			/// </summary>
			public void Write(queryListForVop_args structs, Protocol oprot)
			{
				Validate(structs);
				
				oprot.WriteStructBegin();
				// The list request must be present; otherwise ArgumentException propagates to the
				// caller of SendBase.
				if(structs.GetParam() != null)
				{
					oprot.WriteFieldBegin("param");
					QueryListRequestForVopHelper.getInstance().Write(structs.GetParam(), oprot);
					oprot.WriteFieldEnd();
				}
				else
				{
					throw new System.ArgumentException("param can not be null!");
				}
				

				
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// No checks, so a present but otherwise empty request passes.
			/// </summary>
			public void Validate(queryListForVop_args bean)
			{
				
			}
		}

		/// <summary>
		/// Serializer for cancelWorkOrderForVop_result. Unlike the argument serializers, its Write
		/// treats the single field as optional.
		/// </summary>
		public class cancelWorkOrderForVop_resultHelper : TBeanSerializer<cancelWorkOrderForVop_result>
		{
			public static cancelWorkOrderForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.cancelWorkOrderForVop_resultHelper();

			public static cancelWorkOrderForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Always creates a GenericResponseForVop and reads into it, so the holder's success is
			/// non-null after a read.
			/// </summary>
			public void Read(cancelWorkOrderForVop_result structs, Protocol iprot)
			{
				GenericResponseForVop success_;
				
				success_= new GenericResponseForVop();
				GenericResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Validates, opens the struct, writes "success" only when present, then writes the
			/// field stop and closes the struct.
			/// </summary>
			public void Write(cancelWorkOrderForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				// A null success is skipped without error, producing a struct that contains only
				// the field-stop marker.
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					GenericResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// Called on both paths; no checks are made.
			/// </summary>
			public void Validate(cancelWorkOrderForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createCollectAbnoramlJitxForVop_result.
		/// </summary>
		public class createCollectAbnoramlJitxForVop_resultHelper : TBeanSerializer<createCollectAbnoramlJitxForVop_result>
		{
			public static createCollectAbnoramlJitxForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createCollectAbnoramlJitxForVop_resultHelper();

			public static createCollectAbnoramlJitxForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// CreateJitxCollectAbnormalResponseForVopHelper fills a new response, which is then
			/// stored as success.
			/// </summary>
			public void Read(createCollectAbnoramlJitxForVop_result structs, Protocol iprot)
			{
				CreateJitxCollectAbnormalResponseForVop success_;
				
				success_= new CreateJitxCollectAbnormalResponseForVop();
				CreateJitxCollectAbnormalResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Writes the response as optional field "success".
			/// </summary>
			public void Write(createCollectAbnoramlJitxForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				// No exception on null; the field is simply left out.
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					CreateJitxCollectAbnormalResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(createCollectAbnoramlJitxForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createOrderAbnoramlJitForVop_result.
		/// </summary>
		public class createOrderAbnoramlJitForVop_resultHelper : TBeanSerializer<createOrderAbnoramlJitForVop_result>
		{
			public static createOrderAbnoramlJitForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createOrderAbnoramlJitForVop_resultHelper();

			public static createOrderAbnoramlJitForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Reads the response into a newly built object and stores it.
			/// </summary>
			public void Read(createOrderAbnoramlJitForVop_result structs, Protocol iprot)
			{
				CreateJitOrderAbnormalResponseForVop success_;
				
				success_= new CreateJitOrderAbnormalResponseForVop();
				CreateJitOrderAbnormalResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// The "success" field is written only when a value is present.
			/// </summary>
			public void Write(createOrderAbnoramlJitForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					CreateJitOrderAbnormalResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(createOrderAbnoramlJitForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createOrderAbnoramlJitxForVop_result.
		/// </summary>
		public class createOrderAbnoramlJitxForVop_resultHelper : TBeanSerializer<createOrderAbnoramlJitxForVop_result>
		{
			public static createOrderAbnoramlJitxForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createOrderAbnoramlJitxForVop_resultHelper();

			public static createOrderAbnoramlJitxForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Always produces a non-null success on the holder.
			/// </summary>
			public void Read(createOrderAbnoramlJitxForVop_result structs, Protocol iprot)
			{
				CreateJitxOrderAbnormalResponseForVop success_;
				
				success_= new CreateJitxOrderAbnormalResponseForVop();
				CreateJitxOrderAbnormalResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// A holder with no success value is written as an empty struct.
			/// </summary>
			public void Write(createOrderAbnoramlJitxForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					CreateJitxOrderAbnormalResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(createOrderAbnoramlJitxForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createSendGoodsAbnoramlJitForVop_result.
		/// </summary>
		public class createSendGoodsAbnoramlJitForVop_resultHelper : TBeanSerializer<createSendGoodsAbnoramlJitForVop_result>
		{
			public static createSendGoodsAbnoramlJitForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createSendGoodsAbnoramlJitForVop_resultHelper();

			public static createSendGoodsAbnoramlJitForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Delegates the nested read to CreateJitSendGoodsAbnormalResponseForVopHelper.
			/// </summary>
			public void Read(createSendGoodsAbnoramlJitForVop_result structs, Protocol iprot)
			{
				CreateJitSendGoodsAbnormalResponseForVop success_;
				
				success_= new CreateJitSendGoodsAbnormalResponseForVop();
				CreateJitSendGoodsAbnormalResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Optional "success" field followed by the field stop and struct end.
			/// </summary>
			public void Write(createSendGoodsAbnoramlJitForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					CreateJitSendGoodsAbnormalResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(createSendGoodsAbnoramlJitForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for createSendGoodsAbnoramlJitxForVop_result.
		/// </summary>
		public class createSendGoodsAbnoramlJitxForVop_resultHelper : TBeanSerializer<createSendGoodsAbnoramlJitxForVop_result>
		{
			public static createSendGoodsAbnoramlJitxForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.createSendGoodsAbnoramlJitxForVop_resultHelper();

			public static createSendGoodsAbnoramlJitxForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Stores a newly read CreateJitxSendGoodsAbnormalResponseForVop as success.
			/// </summary>
			public void Read(createSendGoodsAbnoramlJitxForVop_result structs, Protocol iprot)
			{
				CreateJitxSendGoodsAbnormalResponseForVop success_;
				
				success_= new CreateJitxSendGoodsAbnormalResponseForVop();
				CreateJitxSendGoodsAbnormalResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Omits "success" when it is null rather than throwing.
			/// </summary>
			public void Write(createSendGoodsAbnoramlJitxForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					CreateJitxSendGoodsAbnormalResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(createSendGoodsAbnoramlJitxForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for healthCheck_result, delegating to CheckResultHelper from the health
		/// namespace.
		/// </summary>
		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{
			public static healthCheck_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.healthCheck_resultHelper();

			public static healthCheck_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Builds a CheckResult and lets that namespace's helper read it from iprot.
			/// </summary>
			public void Read(healthCheck_result structs, Protocol iprot)
			{
				com.vip.hermes.core.health.CheckResult success_;
				
				success_= new com.vip.hermes.core.health.CheckResult();
				com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Writes the check result under "success" when present.
			/// </summary>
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
		
		/// <summary>
		/// Serializer for listCategory4WorkOrderForVop_result.
		/// </summary>
		public class listCategory4WorkOrderForVop_resultHelper : TBeanSerializer<listCategory4WorkOrderForVop_result>
		{
			public static listCategory4WorkOrderForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.listCategory4WorkOrderForVop_resultHelper();

			public static listCategory4WorkOrderForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Reads the category response into a newly created object.
			/// </summary>
			public void Read(listCategory4WorkOrderForVop_result structs, Protocol iprot)
			{
				ProblemOrderCategoryModelForVopResponse success_;
				
				success_= new ProblemOrderCategoryModelForVopResponse();
				ProblemOrderCategoryModelForVopResponseHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Optional "success" field, as in every result serializer here.
			/// </summary>
			public void Write(listCategory4WorkOrderForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					ProblemOrderCategoryModelForVopResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(listCategory4WorkOrderForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for queryDetailForVop_result.
		/// </summary>
		public class queryDetailForVop_resultHelper : TBeanSerializer<queryDetailForVop_result>
		{
			public static queryDetailForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.queryDetailForVop_resultHelper();

			public static queryDetailForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// QueryDetailResponseForVopHelper fills a new response, which then becomes success.
			/// </summary>
			public void Read(queryDetailForVop_result structs, Protocol iprot)
			{
				QueryDetailResponseForVop success_;
				
				success_= new QueryDetailResponseForVop();
				QueryDetailResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Skips "success" when null, otherwise writes it between the field markers.
			/// </summary>
			public void Write(queryDetailForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					QueryDetailResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(queryDetailForVop_result bean)
			{
				
			}
		}
		
		/// <summary>
		/// Serializer for queryListForVop_result.
		/// </summary>
		public class queryListForVop_resultHelper : TBeanSerializer<queryListForVop_result>
		{
			public static queryListForVop_resultHelper OBJ = new com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVopHelper.queryListForVop_resultHelper();

			public static queryListForVop_resultHelper getInstance()
			{
				return OBJ;
			}
			
			/// <summary>
			/// Stores a newly read QueryListResponseForVop on the holder.
			/// </summary>
			public void Read(queryListForVop_result structs, Protocol iprot)
			{
				QueryListResponseForVop success_;
				
				success_= new QueryListResponseForVop();
				QueryListResponseForVopHelper.getInstance().Read(success_, iprot);
				structs.SetSuccess(success_);
				

				Validate(structs);
			}
			
			/// <summary>
			/// Last result writer; same optional-field layout as the rest.
			/// </summary>
			public void Write(queryListForVop_result structs, Protocol oprot)
			{
				Validate(structs);

				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null)
				{
					oprot.WriteFieldBegin("success");
					QueryListResponseForVopHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(queryListForVop_result bean)
			{
				
			}
		}

		/// <summary>
		/// Client for the service: every public operation is a blocking send followed by a receive
		/// on this same stub instance, using the holders and serializers above.
		/// </summary>
		public class ProblemOrderAbnormalReportServiceForVopClient:OspRestStub, ProblemOrderAbnormalReportServiceForVop
		{
			/// <summary>
			/// The qualified service name and the version string "1.0.0" are the only service
			/// identity this client passes to the base stub.
			/// </summary>
			public ProblemOrderAbnormalReportServiceForVopClient():base("com.vip.vis.problemorder.service.ProblemOrderAbnormalReportServiceForVop","1.0.0")
			{

			}
			
			/// <summary>
			/// Send must finish before receive starts. Nothing here catches exceptions, so a
			/// failure in either step reaches the caller unchanged.
			/// </summary>
			public com.vip.vis.problemorder.service.GenericResponseForVop cancelWorkOrderForVop(com.vip.vis.problemorder.service.CancelWorkOrderRequestForVop param_)
			{
					send_cancelWorkOrderForVop(param_);
					return recv_cancelWorkOrderForVop();
			}
			
			
			/// <summary>
			/// Names the operation, wraps the request, and passes holder and serializer to
			/// SendBase; the serializer's Write rejects a null request.
			/// </summary>
			private void send_cancelWorkOrderForVop(com.vip.vis.problemorder.service.CancelWorkOrderRequestForVop param_)
			{
				InitInvocation("cancelWorkOrderForVop");
				cancelWorkOrderForVop_args args = new cancelWorkOrderForVop_args();
				args.SetParam(param_);
				SendBase<cancelWorkOrderForVop_args>(args, cancelWorkOrderForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Uses a new result holder on each call, so no response carries over between calls;
			/// the value returned is the holder's success.
			/// </summary>
			private com.vip.vis.problemorder.service.GenericResponseForVop recv_cancelWorkOrderForVop()
			{
				cancelWorkOrderForVop_result result = new cancelWorkOrderForVop_result();
				ReceiveBase<cancelWorkOrderForVop_result>(result, cancelWorkOrderForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for createCollectAbnoramlJitxForVop: send the request, then read and
			/// return the response.
			/// </summary>
			public com.vip.vis.problemorder.service.CreateJitxCollectAbnormalResponseForVop createCollectAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxCollectAbnormalRequestForVop param_)
			{
					send_createCollectAbnoramlJitxForVop(param_);
					return recv_createCollectAbnoramlJitxForVop();
			}
			
			
			private void send_createCollectAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxCollectAbnormalRequestForVop param_)
			{
				// The operation name passed here must match the remote method, since it is the
				// only per-call identifier given to the base before sending.
				InitInvocation("createCollectAbnoramlJitxForVop");
				createCollectAbnoramlJitxForVop_args args = new createCollectAbnoramlJitxForVop_args();
				args.SetParam(param_);
				SendBase<createCollectAbnoramlJitxForVop_args>(args, createCollectAbnoramlJitxForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Reads the reply into a new holder through the matching result serializer.
			/// </summary>
			private com.vip.vis.problemorder.service.CreateJitxCollectAbnormalResponseForVop recv_createCollectAbnoramlJitxForVop()
			{
				createCollectAbnoramlJitxForVop_result result = new createCollectAbnoramlJitxForVop_result();
				ReceiveBase<createCollectAbnoramlJitxForVop_result>(result, createCollectAbnoramlJitxForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for createOrderAbnoramlJitForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.CreateJitOrderAbnormalResponseForVop createOrderAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitOrderAbnormalRequestForVop param_)
			{
					send_createOrderAbnoramlJitForVop(param_);
					return recv_createOrderAbnoramlJitForVop();
			}
			
			
			/// <summary>
			/// Builds the args holder from the caller's request and sends it with its serializer.
			/// </summary>
			private void send_createOrderAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitOrderAbnormalRequestForVop param_)
			{
				InitInvocation("createOrderAbnoramlJitForVop");
				createOrderAbnoramlJitForVop_args args = new createOrderAbnoramlJitForVop_args();
				args.SetParam(param_);
				SendBase<createOrderAbnoramlJitForVop_args>(args, createOrderAbnoramlJitForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Returns the success value from a newly read result holder.
			/// </summary>
			private com.vip.vis.problemorder.service.CreateJitOrderAbnormalResponseForVop recv_createOrderAbnoramlJitForVop()
			{
				createOrderAbnoramlJitForVop_result result = new createOrderAbnoramlJitForVop_result();
				ReceiveBase<createOrderAbnoramlJitForVop_result>(result, createOrderAbnoramlJitForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for createOrderAbnoramlJitxForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.CreateJitxOrderAbnormalResponseForVop createOrderAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxOrderAbnormalRequestForVop param_)
			{
					send_createOrderAbnoramlJitxForVop(param_);
					return recv_createOrderAbnoramlJitxForVop();
			}
			
			
			/// <summary>
			/// InitInvocation is called before the arguments are built and sent, the same order as
			/// every other send_ method here.
			/// </summary>
			private void send_createOrderAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxOrderAbnormalRequestForVop param_)
			{
				InitInvocation("createOrderAbnoramlJitxForVop");
				createOrderAbnoramlJitxForVop_args args = new createOrderAbnoramlJitxForVop_args();
				args.SetParam(param_);
				SendBase<createOrderAbnoramlJitxForVop_args>(args, createOrderAbnoramlJitxForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// The result serializer's Read always sets success, so what the caller gets is the
			/// response read from the reply.
			/// </summary>
			private com.vip.vis.problemorder.service.CreateJitxOrderAbnormalResponseForVop recv_createOrderAbnoramlJitxForVop()
			{
				createOrderAbnoramlJitxForVop_result result = new createOrderAbnoramlJitxForVop_result();
				ReceiveBase<createOrderAbnoramlJitxForVop_result>(result, createOrderAbnoramlJitxForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for createSendGoodsAbnoramlJitForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalResponseForVop createSendGoodsAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalRequestForVop param_)
			{
					send_createSendGoodsAbnoramlJitForVop(param_);
					return recv_createSendGoodsAbnoramlJitForVop();
			}
			
			
			/// <summary>
			/// Wraps the request in its holder and sends it; a null request fails in the args
			/// serializer's Write.
			/// </summary>
			private void send_createSendGoodsAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalRequestForVop param_)
			{
				InitInvocation("createSendGoodsAbnoramlJitForVop");
				createSendGoodsAbnoramlJitForVop_args args = new createSendGoodsAbnoramlJitForVop_args();
				args.SetParam(param_);
				SendBase<createSendGoodsAbnoramlJitForVop_args>(args, createSendGoodsAbnoramlJitForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Reads the reply into a new holder and returns its success.
			/// </summary>
			private com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalResponseForVop recv_createSendGoodsAbnoramlJitForVop()
			{
				createSendGoodsAbnoramlJitForVop_result result = new createSendGoodsAbnoramlJitForVop_result();
				ReceiveBase<createSendGoodsAbnoramlJitForVop_result>(result, createSendGoodsAbnoramlJitForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for createSendGoodsAbnoramlJitxForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalResponseForVop createSendGoodsAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalRequestForVop param_)
			{
					send_createSendGoodsAbnoramlJitxForVop(param_);
					return recv_createSendGoodsAbnoramlJitxForVop();
			}
			
			
			/// <summary>
			/// Same three steps as the other senders: name the invocation, fill the holder, send.
			/// </summary>
			private void send_createSendGoodsAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalRequestForVop param_)
			{
				InitInvocation("createSendGoodsAbnoramlJitxForVop");
				createSendGoodsAbnoramlJitxForVop_args args = new createSendGoodsAbnoramlJitxForVop_args();
				args.SetParam(param_);
				SendBase<createSendGoodsAbnoramlJitxForVop_args>(args, createSendGoodsAbnoramlJitxForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Returns the value the result serializer read.
			/// </summary>
			private com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalResponseForVop recv_createSendGoodsAbnoramlJitxForVop()
			{
				createSendGoodsAbnoramlJitxForVop_result result = new createSendGoodsAbnoramlJitxForVop_result();
				ReceiveBase<createSendGoodsAbnoramlJitxForVop_result>(result, createSendGoodsAbnoramlJitxForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Health probe: takes no input and returns the remote CheckResult.
			/// </summary>
			public com.vip.hermes.core.health.CheckResult healthCheck()
			{
					send_healthCheck();
					return recv_healthCheck();
			}
			
			
			/// <summary>
			/// Sends an empty args holder, so the request body is just an empty struct.
			/// </summary>
			private void send_healthCheck()
			{
				InitInvocation("healthCheck");
				healthCheck_args args = new healthCheck_args();
				SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
			}

			/// <summary>
			/// Reads the CheckResult reply through healthCheck_resultHelper.
			/// </summary>
			private com.vip.hermes.core.health.CheckResult recv_healthCheck()
			{
				healthCheck_result result = new healthCheck_result();
				ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for listCategory4WorkOrderForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.ProblemOrderCategoryModelForVopResponse listCategory4WorkOrderForVop(com.vip.vis.problemorder.service.ProblemOrderCategoryParamForVop param_)
			{
					send_listCategory4WorkOrderForVop(param_);
					return recv_listCategory4WorkOrderForVop();
			}
			
			
			/// <summary>
			/// The category parameter becomes the required "param" field of the request.
			/// </summary>
			private void send_listCategory4WorkOrderForVop(com.vip.vis.problemorder.service.ProblemOrderCategoryParamForVop param_)
			{
				InitInvocation("listCategory4WorkOrderForVop");
				listCategory4WorkOrderForVop_args args = new listCategory4WorkOrderForVop_args();
				args.SetParam(param_);
				SendBase<listCategory4WorkOrderForVop_args>(args, listCategory4WorkOrderForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Returns the category response from a new result holder.
			/// </summary>
			private com.vip.vis.problemorder.service.ProblemOrderCategoryModelForVopResponse recv_listCategory4WorkOrderForVop()
			{
				listCategory4WorkOrderForVop_result result = new listCategory4WorkOrderForVop_result();
				ReceiveBase<listCategory4WorkOrderForVop_result>(result, listCategory4WorkOrderForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for queryDetailForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.QueryDetailResponseForVop queryDetailForVop(com.vip.vis.problemorder.service.QueryDetailRequestForVop param_)
			{
					send_queryDetailForVop(param_);
					return recv_queryDetailForVop();
			}
			
			
			/// <summary>
			/// Wraps the detail request and sends it with queryDetailForVop_argsHelper.
			/// </summary>
			private void send_queryDetailForVop(com.vip.vis.problemorder.service.QueryDetailRequestForVop param_)
			{
				InitInvocation("queryDetailForVop");
				queryDetailForVop_args args = new queryDetailForVop_args();
				args.SetParam(param_);
				SendBase<queryDetailForVop_args>(args, queryDetailForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Returns the detail response read from the reply.
			/// </summary>
			private com.vip.vis.problemorder.service.QueryDetailResponseForVop recv_queryDetailForVop()
			{
				queryDetailForVop_result result = new queryDetailForVop_result();
				ReceiveBase<queryDetailForVop_result>(result, queryDetailForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Round trip for queryListForVop.
			/// </summary>
			public com.vip.vis.problemorder.service.QueryListResponseForVop queryListForVop(com.vip.vis.problemorder.service.QueryListRequestForVop param_)
			{
					send_queryListForVop(param_);
					return recv_queryListForVop();
			}
			
			
			/// <summary>
			/// Names the invocation, then sends the list request as the "param" field.
			/// </summary>
			private void send_queryListForVop(com.vip.vis.problemorder.service.QueryListRequestForVop param_)
			{
				InitInvocation("queryListForVop");
				queryListForVop_args args = new queryListForVop_args();
				args.SetParam(param_);
				SendBase<queryListForVop_args>(args, queryListForVop_argsHelper.getInstance());
			}

			/// <summary>
			/// Reads the list response into a new holder and returns it.
			/// </summary>
			private com.vip.vis.problemorder.service.QueryListResponseForVop recv_queryListForVop()
			{
				queryListForVop_result result = new queryListForVop_result();
				ReceiveBase<queryListForVop_result>(result, queryListForVop_resultHelper.getInstance());
				return result.GetSuccess();
			}

		}

	}
}
