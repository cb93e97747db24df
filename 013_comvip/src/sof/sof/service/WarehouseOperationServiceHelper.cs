/*
 * Holds after-sale records and their search parameters as plain get/set classes, and converts the
 * first two of them to and from an Osp Protocol stream by field name. A helper's Read opens a
 * struct and reads field names until ReadFieldBegin returns null. Each name, after trimming, is
 * matched against the known fields, the value is decoded into a fresh object or list, and unknown
 * names are skipped. Write emits only non-null fields, in declaration order, then a field stop.
 * Nested structs pass through their own helpers' shared instances with the same protocol object,
 * so every call advances one shared stream position.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using com.vip.sof.sof.service;

namespace com.vip.sof.sof.service {
	/// <summary>
	/// One after-sale record as the helper decodes it. No field has a default, so anything never
	/// set stays null; Write reads null as "omit this field", and Read leaves a field null when the
	/// stream lacks it.
	/// </summary>
	public class AfterSaleInfoRet {
	
		private AfterSaleHeaderBrief afterSaleHeaderBrief_;
		private string returnReason_;
		private string remark_;
		private TransportBaseInfo transportInfo_;
		private RefundInfo refundInfo_;
		/// <summary>
		/// The setters store the list reference they receive and the getters return that same
		/// reference, so changes made through either side show up in this object.
		/// </summary>
		private List<AfterSaleDetail> afterSaleDetailList_;
		private List<string> packageTabs_;
		private List<ProblemOrder> problemOrderList_;
		private string orderAddress_;
		private ReturnAddressInfo returnAddressInfo_;
		private string saleWarehouse_;
		private RetreatInfo retreatInfo_;
		/// <summary>
		/// Nullable so that "absent" differs from a real value: Read stores whatever byte arrives,
		/// 0 included, and Write skips the field only when it is null.
		/// </summary>
		private byte? fastRefundFlag_;
		private byte? auditFlag_;
		private byte? refundMode_;
		private byte? abnormalFlag_;
		private byte? exceptionalOrderFlag_;
		public AfterSaleHeaderBrief GetAfterSaleHeaderBrief(){
			return this.afterSaleHeaderBrief_;
		}
		
		public void SetAfterSaleHeaderBrief(AfterSaleHeaderBrief value){
			this.afterSaleHeaderBrief_ = value;
		}
		
		public string GetReturnReason(){
			return this.returnReason_;
		}
		
		public void SetReturnReason(string value){
			this.returnReason_ = value;
		}
		
		public string GetRemark(){
			return this.remark_;
		}
		
		public void SetRemark(string value){
			this.remark_ = value;
		}
		
		public TransportBaseInfo GetTransportInfo(){
			return this.transportInfo_;
		}
		
		public void SetTransportInfo(TransportBaseInfo value){
			this.transportInfo_ = value;
		}
		
		public RefundInfo GetRefundInfo(){
			return this.refundInfo_;
		}
		
		public void SetRefundInfo(RefundInfo value){
			this.refundInfo_ = value;
		}
		
		public List<AfterSaleDetail> GetAfterSaleDetailList(){
			return this.afterSaleDetailList_;
		}
		
		public void SetAfterSaleDetailList(List<AfterSaleDetail> value){
			this.afterSaleDetailList_ = value;
		}
		
		public List<string> GetPackageTabs(){
			return this.packageTabs_;
		}
		
		public void SetPackageTabs(List<string> value){
			this.packageTabs_ = value;
		}
		
		public List<ProblemOrder> GetProblemOrderList(){
			return this.problemOrderList_;
		}
		
		public void SetProblemOrderList(List<ProblemOrder> value){
			this.problemOrderList_ = value;
		}
		
		public string GetOrderAddress(){
			return this.orderAddress_;
		}
		
		public void SetOrderAddress(string value){
			this.orderAddress_ = value;
		}
		
		public ReturnAddressInfo GetReturnAddressInfo(){
			return this.returnAddressInfo_;
		}
		
		public void SetReturnAddressInfo(ReturnAddressInfo value){
			this.returnAddressInfo_ = value;
		}
		
		public string GetSaleWarehouse(){
			return this.saleWarehouse_;
		}
		
		public void SetSaleWarehouse(string value){
			this.saleWarehouse_ = value;
		}
		
		public RetreatInfo GetRetreatInfo(){
			return this.retreatInfo_;
		}
		
		public void SetRetreatInfo(RetreatInfo value){
			this.retreatInfo_ = value;
		}
		
		public byte? GetFastRefundFlag(){
			return this.fastRefundFlag_;
		}
		
		public void SetFastRefundFlag(byte? value){
			this.fastRefundFlag_ = value;
		}
		
		public byte? GetAuditFlag(){
			return this.auditFlag_;
		}
		
		public void SetAuditFlag(byte? value){
			this.auditFlag_ = value;
		}
		
		public byte? GetRefundMode(){
			return this.refundMode_;
		}
		
		public void SetRefundMode(byte? value){
			this.refundMode_ = value;
		}
		
		public byte? GetAbnormalFlag(){
			return this.abnormalFlag_;
		}
		
		public void SetAbnormalFlag(byte? value){
			this.abnormalFlag_ = value;
		}
		
		public byte? GetExceptionalOrderFlag(){
			return this.exceptionalOrderFlag_;
		}
		
		public void SetExceptionalOrderFlag(byte? value){
			this.exceptionalOrderFlag_ = value;
		}
		
	}
	
	
	/// <summary>
	/// Stateless serializer for AfterSaleInfoRet, implementing the TBeanSerializer contract used by
	/// the other helpers called here.
	/// </summary>
	public class AfterSaleInfoRetHelper : TBeanSerializer<AfterSaleInfoRet>
	{
	
		/// <summary>
		/// Returns the single static OBJ instance; sharing it is possible because the helper has no
		/// instance fields.
		/// </summary>
		public static AfterSaleInfoRetHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller's existing object in place rather than returning a new one, so fields
		/// missing from the stream keep whatever values structs already had.
		/// </summary>
		public void Read(AfterSaleInfoRet structs,Protocol iprot){
		
			string readField = iprot.ReadStructBegin();
			
			// A null struct header means there is no struct to read, so the method throws instead
			// of returning a half-filled object.
			if(readField != null)
			{
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				
				// A null field name is the end-of-struct signal; it is the only way out of the
				// loop.
				if (field == null) {
					break; }
                // isFind starts true and is cleared by whichever name matches; if it is still true
                // after every check, the value is skipped so the stream stays aligned for the next
                // field name.
                bool isFind = true;
				
				// Names are compared after trimming surrounding whitespace, and string.Equals is
				// ordinal and case-sensitive, so " remark " matches but "Remark" does not. The
				// checks are separate ifs rather than else-ifs, but since the names are distinct,
				// at most one matches.
				if("afterSaleHeaderBrief".Equals(field.Trim()))
				{
				isFind = false;
				// A new nested object is built on each occurrence, so if a name repeats, the last
				// occurrence replaces the earlier one through the setter.
				AfterSaleHeaderBrief afterSaleHeaderBrief_ = new AfterSaleHeaderBrief();
				AfterSaleHeaderBriefHelper.getInstance().Read(afterSaleHeaderBrief_,iprot);
				
					structs.SetAfterSaleHeaderBrief(afterSaleHeaderBrief_);
				}
				
				if("returnReason".Equals(field.Trim()))
				{
				isFind = false;
				string returnReason_ = iprot.ReadString();
				
					structs.SetReturnReason(returnReason_);
				}
				
				if("remark".Equals(field.Trim()))
				{
				isFind = false;
				string remark_ = iprot.ReadString();
				
					structs.SetRemark(remark_);
				}
				
				if("transportInfo".Equals(field.Trim()))
				{
				isFind = false;
				TransportBaseInfo transportInfo_ = new TransportBaseInfo();
				TransportBaseInfoHelper.getInstance().Read(transportInfo_,iprot);
				
					structs.SetTransportInfo(transportInfo_);
				}
				
				if("refundInfo".Equals(field.Trim()))
				{
				isFind = false;
				RefundInfo refundInfo_ = new RefundInfo();
				RefundInfoHelper.getInstance().Read(refundInfo_,iprot);
				
					structs.SetRefundInfo(refundInfo_);
				}
				
				if("afterSaleDetailList".Equals(field.Trim()))
				{
				isFind = false;
				// The list is read without a count. Items are added until an item read throws; the
				// exception is swallowed, the loop breaks, and ReadListEnd closes the list. For
				// example, a stream holding two details yields a list of two, with the third read
				// ending the loop.
				List<AfterSaleDetail> afterSaleDetailList_ = new List<AfterSaleDetail>();
				iprot.ReadListBegin();
				while(true){
				
					try{
				AfterSaleDetail _item21=new AfterSaleDetail();
				AfterSaleDetailHelper.getInstance().Read(_item21,iprot);
				
						
					afterSaleDetailList_.Add(_item21);
					
					
					}catch(Exception e){
						break;
					}
				}
				// Closes the list after the loop; without this call the next ReadFieldBegin would
				// start inside the list framing.
				iprot.ReadListEnd();
				
					structs.SetAfterSaleDetailList(afterSaleDetailList_);
				}
				
				if("packageTabs".Equals(field.Trim()))
				{
				isFind = false;
				// Same item-until-exception pattern as the detail list, but each element is a
				// plain string read directly.
				List<string> packageTabs_ = new List<string>();
				iprot.ReadListBegin();
				while(true){
				
					try{
				string _item22=iprot.ReadString();
				
						
					packageTabs_.Add(_item22);
					
					
					}catch(Exception e){
						break;
					}
				}
				iprot.ReadListEnd();
				
					structs.SetPackageTabs(packageTabs_);
				}
				
				if("problemOrderList".Equals(field.Trim()))
				{
				isFind = false;
				// Same pattern again, with each ProblemOrder decoded through its own helper into a
				// fresh object.
				List<ProblemOrder> problemOrderList_ = new List<ProblemOrder>();
				iprot.ReadListBegin();
				while(true){
				
					try{
				ProblemOrder _item23=new ProblemOrder();
				ProblemOrderHelper.getInstance().Read(_item23,iprot);
				
						
					problemOrderList_.Add(_item23);
					
					
					}catch(Exception e){
						break;
					}
				}
				iprot.ReadListEnd();
				
					structs.SetProblemOrderList(problemOrderList_);
				}
				
				if("orderAddress".Equals(field.Trim()))
				{
				isFind = false;
				string orderAddress_ = iprot.ReadString();
				
					structs.SetOrderAddress(orderAddress_);
				}
				
				if("returnAddressInfo".Equals(field.Trim()))
				{
				isFind = false;
				ReturnAddressInfo returnAddressInfo_ = new ReturnAddressInfo();
				ReturnAddressInfoHelper.getInstance().Read(returnAddressInfo_,iprot);
				
					structs.SetReturnAddressInfo(returnAddressInfo_);
				}
				
				if("saleWarehouse".Equals(field.Trim()))
				{
				isFind = false;
				string saleWarehouse_ = iprot.ReadString();
				
					structs.SetSaleWarehouse(saleWarehouse_);
				}
				
				if("retreatInfo".Equals(field.Trim()))
				{
				isFind = false;
				RetreatInfo retreatInfo_ = new RetreatInfo();
				RetreatInfoHelper.getInstance().Read(retreatInfo_,iprot);
				
					structs.SetRetreatInfo(retreatInfo_);
				}
				
				if("fastRefundFlag".Equals(field.Trim()))
				{
				isFind = false;
				// The byte read converts implicitly to byte?, so a value of 0 is stored as 0, not
				// as absent.
				byte fastRefundFlag_ = iprot.ReadByte();
				
					structs.SetFastRefundFlag(fastRefundFlag_);
				}
				
				if("auditFlag".Equals(field.Trim()))
				{
				isFind = false;
				byte auditFlag_ = iprot.ReadByte();
				
					structs.SetAuditFlag(auditFlag_);
				}
				
				if("refundMode".Equals(field.Trim()))
				{
				isFind = false;
				byte refundMode_ = iprot.ReadByte();
				
					structs.SetRefundMode(refundMode_);
				}
				
				if("abnormalFlag".Equals(field.Trim()))
				{
				isFind = false;
				byte abnormalFlag_ = iprot.ReadByte();
				
					structs.SetAbnormalFlag(abnormalFlag_);
				}
				
				if("exceptionalOrderFlag".Equals(field.Trim()))
				{
				isFind = false;
				byte exceptionalOrderFlag_ = iprot.ReadByte();
				
					structs.SetExceptionalOrderFlag(exceptionalOrderFlag_);
				}
				
				// Unmatched names are skipped through ProtocolUtil, which lets older or newer
				// peers send extra fields without breaking the read.
				if(isFind){
					ProtocolUtil.skip(iprot);
				}
				// Runs for matched and skipped fields alike, so every ReadFieldBegin is paired
				// with exactly one ReadFieldEnd.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			// Validate runs only after the whole struct has been read.
			this.Validate(structs);
			
			}else{
				throw new OspException();
			}
		}

		/// <summary>
		/// Serializes structs in the fixed order below. A null member writes nothing at all, not
		/// even its name, so the reader sees it as absent.
		/// </summary>
		public void Write(AfterSaleInfoRet structs,Protocol oprot){
			
			// Validate runs before any bytes go out, so anything it rejected would leave the
			// stream untouched.
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			if (structs.GetAfterSaleHeaderBrief() != null) {
				AfterSaleHeaderBrief afterSaleHeaderBrief_ = structs.GetAfterSaleHeaderBrief();
				oprot.WriteFieldBegin("afterSaleHeaderBrief");
				AfterSaleHeaderBriefHelper.getInstance().Write(afterSaleHeaderBrief_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetReturnReason() != null) {
				string returnReason_ = structs.GetReturnReason();
				oprot.WriteFieldBegin("returnReason");
				oprot.WriteString(returnReason_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRemark() != null) {
				string remark_ = structs.GetRemark();
				oprot.WriteFieldBegin("remark");
				oprot.WriteString(remark_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetTransportInfo() != null) {
				TransportBaseInfo transportInfo_ = structs.GetTransportInfo();
				oprot.WriteFieldBegin("transportInfo");
				TransportBaseInfoHelper.getInstance().Write(transportInfo_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRefundInfo() != null) {
				RefundInfo refundInfo_ = structs.GetRefundInfo();
				oprot.WriteFieldBegin("refundInfo");
				RefundInfoHelper.getInstance().Write(refundInfo_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetAfterSaleDetailList() != null) {
				List<AfterSaleDetail> afterSaleDetailList_ = structs.GetAfterSaleDetailList();
				oprot.WriteFieldBegin("afterSaleDetailList");
				// An empty, non-null list is still written as a named field with an empty list
				// body, which differs from a null list that is omitted.
				oprot.WriteListBegin();
				foreach(AfterSaleDetail _item24 in afterSaleDetailList_){
				
					AfterSaleDetailHelper.getInstance().Write(_item24,oprot);
				
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetPackageTabs() != null) {
				List<string> packageTabs_ = structs.GetPackageTabs();
				oprot.WriteFieldBegin("packageTabs");
				oprot.WriteListBegin();
				foreach(string _item25 in packageTabs_){
				
					oprot.WriteString(_item25);
				
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetProblemOrderList() != null) {
				List<ProblemOrder> problemOrderList_ = structs.GetProblemOrderList();
				oprot.WriteFieldBegin("problemOrderList");
				oprot.WriteListBegin();
				foreach(ProblemOrder _item26 in problemOrderList_){
				
					ProblemOrderHelper.getInstance().Write(_item26,oprot);
				
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetOrderAddress() != null) {
				string orderAddress_ = structs.GetOrderAddress();
				oprot.WriteFieldBegin("orderAddress");
				oprot.WriteString(orderAddress_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetReturnAddressInfo() != null) {
				ReturnAddressInfo returnAddressInfo_ = structs.GetReturnAddressInfo();
				oprot.WriteFieldBegin("returnAddressInfo");
				ReturnAddressInfoHelper.getInstance().Write(returnAddressInfo_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetSaleWarehouse() != null) {
				string saleWarehouse_ = structs.GetSaleWarehouse();
				oprot.WriteFieldBegin("saleWarehouse");
				oprot.WriteString(saleWarehouse_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRetreatInfo() != null) {
				RetreatInfo retreatInfo_ = structs.GetRetreatInfo();
				oprot.WriteFieldBegin("retreatInfo");
				RetreatInfoHelper.getInstance().Write(retreatInfo_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetFastRefundFlag() != null) {
				// .Value cannot throw here because the null check above has already passed.
				byte fastRefundFlag_ = structs.GetFastRefundFlag().Value;
				oprot.WriteFieldBegin("fastRefundFlag");
				oprot.WriteByte(fastRefundFlag_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetAuditFlag() != null) {
				byte auditFlag_ = structs.GetAuditFlag().Value;
				oprot.WriteFieldBegin("auditFlag");
				oprot.WriteByte(auditFlag_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRefundMode() != null) {
				byte refundMode_ = structs.GetRefundMode().Value;
				oprot.WriteFieldBegin("refundMode");
				oprot.WriteByte(refundMode_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetAbnormalFlag() != null) {
				byte abnormalFlag_ = structs.GetAbnormalFlag().Value;
				oprot.WriteFieldBegin("abnormalFlag");
				oprot.WriteByte(abnormalFlag_);
				oprot.WriteFieldEnd();
			}
			if (structs.GetExceptionalOrderFlag() != null) {
				byte exceptionalOrderFlag_ = structs.GetExceptionalOrderFlag().Value;
				oprot.WriteFieldBegin("exceptionalOrderFlag");
				oprot.WriteByte(exceptionalOrderFlag_);
				oprot.WriteFieldEnd();
			}
			// The stop marker is what the reading side sees as the null field name that ends its
			// loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Returns immediately, so neither Read nor Write rejects any combination of present or
		/// missing fields.
		/// </summary>
		public void Validate(AfterSaleInfoRet bean){
			return;
		}
		/// <summary>
		/// Created by the static initializer before getInstance can first return it.
		/// </summary>
		public static AfterSaleInfoRetHelper OBJ = new AfterSaleInfoRetHelper();
	
	}
	
	/// <summary>
	/// Search input for one after-sale record. Each member is nullable, so the helper can leave out
	/// any the caller did not set.
	/// </summary>
	public class AfterSaleInfoSearchParam {
	
		private RequestInfo requestInfo_;
		private string backSn_;
		/// <summary>
		/// A bool? rather than bool, so that "not sent" is distinct from false when written.
		/// </summary>
		private bool? plaintext_;
		public RequestInfo GetRequestInfo(){
			return this.requestInfo_;
		}
		
		public void SetRequestInfo(RequestInfo value){
			this.requestInfo_ = value;
		}
		
		public string GetBackSn(){
			return this.backSn_;
		}
		
		public void SetBackSn(string value){
			this.backSn_ = value;
		}
		
		public bool? GetPlaintext(){
			return this.plaintext_;
		}
		
		public void SetPlaintext(bool? value){
			this.plaintext_ = value;
		}
		
	}
	
	
	/// <summary>
	/// Serializer for AfterSaleInfoSearchParam. It follows the same read-until-null-name and
	/// write-non-null-fields pattern as AfterSaleInfoRetHelper.
	/// </summary>
	public class AfterSaleInfoSearchParamHelper : TBeanSerializer<AfterSaleInfoSearchParam>
	{
	
		public static AfterSaleInfoSearchParamHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills structs in place. A null struct header throws OspException, as in the record
		/// helper.
		/// </summary>
		public void Read(AfterSaleInfoSearchParam structs,Protocol iprot){
		
			string readField = iprot.ReadStructBegin();
			
			if(readField != null)
			{
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				
				if (field == null) {
					break; }
                bool isFind = true;
				
				// requestInfo is decoded through RequestInfoHelper into a new object. Later
				// duplicates replace earlier ones.
				if("requestInfo".Equals(field.Trim()))
				{
				isFind = false;
				RequestInfo requestInfo_ = new RequestInfo();
				RequestInfoHelper.getInstance().Read(requestInfo_,iprot);
				
					structs.SetRequestInfo(requestInfo_);
				}
				
				if("backSn".Equals(field.Trim()))
				{
				isFind = false;
				string backSn_ = iprot.ReadString();
				
					structs.SetBackSn(backSn_);
				}
				
				if("plaintext".Equals(field.Trim()))
				{
				isFind = false;
				// The bool read is stored through the bool? setter, so a false value is kept as
				// false, not as absent.
				bool plaintext_ = iprot.ReadBool();
				
					structs.SetPlaintext(plaintext_);
				}
				
				// Any other field name is skipped so the three known fields can still be found
				// after it.
				if(isFind){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			this.Validate(structs);
			
			}else{
				throw new OspException();
			}
		}

		/// <summary>
		/// Writes at most three fields, in the order requestInfo, backSn, plaintext, each only when
		/// non-null.
		/// </summary>
		public void Write(AfterSaleInfoSearchParam structs,Protocol oprot){
			
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			if (structs.GetRequestInfo() != null) {
				RequestInfo requestInfo_ = structs.GetRequestInfo();
				oprot.WriteFieldBegin("requestInfo");
				RequestInfoHelper.getInstance().Write(requestInfo_,oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetBackSn() != null) {
				string backSn_ = structs.GetBackSn();
				oprot.WriteFieldBegin("backSn");
				oprot.WriteString(backSn_);
				oprot.WriteFieldEnd();
			}
			// plaintext is written only when it has a value; calling .Value after this check
			// cannot throw.
			if (structs.GetPlaintext() != null) {
				bool plaintext_ = structs.GetPlaintext().Value;
				oprot.WriteFieldBegin("plaintext");
				oprot.WriteBool(plaintext_);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(AfterSaleInfoSearchParam bean){
			return;
		}
		public static AfterSaleInfoSearchParamHelper OBJ = new AfterSaleInfoSearchParamHelper();
	
	}
	
	/// <summary>
	/// Filter and paging input for listing after-sale records. Every scalar is nullable and every
	/// reference can be null, so a caller sets only the criteria it needs.
	/// </summary>
	public class AfterSaleListSearchParam {
	
		private string orderSn_;
		private byte? type_;
		private string afterSaleTimeBegin_;
		private string afterSaleTimeEnd_;
		private PageInfo pageInfo_;
		private RequestInfo requestInfo_;
		/// <summary>
		/// Typed int? unlike the byte? status fields, so it can hold values outside 0–255.
		/// </summary>
		private int? refundStatus_;
		private byte? status_;
		private string transportNo_;
		private string createTime_;
		private byte? autoApplyStatus_;
		private string trackStat_;
		private string signedTime_;
		private byte? autoRefundFlag_;
		private string backSn_;
		private byte? userRejectFlag_;
		private byte? fillTransport_;
		private byte? auditEfficacy_;
		private byte? whiteRefundStore_;
		private string returnType_;
		private int? startCheckTime_;
		/// <summary>
		/// Stored and returned by reference, like the lists in AfterSaleInfoRet, so later changes
		/// to the caller's list show through this object.
		/// </summary>
		private List<string> storeIdList_;
		private List<string> returnMethodList_;
		private byte? fastRefundTag_;
		private byte? receiptStatus_;
		private string refundTimeBegin_;
		private string refundTimeEnd_;
		private string updateTimeBegin_;
		private string updateTimeEnd_;
		public string GetOrderSn(){
			return this.orderSn_;
		}
		
		public void SetOrderSn(string value){
			this.orderSn_ = value;
		}
		
		/// <summary>
		/// Shares its name with object.GetType(). On a variable typed as this class, it hides that
		/// method and returns the stored byte?; through an object reference, the runtime Type is
		/// still returned.
		/// </summary>
		public byte? GetType(){
			return this.type_;
		}
		
		public void SetType(byte? value){
			this.type_ = value;
		}
		
		public string GetAfterSaleTimeBegin(){
			return this.afterSaleTimeBegin_;
		}
		
		public void SetAfterSaleTimeBegin(string value){
			this.afterSaleTimeBegin_ = value;
		}
		
		public string GetAfterSaleTimeEnd(){
			return this.afterSaleTimeEnd_;
		}
		
		public void SetAfterSaleTimeEnd(string value){
			this.afterSaleTimeEnd_ = value;
		}
		
		public PageInfo GetPageInfo(){
			return this.pageInfo_;
		}
		
		public void SetPageInfo(PageInfo value){
			this.pageInfo_ = value;
		}
		
		public RequestInfo GetRequestInfo(){
			return this.requestInfo_;
		}
		
		public void SetRequestInfo(RequestInfo value){
			this.requestInfo_ = value;
		}
		
		public int? GetRefundStatus(){
			return this.refundStatus_;
		}
		
		public void SetRefundStatus(int? value){
			this.refundStatus_ = value;
		}
		
		public byte? GetStatus(){
			return this.status_;
		}
		
		public void SetStatus(byte? value){
			this.status_ = value;
		}
		
		public string GetTransportNo(){
			return this.transportNo_;
		}
		
		public void SetTransportNo(string value){
			this.transportNo_ = value;
		}
		
		public string GetCreateTime(){
			return this.createTime_;
		}
		
		public void SetCreateTime(string value){
			this.createTime_ = value;
		}
		
		public byte? GetAutoApplyStatus(){
			return this.autoApplyStatus_;
		}
		
		public void SetAutoApplyStatus(byte? value){
			this.autoApplyStatus_ = value;
		}
		
		public string GetTrackStat(){
			return this.trackStat_;
		}
		
		public void SetTrackStat(string value){
			this.trackStat_ = value;
		}
		
		public string GetSignedTime(){
			return this.signedTime_;
		}
		
		public void SetSignedTime(string value){
			this.signedTime_ = value;
		}
		
		public byte? GetAutoRefundFlag(){
			return this.autoRefundFlag_;
		}
		
		public void SetAutoRefundFlag(byte? value){
			this.autoRefundFlag_ = value;
		}
		
		public string GetBackSn(){
			return this.backSn_;
		}
		
		public void SetBackSn(string value){
			this.backSn_ = value;
		}
		
		public byte? GetUserRejectFlag(){
			return this.userRejectFlag_;
		}
		
		public void SetUserRejectFlag(byte? value){
			this.userRejectFlag_ = value;
		}
		
		public byte? GetFillTransport(){
			return this.fillTransport_;
		}
		
		public void SetFillTransport(byte? value){
			this.fillTransport_ = value;
		}
		
		public byte? GetAuditEfficacy(){
			return this.auditEfficacy_;
		}
		
		public void SetAuditEfficacy(byte? value){
			this.auditEfficacy_ = value;
		}
		
		public byte? GetWhiteRefundStore(){
			return this.whiteRefundStore_;
		}
		
		public void SetWhiteRefundStore(byte? value){
			this.whiteRefundStore_ = value;
		}
		
		public string GetReturnType(){
			return this.returnType_;
		}
		
		public void SetReturnType(string value){
			this.returnType_ = value;
		}
		
		public int? GetStartCheckTime(){
			return this.startCheckTime_;
		}
		
		public void SetStartCheckTime(int? value){
			this.startCheckTime_ = value;
		}
		
		public List<string> GetStoreIdList(){
			return this.storeIdList_;
		}
		
		public void SetStoreIdList(List<string> value){
			this.storeIdList_ = value;
		}
		
		public List<string> GetReturnMethodList(){
			return this.returnMethodList_;
		}
		
		public void SetReturnMethodList(List<string> value){
			this.returnMethodList_ = value;
		}
		
		public byte? GetFastRefundTag(){
			return this.fastRefundTag_;
		}
		
		public void SetFastRefundTag(byte? value){
			this.fastRefundTag_ = value;
		}
		
		public byte? GetReceiptStatus(){
			return this.receiptStatus_;
		}
		
		public void SetReceiptStatus(byte? value){
			this.receiptStatus_ = value;
		}
		
		public string GetRefundTimeBegin(){
			return this.refundTimeBegin_;
		}
		
		public void SetRefundTimeBegin(string value){
			this.refundTimeBegin_ = value;
		}
		
		public string GetRefundTimeEnd(){
			return this.refundTimeEnd_;
		}
		
		public void SetRefundTimeEnd(string value){
			this.refundTimeEnd_ = value;
		}
		
		public string GetUpdateTimeBegin(){
			return this.updateTimeBegin_;
		}
		
		public void SetUpdateTimeBegin(string value){
			this.updateTimeBegin_ = value;
		}
		
		public string GetUpdateTimeEnd(){
			return this.updateTimeEnd_;
		}
		
		public void SetUpdateTimeEnd(string value){
			this.updateTimeEnd_ = value;
		}
		
	}
}
