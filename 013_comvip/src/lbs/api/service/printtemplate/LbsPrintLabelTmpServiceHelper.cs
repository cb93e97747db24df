/*
 * Wraps each remote operation of the print-template service in an argument holder and a result
 * holder, each paired with a serializer that moves it to and from an Osp.Sdk protocol. The client
 * stub at the end makes a call in two steps. First it names the invocation, fills an args holder
 * and passes it with its serializer to the base send. Then it creates an empty result holder, lets
 * the base receive fill it through the result serializer, and returns the success value. Writing
 * args rejects a null request; writing a result skips a null success.
 */
using System;
using com.vip.lbs.api.service.common;

namespace com.vip.lbs.api.service.printtemplate
{
/// <summary>
/// Serves only as a container for the nested holders, serializers and client stub. Its constructor
/// does nothing and the outer type keeps no state of its own.
/// </summary>
public class LbsPrintLabelTmpServiceHelper {
public LbsPrintLabelTmpServiceHelper() {
}

/// <summary>
/// Holds the single argument of getActiveStoreTemplate. The request stays null until SetRequest or
/// the serializer's Read assigns it.
/// </summary>
public class getActiveStoreTemplate_args {
/// <summary>
/// Null right after construction. The matching helper's Write refuses to serialize this holder
/// while the field is still null.
/// </summary>
private LbsGetActiveStoreTemplateRequest request_;
public LbsGetActiveStoreTemplateRequest GetRequest()
{
return request_;
}

/// <summary>
/// Stores the reference as given, with no copy and no null check. A later change to the request
/// object is therefore seen by any pending Write.
/// </summary>
public void SetRequest(LbsGetActiveStoreTemplateRequest value)
{
request_ = value;
}
public getActiveStoreTemplate_args() {
}
}

/// <summary>
/// Serializer for getActiveStoreTemplate_args. Its only field is the static OBJ, so one instance
/// with no per-call state serves every caller.
/// </summary>
public class getActiveStoreTemplate_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args> {
/// <summary>
/// Returns the instance created at type initialization, not a new object, so every caller gets the
/// same serializer.
/// </summary>
public static LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Reads no struct or field header itself. The nested request, including any framing it carries, is
/// left entirely to the request helper's Read. After this method the holder's request is never
/// null, whatever the stream contained.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
// A fresh request is built on every read, so nothing from an earlier call on another holder can
// leak into this one.
LbsGetActiveStoreTemplateRequest request_ = new LbsGetActiveStoreTemplateRequest();
LbsGetActiveStoreTemplateRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
// Runs after the field is set. The body is empty, so no holder is rejected on the read path.
Validate(structs);
}

/// <summary>
/// Emits the holder as a struct with exactly one field named request. The calls go in the order
/// struct begin, field begin, nested write, field end, field stop, struct end.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// The request is mandatory on the wire. A null request raises ArgumentException, and by then
// WriteStructBegin has already been issued on oprot.
if (structs.GetRequest() != null)
{
// Only the field name is given here. The nested helper writes the request's own content between
// this begin and the matching WriteFieldEnd.
oprot.WriteFieldBegin("request");
LbsGetActiveStoreTemplateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
// The field stop ends the field list and must come before WriteStructEnd; it is written even
// though only one field exists.
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Empty body, so every holder passes, including one with a null request. The null check for args
/// is done inside Write instead.
/// </summary>
public void Validate(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args bean)
{
}

/// <summary>
/// The shared instance behind getInstance, created once when the type is first initialized.
/// </summary>
public static LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_argsHelper();
}

/// <summary>
/// Holds the reply of getActiveStoreTemplate. success_ carries the response and is null until it is
/// set.
/// </summary>
public class getActiveStoreTemplate_result {
private LbsGetActiveStoreTemplateResponse success_;
public LbsGetActiveStoreTemplateResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetActiveStoreTemplateResponse value)
{
success_ = value;
}
public getActiveStoreTemplate_result() {
}
}

/// <summary>
/// Mirrors the args serializer for the reply. The one difference is in Write: a missing success is
/// skipped instead of rejected.
/// </summary>
public class getActiveStoreTemplate_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result> {
public static LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Like the args Read, it always stores a new response filled by the response helper, so GetSuccess
/// is non-null once this returns.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetActiveStoreTemplateResponse success_ = new LbsGetActiveStoreTemplateResponse();
LbsGetActiveStoreTemplateResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// With a null success the struct is written with no fields at all, only begin, stop and end, and
// no exception is raised.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetActiveStoreTemplateResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_resultHelper();
}

/// <summary>
/// Argument holder for getPlatformTemplateData, built like the one above but with its own request
/// type. A new holder starts with a null request.
/// </summary>
public class getPlatformTemplateData_args {
private LbsGetPlatformTemplateDataRequest request_;
public LbsGetPlatformTemplateDataRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetPlatformTemplateDataRequest value)
{
request_ = value;
}
public getPlatformTemplateData_args() {
}
}

