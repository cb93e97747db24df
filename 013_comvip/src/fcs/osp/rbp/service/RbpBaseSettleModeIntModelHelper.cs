/*
 * Serializes a single seventeen-field record bean to and from the OSP protocol. Read opens a
 * struct and loops over fields. Each name from ReadFieldBegin is trimmed and compared against
 * every known name, and the matched value goes to its setter: id is read as a 64-bit integer,
 * everything else as a string. Unknown names are skipped, and a null name ends the loop. Write
 * calls Validate, emits each present field in a fixed order, then writes a field stop and struct
 * end. The response helper calls Read and Write once per list element.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSettleModeIntModelHelper : TBeanSerializer<RbpBaseSettleModeIntModel>
	{
		/// <summary>
		/// The helper holds no fields, so this static instance from getInstance is the one the
		/// response helper uses for every element it reads or writes.
		/// </summary>
		public static RbpBaseSettleModeIntModelHelper OBJ = new RbpBaseSettleModeIntModelHelper();

		public static RbpBaseSettleModeIntModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseSettleModeIntModel structs, Protocol iprot)
		{
			// A null struct name raises OspException before any field is read, leaving the bean
			// untouched.
			String structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					// A null name marks the end of this struct's fields. The name is trimmed again
					// in each comparison below.
					String field = iprot.ReadFieldBegin();
					if (field == null)
					{ 
						break;
					}
					// Stays true unless a branch consumes the value. Exactly one of reading or
					// skipping must happen for each field, or the reader would lose its place in
					// the stream.
					bool isSkip = true;

					// The ifs are independent rather than chained, but since all names differ, at
					// most one matches. A field sent twice overwrites the earlier value: for
					// example, id 5 then id 7 leaves 7.
					if("id".Equals(field.Trim())){
						isSkip = false;
						long? id;
						// The only numeric field; every other branch below reads a string.
						id = iprot.ReadI64();
						structs.SetId(id);
					}
					if("settleModeName".Equals(field.Trim())){
						isSkip = false;
						String settleModeName;
						settleModeName = iprot.ReadString();
						structs.SetSettleModeName(settleModeName);
					}
					if("settleCode".Equals(field.Trim())){
						isSkip = false;
						String settleCode;
						settleCode = iprot.ReadString();
						structs.SetSettleCode(settleCode);
					}
					if("companyCode".Equals(field.Trim())){
						isSkip = false;
						String companyCode;
						companyCode = iprot.ReadString();
						structs.SetCompanyCode(companyCode);
					}
					if("standardCode".Equals(field.Trim())){
						isSkip = false;
						String standardCode;
						standardCode = iprot.ReadString();
						structs.SetStandardCode(standardCode);
					}
					if("processMethodCode".Equals(field.Trim())){
						isSkip = false;
						String processMethodCode;
						processMethodCode = iprot.ReadString();
						structs.SetProcessMethodCode(processMethodCode);
					}
					if("disassembleFlag".Equals(field.Trim())){
						isSkip = false;
						String disassembleFlag;
						disassembleFlag = iprot.ReadString();
						structs.SetDisassembleFlag(disassembleFlag);
					}
					if("writeFlag".Equals(field.Trim())){
						isSkip = false;
						String writeFlag;
						writeFlag = iprot.ReadString();
						structs.SetWriteFlag(writeFlag);
					}
					if("hasTaxFlag".Equals(field.Trim())){
						isSkip = false;
						String hasTaxFlag;
						hasTaxFlag = iprot.ReadString();
						structs.SetHasTaxFlag(hasTaxFlag);
					}
					if("taxCode".Equals(field.Trim())){
						isSkip = false;
						String taxCode;
						taxCode = iprot.ReadString();
						structs.SetTaxCode(taxCode);
					}
					if("taxRate".Equals(field.Trim())){
						isSkip = false;
						String taxRate;
						taxRate = iprot.ReadString();
						structs.SetTaxRate(taxRate);
					}
					if("leastFlag".Equals(field.Trim())){
						isSkip = false;
						String leastFlag;
						leastFlag = iprot.ReadString();
						structs.SetLeastFlag(leastFlag);
					}
					if("payPlanFlag".Equals(field.Trim())){
						isSkip = false;
						String payPlanFlag;
						payPlanFlag = iprot.ReadString();
						structs.SetPayPlanFlag(payPlanFlag);
					}
					if("settleModeDesc".Equals(field.Trim())){
						isSkip = false;
						String settleModeDesc;
						settleModeDesc = iprot.ReadString();
						structs.SetSettleModeDesc(settleModeDesc);
					}
					if("enableFlag".Equals(field.Trim())){
						isSkip = false;
						String enableFlag;
						enableFlag = iprot.ReadString();
						structs.SetEnableFlag(enableFlag);
					}
					if("chargeTimeFlag".Equals(field.Trim())){
						isSkip = false;
						String chargeTimeFlag;
						chargeTimeFlag = iprot.ReadString();
						structs.SetChargeTimeFlag(chargeTimeFlag);
					}
					if("anniversaryFlag".Equals(field.Trim())){
						isSkip = false;
						String anniversaryFlag;
						anniversaryFlag = iprot.ReadString();
						structs.SetAnniversaryFlag(anniversaryFlag);
					}
					// Skipping a field no branch recognised keeps the reader aligned, so a stream
					// carrying extra fields still parses.
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					// Runs for matched and skipped fields alike, closing the field before the next
					// ReadFieldBegin.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				// Validate runs only after the whole struct has been consumed, so it sees every
				// field that was present.
				Validate(structs);
			}
			else
			{
				throw new OspException();
			}
		}

		public void Write(RbpBaseSettleModeIntModel structs, Protocol oprot)
		{
			// Validate runs before anything is written, so an exception from it leaves no partial
			// struct in the output.
			Validate(structs);
			oprot.WriteStructBegin();

			// The id is written only when it has a value. An id of 0 is still written, whereas
			// null leaves the field out.
			if(structs.GetId().HasValue){
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}

			// Each string field follows the same rule: null leaves the field out, while any
			// non-null value, even an empty one, is written under its name.
			if (structs.GetSettleModeName() != null) {
				oprot.WriteFieldBegin("settleModeName");
				oprot.WriteString(structs.GetSettleModeName());
				oprot.WriteFieldEnd();
			}

			if (structs.GetSettleCode() != null) {
				oprot.WriteFieldBegin("settleCode");
				oprot.WriteString(structs.GetSettleCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetCompanyCode() != null) {
				oprot.WriteFieldBegin("companyCode");
				oprot.WriteString(structs.GetCompanyCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetStandardCode() != null) {
				oprot.WriteFieldBegin("standardCode");
				oprot.WriteString(structs.GetStandardCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetProcessMethodCode() != null) {
				oprot.WriteFieldBegin("processMethodCode");
				oprot.WriteString(structs.GetProcessMethodCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetDisassembleFlag() != null) {
				oprot.WriteFieldBegin("disassembleFlag");
				oprot.WriteString(structs.GetDisassembleFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetWriteFlag() != null) {
				oprot.WriteFieldBegin("writeFlag");
				oprot.WriteString(structs.GetWriteFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetHasTaxFlag() != null) {
				oprot.WriteFieldBegin("hasTaxFlag");
				oprot.WriteString(structs.GetHasTaxFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetTaxCode() != null) {
				oprot.WriteFieldBegin("taxCode");
				oprot.WriteString(structs.GetTaxCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetTaxRate() != null) {
				oprot.WriteFieldBegin("taxRate");
				oprot.WriteString(structs.GetTaxRate());
				oprot.WriteFieldEnd();
			}

			if (structs.GetLeastFlag() != null) {
				oprot.WriteFieldBegin("leastFlag");
				oprot.WriteString(structs.GetLeastFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetPayPlanFlag() != null) {
				oprot.WriteFieldBegin("payPlanFlag");
				oprot.WriteString(structs.GetPayPlanFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetSettleModeDesc() != null) {
				oprot.WriteFieldBegin("settleModeDesc");
				oprot.WriteString(structs.GetSettleModeDesc());
				oprot.WriteFieldEnd();
			}

			if (structs.GetEnableFlag() != null) {
				oprot.WriteFieldBegin("enableFlag");
				oprot.WriteString(structs.GetEnableFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetChargeTimeFlag() != null) {
				oprot.WriteFieldBegin("chargeTimeFlag");
				oprot.WriteString(structs.GetChargeTimeFlag());
				oprot.WriteFieldEnd();
			}

			if (structs.GetAnniversaryFlag() != null) {
				oprot.WriteFieldBegin("anniversaryFlag");
				oprot.WriteString(structs.GetAnniversaryFlag());
				oprot.WriteFieldEnd();
			}

			// Closes the field sequence. Read matches by name, so the order of the fields above
			// does not matter to it.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseSettleModeIntModel bean)
		{

		}
	}
}
