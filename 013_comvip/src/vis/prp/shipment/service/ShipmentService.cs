/*
 * Serializes the arguments and results of eleven remote shipment operations, and gives callers a
 * client that invokes each of them. Every operation has an _args holder for its parameters and a
 * _result holder with a single success field. Each holder has a TBeanSerializer helper that writes
 * the fields through Protocol in a fixed order and reads them back by position in that same order.
 * Each ShipmentServiceClient method fills an _args holder, calls InitInvocation, then SendBase
 * with the args helper. It then calls ReceiveBase with a fresh _result holder and its helper, and
 * returns the success value. The helpers hold no per-call fields, only one shared static instance
 * each.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.vis.prp.common.service;
namespace com.vip.vis.prp.shipment.service
{ 
			/// <summary>
			/// Container for the per-operation holders and their serializers. ShipmentServiceClient
			/// is also declared inside this class, so the client refers to every holder as
			/// ShipmentServiceHelper.X.
			/// </summary>
			public class ShipmentServiceHelper{
				/// <summary>
				/// Carries the single CancelShipmentParam argument of cancelShipmentStatus. The
				/// field stays null until SetRequest is called, and the matching helper refuses to
				/// write it while it is null.
				/// </summary>
				public class cancelShipmentStatus_args{
						private CancelShipmentParam request_;

						public CancelShipmentParam GetRequest() {
								return this.request_;
						}

						public void SetRequest(CancelShipmentParam value) {
								this.request_ = value;
						}
				}

				/// <summary>
				/// Arguments for getShipmentDetailList. The helper writes shipmentNo before
				/// pageParam and reads them in that order, so the two fields are tied to that
				/// sequence on the wire.
				/// </summary>
				public class getShipmentDetailList_args{
						private string shipmentNo_;
						private PageParam pageParam_;

						public string GetShipmentNo() {
								return this.shipmentNo_;
						}

						public void SetShipmentNo(string value) {
								this.shipmentNo_ = value;
						}

						public PageParam GetPageParam() {
								return this.pageParam_;
						}

						public void SetPageParam(PageParam value) {
								this.pageParam_ = value;
						}
				}

				/// <summary>
				/// Single-argument holder for getShipmentHead. Its shipment number is a plain
				/// string that the helper writes with WriteString.
				/// </summary>
				public class getShipmentHead_args{
						private string shipmentNo_;

						public string GetShipmentNo() {
								return this.shipmentNo_;
						}

						public void SetShipmentNo(string value) {
								this.shipmentNo_ = value;
						}
				}

				/// <summary>
				/// Arguments for getShipmentList. A ShipmentPageRequest is followed by a PageParam,
				/// and both must be non-null before the helper will write them.
				/// </summary>
				public class getShipmentList_args{
						private ShipmentPageRequest request_;
						private PageParam pageParam_;

						public ShipmentPageRequest GetRequest() {
								return this.request_;
						}

						public void SetRequest(ShipmentPageRequest value) {
								this.request_ = value;
						}

						public PageParam GetPageParam() {
								return this.pageParam_;
						}

						public void SetPageParam(PageParam value) {
								this.pageParam_ = value;
						}
				}

				/// <summary>
				/// Arguments for getShipmentLog. It has the same shape as
				/// getShipmentDetailList_args: a shipment number, then paging.
				/// </summary>
				public class getShipmentLog_args{
						private string shipmentNo_;
						private PageParam pageParam_;

						public string GetShipmentNo() {
								return this.shipmentNo_;
						}

						public void SetShipmentNo(string value) {
								this.shipmentNo_ = value;
						}

						public PageParam GetPageParam() {
								return this.pageParam_;
						}

						public void SetPageParam(PageParam value) {
								this.pageParam_ = value;
						}
				}

				/// <summary>
				/// Arguments for getTpVendorWarehouseListRelations. The warehouse code list is held
				/// by reference, so the caller's List is the one the helper iterates when writing.
				/// </summary>
				public class getTpVendorWarehouseListRelations_args{
						private string vendorCode_;
						private List<string> warehouseCodeList_;

						public string GetVendorCode() {
								return this.vendorCode_;
						}

						public void SetVendorCode(string value) {
								this.vendorCode_ = value;
						}

						public List<string> GetWarehouseCodeList() {
								return this.warehouseCodeList_;
						}

						public void SetWarehouseCodeList(List<string> value) {
								this.warehouseCodeList_ = value;
						}
				}

				/// <summary>
				/// Has no fields. Its helper writes an empty struct, which carries only the field
				/// stop.
				/// </summary>
				public class healthCheck_args{
				}

				/// <summary>
				/// Holds the PullShipmentRequest sent by pullShipmentListForWms.
				/// </summary>
				public class pullShipmentListForWms_args{
						private PullShipmentRequest request_;

						public PullShipmentRequest GetRequest() {
								return this.request_;
						}

						public void SetRequest(PullShipmentRequest value) {
								this.request_ = value;
						}
				}

				/// <summary>
				/// Holds the UpdateShipmentParam sent by updateShipment.
				/// </summary>
				public class updateShipment_args{
						private UpdateShipmentParam request_;

						public UpdateShipmentParam GetRequest() {
								return this.request_;
						}

						public void SetRequest(UpdateShipmentParam value) {
								this.request_ = value;
						}
				}

				/// <summary>
				/// Holds the ActualReceivedDetailRequest sent by
				/// updateShipmentActualReceivedQuantity.
				/// </summary>
				public class updateShipmentActualReceivedQuantity_args{
						private ActualReceivedDetailRequest actualReceivedDetailRequest_;

						public ActualReceivedDetailRequest GetActualReceivedDetailRequest() {
								return this.actualReceivedDetailRequest_;
						}

						public void SetActualReceivedDetailRequest(ActualReceivedDetailRequest value) {
								this.actualReceivedDetailRequest_ = value;
						}
				}

				/// <summary>
				/// Holds the ShipmentParam sent by updateShipmentStatus. Its field name,
				/// shipmentParam, is the one written to the protocol, rather than request.
				/// </summary>
				public class updateShipmentStatus_args{
						private ShipmentParam shipmentParam_;

						public ShipmentParam GetShipmentParam() {
								return this.shipmentParam_;
						}

						public void SetShipmentParam(ShipmentParam value) {
								this.shipmentParam_ = value;
						}
				}


				/// <summary>
				/// Result holder for cancelShipmentStatus. success is null until the helper's Read
				/// or a caller sets it, and GetSuccess is what the client returns.
				/// </summary>
				public class cancelShipmentStatus_result{
						private ShipmentResult success_;

						public ShipmentResult GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentResult value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder whose success field is a ShipmentDetailPageResponse.
				/// </summary>
				public class getShipmentDetailList_result{
						private ShipmentDetailPageResponse success_;

						public ShipmentDetailPageResponse GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentDetailPageResponse value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for getShipmentHead, carrying a ShipmentHeadInfo.
				/// </summary>
				public class getShipmentHead_result{
						private ShipmentHeadInfo success_;

						public ShipmentHeadInfo GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentHeadInfo value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for getShipmentList, carrying a ShipmentPageResponse.
				/// </summary>
				public class getShipmentList_result{
						private ShipmentPageResponse success_;

						public ShipmentPageResponse GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentPageResponse value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for getShipmentLog, carrying a ShipmentLogResponse.
				/// </summary>
				public class getShipmentLog_result{
						private ShipmentLogResponse success_;

						public ShipmentLogResponse GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentLogResponse value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for getTpVendorWarehouseListRelations. Its success value is a
				/// string-to-string Dictionary, filled entry by entry by the helper's Read.
				/// </summary>
				public class getTpVendorWarehouseListRelations_result{
						private Dictionary<string, string> success_;

						public Dictionary<string, string> GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(Dictionary<string, string> value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for healthCheck, carrying a CheckResult.
				/// </summary>
				public class healthCheck_result{
						private CheckResult success_;

						public CheckResult GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(CheckResult value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for pullShipmentListForWms, carrying a PullShipmentResult.
				/// </summary>
				public class pullShipmentListForWms_result{
						private PullShipmentResult success_;

						public PullShipmentResult GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(PullShipmentResult value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for updateShipment. It uses the same ShipmentResult type as the
				/// cancel and status results.
				/// </summary>
				public class updateShipment_result{
						private ShipmentResult success_;

						public ShipmentResult GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentResult value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for updateShipmentActualReceivedQuantity.
				/// </summary>
				public class updateShipmentActualReceivedQuantity_result{
						private ActualReceivedDetailResponse success_;

						public ActualReceivedDetailResponse GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ActualReceivedDetailResponse value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Result holder for updateShipmentStatus, carrying a ShipmentResult.
				/// </summary>
				public class updateShipmentStatus_result{
						private ShipmentResult success_;

						public ShipmentResult GetSuccess() {
								return this.success_;
						}

						public void SetSuccess(ShipmentResult value) {
								this.success_ = value;
						}
				}

				/// <summary>
				/// Serializer for cancelShipmentStatus_args. The other args helpers below follow
				/// the same three-part pattern of Read, Write and Validate, and differ only in
				/// their fields.
				/// </summary>
				public class cancelShipmentStatus_argsHelper : TBeanSerializer<cancelShipmentStatus_args>
				{
					/// <summary>
					/// Shared instance returned by getInstance. The field is public and not
					/// readonly, so whatever object is assigned here is what every caller receives.
					/// </summary>
					public static cancelShipmentStatus_argsHelper OBJ = new cancelShipmentStatus_argsHelper();

					/// <summary>
					/// Returns the shared OBJ rather than creating a helper. The helper keeps no
					/// fields of its own, so one instance serves every call.
					/// </summary>
					public static cancelShipmentStatus_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// Fills structs from iprot by reading each field's value in the order Write
					/// emits them. It never calls a struct or field begin method itself, so field
					/// names on the wire are never checked here.
					/// </summary>
					public void Read(cancelShipmentStatus_args structs, Protocol iprot)
					{
						
						/**
						* Read 'request'
						**/
						CancelShipmentParam request ;
						// A fresh CancelShipmentParam is created before the nested helper fills it
						// in place, so Read always leaves a non-null request, even if the nested
						// read sets nothing.
						request = new CancelShipmentParam();
						CancelShipmentParamHelper.getInstance().Read(request, iprot);
						structs.SetRequest(request);
						
						// Validate runs only after every field is set. Adding checks there would
						// therefore see the fully read object.
						Validate(structs);
					}

					public void Write(cancelShipmentStatus_args structs, Protocol oprot)
					{
						// Validate runs before any output, so a check added there could reject the
						// object before anything reaches oprot.
						Validate(structs);

						oprot.WriteStructBegin();
						// request is required. Unlike result helpers, args helpers throw rather
						// than skip a null field.
						if (structs.GetRequest() != null) {
							oprot.WriteFieldBegin("request");
							CancelShipmentParamHelper.getInstance().Write(structs.GetRequest(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  // By the time this throws, WriteStructBegin has already been sent to
							  // oprot, so the protocol holds a struct that was opened but never
							  // closed.
							  throw new ArgumentException("request can not be null!");
						}
						// The field stop marks the end of the fields and precedes WriteStructEnd
						// in every helper here, including those with no fields.
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					/// <summary>
					/// Has no checks, so it accepts any bean, including one with null fields. Reads
					/// and writes still work, because null is caught in Write instead.
					/// </summary>
					public void Validate(cancelShipmentStatus_args bean) {
					}
				}
								public class getShipmentDetailList_argsHelper : TBeanSerializer<getShipmentDetailList_args>
				{
					public static getShipmentDetailList_argsHelper OBJ = new getShipmentDetailList_argsHelper();

					public static getShipmentDetailList_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// Reads shipmentNo as a bare string, then a nested PageParam. Swapping the
					/// order here without swapping it in Write would misassign the values.
					/// </summary>
					public void Read(getShipmentDetailList_args structs, Protocol iprot)
					{
						
						/**
						* Read 'shipmentNo'
						**/
						string shipmentNo ;
						shipmentNo = iprot.ReadString();
						structs.SetShipmentNo(shipmentNo);
						
						/**
						* Read 'pageParam'
						**/
						PageParam pageParam ;
						pageParam = new PageParam();
						PageParamHelper.getInstance().Read(pageParam, iprot);
						structs.SetPageParam(pageParam);
						
						Validate(structs);
					}

					public void Write(getShipmentDetailList_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						// Each required field is checked just before it is written. So for
						// shipmentNo = "A1" and pageParam = null, "A1" reaches oprot before the
						// exception is thrown for pageParam.
						if (structs.GetShipmentNo() != null) {
							oprot.WriteFieldBegin("shipmentNo");
							oprot.WriteString(structs.GetShipmentNo());
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("shipmentNo can not be null!");
						}
						if (structs.GetPageParam() != null) {
							oprot.WriteFieldBegin("pageParam");
							PageParamHelper.getInstance().Write(structs.GetPageParam(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("pageParam can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentDetailList_args bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentHead_args. It has only the shipmentNo
								/// string, so Read consumes exactly one ReadString.
								/// </summary>
								public class getShipmentHead_argsHelper : TBeanSerializer<getShipmentHead_args>
				{
					public static getShipmentHead_argsHelper OBJ = new getShipmentHead_argsHelper();

					public static getShipmentHead_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// One string is read and stored, even if ReadString returns an empty string.
					/// The shown code does no length or format check.
					/// </summary>
					public void Read(getShipmentHead_args structs, Protocol iprot)
					{
						
						/**
						* Read 'shipmentNo'
						**/
						string shipmentNo ;
						shipmentNo = iprot.ReadString();
						structs.SetShipmentNo(shipmentNo);
						
						Validate(structs);
					}

					public void Write(getShipmentHead_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetShipmentNo() != null) {
							oprot.WriteFieldBegin("shipmentNo");
							oprot.WriteString(structs.GetShipmentNo());
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("shipmentNo can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentHead_args bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentList_args. It handles the nested
								/// ShipmentPageRequest, then the PageParam, each through its own
								/// helper's shared instance.
								/// </summary>
								public class getShipmentList_argsHelper : TBeanSerializer<getShipmentList_args>
				{
					public static getShipmentList_argsHelper OBJ = new getShipmentList_argsHelper();

					public static getShipmentList_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// Each nested object is constructed here and then filled by its helper, in the
					/// same request-then-pageParam order that Write uses.
					/// </summary>
					public void Read(getShipmentList_args structs, Protocol iprot)
					{
						
						/**
						* Read 'request'
						**/
						ShipmentPageRequest request ;
						request = new ShipmentPageRequest();
						ShipmentPageRequestHelper.getInstance().Read(request, iprot);
						structs.SetRequest(request);
						
						/**
						* Read 'pageParam'
						**/
						PageParam pageParam ;
						pageParam = new PageParam();
						PageParamHelper.getInstance().Read(pageParam, iprot);
						structs.SetPageParam(pageParam);
						
						Validate(structs);
					}

					public void Write(getShipmentList_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetRequest() != null) {
							oprot.WriteFieldBegin("request");
							ShipmentPageRequestHelper.getInstance().Write(structs.GetRequest(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("request can not be null!");
						}
						// Reached only when request was non-null. A null pageParam still fails
						// after request has been fully written.
						if (structs.GetPageParam() != null) {
							oprot.WriteFieldBegin("pageParam");
							PageParamHelper.getInstance().Write(structs.GetPageParam(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("pageParam can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentList_args bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentLog_args. Its body matches
								/// getShipmentDetailList_argsHelper field for field.
								/// </summary>
								public class getShipmentLog_argsHelper : TBeanSerializer<getShipmentLog_args>
				{
					public static getShipmentLog_argsHelper OBJ = new getShipmentLog_argsHelper();

					public static getShipmentLog_argsHelper getInstance(){
						return OBJ;
					}
  
					public void Read(getShipmentLog_args structs, Protocol iprot)
					{
						
						/**
						* Read 'shipmentNo'
						**/
						string shipmentNo ;
						shipmentNo = iprot.ReadString();
						structs.SetShipmentNo(shipmentNo);
						
						/**
						* Read 'pageParam'
						**/
						PageParam pageParam ;
						pageParam = new PageParam();
						PageParamHelper.getInstance().Read(pageParam, iprot);
						structs.SetPageParam(pageParam);
						
						Validate(structs);
					}

					public void Write(getShipmentLog_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetShipmentNo() != null) {
							oprot.WriteFieldBegin("shipmentNo");
							oprot.WriteString(structs.GetShipmentNo());
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("shipmentNo can not be null!");
						}
						if (structs.GetPageParam() != null) {
							oprot.WriteFieldBegin("pageParam");
							PageParamHelper.getInstance().Write(structs.GetPageParam(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("pageParam can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentLog_args bean) {
					}
				}
								/// <summary>
								/// Serializer for getTpVendorWarehouseListRelations_args. It is the
								/// only args helper with a collection field.
								/// </summary>
								public class getTpVendorWarehouseListRelations_argsHelper : TBeanSerializer<getTpVendorWarehouseListRelations_args>
				{
					public static getTpVendorWarehouseListRelations_argsHelper OBJ = new getTpVendorWarehouseListRelations_argsHelper();

					public static getTpVendorWarehouseListRelations_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// Reads vendorCode, then the warehouse list. The list carries no element count
					/// in this code, so its end is found by the loop below.
					/// </summary>
					public void Read(getTpVendorWarehouseListRelations_args structs, Protocol iprot)
					{
						
						/**
						* Read 'vendorCode'
						**/
						string vendorCode ;
						vendorCode = iprot.ReadString();
						structs.SetVendorCode(vendorCode);
						
						/**
						* Read 'warehouseCodeList'
						**/
						List<string> warehouseCodeList ;
						// A new List is always created, so after Read the field is never null. An
						// empty list on the wire yields Count 0.
						warehouseCodeList = new List<string>();
						iprot.ReadListBegin();
						// Keeps reading strings until ReadString throws. For three codes followed
						// by the list end, the list ends with three entries and the fourth read
						// raises the exception that stops the loop.
						while (true)
						{
							try {
								string element = iprot.ReadString();
								warehouseCodeList.Add(element);
							}catch (Exception){
								break;
							}
						}
						// ReadListEnd is called after the loop exits, whichever exception ended
						// it.
						iprot.ReadListEnd();
						structs.SetWarehouseCodeList(warehouseCodeList);
						
						Validate(structs);
					}

					public void Write(getTpVendorWarehouseListRelations_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetVendorCode() != null) {
							oprot.WriteFieldBegin("vendorCode");
							oprot.WriteString(structs.GetVendorCode());
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("vendorCode can not be null!");
						}
						// Write requires the list itself to be non-null. An empty list passes and
						// writes only the list begin and end markers.
						if (structs.GetWarehouseCodeList() != null) {
							oprot.WriteFieldBegin("warehouseCodeList");
							oprot.WriteListBegin();
							// Elements are written in List order with no null check. A null entry
							// is handed to WriteString as is.
							foreach( string warehouseCode in structs.GetWarehouseCodeList()) 
							{
								oprot.WriteString(warehouseCode);
							}
							oprot.WriteListEnd();
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("warehouseCodeList can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getTpVendorWarehouseListRelations_args bean) {
					}
				}
								/// <summary>
								/// Serializer for the empty healthCheck_args. Read consumes nothing
								/// from iprot.
								/// </summary>
								public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
				{
					public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

					public static healthCheck_argsHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// No fields are read. Only Validate runs, so the call does not depend on iprot
					/// contents.
					/// </summary>
					public void Read(healthCheck_args structs, Protocol iprot)
					{
						
						Validate(structs);
					}

					public void Write(healthCheck_args structs, Protocol oprot)
					{
						Validate(structs);

						// Even with no fields, the struct is opened, stopped and closed, so the
						// receiver sees a well-formed empty struct.
						oprot.WriteStructBegin();
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(healthCheck_args bean) {
					}
				}
								/// <summary>
								/// Serializer for pullShipmentListForWms_args. It has one required
								/// nested request, handled by PullShipmentRequestHelper.
								/// </summary>
								public class pullShipmentListForWms_argsHelper : TBeanSerializer<pullShipmentListForWms_args>
				{
					public static pullShipmentListForWms_argsHelper OBJ = new pullShipmentListForWms_argsHelper();

					public static pullShipmentListForWms_argsHelper getInstance(){
						return OBJ;
					}
  
					public void Read(pullShipmentListForWms_args structs, Protocol iprot)
					{
						
						/**
						* Read 'request'
						**/
						PullShipmentRequest request ;
						request = new PullShipmentRequest();
						PullShipmentRequestHelper.getInstance().Read(request, iprot);
						structs.SetRequest(request);
						
						Validate(structs);
					}

					public void Write(pullShipmentListForWms_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetRequest() != null) {
							oprot.WriteFieldBegin("request");
							PullShipmentRequestHelper.getInstance().Write(structs.GetRequest(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("request can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(pullShipmentListForWms_args bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipment_args. Its layout matches the other
								/// single-request helpers, with UpdateShipmentParamHelper for the
								/// nested value.
								/// </summary>
								public class updateShipment_argsHelper : TBeanSerializer<updateShipment_args>
				{
					public static updateShipment_argsHelper OBJ = new updateShipment_argsHelper();

					public static updateShipment_argsHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipment_args structs, Protocol iprot)
					{
						
						/**
						* Read 'request'
						**/
						UpdateShipmentParam request ;
						request = new UpdateShipmentParam();
						UpdateShipmentParamHelper.getInstance().Read(request, iprot);
						structs.SetRequest(request);
						
						Validate(structs);
					}

					public void Write(updateShipment_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetRequest() != null) {
							oprot.WriteFieldBegin("request");
							UpdateShipmentParamHelper.getInstance().Write(structs.GetRequest(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("request can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipment_args bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipmentActualReceivedQuantity_args. The
								/// field name written is actualReceivedDetailRequest.
								/// </summary>
								public class updateShipmentActualReceivedQuantity_argsHelper : TBeanSerializer<updateShipmentActualReceivedQuantity_args>
				{
					public static updateShipmentActualReceivedQuantity_argsHelper OBJ = new updateShipmentActualReceivedQuantity_argsHelper();

					public static updateShipmentActualReceivedQuantity_argsHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipmentActualReceivedQuantity_args structs, Protocol iprot)
					{
						
						/**
						* Read 'actualReceivedDetailRequest'
						**/
						ActualReceivedDetailRequest actualReceivedDetailRequest ;
						actualReceivedDetailRequest = new ActualReceivedDetailRequest();
						ActualReceivedDetailRequestHelper.getInstance().Read(actualReceivedDetailRequest, iprot);
						structs.SetActualReceivedDetailRequest(actualReceivedDetailRequest);
						
						Validate(structs);
					}

					public void Write(updateShipmentActualReceivedQuantity_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetActualReceivedDetailRequest() != null) {
							oprot.WriteFieldBegin("actualReceivedDetailRequest");
							ActualReceivedDetailRequestHelper.getInstance().Write(structs.GetActualReceivedDetailRequest(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("actualReceivedDetailRequest can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipmentActualReceivedQuantity_args bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipmentStatus_args. It writes under the
								/// field name shipmentParam.
								/// </summary>
								public class updateShipmentStatus_argsHelper : TBeanSerializer<updateShipmentStatus_args>
				{
					public static updateShipmentStatus_argsHelper OBJ = new updateShipmentStatus_argsHelper();

					public static updateShipmentStatus_argsHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipmentStatus_args structs, Protocol iprot)
					{
						
						/**
						* Read 'shipmentParam'
						**/
						ShipmentParam shipmentParam ;
						shipmentParam = new ShipmentParam();
						ShipmentParamHelper.getInstance().Read(shipmentParam, iprot);
						structs.SetShipmentParam(shipmentParam);
						
						Validate(structs);
					}

					public void Write(updateShipmentStatus_args structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetShipmentParam() != null) {
							oprot.WriteFieldBegin("shipmentParam");
							ShipmentParamHelper.getInstance().Write(structs.GetShipmentParam(),oprot);
							oprot.WriteFieldEnd();
						} else {
							  throw new ArgumentException("shipmentParam can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipmentStatus_args bean) {
					}
				}
													
				/// <summary>
				/// Serializer for cancelShipmentStatus_result. Result helpers differ from args
				/// helpers in that a null success is skipped, not rejected.
				/// </summary>
				public class cancelShipmentStatus_resultHelper : TBeanSerializer<cancelShipmentStatus_result>
				{
					public static cancelShipmentStatus_resultHelper OBJ = new cancelShipmentStatus_resultHelper();

					public static cancelShipmentStatus_resultHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// Always builds a new ShipmentResult and fills it, so after Read the holder's
					/// success is never null, whatever the nested read leaves in it.
					/// </summary>
					public void Read(cancelShipmentStatus_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentResult success ;
						success = new ShipmentResult();
						ShipmentResultHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(cancelShipmentStatus_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						// A null success writes no field at all, just the stop and struct end, and
						// throws nothing.
						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(cancelShipmentStatus_result bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentDetailList_result. Its nested value
								/// goes through ShipmentDetailPageResponseHelper.
								/// </summary>
								public class getShipmentDetailList_resultHelper : TBeanSerializer<getShipmentDetailList_result>
				{
					public static getShipmentDetailList_resultHelper OBJ = new getShipmentDetailList_resultHelper();

					public static getShipmentDetailList_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(getShipmentDetailList_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentDetailPageResponse success ;
						success = new ShipmentDetailPageResponse();
						ShipmentDetailPageResponseHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(getShipmentDetailList_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentDetailPageResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentDetailList_result bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentHead_result, through
								/// ShipmentHeadInfoHelper.
								/// </summary>
								public class getShipmentHead_resultHelper : TBeanSerializer<getShipmentHead_result>
				{
					public static getShipmentHead_resultHelper OBJ = new getShipmentHead_resultHelper();

					public static getShipmentHead_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(getShipmentHead_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentHeadInfo success ;
						success = new ShipmentHeadInfo();
						ShipmentHeadInfoHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(getShipmentHead_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentHeadInfoHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentHead_result bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentList_result, through
								/// ShipmentPageResponseHelper.
								/// </summary>
								public class getShipmentList_resultHelper : TBeanSerializer<getShipmentList_result>
				{
					public static getShipmentList_resultHelper OBJ = new getShipmentList_resultHelper();

					public static getShipmentList_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(getShipmentList_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentPageResponse success ;
						success = new ShipmentPageResponse();
						ShipmentPageResponseHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(getShipmentList_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentPageResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentList_result bean) {
					}
				}
								/// <summary>
								/// Serializer for getShipmentLog_result, through
								/// ShipmentLogResponseHelper.
								/// </summary>
								public class getShipmentLog_resultHelper : TBeanSerializer<getShipmentLog_result>
				{
					public static getShipmentLog_resultHelper OBJ = new getShipmentLog_resultHelper();

					public static getShipmentLog_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(getShipmentLog_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentLogResponse success ;
						success = new ShipmentLogResponse();
						ShipmentLogResponseHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(getShipmentLog_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentLogResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getShipmentLog_result bean) {
					}
				}
								/// <summary>
								/// Serializer for getTpVendorWarehouseListRelations_result. It is
								/// the only helper that reads and writes a map.
								/// </summary>
								public class getTpVendorWarehouseListRelations_resultHelper : TBeanSerializer<getTpVendorWarehouseListRelations_result>
				{
					public static getTpVendorWarehouseListRelations_resultHelper OBJ = new getTpVendorWarehouseListRelations_resultHelper();

					public static getTpVendorWarehouseListRelations_resultHelper getInstance(){
						return OBJ;
					}
  
					/// <summary>
					/// The map is read as alternating key and value strings until a read fails. The
					/// end of the map is found the same way as the warehouse list in the args
					/// helper.
					/// </summary>
					public void Read(getTpVendorWarehouseListRelations_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						Dictionary<string, string> success ;
						// A new Dictionary is always created, so an empty map yields a non-null
						// dictionary with Count 0.
						success = new Dictionary<string, string>();
						iprot.ReadMapBegin();
						while (true)
						{
							try {
								// The key is read before the value. If the value read throws, that
								// key is dropped and the map keeps only the complete pairs read so
								// far.
								string key = iprot.ReadString();
								string value = iprot.ReadString();
								// Dictionary.Add throws on a duplicate key. The catch below treats
								// that like the end of the map, so the entries after a repeated
								// key are not added.
								success.Add(key, value);
							}catch (Exception){
								break;
							}
						}
						// ReadMapEnd runs once after the loop, however it ended.
						iprot.ReadMapEnd();
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(getTpVendorWarehouseListRelations_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						// As with the other result helpers, a null map is skipped rather than
						// rejected.
						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							oprot.WriteMapBegin();
							// Each pair is written key then value, matching the order Read
							// expects. Iteration follows the Dictionary's enumeration order.
							foreach(  KeyValuePair<string, string> entry in structs.GetSuccess())
							{
								string key = entry.Key;
								string value = entry.Value;
								oprot.WriteString(key);
								oprot.WriteString(value);

							}
							oprot.WriteMapEnd();
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(getTpVendorWarehouseListRelations_result bean) {
					}
				}
								/// <summary>
								/// Serializer for healthCheck_result, through CheckResultHelper.
								/// </summary>
								public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
				{
					public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

					public static healthCheck_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(healthCheck_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						CheckResult success ;
						success = new CheckResult();
						CheckResultHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(healthCheck_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							CheckResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(healthCheck_result bean) {
					}
				}
								/// <summary>
								/// Serializer for pullShipmentListForWms_result, through
								/// PullShipmentResultHelper.
								/// </summary>
								public class pullShipmentListForWms_resultHelper : TBeanSerializer<pullShipmentListForWms_result>
				{
					public static pullShipmentListForWms_resultHelper OBJ = new pullShipmentListForWms_resultHelper();

					public static pullShipmentListForWms_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(pullShipmentListForWms_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						PullShipmentResult success ;
						success = new PullShipmentResult();
						PullShipmentResultHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(pullShipmentListForWms_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							PullShipmentResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(pullShipmentListForWms_result bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipment_result, through
								/// ShipmentResultHelper.
								/// </summary>
								public class updateShipment_resultHelper : TBeanSerializer<updateShipment_result>
				{
					public static updateShipment_resultHelper OBJ = new updateShipment_resultHelper();

					public static updateShipment_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipment_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentResult success ;
						success = new ShipmentResult();
						ShipmentResultHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(updateShipment_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipment_result bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipmentActualReceivedQuantity_result,
								/// through ActualReceivedDetailResponseHelper.
								/// </summary>
								public class updateShipmentActualReceivedQuantity_resultHelper : TBeanSerializer<updateShipmentActualReceivedQuantity_result>
				{
					public static updateShipmentActualReceivedQuantity_resultHelper OBJ = new updateShipmentActualReceivedQuantity_resultHelper();

					public static updateShipmentActualReceivedQuantity_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipmentActualReceivedQuantity_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ActualReceivedDetailResponse success ;
						success = new ActualReceivedDetailResponse();
						ActualReceivedDetailResponseHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(updateShipmentActualReceivedQuantity_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ActualReceivedDetailResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipmentActualReceivedQuantity_result bean) {
					}
				}
								/// <summary>
								/// Serializer for updateShipmentStatus_result. It is the last of
								/// the ShipmentResult-based result helpers.
								/// </summary>
								public class updateShipmentStatus_resultHelper : TBeanSerializer<updateShipmentStatus_result>
				{
					public static updateShipmentStatus_resultHelper OBJ = new updateShipmentStatus_resultHelper();

					public static updateShipmentStatus_resultHelper getInstance(){
						return OBJ;
					}
  
					public void Read(updateShipmentStatus_result structs, Protocol iprot)
					{
						
						/**
						* Read 'success'
						**/
						ShipmentResult success ;
						success = new ShipmentResult();
						ShipmentResultHelper.getInstance().Read(success, iprot);
						structs.SetSuccess(success);
						Validate(structs);
					}

					public void Write(updateShipmentStatus_result structs, Protocol oprot)
					{
						Validate(structs);

						oprot.WriteStructBegin();

						if (structs.GetSuccess() != null) {
							oprot.WriteFieldBegin("success");
							ShipmentResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
							oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
					}

					public void Validate(updateShipmentStatus_result bean) {
					}
				}
						

		/// <summary>
		/// Client for the eleven operations. Each public method pairs a private send_ and recv_
		/// method on top of the OspRestStub base calls.
		/// </summary>
		public class ShipmentServiceClient : OspRestStub, ShipmentService {
      /// <summary>
      /// Passes the service name and the version string "1.0.0" to the base constructor. These are
      /// the only values the client itself gives the base at construction.
      /// </summary>
      public ShipmentServiceClient():base("com.vip.vis.prp.shipment.service.ShipmentService", "1.0.0")
      {
            
      }

			/// <summary>
			/// Sends, then receives. The receive step depends on the invocation the send step
			/// started, so the two must stay in this order and stay paired.
			/// </summary>
			public ShipmentResult cancelShipmentStatus(CancelShipmentParam request_){
				  send_cancelShipmentStatus(request_);
			    return recv_cancelShipmentStatus();
			}

			/// <summary>
			/// Starts the invocation under the operation name, wraps the argument in an _args
			/// holder, and hands it to SendBase with the matching helper.
			/// </summary>
			private void send_cancelShipmentStatus(CancelShipmentParam request_){
          // The string must match the operation's name exactly. It is the only place the operation
          // is identified in this call.
          base.InitInvocation("cancelShipmentStatus");
				  var _args = new ShipmentServiceHelper.cancelShipmentStatus_args();
					_args.SetRequest(request_);
					// The helper given here throws ArgumentException from its Write when request
					// is null.
					base.SendBase(_args, ShipmentServiceHelper.cancelShipmentStatus_argsHelper.getInstance());
			}

			/// <summary>
			/// A new result holder starts with success set to null. It is filled only if
			/// ReceiveBase runs the helper's Read on it.
			/// </summary>
			private ShipmentResult recv_cancelShipmentStatus(){
					ShipmentServiceHelper.cancelShipmentStatus_result result=new ShipmentServiceHelper.cancelShipmentStatus_result();
					base.ReceiveBase(result, ShipmentServiceHelper.cancelShipmentStatus_resultHelper.getInstance());
					// Returns the success object itself, without copying it.
					return result.GetSuccess();
			}

			/// <summary>
			/// Forwards both arguments in the order the args helper writes them: shipmentNo, then
			/// pageParam.
			/// </summary>
			public ShipmentDetailPageResponse getShipmentDetailList(string shipmentNo_, PageParam pageParam_){
				  send_getShipmentDetailList(shipmentNo_, pageParam_);
			    return recv_getShipmentDetailList();
			}

			private void send_getShipmentDetailList(string shipmentNo_, PageParam pageParam_){
          base.InitInvocation("getShipmentDetailList");
				  var _args = new ShipmentServiceHelper.getShipmentDetailList_args();
					_args.SetShipmentNo(shipmentNo_);
					_args.SetPageParam(pageParam_);
					base.SendBase(_args, ShipmentServiceHelper.getShipmentDetailList_argsHelper.getInstance());
			}

			private ShipmentDetailPageResponse recv_getShipmentDetailList(){
					ShipmentServiceHelper.getShipmentDetailList_result result=new ShipmentServiceHelper.getShipmentDetailList_result();
					base.ReceiveBase(result, ShipmentServiceHelper.getShipmentDetailList_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Single-argument send and receive for getShipmentHead.
			/// </summary>
			public ShipmentHeadInfo getShipmentHead(string shipmentNo_){
				  send_getShipmentHead(shipmentNo_);
			    return recv_getShipmentHead();
			}

			private void send_getShipmentHead(string shipmentNo_){
          base.InitInvocation("getShipmentHead");
				  var _args = new ShipmentServiceHelper.getShipmentHead_args();
					_args.SetShipmentNo(shipmentNo_);
					base.SendBase(_args, ShipmentServiceHelper.getShipmentHead_argsHelper.getInstance());
			}

			private ShipmentHeadInfo recv_getShipmentHead(){
					ShipmentServiceHelper.getShipmentHead_result result=new ShipmentServiceHelper.getShipmentHead_result();
					base.ReceiveBase(result, ShipmentServiceHelper.getShipmentHead_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends a ShipmentPageRequest with paging and returns the page response.
			/// </summary>
			public ShipmentPageResponse getShipmentList(ShipmentPageRequest request_, PageParam pageParam_){
				  send_getShipmentList(request_, pageParam_);
			    return recv_getShipmentList();
			}

			private void send_getShipmentList(ShipmentPageRequest request_, PageParam pageParam_){
          base.InitInvocation("getShipmentList");
				  var _args = new ShipmentServiceHelper.getShipmentList_args();
					_args.SetRequest(request_);
					_args.SetPageParam(pageParam_);
					base.SendBase(_args, ShipmentServiceHelper.getShipmentList_argsHelper.getInstance());
			}

			private ShipmentPageResponse recv_getShipmentList(){
					ShipmentServiceHelper.getShipmentList_result result=new ShipmentServiceHelper.getShipmentList_result();
					base.ReceiveBase(result, ShipmentServiceHelper.getShipmentList_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends a shipment number with paging and returns the log response.
			/// </summary>
			public ShipmentLogResponse getShipmentLog(string shipmentNo_, PageParam pageParam_){
				  send_getShipmentLog(shipmentNo_, pageParam_);
			    return recv_getShipmentLog();
			}

			private void send_getShipmentLog(string shipmentNo_, PageParam pageParam_){
          base.InitInvocation("getShipmentLog");
				  var _args = new ShipmentServiceHelper.getShipmentLog_args();
					_args.SetShipmentNo(shipmentNo_);
					_args.SetPageParam(pageParam_);
					base.SendBase(_args, ShipmentServiceHelper.getShipmentLog_argsHelper.getInstance());
			}

			private ShipmentLogResponse recv_getShipmentLog(){
					ShipmentServiceHelper.getShipmentLog_result result=new ShipmentServiceHelper.getShipmentLog_result();
					base.ReceiveBase(result, ShipmentServiceHelper.getShipmentLog_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Returns whatever dictionary the result helper built, which holds only the pairs read
			/// before the map loop stopped.
			/// </summary>
			public Dictionary<string, string> getTpVendorWarehouseListRelations(string vendorCode_, List<string> warehouseCodeList_){
				  send_getTpVendorWarehouseListRelations(vendorCode_, warehouseCodeList_);
			    return recv_getTpVendorWarehouseListRelations();
			}

			private void send_getTpVendorWarehouseListRelations(string vendorCode_, List<string> warehouseCodeList_){
          base.InitInvocation("getTpVendorWarehouseListRelations");
				  var _args = new ShipmentServiceHelper.getTpVendorWarehouseListRelations_args();
					_args.SetVendorCode(vendorCode_);
					_args.SetWarehouseCodeList(warehouseCodeList_);
					base.SendBase(_args, ShipmentServiceHelper.getTpVendorWarehouseListRelations_argsHelper.getInstance());
			}

			private Dictionary<string, string> recv_getTpVendorWarehouseListRelations(){
					ShipmentServiceHelper.getTpVendorWarehouseListRelations_result result=new ShipmentServiceHelper.getTpVendorWarehouseListRelations_result();
					base.ReceiveBase(result, ShipmentServiceHelper.getTpVendorWarehouseListRelations_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Takes no arguments. It still sends an empty args struct before receiving the
			/// CheckResult.
			/// </summary>
			public CheckResult healthCheck(){
				  send_healthCheck();
			    return recv_healthCheck();
			}

			/// <summary>
			/// An empty healthCheck_args is still created, because SendBase takes both a holder and
			/// a helper.
			/// </summary>
			private void send_healthCheck(){
          base.InitInvocation("healthCheck");
				  var _args = new ShipmentServiceHelper.healthCheck_args();
					base.SendBase(_args, ShipmentServiceHelper.healthCheck_argsHelper.getInstance());
			}

			private CheckResult recv_healthCheck(){
					ShipmentServiceHelper.healthCheck_result result=new ShipmentServiceHelper.healthCheck_result();
					base.ReceiveBase(result, ShipmentServiceHelper.healthCheck_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends a PullShipmentRequest and returns the PullShipmentResult.
			/// </summary>
			public PullShipmentResult pullShipmentListForWms(PullShipmentRequest request_){
				  send_pullShipmentListForWms(request_);
			    return recv_pullShipmentListForWms();
			}

			private void send_pullShipmentListForWms(PullShipmentRequest request_){
          base.InitInvocation("pullShipmentListForWms");
				  var _args = new ShipmentServiceHelper.pullShipmentListForWms_args();
					_args.SetRequest(request_);
					base.SendBase(_args, ShipmentServiceHelper.pullShipmentListForWms_argsHelper.getInstance());
			}

			private PullShipmentResult recv_pullShipmentListForWms(){
					ShipmentServiceHelper.pullShipmentListForWms_result result=new ShipmentServiceHelper.pullShipmentListForWms_result();
					base.ReceiveBase(result, ShipmentServiceHelper.pullShipmentListForWms_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends an UpdateShipmentParam and returns a ShipmentResult.
			/// </summary>
			public ShipmentResult updateShipment(UpdateShipmentParam request_){
				  send_updateShipment(request_);
			    return recv_updateShipment();
			}

			private void send_updateShipment(UpdateShipmentParam request_){
          base.InitInvocation("updateShipment");
				  var _args = new ShipmentServiceHelper.updateShipment_args();
					_args.SetRequest(request_);
					base.SendBase(_args, ShipmentServiceHelper.updateShipment_argsHelper.getInstance());
			}

			private ShipmentResult recv_updateShipment(){
					ShipmentServiceHelper.updateShipment_result result=new ShipmentServiceHelper.updateShipment_result();
					base.ReceiveBase(result, ShipmentServiceHelper.updateShipment_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends the actual-received request and returns its response.
			/// </summary>
			public ActualReceivedDetailResponse updateShipmentActualReceivedQuantity(ActualReceivedDetailRequest actualReceivedDetailRequest_){
				  send_updateShipmentActualReceivedQuantity(actualReceivedDetailRequest_);
			    return recv_updateShipmentActualReceivedQuantity();
			}

			private void send_updateShipmentActualReceivedQuantity(ActualReceivedDetailRequest actualReceivedDetailRequest_){
          base.InitInvocation("updateShipmentActualReceivedQuantity");
				  var _args = new ShipmentServiceHelper.updateShipmentActualReceivedQuantity_args();
					_args.SetActualReceivedDetailRequest(actualReceivedDetailRequest_);
					base.SendBase(_args, ShipmentServiceHelper.updateShipmentActualReceivedQuantity_argsHelper.getInstance());
			}

			private ActualReceivedDetailResponse recv_updateShipmentActualReceivedQuantity(){
					ShipmentServiceHelper.updateShipmentActualReceivedQuantity_result result=new ShipmentServiceHelper.updateShipmentActualReceivedQuantity_result();
					base.ReceiveBase(result, ShipmentServiceHelper.updateShipmentActualReceivedQuantity_resultHelper.getInstance());
					return result.GetSuccess();
			}

			/// <summary>
			/// Sends a ShipmentParam and returns a ShipmentResult.
			/// </summary>
			public ShipmentResult updateShipmentStatus(ShipmentParam shipmentParam_){
				  send_updateShipmentStatus(shipmentParam_);
			    return recv_updateShipmentStatus();
			}

			private void send_updateShipmentStatus(ShipmentParam shipmentParam_){
          base.InitInvocation("updateShipmentStatus");
				  var _args = new ShipmentServiceHelper.updateShipmentStatus_args();
					_args.SetShipmentParam(shipmentParam_);
					base.SendBase(_args, ShipmentServiceHelper.updateShipmentStatus_argsHelper.getInstance());
			}

			/// <summary>
			/// Like every recv_ method here, it reads into a fresh holder, so no result is carried
			/// over between calls.
			/// </summary>
			private ShipmentResult recv_updateShipmentStatus(){
					ShipmentServiceHelper.updateShipmentStatus_result result=new ShipmentServiceHelper.updateShipmentStatus_result();
					base.ReceiveBase(result, ShipmentServiceHelper.updateShipmentStatus_resultHelper.getInstance());
					return result.GetSuccess();
			}
	} 
	}
}