/// <summary>
/// Serializer for getPlatformTemplateData_args. It follows the same read, write and null rules as
/// the getActiveStoreTemplate args helper.
/// </summary>
public class getPlatformTemplateData_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args> {
public static LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// The nested request helper consumes the whole request from iprot; this method adds no header
/// reads of its own.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPlatformTemplateDataRequest request_ = new LbsGetPlatformTemplateDataRequest();
LbsGetPlatformTemplateDataRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// Throws ArgumentException when no request is set. The exception surfaces after WriteStructBegin
// has already gone to oprot.
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetPlatformTemplateDataRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_argsHelper();
}

/// <summary>
/// Reply holder for getPlatformTemplateData; success_ is null until Read or SetSuccess assigns it.
/// </summary>
public class getPlatformTemplateData_result {
private LbsGetPlatformTemplateDataResponse success_;
public LbsGetPlatformTemplateDataResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetPlatformTemplateDataResponse value)
{
success_ = value;
}
public getPlatformTemplateData_result() {
}
}

public class getPlatformTemplateData_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result> {
public static LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Always ends with a non-null success, because a new response object is created before the
/// response helper reads into it.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPlatformTemplateDataResponse success_ = new LbsGetPlatformTemplateDataResponse();
LbsGetPlatformTemplateDataResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// A null success produces an empty struct rather than an error, unlike the args Write, which
// throws.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetPlatformTemplateDataResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_resultHelper();
}

/// <summary>
/// Argument holder for getPrint, with one request field that starts out null.
/// </summary>
public class getPrint_args {
private LbsGetPrintRequest request_;
public LbsGetPrintRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetPrintRequest value)
{
request_ = value;
}
public getPrint_args() {
}
}

/// <summary>
/// Serializer for getPrint_args, reached only through getInstance and the static OBJ.
/// </summary>
public class getPrint_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrint_args> {
public static LbsPrintLabelTmpServiceHelper.getPrint_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Fills the holder with a newly built LbsGetPrintRequest read by its own helper, then runs the
/// empty Validate.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrint_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintRequest request_ = new LbsGetPrintRequest();
LbsGetPrintRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrint_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// getPrint cannot be sent without a request. A null here ends the write with ArgumentException
// carrying the text request can not be null!.
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetPrintRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrint_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrint_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrint_argsHelper();
}

/// <summary>
/// Reply holder for getPrint. The success field holds an LbsGetPrintResponse or stays null.
/// </summary>
public class getPrint_result {
private LbsGetPrintResponse success_;
public LbsGetPrintResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetPrintResponse value)
{
success_ = value;
}
public getPrint_result() {
}
}

public class getPrint_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrint_result> {
public static LbsPrintLabelTmpServiceHelper.getPrint_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// The response helper does all the parsing; this method only creates the target object, stores it
/// and validates.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrint_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintResponse success_ = new LbsGetPrintResponse();
LbsGetPrintResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrint_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// When success is null, nothing except struct begin, field stop and struct end reaches oprot.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetPrintResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrint_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrint_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrint_resultHelper();
}

/// <summary>
/// Argument holder for getPrintComponentVersionInfo, which takes no parameters, so the class has no
/// fields.
/// </summary>
public class getPrintComponentVersionInfo_args {
public getPrintComponentVersionInfo_args() {
}
}

/// <summary>
/// Serializer for a holder with no fields, so no field is read or written for it.
/// </summary>
public class getPrintComponentVersionInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args> {
public static LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Reads nothing from iprot, since there is no field to fill; only the empty Validate runs.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
Validate(structs);
}

/// <summary>
/// Writes an empty struct: begin, then a field stop immediately, then end. No null check is needed,
/// because the holder carries nothing.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_argsHelper();
}

/// <summary>
/// Reply holder for getPrintComponentVersionInfo. Its success value is a
/// PrintComponentVersionInfoModel, not a response type of the Lbs request family.
/// </summary>
public class getPrintComponentVersionInfo_result {
private PrintComponentVersionInfoModel success_;
public PrintComponentVersionInfoModel GetSuccess()
{
return success_;
}

public void SetSuccess(PrintComponentVersionInfoModel value)
{
success_ = value;
}
public getPrintComponentVersionInfo_result() {
}
}

public class getPrintComponentVersionInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result> {
public static LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Builds a new PrintComponentVersionInfoModel and lets that model's helper read it, so the
/// returned holder always has a model.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
PrintComponentVersionInfoModel success_ = new PrintComponentVersionInfoModel();
PrintComponentVersionInfoModelHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// A missing model is left out silently, producing a struct with no fields.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
PrintComponentVersionInfoModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_resultHelper();
}

/// <summary>
/// Argument holder for getPrintTemplate, with a single request field that is null by default.
/// </summary>
public class getPrintTemplate_args {
private LbsGetPrintTemplateRequest request_;
public LbsGetPrintTemplateRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetPrintTemplateRequest value)
{
request_ = value;
}
public getPrintTemplate_args() {
}
}

