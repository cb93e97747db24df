/*
 * Converts OfcEbsOrderReturnVO objects to and from an Osp protocol stream. Each field is matched
 * by its string name, not by a numeric id. One shared instance, reachable through OBJ or
 * getInstance, holds no per-call state. Read loops until the protocol yields no more field names,
 * sends each known name to its setter and skips the rest. Write emits only the non-null properties
 * in a fixed order, then closes the field list. Both directions call Validate, whose body is
 * empty.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.xstore.order.common.pojo.vo{
	#region Helper for OfcEbsOrderReturnVO
	/// <summary>
	/// Serializer for exactly one VO type; it has no instance fields, so every caller can share the
	/// same object.
	/// </summary>
	public class OfcEbsOrderReturnVOHelper : TBeanSerializer<OfcEbsOrderReturnVO>{
		/// <summary>
		/// Public, static and not readonly, so code elsewhere can replace it, and getInstance then
		/// returns the replacement.
		/// </summary>
		public static OfcEbsOrderReturnVOHelper OBJ = new OfcEbsOrderReturnVOHelper();
		
		
		/// <summary>
		/// Returns whatever OBJ holds at the time of the call; no new instance is ever created
		/// here.
		/// </summary>
		public static OfcEbsOrderReturnVOHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills an object the caller supplies rather than creating one, so any property whose name
		/// is absent from the stream keeps its previous value.
		/// </summary>
		public void Read(OfcEbsOrderReturnVO structs, Protocol iprot){
			string __field;
			
			// A null result from ReadStructBegin counts as failure: the else branch throws an
			// OspException without a message, and structs is left unchanged.
			string _ret__field = iprot.ReadStructBegin();
			if(_ret__field != null){
				while(true){
					// A null field name is the only way out of the loop; ReadStructEnd is reached
					// only after it.
					__field = iprot.ReadFieldBegin();
					if(__field == null){
						break;
					}
					// needSkip starts true and each matching branch clears it. Names are trimmed
					// and compared case-sensitively, so " orderSn " matches but "OrderSn" does
					// not. The 31 checks are separate ifs rather than else-ifs, so every name is
					// tested against all of them, but distinct names mean at most one branch
					// fires. If a name repeats in the stream, its setter runs again with the later
					// value.
					bool needSkip = true;
					if("id".Equals(__field.Trim())){
						needSkip = false;
						// Each branch reads the value with the wire type that Write uses for the
						// same name: I64 for ids and times, I32 for codes and flags, strings for
						// the rest.
						long? temp = iprot.ReadI64();
						structs.SetId(temp);
					}
					if("orderSn".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetOrderSn(temp);
					}
					if("orderEbsScenario".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetOrderEbsScenario(temp);
					}
					if("applyType".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetApplyType(temp);
					}
					if("applyId".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetApplyId(temp);
					}
					if("extApplyId".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetExtApplyId(temp);
					}
					if("userId".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetUserId(temp);
					}
					if("transTime".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetTransTime(temp);
					}
					if("refundType".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetRefundType(temp);
					}
					if("returnWarehouse".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetReturnWarehouse(temp);
					}
					if("returnMoney".Equals(__field.Trim())){
						needSkip = false;
						// Money-like fields such as returnMoney travel as strings, so no numeric
						// parsing or rounding happens here and the text round-trips exactly as
						// sent.
						string temp = iprot.ReadString();
						structs.SetReturnMoney(temp);
					}
					if("adminAdjustMoney".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetAdminAdjustMoney(temp);
					}
					if("returnExDiscountMoney".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetReturnExDiscountMoney(temp);
					}
					if("returnCarriage".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetReturnCarriage(temp);
					}
					if("vipPaidBackCarriage".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetVipPaidBackCarriage(temp);
					}
					if("returnsWay".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetReturnsWay(temp);
					}
					if("returnTransportNumber".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetReturnTransportNumber(temp);
					}
					if("returnCarrierName".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetReturnCarrierName(temp);
					}
					if("createTime".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetCreateTime(temp);
					}
					if("lastSyncTime".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetLastSyncTime(temp);
					}
					if("updateTime".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetUpdateTime(temp);
					}
					if("isDeleted".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetIsDeleted(temp);
					}
					if("isSync".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetIsSync(temp);
					}
					if("retryCount".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetRetryCount(temp);
					}
					if("refundAmount".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetRefundAmount(temp);
					}
					if("moneyDifferent".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetMoneyDifferent(temp);
					}
					if("ctReference".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetCtReference(temp);
					}
					if("operation".Equals(__field.Trim())){
						needSkip = false;
						int? temp = iprot.ReadI32();
						structs.SetOperation(temp);
					}
					if("applyTime".Equals(__field.Trim())){
						needSkip = false;
						long? temp = iprot.ReadI64();
						structs.SetApplyTime(temp);
					}
					if("channel".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetChannel(temp);
					}
					if("companyCode".Equals(__field.Trim())){
						needSkip = false;
						string temp = iprot.ReadString();
						structs.SetCompanyCode(temp);
					}
					// An unknown name still has a value in the stream, and ProtocolUtil.skip
					// consumes it; without this, the unread value would be taken as the next field
					// header.
					if(needSkip){
						ProtocolUtil.skip(iprot);
					}
					// Called for matched and skipped fields alike, so every ReadFieldBegin is
					// paired with one ReadFieldEnd.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
			  
				// Runs only after every field has been applied, so it sees the fully populated
				// object; with its empty body it never rejects anything.
				this.Validate(structs);
			}else{
				throw new OspException();
			}
		}
	
		/// <summary>
		/// Validate runs before any bytes are written, so a validator that threw would leave the
		/// output untouched.
		/// </summary>
		public void Write(OfcEbsOrderReturnVO structs, Protocol oprot){
			this.Validate(structs);
	  
	        oprot.WriteStructBegin();
	        // A null property is omitted entirely rather than written as a marker, so Read on the
	        // other side leaves that property at its existing value. The check also guards the
	        // cast: casting a null long? to long would throw InvalidOperationException.
	        if(structs.GetId() != null){
				oprot.WriteFieldBegin("id");
				oprot.WriteI64((long)structs.GetId());
				oprot.WriteFieldEnd();
			}
	        // Only null is filtered for strings, so an empty string is still written and reads
	        // back as an empty string, not as an absent field.
	        if(structs.GetOrderSn() != null){
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetOrderEbsScenario() != null){
				oprot.WriteFieldBegin("orderEbsScenario");
				oprot.WriteI32((int)structs.GetOrderEbsScenario());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetApplyType() != null){
				oprot.WriteFieldBegin("applyType");
				oprot.WriteI32((int)structs.GetApplyType());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetApplyId() != null){
				oprot.WriteFieldBegin("applyId");
				oprot.WriteI64((long)structs.GetApplyId());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetExtApplyId() != null){
				oprot.WriteFieldBegin("extApplyId");
				oprot.WriteString(structs.GetExtApplyId());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetUserId() != null){
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)structs.GetUserId());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetTransTime() != null){
				oprot.WriteFieldBegin("transTime");
				oprot.WriteI64((long)structs.GetTransTime());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetRefundType() != null){
				oprot.WriteFieldBegin("refundType");
				oprot.WriteI32((int)structs.GetRefundType());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnWarehouse() != null){
				oprot.WriteFieldBegin("returnWarehouse");
				oprot.WriteString(structs.GetReturnWarehouse());
				oprot.WriteFieldEnd();
			}
	        // Amounts are written with WriteString, which matches the ReadString calls in Read for
	        // the same names.
	        if(structs.GetReturnMoney() != null){
				oprot.WriteFieldBegin("returnMoney");
				oprot.WriteString(structs.GetReturnMoney());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetAdminAdjustMoney() != null){
				oprot.WriteFieldBegin("adminAdjustMoney");
				oprot.WriteString(structs.GetAdminAdjustMoney());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnExDiscountMoney() != null){
				oprot.WriteFieldBegin("returnExDiscountMoney");
				oprot.WriteString(structs.GetReturnExDiscountMoney());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnCarriage() != null){
				oprot.WriteFieldBegin("returnCarriage");
				oprot.WriteString(structs.GetReturnCarriage());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetVipPaidBackCarriage() != null){
				oprot.WriteFieldBegin("vipPaidBackCarriage");
				oprot.WriteString(structs.GetVipPaidBackCarriage());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnsWay() != null){
				oprot.WriteFieldBegin("returnsWay");
				oprot.WriteI32((int)structs.GetReturnsWay());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnTransportNumber() != null){
				oprot.WriteFieldBegin("returnTransportNumber");
				oprot.WriteString(structs.GetReturnTransportNumber());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetReturnCarrierName() != null){
				oprot.WriteFieldBegin("returnCarrierName");
				oprot.WriteString(structs.GetReturnCarrierName());
				oprot.WriteFieldEnd();
			}
	        // Times are written as 64-bit integers; this code does not fix their unit and passes
	        // the value through unchanged.
	        if(structs.GetCreateTime() != null){
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64((long)structs.GetCreateTime());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetLastSyncTime() != null){
				oprot.WriteFieldBegin("lastSyncTime");
				oprot.WriteI64((long)structs.GetLastSyncTime());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetUpdateTime() != null){
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64((long)structs.GetUpdateTime());
				oprot.WriteFieldEnd();
			}
	        // Flag-like fields such as isDeleted and isSync are plain 32-bit integers, so any
	        // value, not just 0 or 1, passes through.
	        if(structs.GetIsDeleted() != null){
				oprot.WriteFieldBegin("isDeleted");
				oprot.WriteI32((int)structs.GetIsDeleted());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetIsSync() != null){
				oprot.WriteFieldBegin("isSync");
				oprot.WriteI32((int)structs.GetIsSync());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetRetryCount() != null){
				oprot.WriteFieldBegin("retryCount");
				oprot.WriteI32((int)structs.GetRetryCount());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetRefundAmount() != null){
				oprot.WriteFieldBegin("refundAmount");
				oprot.WriteString(structs.GetRefundAmount());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetMoneyDifferent() != null){
				oprot.WriteFieldBegin("moneyDifferent");
				oprot.WriteString(structs.GetMoneyDifferent());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetCtReference() != null){
				oprot.WriteFieldBegin("ctReference");
				oprot.WriteString(structs.GetCtReference());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetOperation() != null){
				oprot.WriteFieldBegin("operation");
				oprot.WriteI32((int)structs.GetOperation());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetApplyTime() != null){
				oprot.WriteFieldBegin("applyTime");
				oprot.WriteI64((long)structs.GetApplyTime());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetChannel() != null){
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
	        if(structs.GetCompanyCode() != null){
				oprot.WriteFieldBegin("companyCode");
				oprot.WriteString(structs.GetCompanyCode());
				oprot.WriteFieldEnd();
			}
	        // Closes the field list before the struct end. Reading matches fields by name, so the
	        // order of the fields above does not matter to Read.
	        oprot.WriteFieldStop();
	        oprot.WriteStructEnd();
		}
	
		/// <summary>
		/// The body is empty, so every bean passes, including one with all properties null; a null
		/// bean passes here too but would fail at the first getter in Write.
		/// </summary>
		public void Validate(OfcEbsOrderReturnVO bean){
		}
	
	}
	#endregion
}
