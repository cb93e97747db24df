/*
 * Client-side plumbing for a remote service with seven operations. Six of them carry one request
 * object, and healthCheck carries none. A public client method wraps its argument in a small args
 * holder, calls InitInvocation with the operation name, and passes the holder with its singleton
 * serializer to SendBase. It then creates an empty result holder, lets ReceiveBase fill it through
 * the matching result serializer, and returns the holder's success value. Serializers write a
 * struct begin, at most one named field, a field stop and a struct end. Args writers throw when
 * the request is null, while result writers simply leave the success field out.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service {
 public class TmsWaybillContractVopServiceHelper {
		
		
		/// <summary>
		/// Holder for the one argument of apply_waybill_contract; the client fills it through the
		/// setter, and apply_waybill_contract_argsHelper reads or writes it. The getter returns
		/// null until something is set.
		/// </summary>
		public class apply_waybill_contract_args {
			private com.vip.tms.vop.service.WaybillContractApplyRequest waybill_contract_apply_request_;
			
			public com.vip.tms.vop.service.WaybillContractApplyRequest GetWaybill_contract_apply_request() {
				return this.waybill_contract_apply_request_;
			}
			
			public void SetWaybill_contract_apply_request(com.vip.tms.vop.service.WaybillContractApplyRequest value) {
				this.waybill_contract_apply_request_ = value;
			}
		}
		
		/// <summary>
		/// Same shape as apply_waybill_contract_args, carrying the WaybillContractCancelRequest for
		/// cancel_waybill_contract.
		/// </summary>
		public class cancel_waybill_contract_args {
			private com.vip.tms.vop.service.WaybillContractCancelRequest waybill_contract_cancel_request_;
			
			public com.vip.tms.vop.service.WaybillContractCancelRequest GetWaybill_contract_cancel_request() {
				return this.waybill_contract_cancel_request_;
			}
			
			public void SetWaybill_contract_cancel_request(com.vip.tms.vop.service.WaybillContractCancelRequest value) {
				this.waybill_contract_cancel_request_ = value;
			}
		}
		
		/// <summary>
		/// Same shape again, carrying the WaybillContractCompleteRequest for
		/// complete_waybill_contract.
		/// </summary>
		public class complete_waybill_contract_args {
			private com.vip.tms.vop.service.WaybillContractCompleteRequest waybill_contract_complete_request_;
			
			public com.vip.tms.vop.service.WaybillContractCompleteRequest GetWaybill_contract_complete_request() {
				return this.waybill_contract_complete_request_;
			}
			
			public void SetWaybill_contract_complete_request(com.vip.tms.vop.service.WaybillContractCompleteRequest value) {
				this.waybill_contract_complete_request_ = value;
			}
		}
		
		/// <summary>
		/// Same shape, carrying the WaybillContractFeedbackRequest for feedback_waybill_contract.
		/// </summary>
		public class feedback_waybill_contract_args {
			private com.vip.tms.vop.service.WaybillContractFeedbackRequest waybill_contract_feedback_request_;
			
			public com.vip.tms.vop.service.WaybillContractFeedbackRequest GetWaybill_contract_feedback_request() {
				return this.waybill_contract_feedback_request_;
			}
			
			public void SetWaybill_contract_feedback_request(com.vip.tms.vop.service.WaybillContractFeedbackRequest value) {
				this.waybill_contract_feedback_request_ = value;
			}
		}
		
		/// <summary>
		/// Has no fields because healthCheck takes no argument; its helper still writes an empty
		/// struct, so the call has a body to send.
		/// </summary>
		public class healthCheck_args {
		}
		
		/// <summary>
		/// Carries the WaybillBalanceQueryRequest for query_waybill_balance.
		/// </summary>
		public class query_waybill_balance_args {
			private com.vip.tms.vop.service.WaybillBalanceQueryRequest waybill_balance_query_request_;
			
			public com.vip.tms.vop.service.WaybillBalanceQueryRequest GetWaybill_balance_query_request() {
				return this.waybill_balance_query_request_;
			}
			
			public void SetWaybill_balance_query_request(com.vip.tms.vop.service.WaybillBalanceQueryRequest value) {
				this.waybill_balance_query_request_ = value;
			}
		}
		
		/// <summary>
		/// Carries the WaybillContractQueryRequest for query_waybill_contract_list.
		/// </summary>
		public class query_waybill_contract_list_args {
			private com.vip.tms.vop.service.WaybillContractQueryRequest waybill_contract_query_request_;
			
			public com.vip.tms.vop.service.WaybillContractQueryRequest GetWaybill_contract_query_request() {
				return this.waybill_contract_query_request_;
			}
			
			public void SetWaybill_contract_query_request(com.vip.tms.vop.service.WaybillContractQueryRequest value) {
				this.waybill_contract_query_request_ = value;
			}
		}
		
		
		/// <summary>
		/// Holds the reply of apply_waybill_contract. GetSuccess returns null until the result
		/// helper's Read or a caller sets it.
		/// </summary>
		public class apply_waybill_contract_result {
			private com.vip.tms.vop.service.TmsResponseHeader success_;
			
			public com.vip.tms.vop.service.TmsResponseHeader GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.TmsResponseHeader value) {
				this.success_ = value;
			}
		}
		
		public class cancel_waybill_contract_result {
			private com.vip.tms.vop.service.TmsResponseHeader success_;
			
			public com.vip.tms.vop.service.TmsResponseHeader GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.TmsResponseHeader value) {
				this.success_ = value;
			}
		}
		
		public class complete_waybill_contract_result {
			private com.vip.tms.vop.service.TmsResponseHeader success_;
			
			public com.vip.tms.vop.service.TmsResponseHeader GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.TmsResponseHeader value) {
				this.success_ = value;
			}
		}
		
		public class feedback_waybill_contract_result {
			private com.vip.tms.vop.service.TmsResponseHeader success_;
			
			public com.vip.tms.vop.service.TmsResponseHeader GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.TmsResponseHeader value) {
				this.success_ = value;
			}
		}
		
		/// <summary>
		/// The four contract results carry a TmsResponseHeader, but this one carries a CheckResult
		/// from com.vip.hermes.core.health and is serialized by that type's own helper.
		/// </summary>
		public class healthCheck_result {
			private com.vip.hermes.core.health.CheckResult success_;
			
			public com.vip.hermes.core.health.CheckResult GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
				this.success_ = value;
			}
		}
		
		/// <summary>
		/// Holds the reply of query_waybill_balance, a WaybillBalanceQueryResponse rather than a
		/// TmsResponseHeader.
		/// </summary>
		public class query_waybill_balance_result {
			private com.vip.tms.vop.service.WaybillBalanceQueryResponse success_;
			
			public com.vip.tms.vop.service.WaybillBalanceQueryResponse GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.WaybillBalanceQueryResponse value) {
				this.success_ = value;
			}
		}
		
		/// <summary>
		/// Holds the reply of query_waybill_contract_list, a WaybillContractQueryResponse.
		/// </summary>
		public class query_waybill_contract_list_result {
			private com.vip.tms.vop.service.WaybillContractQueryResponse success_;
			
			public com.vip.tms.vop.service.WaybillContractQueryResponse GetSuccess() {
				return this.success_;
			}
			
			public void SetSuccess(com.vip.tms.vop.service.WaybillContractQueryResponse value) {
				this.success_ = value;
			}
		}
		
		/// <summary>
		/// Serializer for apply_waybill_contract_args, handed to SendBase by the client through
		/// getInstance. It keeps no per-call state, so one shared instance serves every call.
		/// </summary>
		public class apply_waybill_contract_argsHelper : TBeanSerializer<apply_waybill_contract_args>  {
			
			/// <summary>
			/// Created once, when the class is first used; getInstance returns this object. Because
			/// the field is public and not readonly, assigning it changes the serializer every
			/// later call gets.
			/// </summary>
			public static apply_waybill_contract_argsHelper OBJ = new apply_waybill_contract_argsHelper();
			
			public static apply_waybill_contract_argsHelper getInstance() {
				return OBJ;
			}
			
			/// <summary>
			/// Reads the request as the nested struct itself. No field name, field end or stop
			/// marker is consumed here; the protocol is handed straight to the nested helper's
			/// Read.
			/// </summary>
			public void Read(apply_waybill_contract_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractApplyRequest _waybill_contract_apply_request;
				// A fresh request object is made on every Read, so values from an earlier read are
				// never carried into this one.
				_waybill_contract_apply_request = new com.vip.tms.vop.service.WaybillContractApplyRequest();
				com.vip.tms.vop.service.WaybillContractApplyRequestHelper.getInstance().Read(_waybill_contract_apply_request, iprot);
				// Overwrites whatever request structs held before; the caller's args object is
				// filled in place rather than a new one being returned.
				structs.SetWaybill_contract_apply_request(_waybill_contract_apply_request);
				
				// Runs after the field is set, so a check here would see the whole bean. With the
				// empty body below, it changes nothing.
				Validate(structs);
			}
			
			/// <summary>
			/// Emits, in order, StructBegin, FieldBegin("waybill_contract_apply_request"), the
			/// request through its own helper, FieldEnd, FieldStop and StructEnd. For example, an
			/// args object holding one request produces exactly that sequence, with the nested
			/// helper's output between FieldBegin and FieldEnd.
			/// </summary>
			public void Write(apply_waybill_contract_args structs, Protocol oprot)  {
				// Validate runs before anything reaches oprot; since its body is empty, it never
				// stops a write.
				Validate( structs);
				
				oprot.WriteStructBegin();
				// The request is required, and there is no path that finishes the struct without
				// it.
				if(structs.GetWaybill_contract_apply_request() != null) {
					oprot.WriteFieldBegin("waybill_contract_apply_request");
					com.vip.tms.vop.service.WaybillContractApplyRequestHelper.getInstance().Write(structs.GetWaybill_contract_apply_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					// WriteStructBegin has already gone to oprot when this throws, so oprot is
					// left with an opened struct and no FieldStop or StructEnd after it.
					throw new System.ArgumentException("waybill_contract_apply_request can not be null!");
				}
				// FieldStop tells a reader that no more fields follow. In every Write in this
				// class, it comes just before StructEnd.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			/// <summary>
			/// The body is empty: Read and Write call it, but it accepts any bean, including one
			/// whose request is null. Only the null check in Write rejects a missing request.
			/// </summary>
			public void Validate(apply_waybill_contract_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same layout as the apply helper, for the cancel request. Read fills a new
		/// WaybillContractCancelRequest through its helper, and Write throws ArgumentException when
		/// that request is null.
		/// </summary>
		public class cancel_waybill_contract_argsHelper : TBeanSerializer<cancel_waybill_contract_args>  {
			
			public static cancel_waybill_contract_argsHelper OBJ = new cancel_waybill_contract_argsHelper();
			
			public static cancel_waybill_contract_argsHelper getInstance() {
				return OBJ;
			}
			
			public void Read(cancel_waybill_contract_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractCancelRequest _waybill_contract_cancel_request;
				_waybill_contract_cancel_request = new com.vip.tms.vop.service.WaybillContractCancelRequest();
				com.vip.tms.vop.service.WaybillContractCancelRequestHelper.getInstance().Read(_waybill_contract_cancel_request, iprot);
				structs.SetWaybill_contract_cancel_request(_waybill_contract_cancel_request);
				
				Validate(structs);
			}
			
			/// <summary>
			/// The field name written is "waybill_contract_cancel_request", matching the text in
			/// the exception below.
			/// </summary>
			public void Write(cancel_waybill_contract_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetWaybill_contract_cancel_request() != null) {
					oprot.WriteFieldBegin("waybill_contract_cancel_request");
					com.vip.tms.vop.service.WaybillContractCancelRequestHelper.getInstance().Write(structs.GetWaybill_contract_cancel_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					throw new System.ArgumentException("waybill_contract_cancel_request can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(cancel_waybill_contract_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same layout for the complete request. A null WaybillContractCompleteRequest makes Write
		/// throw after StructBegin has been written.
		/// </summary>
		public class complete_waybill_contract_argsHelper : TBeanSerializer<complete_waybill_contract_args>  {
			
			public static complete_waybill_contract_argsHelper OBJ = new complete_waybill_contract_argsHelper();
			
			public static complete_waybill_contract_argsHelper getInstance() {
				return OBJ;
			}
			
			public void Read(complete_waybill_contract_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractCompleteRequest _waybill_contract_complete_request;
				_waybill_contract_complete_request = new com.vip.tms.vop.service.WaybillContractCompleteRequest();
				com.vip.tms.vop.service.WaybillContractCompleteRequestHelper.getInstance().Read(_waybill_contract_complete_request, iprot);
				structs.SetWaybill_contract_complete_request(_waybill_contract_complete_request);
				
				Validate(structs);
			}
			
			public void Write(complete_waybill_contract_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetWaybill_contract_complete_request() != null) {
					oprot.WriteFieldBegin("waybill_contract_complete_request");
					com.vip.tms.vop.service.WaybillContractCompleteRequestHelper.getInstance().Write(structs.GetWaybill_contract_complete_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					throw new System.ArgumentException("waybill_contract_complete_request can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(complete_waybill_contract_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same layout for the feedback request, delegating the nested struct to
		/// WaybillContractFeedbackRequestHelper in both directions.
		/// </summary>
		public class feedback_waybill_contract_argsHelper : TBeanSerializer<feedback_waybill_contract_args>  {
			
			public static feedback_waybill_contract_argsHelper OBJ = new feedback_waybill_contract_argsHelper();
			
			public static feedback_waybill_contract_argsHelper getInstance() {
				return OBJ;
			}
			
			public void Read(feedback_waybill_contract_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractFeedbackRequest _waybill_contract_feedback_request;
				_waybill_contract_feedback_request = new com.vip.tms.vop.service.WaybillContractFeedbackRequest();
				com.vip.tms.vop.service.WaybillContractFeedbackRequestHelper.getInstance().Read(_waybill_contract_feedback_request, iprot);
				structs.SetWaybill_contract_feedback_request(_waybill_contract_feedback_request);
				
				Validate(structs);
			}
			
			public void Write(feedback_waybill_contract_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetWaybill_contract_feedback_request() != null) {
					oprot.WriteFieldBegin("waybill_contract_feedback_request");
					com.vip.tms.vop.service.WaybillContractFeedbackRequestHelper.getInstance().Write(structs.GetWaybill_contract_feedback_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					throw new System.ArgumentException("waybill_contract_feedback_request can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(feedback_waybill_contract_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Serializer for the empty healthCheck args. It shares one static instance like the
		/// others.
		/// </summary>
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>  {
			
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
			
			public static healthCheck_argsHelper getInstance() {
				return OBJ;
			}
			
			/// <summary>
			/// healthCheck has no argument, so Read takes nothing from iprot and only calls the
			/// empty Validate.
			/// </summary>
			public void Read(healthCheck_args structs, Protocol iprot) {
				
				
				Validate(structs);
			}
			
			/// <summary>
			/// Writes a struct with no fields: StructBegin, FieldStop and StructEnd. The request
			/// body is present but empty, and this Write has no null check and never throws.
			/// </summary>
			public void Write(healthCheck_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(healthCheck_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same layout for query_waybill_balance. Write names the field
		/// "waybill_balance_query_request" and rejects a null request.
		/// </summary>
		public class query_waybill_balance_argsHelper : TBeanSerializer<query_waybill_balance_args>  {
			
			public static query_waybill_balance_argsHelper OBJ = new query_waybill_balance_argsHelper();
			
			public static query_waybill_balance_argsHelper getInstance() {
				return OBJ;
			}
			
			public void Read(query_waybill_balance_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillBalanceQueryRequest _waybill_balance_query_request;
				_waybill_balance_query_request = new com.vip.tms.vop.service.WaybillBalanceQueryRequest();
				com.vip.tms.vop.service.WaybillBalanceQueryRequestHelper.getInstance().Read(_waybill_balance_query_request, iprot);
				structs.SetWaybill_balance_query_request(_waybill_balance_query_request);
				
				Validate(structs);
			}
			
			public void Write(query_waybill_balance_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetWaybill_balance_query_request() != null) {
					oprot.WriteFieldBegin("waybill_balance_query_request");
					com.vip.tms.vop.service.WaybillBalanceQueryRequestHelper.getInstance().Write(structs.GetWaybill_balance_query_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					throw new System.ArgumentException("waybill_balance_query_request can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(query_waybill_balance_args bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same layout for query_waybill_contract_list. The nested struct goes through
		/// WaybillContractQueryRequestHelper.
		/// </summary>
		public class query_waybill_contract_list_argsHelper : TBeanSerializer<query_waybill_contract_list_args>  {
			
			public static query_waybill_contract_list_argsHelper OBJ = new query_waybill_contract_list_argsHelper();
			
			public static query_waybill_contract_list_argsHelper getInstance() {
				return OBJ;
			}
			
			public void Read(query_waybill_contract_list_args structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractQueryRequest _waybill_contract_query_request;
				_waybill_contract_query_request = new com.vip.tms.vop.service.WaybillContractQueryRequest();
				com.vip.tms.vop.service.WaybillContractQueryRequestHelper.getInstance().Read(_waybill_contract_query_request, iprot);
				structs.SetWaybill_contract_query_request(_waybill_contract_query_request);
				
				Validate(structs);
			}
			
			public void Write(query_waybill_contract_list_args structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetWaybill_contract_query_request() != null) {
					oprot.WriteFieldBegin("waybill_contract_query_request");
					com.vip.tms.vop.service.WaybillContractQueryRequestHelper.getInstance().Write(structs.GetWaybill_contract_query_request(), oprot);
					oprot.WriteFieldEnd();
				}
				else{
					throw new System.ArgumentException("waybill_contract_query_request can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(query_waybill_contract_list_args bean)  {
				
			}
			
		}
		
		
		/// <summary>
		/// Serializer for the reply of apply_waybill_contract. Unlike the args helpers, Write
		/// allows a null success and then writes only StructBegin, FieldStop and StructEnd.
		/// </summary>
		public class apply_waybill_contract_resultHelper : TBeanSerializer<apply_waybill_contract_result>  {
			
			public static apply_waybill_contract_resultHelper OBJ = new apply_waybill_contract_resultHelper();
			
			public static apply_waybill_contract_resultHelper getInstance() {
				return OBJ;
			}
			
			/// <summary>
			/// Always builds a TmsResponseHeader and stores it, so after a Read that returns
			/// normally, GetSuccess is not null. There is no branch for an absent success field.
			/// </summary>
			public void Read(apply_waybill_contract_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.TmsResponseHeader _success;
				_success = new com.vip.tms.vop.service.TmsResponseHeader();
				com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(apply_waybill_contract_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				// When success is null, nothing is written for it and no exception is thrown; this
				// is where result writers differ from args writers.
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(apply_waybill_contract_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules as the apply result helper, for cancel_waybill_contract's TmsResponseHeader.
		/// </summary>
		public class cancel_waybill_contract_resultHelper : TBeanSerializer<cancel_waybill_contract_result>  {
			
			public static cancel_waybill_contract_resultHelper OBJ = new cancel_waybill_contract_resultHelper();
			
			public static cancel_waybill_contract_resultHelper getInstance() {
				return OBJ;
			}
			
			public void Read(cancel_waybill_contract_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.TmsResponseHeader _success;
				_success = new com.vip.tms.vop.service.TmsResponseHeader();
				com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(cancel_waybill_contract_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(cancel_waybill_contract_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules, for complete_waybill_contract's TmsResponseHeader.
		/// </summary>
		public class complete_waybill_contract_resultHelper : TBeanSerializer<complete_waybill_contract_result>  {
			
			public static complete_waybill_contract_resultHelper OBJ = new complete_waybill_contract_resultHelper();
			
			public static complete_waybill_contract_resultHelper getInstance() {
				return OBJ;
			}
			
			public void Read(complete_waybill_contract_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.TmsResponseHeader _success;
				_success = new com.vip.tms.vop.service.TmsResponseHeader();
				com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(complete_waybill_contract_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(complete_waybill_contract_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules, for feedback_waybill_contract's TmsResponseHeader.
		/// </summary>
		public class feedback_waybill_contract_resultHelper : TBeanSerializer<feedback_waybill_contract_result>  {
			
			public static feedback_waybill_contract_resultHelper OBJ = new feedback_waybill_contract_resultHelper();
			
			public static feedback_waybill_contract_resultHelper getInstance() {
				return OBJ;
			}
			
			public void Read(feedback_waybill_contract_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.TmsResponseHeader _success;
				_success = new com.vip.tms.vop.service.TmsResponseHeader();
				com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(feedback_waybill_contract_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.TmsResponseHeaderHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(feedback_waybill_contract_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules as the other result helpers, but the success value is a CheckResult handled
		/// by CheckResultHelper.
		/// </summary>
		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>  {
			
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
			
			public static healthCheck_resultHelper getInstance() {
				return OBJ;
			}
			
			/// <summary>
			/// A new CheckResult is created and filled on each Read, then stored as success before
			/// Validate runs.
			/// </summary>
			public void Read(healthCheck_result structs, Protocol iprot) {
				
					com.vip.hermes.core.health.CheckResult _success;
					_success = new com.vip.hermes.core.health.CheckResult();
					com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
					structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(healthCheck_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(healthCheck_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules, with a WaybillBalanceQueryResponse as the success value.
		/// </summary>
		public class query_waybill_balance_resultHelper : TBeanSerializer<query_waybill_balance_result>  {
			
			public static query_waybill_balance_resultHelper OBJ = new query_waybill_balance_resultHelper();
			
			public static query_waybill_balance_resultHelper getInstance() {
				return OBJ;
			}
			
			public void Read(query_waybill_balance_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillBalanceQueryResponse _success;
				_success = new com.vip.tms.vop.service.WaybillBalanceQueryResponse();
				com.vip.tms.vop.service.WaybillBalanceQueryResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(query_waybill_balance_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.WaybillBalanceQueryResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(query_waybill_balance_result bean)  {
				
			}
			
		}
		
		/// <summary>
		/// Same rules, with a WaybillContractQueryResponse as the success value.
		/// </summary>
		public class query_waybill_contract_list_resultHelper : TBeanSerializer<query_waybill_contract_list_result>  {
			
			public static query_waybill_contract_list_resultHelper OBJ = new query_waybill_contract_list_resultHelper();
			
			public static query_waybill_contract_list_resultHelper getInstance() {
				return OBJ;
			}
			
			public void Read(query_waybill_contract_list_result structs, Protocol iprot) {
				
				com.vip.tms.vop.service.WaybillContractQueryResponse _success;
				_success = new com.vip.tms.vop.service.WaybillContractQueryResponse();
				com.vip.tms.vop.service.WaybillContractQueryResponseHelper.getInstance().Read(_success, iprot);
				structs.SetSuccess(_success);
				
				Validate(structs);
			}
			
			public void Write(query_waybill_contract_list_result structs, Protocol oprot)  {
				Validate( structs);
				
				oprot.WriteStructBegin();
				if(structs.GetSuccess() != null) {
					oprot.WriteFieldBegin("success");
					com.vip.tms.vop.service.WaybillContractQueryResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
			public void Validate(query_waybill_contract_list_result bean)  {
				
			}
			
		}
		
		
		/// <summary>
		/// Client whose public methods each return the decoded reply directly. Sending and
		/// receiving go through SendBase and ReceiveBase, which are inherited from OspRestStub.
		/// </summary>
		public class TmsWaybillContractVopServiceClient : OspRestStub, TmsWaybillContractVopService {
			
			/// <summary>
			/// Passes the service's full name and the version string "1.0.0" to the base stub.
			/// </summary>
			public TmsWaybillContractVopServiceClient() : base("com.vip.tms.vop.service.TmsWaybillContractVopService", "1.0.0") {
			}
			
			/// <summary>
			/// Runs the send step and then the receive step, in that order. The TmsResponseHeader
			/// returned is the success field the result helper read.
			/// </summary>
			public com.vip.tms.vop.service.TmsResponseHeader apply_waybill_contract(com.vip.tms.vop.service.WaybillContractApplyRequest waybill_contract_apply_request_) {
				 send_apply_waybill_contract(waybill_contract_apply_request_);
				return recv_apply_waybill_contract();
			}
			
			private void send_apply_waybill_contract(com.vip.tms.vop.service.WaybillContractApplyRequest waybill_contract_apply_request_) {
				// The literal passed here is the operation name for this call. Renaming the C#
				// method does not change it; only editing this string does.
				InitInvocation("apply_waybill_contract");
				apply_waybill_contract_args args = new apply_waybill_contract_args();
				// A null request is stored without complaint; the helper passed to SendBase is
				// what rejects it, in its Write.
				args.SetWaybill_contract_apply_request(waybill_contract_apply_request_);
				SendBase<apply_waybill_contract_args>(args, apply_waybill_contract_argsHelper.getInstance());
			}
			
			/// <summary>
			/// Starts from an empty result, so the only value returned is what ReceiveBase fills in
			/// through the result helper.
			/// </summary>
			private com.vip.tms.vop.service.TmsResponseHeader recv_apply_waybill_contract()  {
				apply_waybill_contract_result result = new apply_waybill_contract_result();
				ReceiveBase<apply_waybill_contract_result>(result, apply_waybill_contract_resultHelper.getInstance());
				// Returns null if nothing set success on this result.
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Cancel counterpart of apply_waybill_contract: it sends the cancel request under
			/// "cancel_waybill_contract" and returns the TmsResponseHeader read back.
			/// </summary>
			public com.vip.tms.vop.service.TmsResponseHeader cancel_waybill_contract(com.vip.tms.vop.service.WaybillContractCancelRequest waybill_contract_cancel_request_) {
				 send_cancel_waybill_contract(waybill_contract_cancel_request_);
				return recv_cancel_waybill_contract();
			}
			
			private void send_cancel_waybill_contract(com.vip.tms.vop.service.WaybillContractCancelRequest waybill_contract_cancel_request_) {
				InitInvocation("cancel_waybill_contract");
				cancel_waybill_contract_args args = new cancel_waybill_contract_args();
				args.SetWaybill_contract_cancel_request(waybill_contract_cancel_request_);
				SendBase<cancel_waybill_contract_args>(args, cancel_waybill_contract_argsHelper.getInstance());
			}
			
			private com.vip.tms.vop.service.TmsResponseHeader recv_cancel_waybill_contract()  {
				cancel_waybill_contract_result result = new cancel_waybill_contract_result();
				ReceiveBase<cancel_waybill_contract_result>(result, cancel_waybill_contract_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Complete counterpart: it sends under "complete_waybill_contract" and returns a
			/// TmsResponseHeader.
			/// </summary>
			public com.vip.tms.vop.service.TmsResponseHeader complete_waybill_contract(com.vip.tms.vop.service.WaybillContractCompleteRequest waybill_contract_complete_request_) {
				 send_complete_waybill_contract(waybill_contract_complete_request_);
				return recv_complete_waybill_contract();
			}
			
			private void send_complete_waybill_contract(com.vip.tms.vop.service.WaybillContractCompleteRequest waybill_contract_complete_request_) {
				InitInvocation("complete_waybill_contract");
				complete_waybill_contract_args args = new complete_waybill_contract_args();
				args.SetWaybill_contract_complete_request(waybill_contract_complete_request_);
				SendBase<complete_waybill_contract_args>(args, complete_waybill_contract_argsHelper.getInstance());
			}
			
			private com.vip.tms.vop.service.TmsResponseHeader recv_complete_waybill_contract()  {
				complete_waybill_contract_result result = new complete_waybill_contract_result();
				ReceiveBase<complete_waybill_contract_result>(result, complete_waybill_contract_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Feedback counterpart: it sends under "feedback_waybill_contract" and returns a
			/// TmsResponseHeader.
			/// </summary>
			public com.vip.tms.vop.service.TmsResponseHeader feedback_waybill_contract(com.vip.tms.vop.service.WaybillContractFeedbackRequest waybill_contract_feedback_request_) {
				 send_feedback_waybill_contract(waybill_contract_feedback_request_);
				return recv_feedback_waybill_contract();
			}
			
			private void send_feedback_waybill_contract(com.vip.tms.vop.service.WaybillContractFeedbackRequest waybill_contract_feedback_request_) {
				InitInvocation("feedback_waybill_contract");
				feedback_waybill_contract_args args = new feedback_waybill_contract_args();
				args.SetWaybill_contract_feedback_request(waybill_contract_feedback_request_);
				SendBase<feedback_waybill_contract_args>(args, feedback_waybill_contract_argsHelper.getInstance());
			}
			
			private com.vip.tms.vop.service.TmsResponseHeader recv_feedback_waybill_contract()  {
				feedback_waybill_contract_result result = new feedback_waybill_contract_result();
				ReceiveBase<feedback_waybill_contract_result>(result, feedback_waybill_contract_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Sends an empty args struct under "healthCheck" and returns the CheckResult read by
			/// healthCheck_resultHelper.
			/// </summary>
			public com.vip.hermes.core.health.CheckResult healthCheck() {
				 send_healthCheck();
				return recv_healthCheck();
			}
			
			private void send_healthCheck() {
				InitInvocation("healthCheck");
				healthCheck_args args = new healthCheck_args();
				SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
			}
			
			private com.vip.hermes.core.health.CheckResult recv_healthCheck()  {
				healthCheck_result result = new healthCheck_result();
				ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Sends the balance query and returns a WaybillBalanceQueryResponse instead of a
			/// TmsResponseHeader.
			/// </summary>
			public com.vip.tms.vop.service.WaybillBalanceQueryResponse query_waybill_balance(com.vip.tms.vop.service.WaybillBalanceQueryRequest waybill_balance_query_request_) {
				 send_query_waybill_balance(waybill_balance_query_request_);
				return recv_query_waybill_balance();
			}
			
			private void send_query_waybill_balance(com.vip.tms.vop.service.WaybillBalanceQueryRequest waybill_balance_query_request_) {
				InitInvocation("query_waybill_balance");
				query_waybill_balance_args args = new query_waybill_balance_args();
				args.SetWaybill_balance_query_request(waybill_balance_query_request_);
				SendBase<query_waybill_balance_args>(args, query_waybill_balance_argsHelper.getInstance());
			}
			
			private com.vip.tms.vop.service.WaybillBalanceQueryResponse recv_query_waybill_balance()  {
				query_waybill_balance_result result = new query_waybill_balance_result();
				ReceiveBase<query_waybill_balance_result>(result, query_waybill_balance_resultHelper.getInstance());
				return result.GetSuccess();
			}
			
			/// <summary>
			/// Sends the contract list query and returns the WaybillContractQueryResponse read
			/// back.
			/// </summary>
			public com.vip.tms.vop.service.WaybillContractQueryResponse query_waybill_contract_list(com.vip.tms.vop.service.WaybillContractQueryRequest waybill_contract_query_request_) {
				 send_query_waybill_contract_list(waybill_contract_query_request_);
				return recv_query_waybill_contract_list();
			}
			
			private void send_query_waybill_contract_list(com.vip.tms.vop.service.WaybillContractQueryRequest waybill_contract_query_request_) {
				InitInvocation("query_waybill_contract_list");
				query_waybill_contract_list_args args = new query_waybill_contract_list_args();
				args.SetWaybill_contract_query_request(waybill_contract_query_request_);
				SendBase<query_waybill_contract_list_args>(args, query_waybill_contract_list_argsHelper.getInstance());
			}
			
			private com.vip.tms.vop.service.WaybillContractQueryResponse recv_query_waybill_contract_list()  {
				query_waybill_contract_list_result result = new query_waybill_contract_list_result();
				ReceiveBase<query_waybill_contract_list_result>(result, query_waybill_contract_list_resultHelper.getInstance());
				return result.GetSuccess();
			}
		}
	}
}