/// <summary>
/// Serializer for getPrintTemplate_args; it has the same structure and rules as the other
/// request-carrying args helpers here.
/// </summary>
public class getPrintTemplate_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplate_args> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplate_argsHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplate_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateRequest request_ = new LbsGetPrintTemplateRequest();
LbsGetPrintTemplateRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

/// <summary>
/// Validate runs before anything is written. Since it is empty, the null request is only caught by
/// the explicit check below.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplate_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetPrintTemplateRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplate_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplate_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplate_argsHelper();
}

/// <summary>
/// Reply holder for getPrintTemplate; success_ is assigned by SetSuccess or by the result helper's
/// Read.
/// </summary>
public class getPrintTemplate_result {
private LbsGetPrintTemplateResponse success_;
public LbsGetPrintTemplateResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetPrintTemplateResponse value)
{
success_ = value;
}
public getPrintTemplate_result() {
}
}

public class getPrintTemplate_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplate_result> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplate_resultHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplate_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateResponse success_ = new LbsGetPrintTemplateResponse();
LbsGetPrintTemplateResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

/// <summary>
/// Writes success under the field name success when it is present, and otherwise writes a struct
/// with no fields.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplate_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetPrintTemplateResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplate_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplate_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplate_resultHelper();
}

/// <summary>
/// Argument holder for getPrintTemplateInfo, the single-item counterpart of the list variant that
/// follows.
/// </summary>
public class getPrintTemplateInfo_args {
private LbsGetPrintTemplateInfoRequest request_;
public LbsGetPrintTemplateInfoRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetPrintTemplateInfoRequest value)
{
request_ = value;
}
public getPrintTemplateInfo_args() {
}
}

/// <summary>
/// Serializer for getPrintTemplateInfo_args. Read always produces a non-null request, and Write
/// rejects a null one.
/// </summary>
public class getPrintTemplateInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_argsHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateInfoRequest request_ = new LbsGetPrintTemplateInfoRequest();
LbsGetPrintTemplateInfoRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// Throws ArgumentException with the shared message used by every args helper in this file, so the
// message alone does not tell which operation failed.
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetPrintTemplateInfoRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_argsHelper();
}

/// <summary>
/// Reply holder for getPrintTemplateInfo, carrying one LbsGetPrintTemplateInfoResponse.
/// </summary>
public class getPrintTemplateInfo_result {
private LbsGetPrintTemplateInfoResponse success_;
public LbsGetPrintTemplateInfoResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetPrintTemplateInfoResponse value)
{
success_ = value;
}
public getPrintTemplateInfo_result() {
}
}

public class getPrintTemplateInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// A new response object is created per read, so two reads into the same holder replace success
/// rather than merge into it.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateInfoResponse success_ = new LbsGetPrintTemplateInfoResponse();
LbsGetPrintTemplateInfoResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetPrintTemplateInfoResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_resultHelper();
}

/// <summary>
/// Argument holder for getPrintTemplateInfoList. Like every holder here, it has one request field
/// that starts out null.
/// </summary>
public class getPrintTemplateInfoList_args {
private LbsGetPrintTemplateInfoListRequest request_;
public LbsGetPrintTemplateInfoListRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetPrintTemplateInfoListRequest value)
{
request_ = value;
}
public getPrintTemplateInfoList_args() {
}
}

/// <summary>
/// Serializer for getPrintTemplateInfoList_args, returned by getInstance as a single shared object.
/// </summary>
public class getPrintTemplateInfoList_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_argsHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateInfoListRequest request_ = new LbsGetPrintTemplateInfoListRequest();
LbsGetPrintTemplateInfoListRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

/// <summary>
/// Emits the request as field request. A null request stops the write with ArgumentException before
/// any field is opened.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetPrintTemplateInfoListRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_argsHelper();
}

/// <summary>
/// Reply holder for getPrintTemplateInfoList; any list content lives inside the response type, not
/// in this holder.
/// </summary>
public class getPrintTemplateInfoList_result {
private LbsGetPrintTemplateInfoListResponse success_;
public LbsGetPrintTemplateInfoListResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetPrintTemplateInfoListResponse value)
{
success_ = value;
}
public getPrintTemplateInfoList_result() {
}
}

public class getPrintTemplateInfoList_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result> {
public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Delegates the whole response, including any collections inside it, to
/// LbsGetPrintTemplateInfoListResponseHelper.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetPrintTemplateInfoListResponse success_ = new LbsGetPrintTemplateInfoListResponse();
LbsGetPrintTemplateInfoListResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetPrintTemplateInfoListResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_resultHelper();
}

/// <summary>
/// Argument holder for getStoreSecretKey, holding one LbsGetStoreSecretKeyRequest.
/// </summary>
public class getStoreSecretKey_args {
private LbsGetStoreSecretKeyRequest request_;
public LbsGetStoreSecretKeyRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsGetStoreSecretKeyRequest value)
{
request_ = value;
}
public getStoreSecretKey_args() {
}
}

