/*
 * Converts the result values of remote calls to and from a Protocol stream, with one nested helper
 * per result type, each implementing TBeanSerializer for that type and reached through a static
 * shared instance. Write frames the value as a struct holding a single field named success, then a
 * field stop and a struct end. Read takes the value straight from the protocol with no struct or
 * field markers and stores it on the caller's object. The results come in three shapes: a nullable
 * bool, where Write throws if no value is set; a SyncResult, encoded by SyncResultHelper and left
 * out when null; and one result with no fields at all. Validate is an empty hook that runs before
 * every Write and after every Read.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Util;
using Osp.Sdk.Base;
using Osp.Sdk.Validator;
using Osp.Sdk.Protocol;
using Osp.Sdk.Transport;

namespace com.vip.pms.data.service {
using System.Runtime.CompilerServices;

    public partial class PmsDataServiceHelper {
        /// <summary>
        /// Handles a result whose success value is a nullable bool: Read stores a plain bool
        /// through SetSuccess, and Write requires the value to be present.
        /// </summary>
        public class buildAllActivityIndex_resultHelper : TBeanSerializer<buildAllActivityIndex_result>
	{
		/// <summary>
		/// Returns the shared OBJ instance; the constructor is also public, so callers can build
		/// their own helper, which behaves the same because the class keeps no per-instance state.
		/// </summary>
		public static buildAllActivityIndex_resultHelper getInstance()
		{
			return OBJ;
		}
		

		/// <summary>
		/// Fills the caller-supplied structs in place rather than returning a new object.
		/// </summary>
		public  void Read(buildAllActivityIndex_result structs, Protocol iprot)
		{
			
			// The bool is read straight from iprot with no struct or field header consumed first,
			// so iprot must already be positioned on the value itself.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			// Validate runs only after the field is set, so any check added there would see the
			// decoded value.
			Validate(structs);
		}
		

		public  void Write(buildAllActivityIndex_result structs, Protocol oprot)
		{
			// Validate runs before anything reaches oprot.
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A missing value is rejected: if success was never set, HasValue is false and
			// ArgumentException is thrown, but only after WriteStructBegin, so oprot is left with
			// a struct that was opened and never closed.
			if(structs.GetSuccess().HasValue){
				// The string success is the only field name this helper ever emits.
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				// The stop marker ends the field list and has to come before WriteStructEnd.
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		/// <summary>
		/// Empty, so every bean passes even though Read and Write both call it.
		/// </summary>
		public  void Validate(buildAllActivityIndex_result bean)
		{
		}
		
		
		
		public buildAllActivityIndex_resultHelper() {
		}
		
	    /// <summary>
	    /// Created once when the type is initialized; getInstance returns this field, so
	    /// reassigning it would change what every later caller receives.
	    /// </summary>
	    public static buildAllActivityIndex_resultHelper OBJ = new buildAllActivityIndex_resultHelper();
	}
    /// <summary>
    /// Handles a result whose success value is a SyncResult; encoding and decoding of that value
    /// are handed to SyncResultHelper through its shared instance.
    /// </summary>
    public class cancelOrOfflineCouponRuleSync_resultHelper : TBeanSerializer<cancelOrOfflineCouponRuleSync_result>
	{
		public static cancelOrOfflineCouponRuleSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelOrOfflineCouponRuleSync_result structs, Protocol iprot)
		{
			// A new SyncResult is built on every read, so the decoded value is never shared with
			// an earlier result.
			SyncResult _field0_=new SyncResult();
			
			// SyncResultHelper reads the nested value from iprot directly, and none of this outer
			// result's framing is read first.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			// The value is attached only after the nested read returns, so an exception during
			// that read leaves structs without the new value.
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelOrOfflineCouponRuleSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A null SyncResult is allowed here, unlike in the bool results: the field is skipped,
			// so an unset result writes only struct begin, field stop and struct end.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				// Everything SyncResultHelper writes lands between this field's begin and end
				// markers.
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				// Reached on both branches, so the field list is terminated whether or not success
				// was written.
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelOrOfflineCouponRuleSync_result bean)
		{
		}
		
		
		
		public cancelOrOfflineCouponRuleSync_resultHelper() {
		}
		
	    /// <summary>
	    /// The single helper that getInstance hands out.
	    /// </summary>
	    public static cancelOrOfflineCouponRuleSync_resultHelper OBJ = new cancelOrOfflineCouponRuleSync_resultHelper();
	}
    /// <summary>
    /// Another result carrying a SyncResult, with its Read and Write handing the value to
    /// SyncResultHelper.
    /// </summary>
    public class cancelOrOfflineCouponSync_resultHelper : TBeanSerializer<cancelOrOfflineCouponSync_result>
	{
		public static cancelOrOfflineCouponSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelOrOfflineCouponSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			// The decoding order is: new SyncResult, nested read, SetSuccess, then Validate.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelOrOfflineCouponSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// The check is on the reference; a null success yields an empty field list rather than
			// an error.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelOrOfflineCouponSync_result bean)
		{
		}
		
		
		
		public cancelOrOfflineCouponSync_resultHelper() {
		}
		
	    public static cancelOrOfflineCouponSync_resultHelper OBJ = new cancelOrOfflineCouponSync_resultHelper();
	}
    /// <summary>
    /// Result carrying a SyncResult under the field name success.
    /// </summary>
    public class addOrUpdatePrepayInfoSync_resultHelper : TBeanSerializer<addOrUpdatePrepayInfoSync_result>
	{
		public static addOrUpdatePrepayInfoSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdatePrepayInfoSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			// Any error raised by SyncResultHelper propagates out of Read before SetSuccess is
			// called on structs.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdatePrepayInfoSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Skipped when success is null, leaving a struct with no fields.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdatePrepayInfoSync_result bean)
		{
		}
		
		
		
		public addOrUpdatePrepayInfoSync_resultHelper() {
		}
		
	    public static addOrUpdatePrepayInfoSync_resultHelper OBJ = new addOrUpdatePrepayInfoSync_resultHelper();
	}
    /// <summary>
    /// Result with a SyncResult success value, handled entirely through SyncResultHelper.
    /// </summary>
    public class addOrUpdatePaySync_resultHelper : TBeanSerializer<addOrUpdatePaySync_result>
	{
		public static addOrUpdatePaySync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdatePaySync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			// Because the nested read is delegated, this helper holds no knowledge of SyncResult's
			// own fields.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdatePaySync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// The success field is written only when a SyncResult is present.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdatePaySync_result bean)
		{
		}
		
		
		
		public addOrUpdatePaySync_resultHelper() {
		}
		
	    public static addOrUpdatePaySync_resultHelper OBJ = new addOrUpdatePaySync_resultHelper();
	}
    /// <summary>
    /// Pairs a SyncResult success value with SyncResultHelper for both reading and writing.
    /// </summary>
    public class batchModifyCouponTime_resultHelper : TBeanSerializer<batchModifyCouponTime_result>
	{
		public static batchModifyCouponTime_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(batchModifyCouponTime_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			// Validate sees the SyncResult that was just attached.
			Validate(structs);
		}
		

		public  void Write(batchModifyCouponTime_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A null success here still produces a well-formed struct that has no fields.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(batchModifyCouponTime_result bean)
		{
		}
		
		
		
		public batchModifyCouponTime_resultHelper() {
		}
		
	    public static batchModifyCouponTime_resultHelper OBJ = new batchModifyCouponTime_resultHelper();
	}
    /// <summary>
    /// Bool-valued result whose Read and Write follow the same steps as the other bool helpers in
    /// this class.
    /// </summary>
    public class addSpecialUserLog_resultHelper : TBeanSerializer<addSpecialUserLog_result>
	{
		public static addSpecialUserLog_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addSpecialUserLog_result structs, Protocol iprot)
		{
			
			// Reads one bare bool from iprot; no field id or name is checked.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addSpecialUserLog_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// GetSuccess returns a nullable bool, so HasValue decides between writing the field
			// and throwing.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				// By the time this propagates, the output already contains an opened struct.
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addSpecialUserLog_result bean)
		{
		}
		
		
		
		public addSpecialUserLog_resultHelper() {
		}
		
	    public static addSpecialUserLog_resultHelper OBJ = new addSpecialUserLog_resultHelper();
	}
    /// <summary>
    /// Bool-valued result with the same read and write steps as its bool siblings.
    /// </summary>
    public class addPayUserLog_resultHelper : TBeanSerializer<addPayUserLog_result>
	{
		public static addPayUserLog_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addPayUserLog_result structs, Protocol iprot)
		{
			
			// Exactly one bool is consumed from iprot per call.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addPayUserLog_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Writes true or false as the field value; an absent value is never turned into false
			// and instead aborts the write.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addPayUserLog_result bean)
		{
		}
		
		
		
		public addPayUserLog_resultHelper() {
		}
		
	    public static addPayUserLog_resultHelper OBJ = new addPayUserLog_resultHelper();
	}
    /// <summary>
    /// Bool-valued result encoded under the field name success.
    /// </summary>
    public class addCouponUserLog_resultHelper : TBeanSerializer<addCouponUserLog_result>
	{
		public static addCouponUserLog_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addCouponUserLog_result structs, Protocol iprot)
		{
			
			// Consumes a single bool from iprot and nothing else.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addCouponUserLog_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Only a present value is written; an absent one raises ArgumentException.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				// The message names the field, which tells the caller which value was missing.
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addCouponUserLog_result bean)
		{
		}
		
		
		
		public addCouponUserLog_resultHelper() {
		}
		
	    public static addCouponUserLog_resultHelper OBJ = new addCouponUserLog_resultHelper();
	}
    /// <summary>
    /// Result holding a nullable bool, encoded like the other bool helpers here.
    /// </summary>
    public class addOldPmsOrderInfo_resultHelper : TBeanSerializer<addOldPmsOrderInfo_result>
	{
		public static addOldPmsOrderInfo_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOldPmsOrderInfo_result structs, Protocol iprot)
		{
			
			// No framing is read before or after the bool.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOldPmsOrderInfo_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// An unset result stops the write at this point with ArgumentException.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOldPmsOrderInfo_result bean)
		{
		}
		
		
		
		public addOldPmsOrderInfo_resultHelper() {
		}
		
	    public static addOldPmsOrderInfo_resultHelper OBJ = new addOldPmsOrderInfo_resultHelper();
	}
    /// <summary>
    /// Result with no fields at all: Read consumes nothing and Write emits an empty struct.
    /// </summary>
    public class addOrUpdateSurprisePriceActivitySync_resultHelper : TBeanSerializer<addOrUpdateSurprisePriceActivitySync_result>
	{
		public static addOrUpdateSurprisePriceActivitySync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		/// <summary>
		/// Nothing is read from iprot; the method only runs Validate on structs as given.
		/// </summary>
		public  void Read(addOrUpdateSurprisePriceActivitySync_result structs, Protocol iprot)
		{
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateSurprisePriceActivitySync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			// The output is struct begin, field stop, struct end, with no field in between.
			oprot.WriteStructBegin();
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateSurprisePriceActivitySync_result bean)
		{
		}
		
		
		
		public addOrUpdateSurprisePriceActivitySync_resultHelper() {
		}
		
	    public static addOrUpdateSurprisePriceActivitySync_resultHelper OBJ = new addOrUpdateSurprisePriceActivitySync_resultHelper();
	}
    /// <summary>
    /// Result whose success is a SyncResult, read and written by delegation to SyncResultHelper.
    /// </summary>
    public class addOrUpdateCouponSync_resultHelper : TBeanSerializer<addOrUpdateCouponSync_result>
	{
		public static addOrUpdateCouponSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateCouponSync_result structs, Protocol iprot)
		{
			// Each read allocates its own SyncResult for the decoded value.
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateCouponSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// When success is null, only the stop marker and the struct end follow the struct
			// begin.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateCouponSync_result bean)
		{
		}
		
		
		
		public addOrUpdateCouponSync_resultHelper() {
		}
		
	    public static addOrUpdateCouponSync_resultHelper OBJ = new addOrUpdateCouponSync_resultHelper();
	}
    /// <summary>
    /// Result type wrapping a SyncResult, serialized through the shared SyncResultHelper.
    /// </summary>
    public class addOrUpdateActivitySync_resultHelper : TBeanSerializer<addOrUpdateActivitySync_result>
	{
		public static addOrUpdateActivitySync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateActivitySync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			// Reads the nested SyncResult directly, with no outer field header consumed.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateActivitySync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A missing SyncResult leaves the field out instead of raising an error.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateActivitySync_result bean)
		{
		}
		
		
		
		public addOrUpdateActivitySync_resultHelper() {
		}
		
	    public static addOrUpdateActivitySync_resultHelper OBJ = new addOrUpdateActivitySync_resultHelper();
	}
    /// <summary>
    /// Carries a SyncResult as its success value; the nested encoding lives in SyncResultHelper.
    /// </summary>
    public class addOrUpdateCommandSync_resultHelper : TBeanSerializer<addOrUpdateCommandSync_result>
	{
		public static addOrUpdateCommandSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateCommandSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			// Fills the freshly created SyncResult before it is attached to structs.
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateCommandSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A null success is written as an empty field list.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateCommandSync_result bean)
		{
		}
		
		
		
		public addOrUpdateCommandSync_resultHelper() {
		}
		
	    public static addOrUpdateCommandSync_resultHelper OBJ = new addOrUpdateCommandSync_resultHelper();
	}
    /// <summary>
    /// Helper for a result that wraps a SyncResult; both directions go through SyncResultHelper.
    /// </summary>
    public class cancelOrOfflineCouponGroupSync_resultHelper : TBeanSerializer<cancelOrOfflineCouponGroupSync_result>
	{
		public static cancelOrOfflineCouponGroupSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelOrOfflineCouponGroupSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelOrOfflineCouponGroupSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// The field is written only for a non-null SyncResult.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelOrOfflineCouponGroupSync_result bean)
		{
		}
		
		
		
		public cancelOrOfflineCouponGroupSync_resultHelper() {
		}
		
	    public static cancelOrOfflineCouponGroupSync_resultHelper OBJ = new cancelOrOfflineCouponGroupSync_resultHelper();
	}
    /// <summary>
    /// SyncResult-valued result whose encoding is delegated to the shared SyncResultHelper
    /// instance.
    /// </summary>
    public class addOrUpdateCouponRuleSync_resultHelper : TBeanSerializer<addOrUpdateCouponRuleSync_result>
	{
		public static addOrUpdateCouponRuleSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateCouponRuleSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateCouponRuleSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A non-null SyncResult is wrapped in the success field, and a null one is omitted.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateCouponRuleSync_result bean)
		{
		}
		
		
		
		public addOrUpdateCouponRuleSync_resultHelper() {
		}
		
	    public static addOrUpdateCouponRuleSync_resultHelper OBJ = new addOrUpdateCouponRuleSync_resultHelper();
	}
    /// <summary>
    /// Wraps a SyncResult as its success value and relies on SyncResultHelper for the nested
    /// layout.
    /// </summary>
    public class addOrUpdateCouponGroupSync_resultHelper : TBeanSerializer<addOrUpdateCouponGroupSync_result>
	{
		public static addOrUpdateCouponGroupSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateCouponGroupSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateCouponGroupSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Omits the field when success is null.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateCouponGroupSync_result bean)
		{
		}
		
		
		
		public addOrUpdateCouponGroupSync_resultHelper() {
		}
		
	    public static addOrUpdateCouponGroupSync_resultHelper OBJ = new addOrUpdateCouponGroupSync_resultHelper();
	}
    /// <summary>
    /// One more SyncResult-valued result, encoded field by field through SyncResultHelper.
    /// </summary>
    public class addOrUpdateSpecialSync_resultHelper : TBeanSerializer<addOrUpdateSpecialSync_result>
	{
		public static addOrUpdateSpecialSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateSpecialSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateSpecialSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A null value skips the field, but the struct is still terminated.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateSpecialSync_result bean)
		{
		}
		
		
		
		public addOrUpdateSpecialSync_resultHelper() {
		}
		
	    public static addOrUpdateSpecialSync_resultHelper OBJ = new addOrUpdateSpecialSync_resultHelper();
	}
    /// <summary>
    /// Bool-valued result; Write requires success to be set.
    /// </summary>
    public class addOrUpdateConfig_resultHelper : TBeanSerializer<addOrUpdateConfig_result>
	{
		public static addOrUpdateConfig_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(addOrUpdateConfig_result structs, Protocol iprot)
		{
			
			// Consumes one bool with no surrounding field header.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(addOrUpdateConfig_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// An empty nullable bool leads to the ArgumentException below.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(addOrUpdateConfig_result bean)
		{
		}
		
		
		
		public addOrUpdateConfig_resultHelper() {
		}
		
	    public static addOrUpdateConfig_resultHelper OBJ = new addOrUpdateConfig_resultHelper();
	}
    /// <summary>
    /// Result holding a SyncResult, whose reading and writing are handed off to SyncResultHelper.
    /// </summary>
    public class cancelActivitySync_resultHelper : TBeanSerializer<cancelActivitySync_result>
	{
		public static cancelActivitySync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelActivitySync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelActivitySync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A null success skips the field entirely.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelActivitySync_result bean)
		{
		}
		
		
		
		public cancelActivitySync_resultHelper() {
		}
		
	    public static cancelActivitySync_resultHelper OBJ = new cancelActivitySync_resultHelper();
	}
    /// <summary>
    /// Result that carries a SyncResult, delegating its encoding to SyncResultHelper.
    /// </summary>
    public class cancelCommandSync_resultHelper : TBeanSerializer<cancelCommandSync_result>
	{
		public static cancelCommandSync_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelCommandSync_result structs, Protocol iprot)
		{
			SyncResult _field0_=new SyncResult();
			
			SyncResultHelper.getInstance().Read(_field0_, iprot);
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelCommandSync_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Writes the field only if GetSuccess returns a reference.
			if(structs.GetSuccess()!=null){
				oprot.WriteFieldBegin("success");
				SyncResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
				oprot.WriteFieldEnd();
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelCommandSync_result bean)
		{
		}
		
		
		
		public cancelCommandSync_resultHelper() {
		}
		
	    public static cancelCommandSync_resultHelper OBJ = new cancelCommandSync_resultHelper();
	}
    /// <summary>
    /// Final bool-valued result helper, with the same read and write steps as the other bool
    /// helpers.
    /// </summary>
    public class cancelOrder_resultHelper : TBeanSerializer<cancelOrder_result>
	{
		public static cancelOrder_resultHelper getInstance()
		{
			return OBJ;
		}
		

		public  void Read(cancelOrder_result structs, Protocol iprot)
		{
			
			// Reads one bare bool.
			bool _field0_ = iprot.ReadBool();
			structs.SetSuccess(_field0_);
			
			
			
			Validate(structs);
		}
		

		public  void Write(cancelOrder_result structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// A result with no value set fails here rather than writing a default.
			if(structs.GetSuccess().HasValue){
				oprot.WriteFieldBegin("success");
				oprot.WriteBool(structs.GetSuccess().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("success can not be null!");
			}
			
			{
				
				oprot.WriteFieldStop();
			}
			oprot.WriteStructEnd();
			
		}
		

		public  void Validate(cancelOrder_result bean)
		{
		}
		
		
		
		public cancelOrder_resultHelper() {
		}
		
	    /// <summary>
	    /// The shared instance returned by getInstance.
	    /// </summary>
	    public static cancelOrder_resultHelper OBJ = new cancelOrder_resultHelper();
	}
    }

}
