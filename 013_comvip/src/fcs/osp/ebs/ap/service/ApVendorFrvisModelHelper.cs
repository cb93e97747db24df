/*
 * Converts ApVendorFrvisModel objects to and from the Osp protocol, matching each field by its
 * name. Read walks the incoming struct and compares each field name with the model's known
 * properties. It decodes strings, 64-bit integers, TimeUtil-converted dates and two nested lists,
 * and hands each list element to the contact or bank helper's own Read. Write applies the same
 * mapping in reverse, in a fixed order: it leaves out null optional fields and throws for four
 * required ones. Both paths call Validate, and callers reach the helper through the single
 * instance held in OBJ.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service
{
	/// <summary>
	/// 供应商信息同步接口
	/// </summary>
	public class ApVendorFrvisModelHelper : TBeanSerializer<ApVendorFrvisModel>
	{
		/// <summary>
		/// Shared instance returned by getInstance. The class has no other fields, so each Read or
		/// Write call works only on the model and protocol passed in.
		/// </summary>
		public static ApVendorFrvisModelHelper OBJ = new ApVendorFrvisModelHelper();

		/// <summary>
		/// Returns OBJ. Read and Write reach the contact and bank helpers through the same
		/// getInstance pattern.
		/// </summary>
		public static ApVendorFrvisModelHelper getInstance()
		{
			return OBJ;
		}

		/// <summary>
		/// Fills the caller's model from iprot, setting only the properties whose fields appear in
		/// the stream. Properties missing from the stream keep whatever value the model already
		/// had, so a reused model carries its old values into the result. Required fields are not
		/// checked here: a stream without vendorSeqId reads without error and fails only if that
		/// model is later passed to Write.
		/// </summary>
		public void Read(ApVendorFrvisModel structs, Protocol iprot)
		{
			// A null struct name means no struct could be opened. That case goes to the else
			// branch and throws OspException without touching the model.
			string structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				string schemeField;
				while (true)
				{
					// Fields may arrive in any order. A null name from ReadFieldBegin ends the
					// struct and is the loop's only normal exit; an exception from any read also
					// leaves it.
					schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) {
						break;
					}

					// isset starts true and is cleared by whichever branch recognizes the field.
					// If it is still true after all the checks, the value is skipped below so the
					// stream stays aligned for the next field.
					bool isset = true;
					// Names are trimmed before comparison, so a name padded with spaces still
					// matches. The checks are separate ifs rather than else-ifs, but every literal
					// is distinct, so at most one branch runs per field.
					if ("vendorSeqId".Equals(schemeField.Trim()))
					{
						isset = false;
						// vendorSeqId and the other string properties are stored exactly as read,
						// with no length or format check.
						string vendorSeqId = iprot.ReadString();
						structs.SetVendorSeqId(vendorSeqId);
					}
					if ("sourceCode".Equals(schemeField.Trim()))
					{
						isset = false;
						string sourceCode = iprot.ReadString();
						structs.SetSourceCode(sourceCode);
					}
					if ("processFlag".Equals(schemeField.Trim()))
					{
						isset = false;
						string processFlag = iprot.ReadString();
						structs.SetProcessFlag(processFlag);
					}
					if ("vendorName".Equals(schemeField.Trim()))
					{
						isset = false;
						string vendorName = iprot.ReadString();
						structs.SetVendorName(vendorName);
					}
					if ("vendorCode".Equals(schemeField.Trim()))
					{
						isset = false;
						string vendorCode = iprot.ReadString();
						structs.SetVendorCode(vendorCode);
					}
					if ("vatRegistrationNum".Equals(schemeField.Trim()))
					{
						isset = false;
						string vatRegistrationNum = iprot.ReadString();
						structs.SetVatRegistrationNum(vatRegistrationNum);
					}
					if ("goodCategory".Equals(schemeField.Trim()))
					{
						isset = false;
						string goodCategory = iprot.ReadString();
						structs.SetGoodCategory(goodCategory);
					}
					if ("brand".Equals(schemeField.Trim()))
					{
						isset = false;
						string brand = iprot.ReadString();
						structs.SetBrand(brand);
					}
					if ("sellingMode".Equals(schemeField.Trim()))
					{
						isset = false;
						string sellingMode = iprot.ReadString();
						structs.SetSellingMode(sellingMode);
					}
					if ("existReturnRate".Equals(schemeField.Trim()))
					{
						isset = false;
						string existReturnRate = iprot.ReadString();
						structs.SetExistReturnRate(existReturnRate);
					}
					if ("department".Equals(schemeField.Trim()))
					{
						isset = false;
						string department = iprot.ReadString();
						structs.SetDepartment(department);
					}
					if ("payType".Equals(schemeField.Trim()))
					{
						isset = false;
						string payType = iprot.ReadString();
						structs.SetPayType(payType);
					}
					// tBillStartDate and monthlyDate travel as plain strings, unlike creationDate
					// and lastUpdateDate below, so no date conversion is applied to them.
					if ("tBillStartDate".Equals(schemeField.Trim()))
					{
						isset = false;
						string tBillStartDate = iprot.ReadString();
						structs.SetTBillStartDate(tBillStartDate);
					}
					if ("monthlyDate".Equals(schemeField.Trim()))
					{
						isset = false;
						string monthlyDate = iprot.ReadString();
						structs.SetMonthlyDate(monthlyDate);
					}
					if ("actionCode".Equals(schemeField.Trim()))
					{
						isset = false;
						string actionCode = iprot.ReadString();
						structs.SetActionCode(actionCode);
					}
					if ("vendorSiteCode".Equals(schemeField.Trim()))
					{
						isset = false;
						string vendorSiteCode = iprot.ReadString();
						structs.SetVendorSiteCode(vendorSiteCode);
					}
					if ("progressPayRate".Equals(schemeField.Trim()))
					{
						isset = false;
						string progressPayRate = iprot.ReadString();
						structs.SetProgressPayRate(progressPayRate);
					}
					if ("paymentTerm".Equals(schemeField.Trim()))
					{
						isset = false;
						string paymentTerm = iprot.ReadString();
						structs.SetPaymentTerm(paymentTerm);
					}
					if ("isShipSale".Equals(schemeField.Trim()))
					{
						isset = false;
						string isShipSale = iprot.ReadString();
						structs.SetIsShipSale(isShipSale);
					}
					if ("country".Equals(schemeField.Trim()))
					{
						isset = false;
						string country = iprot.ReadString();
						structs.SetCountry(country);
					}
					if ("province".Equals(schemeField.Trim()))
					{
						isset = false;
						string province = iprot.ReadString();
						structs.SetProvince(province);
					}
					if ("city".Equals(schemeField.Trim()))
					{
						isset = false;
						string city = iprot.ReadString();
						structs.SetCity(city);
					}
					if ("officeAddress".Equals(schemeField.Trim()))
					{
						isset = false;
						string officeAddress = iprot.ReadString();
						structs.SetOfficeAddress(officeAddress);
					}
					if ("officePhone".Equals(schemeField.Trim()))
					{
						isset = false;
						string officePhone = iprot.ReadString();
						structs.SetOfficePhone(officePhone);
					}
					// segment1 through segment20 and attribute1 through attribute10 are handled
					// identically: one string each, stored through its own setter.
					if ("segment1".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment1 = iprot.ReadString();
						structs.SetSegment1(segment1);
					}
					if ("segment2".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment2 = iprot.ReadString();
						structs.SetSegment2(segment2);
					}
					if ("segment3".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment3 = iprot.ReadString();
						structs.SetSegment3(segment3);
					}
					if ("segment4".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment4 = iprot.ReadString();
						structs.SetSegment4(segment4);
					}
					if ("segment5".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment5 = iprot.ReadString();
						structs.SetSegment5(segment5);
					}
					if ("segment6".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment6 = iprot.ReadString();
						structs.SetSegment6(segment6);
					}
					if ("segment7".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment7 = iprot.ReadString();
						structs.SetSegment7(segment7);
					}
					if ("segment8".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment8 = iprot.ReadString();
						structs.SetSegment8(segment8);
					}
					if ("segment9".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment9 = iprot.ReadString();
						structs.SetSegment9(segment9);
					}
					if ("segment10".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment10 = iprot.ReadString();
						structs.SetSegment10(segment10);
					}
					if ("segment11".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment11 = iprot.ReadString();
						structs.SetSegment11(segment11);
					}
					if ("segment12".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment12 = iprot.ReadString();
						structs.SetSegment12(segment12);
					}
					if ("segment13".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment13 = iprot.ReadString();
						structs.SetSegment13(segment13);
					}
					if ("segment14".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment14 = iprot.ReadString();
						structs.SetSegment14(segment14);
					}
					if ("segment15".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment15 = iprot.ReadString();
						structs.SetSegment15(segment15);
					}
					if ("segment16".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment16 = iprot.ReadString();
						structs.SetSegment16(segment16);
					}
					if ("segment17".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment17 = iprot.ReadString();
						structs.SetSegment17(segment17);
					}
					if ("segment18".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment18 = iprot.ReadString();
						structs.SetSegment18(segment18);
					}
					if ("segment19".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment19 = iprot.ReadString();
						structs.SetSegment19(segment19);
					}
					if ("segment20".Equals(schemeField.Trim()))
					{
						isset = false;
						string segment20 = iprot.ReadString();
						structs.SetSegment20(segment20);
					}
					if ("attributeCategory".Equals(schemeField.Trim()))
					{
						isset = false;
						string attributeCategory = iprot.ReadString();
						structs.SetAttributeCategory(attributeCategory);
					}
					if ("attribute1".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute1 = iprot.ReadString();
						structs.SetAttribute1(attribute1);
					}
					if ("attribute2".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute2 = iprot.ReadString();
						structs.SetAttribute2(attribute2);
					}
					if ("attribute3".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute3 = iprot.ReadString();
						structs.SetAttribute3(attribute3);
					}
					if ("attribute4".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute4 = iprot.ReadString();
						structs.SetAttribute4(attribute4);
					}
					if ("attribute5".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute5 = iprot.ReadString();
						structs.SetAttribute5(attribute5);
					}
					if ("attribute6".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute6 = iprot.ReadString();
						structs.SetAttribute6(attribute6);
					}
					if ("attribute7".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute7 = iprot.ReadString();
						structs.SetAttribute7(attribute7);
					}
					if ("attribute8".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute8 = iprot.ReadString();
						structs.SetAttribute8(attribute8);
					}
					if ("attribute9".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute9 = iprot.ReadString();
						structs.SetAttribute9(attribute9);
					}
					if ("attribute10".Equals(schemeField.Trim()))
					{
						isset = false;
						string attribute10 = iprot.ReadString();
						structs.SetAttribute10(attribute10);
					}
					if ("creationDate".Equals(schemeField.Trim()))
					{
						isset = false;
						// Date fields arrive as a 64-bit integer and TimeUtil.FromUnixTime turns
						// them into a DateTime. Write applies ToUnixTime to the same fields, so
						// the two conversions must stay paired for a round trip to return the same
						// date.
						DateTime? creationDate = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreationDate(creationDate);
					}
					if ("createdBy".Equals(schemeField.Trim()))
					{
						isset = false;
						// createdBy and the other id fields read a plain long that is stored as
						// long?. After a read they are therefore never null; they stay null only
						// when the field is absent from the stream.
						long? createdBy = iprot.ReadI64();
						structs.SetCreatedBy(createdBy);
					}
					if ("lastUpdatedBy".Equals(schemeField.Trim()))
					{
						isset = false;
						long? lastUpdatedBy = iprot.ReadI64();
						structs.SetLastUpdatedBy(lastUpdatedBy);
					}
					if ("lastUpdateDate".Equals(schemeField.Trim()))
					{
						isset = false;
						DateTime? lastUpdateDate = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetLastUpdateDate(lastUpdateDate);
					}
					if ("lastUpdateLogin".Equals(schemeField.Trim()))
					{
						isset = false;
						long? lastUpdateLogin = iprot.ReadI64();
						structs.SetLastUpdateLogin(lastUpdateLogin);
					}
					if ("requestId".Equals(schemeField.Trim()))
					{
						isset = false;
						long? requestId = iprot.ReadI64();
						structs.SetRequestId(requestId);
					}
					if ("vendorId".Equals(schemeField.Trim()))
					{
						isset = false;
						long? vendorId = iprot.ReadI64();
						structs.SetVendorId(vendorId);
					}
					if ("vendorSiteId".Equals(schemeField.Trim()))
					{
						isset = false;
						long? vendorSiteId = iprot.ReadI64();
						structs.SetVendorSiteId(vendorSiteId);
					}
					if ("vendorContact".Equals(schemeField.Trim()))
					{
						isset = false;
						// vendorContact is rebuilt as a new list each time the field appears,
						// replacing any list the model held before.
						List<ApVendorContactFrvisModel> vendorContact = new List<ApVendorContactFrvisModel>();
						// No element count is taken from ReadListBegin; the loop below decides
						// where the list ends.
						iprot.ReadListBegin();
						// Each pass reads one contact through its helper. The loop ends only when
						// that Read throws. The exception is swallowed, the partly built element
						// is not added, and reading continues with ReadListEnd.
						while (true) {
							try
							{
								ApVendorContactFrvisModel _item76;
								_item76 = new ApVendorContactFrvisModel();
								// ApVendorContactFrvisModelHelper decodes each nested contact
								// struct entirely, reading from the current position of the same
								// iprot.
								ApVendorContactFrvisModelHelper.getInstance().Read(_item76, iprot);
								vendorContact.Add(_item76);
							}
							catch (Exception) 
							{
								break;
							}
						}
						// ReadListEnd runs after the loop exits, closing out the list in the
						// stream before the populated list is stored on the model.
						iprot.ReadListEnd();
						structs.SetVendorContact(vendorContact);
					}
					// vendorBank follows the same pattern as vendorContact:
					// ApVendorBankFrvisModelHelper decodes each element, and a throw from its Read
					// ends the list.
					if ("vendorBank".Equals(schemeField.Trim()))
					{
						isset = false;
						List<ApVendorBankFrvisModel> vendorBank = new List<ApVendorBankFrvisModel>();
						iprot.ReadListBegin();
						while (true) {
							try
							{
								ApVendorBankFrvisModel _item77;
								_item77 = new ApVendorBankFrvisModel();
								ApVendorBankFrvisModelHelper.getInstance().Read(_item77, iprot);
								vendorBank.Add(_item77);
							}
							catch (Exception) 
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetVendorBank(vendorBank);
					}
					// An unrecognized field name falls through every branch. ProtocolUtil.skip
					// consumes its value so the next ReadFieldBegin starts at a field boundary.
					if (isset)
					{
						ProtocolUtil.skip(iprot);
					}
					// ReadFieldEnd is called for every field, matched or skipped, so each
					// ReadFieldBegin is paired with an end.
					iprot.ReadFieldEnd();
				}
				// Validate runs only after the whole struct has been consumed, so it sees the
				// model with every field the stream supplied.
				iprot.ReadStructEnd();
				Validate(structs);
			}
			else
			{
				throw new Osp.Sdk.Exception.OspException();
			}
		}

		/// <summary>
		/// Writes the model to oprot in a fixed order, from vendorSeqId first to vendorBank last,
		/// whatever order Read accepted. Null optional fields are left out entirely rather than
		/// written as empty values. Four fields are required: vendorSeqId, sourceCode, vendorName
		/// and vendorCode. A null in any of them throws ArgumentException partway through, after
		/// WriteStructBegin and any earlier fields have already gone to oprot.
		/// </summary>
		public void Write(ApVendorFrvisModel structs, Protocol oprot)
		{
			// Validate runs before anything is written, so an exception from it leaves oprot
			// untouched.
			Validate(structs);

			oprot.WriteStructBegin();
			// A required field: a null here throws instead of being omitted, unlike processFlag
			// just after it. For example, a model with only vendorName and vendorCode set fails at
			// this check, before sourceCode is examined.
			if (structs.GetVendorSeqId() != null) {
				oprot.WriteFieldBegin("vendorSeqId");
				oprot.WriteString(structs.GetVendorSeqId());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorSeqId can not be null!");
			}
			if (structs.GetSourceCode() != null) {
				oprot.WriteFieldBegin("sourceCode");
				oprot.WriteString(structs.GetSourceCode());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("sourceCode can not be null!");
			}
			// processFlag sits between required fields but is optional; a null here produces no
			// field at all.
			if (structs.GetProcessFlag() != null) {
				oprot.WriteFieldBegin("processFlag");
				oprot.WriteString(structs.GetProcessFlag());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVendorName() != null) {
				oprot.WriteFieldBegin("vendorName");
				oprot.WriteString(structs.GetVendorName());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorName can not be null!");
			}
			if (structs.GetVendorCode() != null) {
				oprot.WriteFieldBegin("vendorCode");
				oprot.WriteString(structs.GetVendorCode());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorCode can not be null!");
			}
			if (structs.GetVatRegistrationNum() != null) {
				oprot.WriteFieldBegin("vatRegistrationNum");
				oprot.WriteString(structs.GetVatRegistrationNum());
				oprot.WriteFieldEnd();
			}
			if (structs.GetGoodCategory() != null) {
				oprot.WriteFieldBegin("goodCategory");
				oprot.WriteString(structs.GetGoodCategory());
				oprot.WriteFieldEnd();
			}
			if (structs.GetBrand() != null) {
				oprot.WriteFieldBegin("brand");
				oprot.WriteString(structs.GetBrand());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSellingMode() != null) {
				oprot.WriteFieldBegin("sellingMode");
				oprot.WriteString(structs.GetSellingMode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetExistReturnRate() != null) {
				oprot.WriteFieldBegin("existReturnRate");
				oprot.WriteString(structs.GetExistReturnRate());
				oprot.WriteFieldEnd();
			}
			if (structs.GetDepartment() != null) {
				oprot.WriteFieldBegin("department");
				oprot.WriteString(structs.GetDepartment());
				oprot.WriteFieldEnd();
			}
			if (structs.GetPayType() != null) {
				oprot.WriteFieldBegin("payType");
				oprot.WriteString(structs.GetPayType());
				oprot.WriteFieldEnd();
			}
			if (structs.GetTBillStartDate() != null) {
				oprot.WriteFieldBegin("tBillStartDate");
				oprot.WriteString(structs.GetTBillStartDate());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMonthlyDate() != null) {
				oprot.WriteFieldBegin("monthlyDate");
				oprot.WriteString(structs.GetMonthlyDate());
				oprot.WriteFieldEnd();
			}
			if (structs.GetActionCode() != null) {
				oprot.WriteFieldBegin("actionCode");
				oprot.WriteString(structs.GetActionCode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVendorSiteCode() != null) {
				oprot.WriteFieldBegin("vendorSiteCode");
				oprot.WriteString(structs.GetVendorSiteCode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetProgressPayRate() != null) {
				oprot.WriteFieldBegin("progressPayRate");
				oprot.WriteString(structs.GetProgressPayRate());
				oprot.WriteFieldEnd();
			}
			if (structs.GetPaymentTerm() != null) {
				oprot.WriteFieldBegin("paymentTerm");
				oprot.WriteString(structs.GetPaymentTerm());
				oprot.WriteFieldEnd();
			}
			if (structs.GetIsShipSale() != null) {
				oprot.WriteFieldBegin("isShipSale");
				oprot.WriteString(structs.GetIsShipSale());
				oprot.WriteFieldEnd();
			}
			if (structs.GetCountry() != null) {
				oprot.WriteFieldBegin("country");
				oprot.WriteString(structs.GetCountry());
				oprot.WriteFieldEnd();
			}
			if (structs.GetProvince() != null) {
				oprot.WriteFieldBegin("province");
				oprot.WriteString(structs.GetProvince());
				oprot.WriteFieldEnd();
			}
			if (structs.GetCity() != null) {
				oprot.WriteFieldBegin("city");
				oprot.WriteString(structs.GetCity());
				oprot.WriteFieldEnd();
			}
			if (structs.GetOfficeAddress() != null) {
				oprot.WriteFieldBegin("officeAddress");
				oprot.WriteString(structs.GetOfficeAddress());
				oprot.WriteFieldEnd();
			}
			if (structs.GetOfficePhone() != null) {
				oprot.WriteFieldBegin("officePhone");
				oprot.WriteString(structs.GetOfficePhone());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment1() != null) {
				oprot.WriteFieldBegin("segment1");
				oprot.WriteString(structs.GetSegment1());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment2() != null) {
				oprot.WriteFieldBegin("segment2");
				oprot.WriteString(structs.GetSegment2());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment3() != null) {
				oprot.WriteFieldBegin("segment3");
				oprot.WriteString(structs.GetSegment3());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment4() != null) {
				oprot.WriteFieldBegin("segment4");
				oprot.WriteString(structs.GetSegment4());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment5() != null) {
				oprot.WriteFieldBegin("segment5");
				oprot.WriteString(structs.GetSegment5());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment6() != null) {
				oprot.WriteFieldBegin("segment6");
				oprot.WriteString(structs.GetSegment6());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment7() != null) {
				oprot.WriteFieldBegin("segment7");
				oprot.WriteString(structs.GetSegment7());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment8() != null) {
				oprot.WriteFieldBegin("segment8");
				oprot.WriteString(structs.GetSegment8());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment9() != null) {
				oprot.WriteFieldBegin("segment9");
				oprot.WriteString(structs.GetSegment9());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment10() != null) {
				oprot.WriteFieldBegin("segment10");
				oprot.WriteString(structs.GetSegment10());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment11() != null) {
				oprot.WriteFieldBegin("segment11");
				oprot.WriteString(structs.GetSegment11());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment12() != null) {
				oprot.WriteFieldBegin("segment12");
				oprot.WriteString(structs.GetSegment12());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment13() != null) {
				oprot.WriteFieldBegin("segment13");
				oprot.WriteString(structs.GetSegment13());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment14() != null) {
				oprot.WriteFieldBegin("segment14");
				oprot.WriteString(structs.GetSegment14());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment15() != null) {
				oprot.WriteFieldBegin("segment15");
				oprot.WriteString(structs.GetSegment15());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment16() != null) {
				oprot.WriteFieldBegin("segment16");
				oprot.WriteString(structs.GetSegment16());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment17() != null) {
				oprot.WriteFieldBegin("segment17");
				oprot.WriteString(structs.GetSegment17());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment18() != null) {
				oprot.WriteFieldBegin("segment18");
				oprot.WriteString(structs.GetSegment18());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment19() != null) {
				oprot.WriteFieldBegin("segment19");
				oprot.WriteString(structs.GetSegment19());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSegment20() != null) {
				oprot.WriteFieldBegin("segment20");
				oprot.WriteString(structs.GetSegment20());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttributeCategory() != null) {
				oprot.WriteFieldBegin("attributeCategory");
				oprot.WriteString(structs.GetAttributeCategory());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute1() != null) {
				oprot.WriteFieldBegin("attribute1");
				oprot.WriteString(structs.GetAttribute1());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute2() != null) {
				oprot.WriteFieldBegin("attribute2");
				oprot.WriteString(structs.GetAttribute2());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute3() != null) {
				oprot.WriteFieldBegin("attribute3");
				oprot.WriteString(structs.GetAttribute3());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute4() != null) {
				oprot.WriteFieldBegin("attribute4");
				oprot.WriteString(structs.GetAttribute4());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute5() != null) {
				oprot.WriteFieldBegin("attribute5");
				oprot.WriteString(structs.GetAttribute5());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute6() != null) {
				oprot.WriteFieldBegin("attribute6");
				oprot.WriteString(structs.GetAttribute6());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute7() != null) {
				oprot.WriteFieldBegin("attribute7");
				oprot.WriteString(structs.GetAttribute7());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute8() != null) {
				oprot.WriteFieldBegin("attribute8");
				oprot.WriteString(structs.GetAttribute8());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute9() != null) {
				oprot.WriteFieldBegin("attribute9");
				oprot.WriteString(structs.GetAttribute9());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttribute10() != null) {
				oprot.WriteFieldBegin("attribute10");
				oprot.WriteString(structs.GetAttribute10());
				oprot.WriteFieldEnd();
			}
			// The DateTime? is cast to DateTime only after the null check, so the cast cannot
			// throw. TimeUtil.ToUnixTime turns it into the 64-bit value that Read converts back.
			if (structs.GetCreationDate() != null) {
				oprot.WriteFieldBegin("creationDate");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetCreationDate()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetCreatedBy() != null) {
				oprot.WriteFieldBegin("createdBy");
				// The id fields follow the same pattern: each long? is unwrapped by a cast only
				// once it is known to be non-null.
				oprot.WriteI64((long)structs.GetCreatedBy());
				oprot.WriteFieldEnd();
			}
			if (structs.GetLastUpdatedBy() != null) {
				oprot.WriteFieldBegin("lastUpdatedBy");
				oprot.WriteI64((long)structs.GetLastUpdatedBy());
				oprot.WriteFieldEnd();
			}
			if (structs.GetLastUpdateDate() != null) {
				oprot.WriteFieldBegin("lastUpdateDate");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetLastUpdateDate()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetLastUpdateLogin() != null) {
				oprot.WriteFieldBegin("lastUpdateLogin");
				oprot.WriteI64((long)structs.GetLastUpdateLogin());
				oprot.WriteFieldEnd();
			}
			if (structs.GetRequestId() != null) {
				oprot.WriteFieldBegin("requestId");
				oprot.WriteI64((long)structs.GetRequestId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVendorId() != null) {
				oprot.WriteFieldBegin("vendorId");
				oprot.WriteI64((long)structs.GetVendorId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVendorSiteId() != null) {
				oprot.WriteFieldBegin("vendorSiteId");
				oprot.WriteI64((long)structs.GetVendorSiteId());
				oprot.WriteFieldEnd();
			}
			// A null contact list leaves the field out. An empty list still writes the field, with
			// a list begin and end and no elements between them.
			if (structs.GetVendorContact() != null) {
				oprot.WriteFieldBegin("vendorContact");
				// WriteListBegin is given no element count, and Read does not use one either.
				oprot.WriteListBegin();
				foreach (ApVendorContactFrvisModel _item78 in structs.GetVendorContact())
				{
					// Each contact is written through the contact helper's own Write, so an
					// exception there stops this write partway through the list.
					ApVendorContactFrvisModelHelper.getInstance().Write(_item78, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// vendorBank is written the same way, through ApVendorBankFrvisModelHelper.
			if (structs.GetVendorBank() != null) {
				oprot.WriteFieldBegin("vendorBank");
				oprot.WriteListBegin();
				foreach (ApVendorBankFrvisModel _item79 in structs.GetVendorBank())
				{
					ApVendorBankFrvisModelHelper.getInstance().Write(_item79, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop closes the field sequence before the struct end. The Read loop above
			// stops when ReadFieldBegin returns null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Called by Read after decoding and by Write before encoding. Its body holds no checks, so
		/// the null checks in Write are the only field rules this class applies.
		/// </summary>
		public void Validate(ApVendorFrvisModel bean)
		{
		}

	}

}