/// <summary>
/// Serializer for getStoreSecretKey_args. It adds no checks beyond the null test that every args
/// Write in this file applies.
/// </summary>
public class getStoreSecretKey_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args> {
public static LbsPrintLabelTmpServiceHelper.getStoreSecretKey_argsHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetStoreSecretKeyRequest request_ = new LbsGetStoreSecretKeyRequest();
LbsGetStoreSecretKeyRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

/// <summary>
/// Writes the request field when it is set; otherwise it throws ArgumentException after the struct
/// has been opened on oprot.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsGetStoreSecretKeyRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getStoreSecretKey_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.getStoreSecretKey_argsHelper();
}

/// <summary>
/// Reply holder for getStoreSecretKey; the response object is kept by reference, exactly as
/// received or set.
/// </summary>
public class getStoreSecretKey_result {
private LbsGetStoreSecretKeyResponse success_;
public LbsGetStoreSecretKeyResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsGetStoreSecretKeyResponse value)
{
success_ = value;
}
public getStoreSecretKey_result() {
}
}

public class getStoreSecretKey_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result> {
public static LbsPrintLabelTmpServiceHelper.getStoreSecretKey_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Creates the response, has its helper read it from iprot, stores it, then runs the empty
/// Validate.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsGetStoreSecretKeyResponse success_ = new LbsGetStoreSecretKeyResponse();
LbsGetStoreSecretKeyResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsGetStoreSecretKeyResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.getStoreSecretKey_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.getStoreSecretKey_resultHelper();
}

/// <summary>
/// Argument holder for healthCheck, which takes no parameters and so has no fields.
/// </summary>
public class healthCheck_args {
public healthCheck_args() {
}
}

public class healthCheck_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.healthCheck_args> {
public static LbsPrintLabelTmpServiceHelper.healthCheck_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Nothing is consumed from iprot here, because the holder has no fields to read.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.healthCheck_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
Validate(structs);
}

/// <summary>
/// Always writes an empty struct, so this call cannot fail on a null argument.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.healthCheck_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.healthCheck_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.healthCheck_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.healthCheck_argsHelper();
}

/// <summary>
/// Reply holder for healthCheck. Its CheckResult type and helper come from a namespace outside the
/// one this file declares.
/// </summary>
public class healthCheck_result {
private com.vip.hermes.core.health.CheckResult success_;
public com.vip.hermes.core.health.CheckResult GetSuccess()
{
return success_;
}

public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
{
success_ = value;
}
public healthCheck_result() {
}
}

public class healthCheck_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.healthCheck_result> {
public static LbsPrintLabelTmpServiceHelper.healthCheck_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// The CheckResult is read by CheckResultHelper from that other namespace, following the same
/// create, read, store order used for the other replies.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.healthCheck_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
com.vip.hermes.core.health.CheckResult success_ = new com.vip.hermes.core.health.CheckResult();
com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.healthCheck_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.healthCheck_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.healthCheck_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.healthCheck_resultHelper();
}

/// <summary>
/// Argument holder for parseTemplateUrl, with one LbsParseTemplateUrlRequest field that is null by
/// default.
/// </summary>
public class parseTemplateUrl_args {
private LbsParseTemplateUrlRequest request_;
public LbsParseTemplateUrlRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsParseTemplateUrlRequest value)
{
request_ = value;
}
public parseTemplateUrl_args() {
}
}

public class parseTemplateUrl_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args> {
public static LbsPrintLabelTmpServiceHelper.parseTemplateUrl_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Reads a new LbsParseTemplateUrlRequest through its helper and stores it, so the request is never
/// left null after a read.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsParseTemplateUrlRequest request_ = new LbsParseTemplateUrlRequest();
LbsParseTemplateUrlRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// parseTemplateUrl needs a request. Without one, ArgumentException is thrown and the struct is
// left open on oprot.
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsParseTemplateUrlRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.parseTemplateUrl_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.parseTemplateUrl_argsHelper();
}

/// <summary>
/// Reply holder for parseTemplateUrl, holding an LbsParseTemplateUrlResponse or null.
/// </summary>
public class parseTemplateUrl_result {
private LbsParseTemplateUrlResponse success_;
public LbsParseTemplateUrlResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsParseTemplateUrlResponse value)
{
success_ = value;
}
public parseTemplateUrl_result() {
}
}

public class parseTemplateUrl_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result> {
public static LbsPrintLabelTmpServiceHelper.parseTemplateUrl_resultHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsParseTemplateUrlResponse success_ = new LbsParseTemplateUrlResponse();
LbsParseTemplateUrlResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// Skips the success field entirely when it is null, instead of writing a null marker.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsParseTemplateUrlResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.parseTemplateUrl_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.parseTemplateUrl_resultHelper();
}

/// <summary>
/// Argument holder for printDataEncrypt. The request is passed through by reference and is not
/// copied.
/// </summary>
public class printDataEncrypt_args {
private LbsPrintDataEncryptRequest request_;
public LbsPrintDataEncryptRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsPrintDataEncryptRequest value)
{
request_ = value;
}
public printDataEncrypt_args() {
}
}

