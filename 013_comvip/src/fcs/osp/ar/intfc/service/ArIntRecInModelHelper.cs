/*
 * Converts an ArIntRecInModel to and from the Osp protocol as a struct of named fields. Read takes
 * fields one at a time, matches each trimmed field name against a fixed list and passes the
 * decoded value to the model's setter. Names it does not know are skipped. Write emits only the
 * fields whose getters return non-null, each under the same name and wire type that Read expects.
 * Both directions call Validate: Read after the whole struct is consumed, Write before anything is
 * emitted. The class keeps no instance state, so one shared instance serves every caller.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.osp.ar.intfc.service
{
	/// <summary>
	/// Serializer for ArIntRecInModel, plugged in through TBeanSerializer so generic protocol code
	/// can read and write this model without knowing its fields.
	/// </summary>
	public class ArIntRecInModelHelper :TBeanSerializer<ArIntRecInModel>
	{
		/// <summary>
		/// Single shared instance. The class declares no fields, so sharing it carries no per-call
		/// state between readers and writers.
		/// </summary>
		public static ArIntRecInModelHelper OBJ = new ArIntRecInModelHelper();

		/// <summary>
		/// Returns the shared OBJ rather than building a new serializer, so all callers get the
		/// same instance.
		/// </summary>
		public static ArIntRecInModelHelper getInstance(){		
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller-supplied model in place rather than creating one. Fields absent from
		/// the input are never passed to a setter, so they keep whatever value the model held
		/// before the call.
		/// </summary>
		public void Read(ArIntRecInModel structs, Protocol iprot){
			string field;
			// A null struct header stops the read with OspException before the model is touched.
			if(iprot.ReadStructBegin()==null)
				throw new OspException();

			// Loops over the struct's fields until ReadFieldBegin returns null.
			while(true){
				field = iprot.ReadFieldBegin();
				// A null field name ends the field list. Breaking here means ReadFieldEnd is not
				// called for that final null entry.
				if(field==null)
					 break;

				// Starts true and is cleared by whichever branch matches the name. It stays true
				// only for a field name that none of the branches know, and that case goes to
				// ProtocolUtil.skip below.
				bool handled=true;

				// Names are compared after Trim, so surrounding whitespace is ignored: " payId "
				// matches "payId". Otherwise the match is exact and case-sensitive, so "PayId"
				// falls through to the skip. The checks are separate ifs rather than else-if, but
				// every literal differs, so at most one branch runs for a given name.
				if ("id".Equals(field.Trim())){
					handled=false;
					// Each branch must read with the same wire type the writer used for that name.
					// The id, time, date, version and request fields are 64-bit integers, the two
					// amounts are doubles, isDeleted is a single byte and the rest are strings.
					// Reading with the wrong type would misplace every later read in the stream.
					long val=iprot.ReadI64();
					structs.SetId(val);
				}
				if ("globalId".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetGlobalId(val);
				}
				if ("dbNo".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetDbNo(val);
				}
				if ("groupId".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetGroupId(val);
				}
				if ("sourceName".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetSourceName(val);
				}
				if ("payId".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetPayId(val);
				}
				if ("payNumber".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPayNumber(val);
				}
				if ("transactionNum".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetTransactionNum(val);
				}
				if ("sourceOu".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetSourceOu(val);
				}
				if ("orderId".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetOrderId(val);
				}
				if ("orderNum".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetOrderNum(val);
				}
				if ("recNumber".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRecNumber(val);
				}
				if ("payMethod".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPayMethod(val);
				}
				if ("recMethod".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRecMethod(val);
				}
				if ("payType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPayType(val);
				}
				if ("recId".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRecId(val);
				}
				// Amounts travel as double, so a value such as 0.1 is carried as binary floating
				// point, not as an exact decimal.
				if ("payAmount".Equals(field.Trim())){
					handled=false;
					double val=iprot.ReadDouble();
					structs.SetPayAmount(val);
				}
				if ("orderAmount".Equals(field.Trim())){
					handled=false;
					double val=iprot.ReadDouble();
					structs.SetOrderAmount(val);
				}
				// Times and dates are plain 64-bit integers. No unit or time zone is applied here,
				// so the value reaches SetPayTime exactly as read.
				if ("payTime".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetPayTime(val);
				}
				if ("glDate".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetGlDate(val);
				}
				if ("currencyCode".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetCurrencyCode(val);
				}
				if ("customerName".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetCustomerName(val);
				}
				if ("batchName".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetBatchName(val);
				}
				if ("recType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRecType(val);
				}
				if ("specialType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetSpecialType(val);
				}
				if ("recClass".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRecClass(val);
				}
				if ("channel".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetChannel(val);
				}
				if ("sourceTable".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetSourceTable(val);
				}
				if ("invoiceType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetInvoiceType(val);
				}
				if ("posSource".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPosSource(val);
				}
				if ("shipAddress".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetShipAddress(val);
				}
				if ("exchangeType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetExchangeType(val);
				}
				// Unlike the amounts, the exchange rate is read as a string. A writer sending it
				// as a number would not match this read.
				if ("exchangeRate".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetExchangeRate(val);
				}
				if ("exchangeDate".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetExchangeDate(val);
				}
				if ("accountFlag".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAccountFlag(val);
				}
				if ("accountMessage".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAccountMessage(val);
				}
				if ("processFlag".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetProcessFlag(val);
				}
				if ("errorMessage".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetErrorMessage(val);
				}
				// versionNumber and requestId are read with ReadI64, the same as the ids.
				if ("versionNumber".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetVersionNumber(val);
				}
				if ("requestId".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetRequestId(val);
				}
				if ("attributeCategory".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttributeCategory(val);
				}
				if ("attribute1".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute1(val);
				}
				if ("attribute2".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute2(val);
				}
				if ("attribute3".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute3(val);
				}
				if ("attribute4".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute4(val);
				}
				if ("attribute5".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute5(val);
				}
				if ("attribute6".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute6(val);
				}
				if ("attribute7".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute7(val);
				}
				if ("attribute8".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute8(val);
				}
				if ("attribute9".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute9(val);
				}
				if ("attribute10".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetAttribute10(val);
				}
				if ("storeId".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetStoreId(val);
				}
				if ("storeSource".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetStoreSource(val);
				}
				if ("successUpdateTime".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetSuccessUpdateTime(val);
				}
				if ("extOrderSn".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetExtOrderSn(val);
				}
				if ("revFlag".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetRevFlag(val);
				}
				if ("parentOrderSn".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetParentOrderSn(val);
				}
				if ("payClass".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPayClass(val);
				}
				if ("payReceipt".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetPayReceipt(val);
				}
				if ("storeType".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetStoreType(val);
				}
				if ("createTime".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetCreateTime(val);
				}
				if ("createdBy".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetCreatedBy(val);
				}
				if ("updateTime".Equals(field.Trim())){
					handled=false;
					long val=iprot.ReadI64();
					structs.SetUpdateTime(val);
				}
				if ("updatedBy".Equals(field.Trim())){
					handled=false;
					string val=iprot.ReadString();
					structs.SetUpdatedBy(val);
				}
				// The last known field, and the only one carried as a byte.
				if ("isDeleted".Equals(field.Trim())){
					handled=false;
					byte val=iprot.ReadByte();
					structs.SetIsDeleted(val);
				}
				// Consumes the value of an unknown field so the stream is positioned at the next
				// field header. Without this, the next ReadFieldBegin would start inside the
				// unread value. For example, an incoming "newField" matches no branch, is skipped
				// here, and the loop continues.
				if(handled)
					ProtocolUtil.skip(iprot);
				// Called for every field, known or skipped, to close it before the next
				// ReadFieldBegin.
				iprot.ReadFieldEnd();
			}

			// Closes the struct only after the loop has reached the end of the field list.
			iprot.ReadStructEnd();

			// Runs on the fully populated model, so any check placed in Validate sees every field
			// that was read, not a partial state.
			this.Validate(structs);
		}

		/// <summary>
		/// Emits fields in a fixed order. Read matches by name, so the order is not what lets the
		/// reader find each value.
		/// </summary>
		public void Write(ArIntRecInModel structs, Protocol oprot){
			// Validation comes first so that a model rejected by Validate leaves nothing written
			// to oprot.
			this.Validate(structs);

			oprot.WriteStructBegin();
			// A null getter result leaves the field out entirely rather than writing an empty
			// value. On the reading side, that field's setter is then never called. The numeric
			// getters are compared with null and then cast, so they return nullable values.
			if(structs.GetId() != null){
				oprot.WriteFieldBegin("id");
				// The cast unwraps the nullable value. It runs only after the null check above, so
				// it never sees null.
				oprot.WriteI64((long)structs.GetId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetGlobalId() != null){
				oprot.WriteFieldBegin("globalId");
				oprot.WriteI64((long)structs.GetGlobalId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetDbNo() != null){
				oprot.WriteFieldBegin("dbNo");
				oprot.WriteString(structs.GetDbNo());
				oprot.WriteFieldEnd();
			}
			if(structs.GetGroupId() != null){
				oprot.WriteFieldBegin("groupId");
				oprot.WriteI64((long)structs.GetGroupId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSourceName() != null){
				oprot.WriteFieldBegin("sourceName");
				oprot.WriteString(structs.GetSourceName());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayId() != null){
				oprot.WriteFieldBegin("payId");
				oprot.WriteI64((long)structs.GetPayId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayNumber() != null){
				oprot.WriteFieldBegin("payNumber");
				oprot.WriteString(structs.GetPayNumber());
				oprot.WriteFieldEnd();
			}
			if(structs.GetTransactionNum() != null){
				oprot.WriteFieldBegin("transactionNum");
				oprot.WriteString(structs.GetTransactionNum());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSourceOu() != null){
				oprot.WriteFieldBegin("sourceOu");
				oprot.WriteString(structs.GetSourceOu());
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrderId() != null){
				oprot.WriteFieldBegin("orderId");
				oprot.WriteString(structs.GetOrderId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrderNum() != null){
				oprot.WriteFieldBegin("orderNum");
				oprot.WriteString(structs.GetOrderNum());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRecNumber() != null){
				oprot.WriteFieldBegin("recNumber");
				oprot.WriteString(structs.GetRecNumber());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayMethod() != null){
				oprot.WriteFieldBegin("payMethod");
				oprot.WriteString(structs.GetPayMethod());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRecMethod() != null){
				oprot.WriteFieldBegin("recMethod");
				oprot.WriteString(structs.GetRecMethod());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayType() != null){
				oprot.WriteFieldBegin("payType");
				oprot.WriteString(structs.GetPayType());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRecId() != null){
				oprot.WriteFieldBegin("recId");
				oprot.WriteString(structs.GetRecId());
				oprot.WriteFieldEnd();
			}
			// Written as double to match the ReadDouble on the reading side.
			if(structs.GetPayAmount() != null){
				oprot.WriteFieldBegin("payAmount");
				oprot.WriteDouble((double)structs.GetPayAmount());
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrderAmount() != null){
				oprot.WriteFieldBegin("orderAmount");
				oprot.WriteDouble((double)structs.GetOrderAmount());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayTime() != null){
				oprot.WriteFieldBegin("payTime");
				oprot.WriteI64((long)structs.GetPayTime());
				oprot.WriteFieldEnd();
			}
			if(structs.GetGlDate() != null){
				oprot.WriteFieldBegin("glDate");
				oprot.WriteI64((long)structs.GetGlDate());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCurrencyCode() != null){
				oprot.WriteFieldBegin("currencyCode");
				oprot.WriteString(structs.GetCurrencyCode());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCustomerName() != null){
				oprot.WriteFieldBegin("customerName");
				oprot.WriteString(structs.GetCustomerName());
				oprot.WriteFieldEnd();
			}
			if(structs.GetBatchName() != null){
				oprot.WriteFieldBegin("batchName");
				oprot.WriteString(structs.GetBatchName());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRecType() != null){
				oprot.WriteFieldBegin("recType");
				oprot.WriteString(structs.GetRecType());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSpecialType() != null){
				oprot.WriteFieldBegin("specialType");
				oprot.WriteString(structs.GetSpecialType());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRecClass() != null){
				oprot.WriteFieldBegin("recClass");
				oprot.WriteString(structs.GetRecClass());
				oprot.WriteFieldEnd();
			}
			if(structs.GetChannel() != null){
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSourceTable() != null){
				oprot.WriteFieldBegin("sourceTable");
				oprot.WriteString(structs.GetSourceTable());
				oprot.WriteFieldEnd();
			}
			if(structs.GetInvoiceType() != null){
				oprot.WriteFieldBegin("invoiceType");
				oprot.WriteString(structs.GetInvoiceType());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPosSource() != null){
				oprot.WriteFieldBegin("posSource");
				oprot.WriteString(structs.GetPosSource());
				oprot.WriteFieldEnd();
			}
			if(structs.GetShipAddress() != null){
				oprot.WriteFieldBegin("shipAddress");
				oprot.WriteString(structs.GetShipAddress());
				oprot.WriteFieldEnd();
			}
			if(structs.GetExchangeType() != null){
				oprot.WriteFieldBegin("exchangeType");
				oprot.WriteString(structs.GetExchangeType());
				oprot.WriteFieldEnd();
			}
			// Written as a string, matching how Read decodes exchangeRate.
			if(structs.GetExchangeRate() != null){
				oprot.WriteFieldBegin("exchangeRate");
				oprot.WriteString(structs.GetExchangeRate());
				oprot.WriteFieldEnd();
			}
			if(structs.GetExchangeDate() != null){
				oprot.WriteFieldBegin("exchangeDate");
				oprot.WriteI64((long)structs.GetExchangeDate());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAccountFlag() != null){
				oprot.WriteFieldBegin("accountFlag");
				oprot.WriteString(structs.GetAccountFlag());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAccountMessage() != null){
				oprot.WriteFieldBegin("accountMessage");
				oprot.WriteString(structs.GetAccountMessage());
				oprot.WriteFieldEnd();
			}
			if(structs.GetProcessFlag() != null){
				oprot.WriteFieldBegin("processFlag");
				oprot.WriteString(structs.GetProcessFlag());
				oprot.WriteFieldEnd();
			}
			if(structs.GetErrorMessage() != null){
				oprot.WriteFieldBegin("errorMessage");
				oprot.WriteString(structs.GetErrorMessage());
				oprot.WriteFieldEnd();
			}
			if(structs.GetVersionNumber() != null){
				oprot.WriteFieldBegin("versionNumber");
				oprot.WriteI64((long)structs.GetVersionNumber());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRequestId() != null){
				oprot.WriteFieldBegin("requestId");
				oprot.WriteI64((long)structs.GetRequestId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttributeCategory() != null){
				oprot.WriteFieldBegin("attributeCategory");
				oprot.WriteString(structs.GetAttributeCategory());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute1() != null){
				oprot.WriteFieldBegin("attribute1");
				oprot.WriteString(structs.GetAttribute1());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute2() != null){
				oprot.WriteFieldBegin("attribute2");
				oprot.WriteString(structs.GetAttribute2());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute3() != null){
				oprot.WriteFieldBegin("attribute3");
				oprot.WriteString(structs.GetAttribute3());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute4() != null){
				oprot.WriteFieldBegin("attribute4");
				oprot.WriteString(structs.GetAttribute4());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute5() != null){
				oprot.WriteFieldBegin("attribute5");
				oprot.WriteString(structs.GetAttribute5());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute6() != null){
				oprot.WriteFieldBegin("attribute6");
				oprot.WriteString(structs.GetAttribute6());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute7() != null){
				oprot.WriteFieldBegin("attribute7");
				oprot.WriteString(structs.GetAttribute7());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute8() != null){
				oprot.WriteFieldBegin("attribute8");
				oprot.WriteString(structs.GetAttribute8());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute9() != null){
				oprot.WriteFieldBegin("attribute9");
				oprot.WriteString(structs.GetAttribute9());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAttribute10() != null){
				oprot.WriteFieldBegin("attribute10");
				oprot.WriteString(structs.GetAttribute10());
				oprot.WriteFieldEnd();
			}
			if(structs.GetStoreId() != null){
				oprot.WriteFieldBegin("storeId");
				oprot.WriteString(structs.GetStoreId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetStoreSource() != null){
				oprot.WriteFieldBegin("storeSource");
				oprot.WriteString(structs.GetStoreSource());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSuccessUpdateTime() != null){
				oprot.WriteFieldBegin("successUpdateTime");
				oprot.WriteI64((long)structs.GetSuccessUpdateTime());
				oprot.WriteFieldEnd();
			}
			if(structs.GetExtOrderSn() != null){
				oprot.WriteFieldBegin("extOrderSn");
				oprot.WriteString(structs.GetExtOrderSn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRevFlag() != null){
				oprot.WriteFieldBegin("revFlag");
				oprot.WriteString(structs.GetRevFlag());
				oprot.WriteFieldEnd();
			}
			if(structs.GetParentOrderSn() != null){
				oprot.WriteFieldBegin("parentOrderSn");
				oprot.WriteString(structs.GetParentOrderSn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayClass() != null){
				oprot.WriteFieldBegin("payClass");
				oprot.WriteString(structs.GetPayClass());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPayReceipt() != null){
				oprot.WriteFieldBegin("payReceipt");
				oprot.WriteString(structs.GetPayReceipt());
				oprot.WriteFieldEnd();
			}
			if(structs.GetStoreType() != null){
				oprot.WriteFieldBegin("storeType");
				oprot.WriteString(structs.GetStoreType());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreateTime() != null){
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64((long)structs.GetCreateTime());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreatedBy() != null){
				oprot.WriteFieldBegin("createdBy");
				oprot.WriteString(structs.GetCreatedBy());
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTime() != null){
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64((long)structs.GetUpdateTime());
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdatedBy() != null){
				oprot.WriteFieldBegin("updatedBy");
				oprot.WriteString(structs.GetUpdatedBy());
				oprot.WriteFieldEnd();
			}
			// Written as one byte to match ReadByte in Read. The cast unwraps the nullable value
			// after the null check.
			if(structs.GetIsDeleted() != null){
				oprot.WriteFieldBegin("isDeleted");
				oprot.WriteByte((byte)structs.GetIsDeleted());
				oprot.WriteFieldEnd();
			}
			// Closes the field list after all non-null fields have been written, before
			// WriteStructEnd closes the struct. On the reading side, the list ends where
			// ReadFieldBegin returns null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Called by both Read, after decoding, and Write, before encoding, so a rule placed here
		/// applies in both directions.
		/// </summary>
		public void Validate(ArIntRecInModel bean){
		}
	}
}