public class printDataEncrypt_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.printDataEncrypt_args> {
public static LbsPrintLabelTmpServiceHelper.printDataEncrypt_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// The request helper alone decides how the nested data is parsed; this method only creates the
/// target, stores it and validates.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.printDataEncrypt_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsPrintDataEncryptRequest request_ = new LbsPrintDataEncryptRequest();
LbsPrintDataEncryptRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.printDataEncrypt_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
// Same rule as every args Write here: a null request raises ArgumentException with the shared
// message.
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsPrintDataEncryptRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.printDataEncrypt_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.printDataEncrypt_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.printDataEncrypt_argsHelper();
}

/// <summary>
/// Reply holder for printDataEncrypt, carrying an LbsPrintDataEncryptResponse.
/// </summary>
public class printDataEncrypt_result {
private LbsPrintDataEncryptResponse success_;
public LbsPrintDataEncryptResponse GetSuccess()
{
return success_;
}

public void SetSuccess(LbsPrintDataEncryptResponse value)
{
success_ = value;
}
public printDataEncrypt_result() {
}
}

public class printDataEncrypt_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.printDataEncrypt_result> {
public static LbsPrintLabelTmpServiceHelper.printDataEncrypt_resultHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.printDataEncrypt_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsPrintDataEncryptResponse success_ = new LbsPrintDataEncryptResponse();
LbsPrintDataEncryptResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.printDataEncrypt_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

// A null success is written as an empty struct, and no exception is raised.
if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
LbsPrintDataEncryptResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.printDataEncrypt_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.printDataEncrypt_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.printDataEncrypt_resultHelper();
}

/// <summary>
/// Argument holder for saveStorePrinterInfo, with one LbsSaveStorePrinterInfoRequest field.
/// </summary>
public class saveStorePrinterInfo_args {
private LbsSaveStorePrinterInfoRequest request_;
public LbsSaveStorePrinterInfoRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsSaveStorePrinterInfoRequest value)
{
request_ = value;
}
public saveStorePrinterInfo_args() {
}
}

public class saveStorePrinterInfo_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args> {
public static LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_argsHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Reads the request through LbsSaveStorePrinterInfoRequestHelper into a fresh object and stores it
/// in the holder.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsSaveStorePrinterInfoRequest request_ = new LbsSaveStorePrinterInfoRequest();
LbsSaveStorePrinterInfoRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsSaveStorePrinterInfoRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_argsHelper();
}

/// <summary>
/// Reply holder for saveStorePrinterInfo. It uses the shared LbsApiCommomResponse type from the
/// common namespace, not an operation-specific response.
/// </summary>
public class saveStorePrinterInfo_result {
private com.vip.lbs.api.service.common.LbsApiCommomResponse success_;
public com.vip.lbs.api.service.common.LbsApiCommomResponse GetSuccess()
{
return success_;
}

public void SetSuccess(com.vip.lbs.api.service.common.LbsApiCommomResponse value)
{
success_ = value;
}
public saveStorePrinterInfo_result() {
}
}

public class saveStorePrinterInfo_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result> {
public static LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// The common response helper reads the reply. The same helper serves saveStoreTemplateByIsv, so a
/// change to it affects both operations.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
com.vip.lbs.api.service.common.LbsApiCommomResponse success_ = new com.vip.lbs.api.service.common.LbsApiCommomResponse();
com.vip.lbs.api.service.common.LbsApiCommomResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
com.vip.lbs.api.service.common.LbsApiCommomResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_resultHelper();
}

/// <summary>
/// Argument holder for saveStoreTemplateByIsv, holding one LbsSaveStoreTemplateByIsvRequest.
/// </summary>
public class saveStoreTemplateByIsv_args {
private LbsSaveStoreTemplateByIsvRequest request_;
public LbsSaveStoreTemplateByIsvRequest GetRequest()
{
return request_;
}

public void SetRequest(LbsSaveStoreTemplateByIsvRequest value)
{
request_ = value;
}
public saveStoreTemplateByIsv_args() {
}
}

public class saveStoreTemplateByIsv_argsHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args> {
public static LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_argsHelper getInstance()
{
return OBJ;
}

public void Read(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
LbsSaveStoreTemplateByIsvRequest request_ = new LbsSaveStoreTemplateByIsvRequest();
LbsSaveStoreTemplateByIsvRequestHelper.getInstance().Read(request_, iprot);
structs.SetRequest(request_);
}
Validate(structs);
}

/// <summary>
/// Writes the request as field request; a null request causes ArgumentException once the struct
/// begin is already written.
/// </summary>
public void Write(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();
if (structs.GetRequest() != null)
{
oprot.WriteFieldBegin("request");
LbsSaveStoreTemplateByIsvRequestHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}
else
{
throw new System.ArgumentException("request can not be null!");
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args bean)
{
}

public static LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_argsHelper OBJ = new LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_argsHelper();
}

/// <summary>
/// Reply holder for saveStoreTemplateByIsv. It shares LbsApiCommomResponse with
/// saveStorePrinterInfo.
/// </summary>
public class saveStoreTemplateByIsv_result {
private com.vip.lbs.api.service.common.LbsApiCommomResponse success_;
public com.vip.lbs.api.service.common.LbsApiCommomResponse GetSuccess()
{
return success_;
}

public void SetSuccess(com.vip.lbs.api.service.common.LbsApiCommomResponse value)
{
success_ = value;
}
public saveStoreTemplateByIsv_result() {
}
}

public class saveStoreTemplateByIsv_resultHelper : Osp.Sdk.Base.TBeanSerializer<LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result> {
public static LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_resultHelper getInstance()
{
return OBJ;
}

/// <summary>
/// Like saveStorePrinterInfo_resultHelper, this reads a new LbsApiCommomResponse through the common
/// helper and stores it.
/// </summary>
public void Read(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result structs, Osp.Sdk.Protocol.Protocol iprot)
{
{
com.vip.lbs.api.service.common.LbsApiCommomResponse success_ = new com.vip.lbs.api.service.common.LbsApiCommomResponse();
com.vip.lbs.api.service.common.LbsApiCommomResponseHelper.getInstance().Read(success_, iprot);
structs.SetSuccess(success_);
}
Validate(structs);
}

public void Write(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result structs, Osp.Sdk.Protocol.Protocol oprot)
{
Validate(structs);
oprot.WriteStructBegin();

if (structs.GetSuccess() != null)
{
oprot.WriteFieldBegin("success");
com.vip.lbs.api.service.common.LbsApiCommomResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public void Validate(LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result bean)
{
}

public static LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_resultHelper OBJ = new LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_resultHelper();
}
/// <summary>
/// Client stub implementing LbsPrintLabelTmpService on top of OspRestStub. Each public method runs
/// its private send_ step and then its recv_ step. The two steps pass nothing to each other
/// directly, so anything linking them is held by the base class.
/// </summary>
public class LbsPrintLabelTmpServiceClient : Osp.Sdk.Base.OspRestStub, LbsPrintLabelTmpService {
/// <summary>
/// Passes the fully qualified service name and the version 1.0.0 to the base stub; no other setup
/// happens here.
/// </summary>
public LbsPrintLabelTmpServiceClient() : 
base("com.vip.lbs.api.service.printtemplate.LbsPrintLabelTmpService", "1.0.0") {
}
/// <summary>
/// The send must finish before the receive starts. Calling recv_ alone would read a reply for an
/// invocation that was never initialized in this call.
/// </summary>
public LbsGetActiveStoreTemplateResponse getActiveStoreTemplate(LbsGetActiveStoreTemplateRequest request_)
{
send_getActiveStoreTemplate(request_);
return recv_getActiveStoreTemplate();
}

/// <summary>
/// InitInvocation receives the operation name before SendBase runs. The args helper writes no
/// method name, so this string is the only thing tying the call to getActiveStoreTemplate.
/// </summary>
private void send_getActiveStoreTemplate(LbsGetActiveStoreTemplateRequest request_)
{
base.InitInvocation("getActiveStoreTemplate");
LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args args = new LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args();
args.SetRequest(request_);
// A null request_ is not checked here. It reaches the args helper, whose Write throws
// ArgumentException for a null request.
base.SendBase<LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_args>(args, LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_argsHelper.getInstance());
}

/// <summary>
/// Starts from an empty result, so if ReceiveBase leaves success unset, the caller gets null.
/// </summary>
private LbsGetActiveStoreTemplateResponse recv_getActiveStoreTemplate()
{
LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result result = new LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_result>(result, LbsPrintLabelTmpServiceHelper.getActiveStoreTemplate_resultHelper.getInstance());
// Returns the response object held in the result; the holder itself is discarded.
return result.GetSuccess();
}

/// <summary>
/// Same send-then-receive pair as above, for getPlatformTemplateData.
/// </summary>
public LbsGetPlatformTemplateDataResponse getPlatformTemplateData(LbsGetPlatformTemplateDataRequest request_)
{
send_getPlatformTemplateData(request_);
return recv_getPlatformTemplateData();
}

private void send_getPlatformTemplateData(LbsGetPlatformTemplateDataRequest request_)
{
// The operation name given here must be spelled exactly like the public method, since it is the
// only link between the call and its name.
base.InitInvocation("getPlatformTemplateData");
LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args args = new LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_args>(args, LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_argsHelper.getInstance());
}

private LbsGetPlatformTemplateDataResponse recv_getPlatformTemplateData()
{
LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result result = new LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result();
// ReceiveBase is given the result helper, so the reply is parsed by
// getPlatformTemplateData_resultHelper's Read.
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_result>(result, LbsPrintLabelTmpServiceHelper.getPlatformTemplateData_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Sends a getPrint request and returns its LbsGetPrintResponse, or null when the reply carried
/// none.
/// </summary>
public LbsGetPrintResponse getPrint(LbsGetPrintRequest request_)
{
send_getPrint(request_);
return recv_getPrint();
}

private void send_getPrint(LbsGetPrintRequest request_)
{
base.InitInvocation("getPrint");
LbsPrintLabelTmpServiceHelper.getPrint_args args = new LbsPrintLabelTmpServiceHelper.getPrint_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.getPrint_args>(args, LbsPrintLabelTmpServiceHelper.getPrint_argsHelper.getInstance());
}

private LbsGetPrintResponse recv_getPrint()
{
LbsPrintLabelTmpServiceHelper.getPrint_result result = new LbsPrintLabelTmpServiceHelper.getPrint_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPrint_result>(result, LbsPrintLabelTmpServiceHelper.getPrint_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Takes no argument, because the operation's args holder has no fields.
/// </summary>
public PrintComponentVersionInfoModel getPrintComponentVersionInfo()
{
send_getPrintComponentVersionInfo();
return recv_getPrintComponentVersionInfo();
}

private void send_getPrintComponentVersionInfo()
{
base.InitInvocation("getPrintComponentVersionInfo");
// The args holder is sent as created; there is nothing to set on it, so this send cannot raise the
// null-request exception.
LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args args = new LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args();
base.SendBase<LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_args>(args, LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_argsHelper.getInstance());
}

private PrintComponentVersionInfoModel recv_getPrintComponentVersionInfo()
{
LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result result = new LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_result>(result, LbsPrintLabelTmpServiceHelper.getPrintComponentVersionInfo_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Sends a getPrintTemplate request and returns the success value from the reply holder.
/// </summary>
public LbsGetPrintTemplateResponse getPrintTemplate(LbsGetPrintTemplateRequest request_)
{
send_getPrintTemplate(request_);
return recv_getPrintTemplate();
}

private void send_getPrintTemplate(LbsGetPrintTemplateRequest request_)
{
base.InitInvocation("getPrintTemplate");
LbsPrintLabelTmpServiceHelper.getPrintTemplate_args args = new LbsPrintLabelTmpServiceHelper.getPrintTemplate_args();
args.SetRequest(request_);
// A null request_ set on args fails inside the args helper's Write, not here.
base.SendBase<LbsPrintLabelTmpServiceHelper.getPrintTemplate_args>(args, LbsPrintLabelTmpServiceHelper.getPrintTemplate_argsHelper.getInstance());
}

private LbsGetPrintTemplateResponse recv_getPrintTemplate()
{
LbsPrintLabelTmpServiceHelper.getPrintTemplate_result result = new LbsPrintLabelTmpServiceHelper.getPrintTemplate_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPrintTemplate_result>(result, LbsPrintLabelTmpServiceHelper.getPrintTemplate_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for getPrintTemplateInfo, in the same order as every other operation.
/// </summary>
public LbsGetPrintTemplateInfoResponse getPrintTemplateInfo(LbsGetPrintTemplateInfoRequest request_)
{
send_getPrintTemplateInfo(request_);
return recv_getPrintTemplateInfo();
}

private void send_getPrintTemplateInfo(LbsGetPrintTemplateInfoRequest request_)
{
base.InitInvocation("getPrintTemplateInfo");
LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args args = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_args>(args, LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_argsHelper.getInstance());
}

private LbsGetPrintTemplateInfoResponse recv_getPrintTemplateInfo()
{
LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result result = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_result>(result, LbsPrintLabelTmpServiceHelper.getPrintTemplateInfo_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for getPrintTemplateInfoList; the list data arrives inside the response
/// object.
/// </summary>
public LbsGetPrintTemplateInfoListResponse getPrintTemplateInfoList(LbsGetPrintTemplateInfoListRequest request_)
{
send_getPrintTemplateInfoList(request_);
return recv_getPrintTemplateInfoList();
}

private void send_getPrintTemplateInfoList(LbsGetPrintTemplateInfoListRequest request_)
{
base.InitInvocation("getPrintTemplateInfoList");
LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args args = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_args>(args, LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_argsHelper.getInstance());
}

private LbsGetPrintTemplateInfoListResponse recv_getPrintTemplateInfoList()
{
LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result result = new LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_result>(result, LbsPrintLabelTmpServiceHelper.getPrintTemplateInfoList_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for getStoreSecretKey. The response is returned by reference as the
/// result helper built it.
/// </summary>
public LbsGetStoreSecretKeyResponse getStoreSecretKey(LbsGetStoreSecretKeyRequest request_)
{
send_getStoreSecretKey(request_);
return recv_getStoreSecretKey();
}

private void send_getStoreSecretKey(LbsGetStoreSecretKeyRequest request_)
{
base.InitInvocation("getStoreSecretKey");
LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args args = new LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.getStoreSecretKey_args>(args, LbsPrintLabelTmpServiceHelper.getStoreSecretKey_argsHelper.getInstance());
}

private LbsGetStoreSecretKeyResponse recv_getStoreSecretKey()
{
LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result result = new LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.getStoreSecretKey_result>(result, LbsPrintLabelTmpServiceHelper.getStoreSecretKey_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Parameterless call that returns a CheckResult, or null when the reply holds none.
/// </summary>
public com.vip.hermes.core.health.CheckResult healthCheck()
{
send_healthCheck();
return recv_healthCheck();
}

private void send_healthCheck()
{
base.InitInvocation("healthCheck");
// The empty healthCheck args holder is sent, which the args helper writes as a struct with no
// fields.
LbsPrintLabelTmpServiceHelper.healthCheck_args args = new LbsPrintLabelTmpServiceHelper.healthCheck_args();
base.SendBase<LbsPrintLabelTmpServiceHelper.healthCheck_args>(args, LbsPrintLabelTmpServiceHelper.healthCheck_argsHelper.getInstance());
}

private com.vip.hermes.core.health.CheckResult recv_healthCheck()
{
LbsPrintLabelTmpServiceHelper.healthCheck_result result = new LbsPrintLabelTmpServiceHelper.healthCheck_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.healthCheck_result>(result, LbsPrintLabelTmpServiceHelper.healthCheck_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for parseTemplateUrl.
/// </summary>
public LbsParseTemplateUrlResponse parseTemplateUrl(LbsParseTemplateUrlRequest request_)
{
send_parseTemplateUrl(request_);
return recv_parseTemplateUrl();
}

private void send_parseTemplateUrl(LbsParseTemplateUrlRequest request_)
{
base.InitInvocation("parseTemplateUrl");
LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args args = new LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.parseTemplateUrl_args>(args, LbsPrintLabelTmpServiceHelper.parseTemplateUrl_argsHelper.getInstance());
}

private LbsParseTemplateUrlResponse recv_parseTemplateUrl()
{
LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result result = new LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.parseTemplateUrl_result>(result, LbsPrintLabelTmpServiceHelper.parseTemplateUrl_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for printDataEncrypt. The request is serialized as passed, with no local
/// copy.
/// </summary>
public LbsPrintDataEncryptResponse printDataEncrypt(LbsPrintDataEncryptRequest request_)
{
send_printDataEncrypt(request_);
return recv_printDataEncrypt();
}

private void send_printDataEncrypt(LbsPrintDataEncryptRequest request_)
{
base.InitInvocation("printDataEncrypt");
LbsPrintLabelTmpServiceHelper.printDataEncrypt_args args = new LbsPrintLabelTmpServiceHelper.printDataEncrypt_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.printDataEncrypt_args>(args, LbsPrintLabelTmpServiceHelper.printDataEncrypt_argsHelper.getInstance());
}

private LbsPrintDataEncryptResponse recv_printDataEncrypt()
{
LbsPrintLabelTmpServiceHelper.printDataEncrypt_result result = new LbsPrintLabelTmpServiceHelper.printDataEncrypt_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.printDataEncrypt_result>(result, LbsPrintLabelTmpServiceHelper.printDataEncrypt_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Returns the shared LbsApiCommomResponse type rather than an operation-specific one, just as
/// saveStoreTemplateByIsv does.
/// </summary>
public com.vip.lbs.api.service.common.LbsApiCommomResponse saveStorePrinterInfo(LbsSaveStorePrinterInfoRequest request_)
{
send_saveStorePrinterInfo(request_);
return recv_saveStorePrinterInfo();
}

private void send_saveStorePrinterInfo(LbsSaveStorePrinterInfoRequest request_)
{
// The name saveStorePrinterInfo is registered with the base before the args are sent.
base.InitInvocation("saveStorePrinterInfo");
LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args args = new LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_args>(args, LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_argsHelper.getInstance());
}

private com.vip.lbs.api.service.common.LbsApiCommomResponse recv_saveStorePrinterInfo()
{
LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result result = new LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_result>(result, LbsPrintLabelTmpServiceHelper.saveStorePrinterInfo_resultHelper.getInstance());
return result.GetSuccess();
}

/// <summary>
/// Send-then-receive pair for saveStoreTemplateByIsv, returning the common response type.
/// </summary>
public com.vip.lbs.api.service.common.LbsApiCommomResponse saveStoreTemplateByIsv(LbsSaveStoreTemplateByIsvRequest request_)
{
send_saveStoreTemplateByIsv(request_);
return recv_saveStoreTemplateByIsv();
}

private void send_saveStoreTemplateByIsv(LbsSaveStoreTemplateByIsvRequest request_)
{
base.InitInvocation("saveStoreTemplateByIsv");
LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args args = new LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args();
args.SetRequest(request_);
base.SendBase<LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_args>(args, LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_argsHelper.getInstance());
}

/// <summary>
/// Builds an empty result, lets ReceiveBase fill it through the common response helper, and returns
/// its success value.
/// </summary>
private com.vip.lbs.api.service.common.LbsApiCommomResponse recv_saveStoreTemplateByIsv()
{
LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result result = new LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result();
base.ReceiveBase<LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_result>(result, LbsPrintLabelTmpServiceHelper.saveStoreTemplateByIsv_resultHelper.getInstance());
return result.GetSuccess();
}

}
}
}
