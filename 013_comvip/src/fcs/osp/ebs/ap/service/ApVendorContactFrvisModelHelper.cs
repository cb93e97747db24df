/*
 * Converts ApVendorContactFrvisModel to and from an OSP Protocol stream, keyed by field name. Read
 * walks the incoming struct one field at a time. It trims each name, matches it against a fixed
 * list, decodes the value and stores it through the model's setter. Write emits the non-null
 * fields in a fixed order and ends with a stop marker. Strings travel as protocol strings, the
 * audit ids as 64-bit integers, and creationDate and lastUpdateDate as 64-bit values converted
 * through TimeUtil.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service
{
	/// <summary>
	/// Serializer for the Frvis contact model. It declares no instance fields, so each call works
	/// only on the model and protocol passed in.
	/// </summary>
	public class ApVendorContactFrvisModelHelper : TBeanSerializer<ApVendorContactFrvisModel>
	{
		/// <summary>
		/// Shared instance returned by getInstance. The field is public and not readonly, so any
		/// assignment to OBJ changes what every later getInstance call returns.
		/// </summary>
		public static ApVendorContactFrvisModelHelper OBJ = new ApVendorContactFrvisModelHelper();

		public static ApVendorContactFrvisModelHelper getInstance()
		{
			return OBJ;
		}

		/// <summary>
		/// Fills an existing model in place rather than creating one. Fields missing from the
		/// stream keep whatever value structs already held. A name that appears twice ends with its
		/// last value, because the setter runs again on the second match. Read does not require any
		/// field to be present, so a model read without vendorCode comes back without error and
		/// only fails later, when Write is called on it.
		/// </summary>
		public void Read(ApVendorContactFrvisModel structs, Protocol iprot)
		{
			// A null struct header means there is no struct to read; the else branch throws
			// OspException before any setter has run.
			string schemeStruct = iprot.ReadStructBegin();
			if (null != schemeStruct)
			{
				// The loop consumes exactly one field per pass: begin, value (by setter or by
				// skip), then end.
				while (true)
				{
					// ReadFieldBegin yielding null is the only way out of this loop and marks the
					// end of the struct's fields.
					string schemeField = iprot.ReadFieldBegin();
					if (null == schemeField)
					{ 
						break;
					}
					// Names are trimmed but compared case-sensitively with string.Equals. So "
					// phone " matches phone, while "Phone" matches nothing and falls through to
					// the skip branch.
					string _name = schemeField.Trim();
					// flag starts true and is cleared by whichever branch matches. The branches
					// are separate ifs, not else-if, but since every listed name is distinct, at
					// most one of them can fire for a given field.
					bool flag = true;
				    if ("vendorSeqId".Equals(_name))
	                {
	                    flag = false;
						string param_vendorSeqId;
						// Each string field is read once with ReadString and handed straight to
						// its setter. The cast only fixes the static type, and the value is stored
						// unchanged.
						param_vendorSeqId = (string)iprot.ReadString();
						structs.SetVendorSeqId(param_vendorSeqId);
	                }
				    if ("sourceCode".Equals(_name))
	                {
	                    flag = false;
						string param_sourceCode;
						param_sourceCode = (string)iprot.ReadString();
						structs.SetSourceCode(param_sourceCode);
	                }
				    if ("vendorCode".Equals(_name))
	                {
	                    flag = false;
						string param_vendorCode;
						param_vendorCode = (string)iprot.ReadString();
						structs.SetVendorCode(param_vendorCode);
	                }
				    if ("contactId".Equals(_name))
	                {
	                    flag = false;
						string param_contactId;
						param_contactId = (string)iprot.ReadString();
						structs.SetContactId(param_contactId);
	                }
				    if ("department".Equals(_name))
	                {
	                    flag = false;
						string param_department;
						param_department = (string)iprot.ReadString();
						structs.SetDepartment(param_department);
	                }
				    if ("contactName".Equals(_name))
	                {
	                    flag = false;
						string param_contactName;
						param_contactName = (string)iprot.ReadString();
						structs.SetContactName(param_contactName);
	                }
				    if ("areaCode".Equals(_name))
	                {
	                    flag = false;
						string param_areaCode;
						param_areaCode = (string)iprot.ReadString();
						structs.SetAreaCode(param_areaCode);
	                }
				    if ("phone".Equals(_name))
	                {
	                    flag = false;
						string param_phone;
						param_phone = (string)iprot.ReadString();
						structs.SetPhone(param_phone);
	                }
				    if ("emailAddress".Equals(_name))
	                {
	                    flag = false;
						string param_emailAddress;
						param_emailAddress = (string)iprot.ReadString();
						structs.SetEmailAddress(param_emailAddress);
	                }
				    // invalidDate travels as a plain string. creationDate and lastUpdateDate below
				    // are instead read as 64-bit values and converted to DateTime.
				    if ("invalidDate".Equals(_name))
	                {
	                    flag = false;
						string param_invalidDate;
						param_invalidDate = (string)iprot.ReadString();
						structs.SetInvalidDate(param_invalidDate);
	                }
				    // segment1 through segment20 and attribute1 through attribute10 share
				    // identical handling. Adding another field of this kind needs both a branch
				    // here and a matching block in Write, or the value will be skipped on read or
				    // dropped on write.
				    if ("segment1".Equals(_name))
	                {
	                    flag = false;
						string param_segment1;
						param_segment1 = (string)iprot.ReadString();
						structs.SetSegment1(param_segment1);
	                }
				    if ("segment2".Equals(_name))
	                {
	                    flag = false;
						string param_segment2;
						param_segment2 = (string)iprot.ReadString();
						structs.SetSegment2(param_segment2);
	                }
				    if ("segment3".Equals(_name))
	                {
	                    flag = false;
						string param_segment3;
						param_segment3 = (string)iprot.ReadString();
						structs.SetSegment3(param_segment3);
	                }
				    if ("segment4".Equals(_name))
	                {
	                    flag = false;
						string param_segment4;
						param_segment4 = (string)iprot.ReadString();
						structs.SetSegment4(param_segment4);
	                }
				    if ("segment5".Equals(_name))
	                {
	                    flag = false;
						string param_segment5;
						param_segment5 = (string)iprot.ReadString();
						structs.SetSegment5(param_segment5);
	                }
				    if ("segment6".Equals(_name))
	                {
	                    flag = false;
						string param_segment6;
						param_segment6 = (string)iprot.ReadString();
						structs.SetSegment6(param_segment6);
	                }
				    if ("segment7".Equals(_name))
	                {
	                    flag = false;
						string param_segment7;
						param_segment7 = (string)iprot.ReadString();
						structs.SetSegment7(param_segment7);
	                }
				    if ("segment8".Equals(_name))
	                {
	                    flag = false;
						string param_segment8;
						param_segment8 = (string)iprot.ReadString();
						structs.SetSegment8(param_segment8);
	                }
				    if ("segment9".Equals(_name))
	                {
	                    flag = false;
						string param_segment9;
						param_segment9 = (string)iprot.ReadString();
						structs.SetSegment9(param_segment9);
	                }
				    if ("segment10".Equals(_name))
	                {
	                    flag = false;
						string param_segment10;
						param_segment10 = (string)iprot.ReadString();
						structs.SetSegment10(param_segment10);
	                }
				    if ("segment11".Equals(_name))
	                {
	                    flag = false;
						string param_segment11;
						param_segment11 = (string)iprot.ReadString();
						structs.SetSegment11(param_segment11);
	                }
				    if ("segment12".Equals(_name))
	                {
	                    flag = false;
						string param_segment12;
						param_segment12 = (string)iprot.ReadString();
						structs.SetSegment12(param_segment12);
	                }
				    if ("segment13".Equals(_name))
	                {
	                    flag = false;
						string param_segment13;
						param_segment13 = (string)iprot.ReadString();
						structs.SetSegment13(param_segment13);
	                }
				    if ("segment14".Equals(_name))
	                {
	                    flag = false;
						string param_segment14;
						param_segment14 = (string)iprot.ReadString();
						structs.SetSegment14(param_segment14);
	                }
				    if ("segment15".Equals(_name))
	                {
	                    flag = false;
						string param_segment15;
						param_segment15 = (string)iprot.ReadString();
						structs.SetSegment15(param_segment15);
	                }
				    if ("segment16".Equals(_name))
	                {
	                    flag = false;
						string param_segment16;
						param_segment16 = (string)iprot.ReadString();
						structs.SetSegment16(param_segment16);
	                }
				    if ("segment17".Equals(_name))
	                {
	                    flag = false;
						string param_segment17;
						param_segment17 = (string)iprot.ReadString();
						structs.SetSegment17(param_segment17);
	                }
				    if ("segment18".Equals(_name))
	                {
	                    flag = false;
						string param_segment18;
						param_segment18 = (string)iprot.ReadString();
						structs.SetSegment18(param_segment18);
	                }
				    if ("segment19".Equals(_name))
	                {
	                    flag = false;
						string param_segment19;
						param_segment19 = (string)iprot.ReadString();
						structs.SetSegment19(param_segment19);
	                }
				    if ("segment20".Equals(_name))
	                {
	                    flag = false;
						string param_segment20;
						param_segment20 = (string)iprot.ReadString();
						structs.SetSegment20(param_segment20);
	                }
				    // attributeCategory is just another optional string; nothing in Read ties it
				    // to the attribute fields that follow.
				    if ("attributeCategory".Equals(_name))
	                {
	                    flag = false;
						string param_attributeCategory;
						param_attributeCategory = (string)iprot.ReadString();
						structs.SetAttributeCategory(param_attributeCategory);
	                }
				    if ("attribute1".Equals(_name))
	                {
	                    flag = false;
						string param_attribute1;
						param_attribute1 = (string)iprot.ReadString();
						structs.SetAttribute1(param_attribute1);
	                }
				    if ("attribute2".Equals(_name))
	                {
	                    flag = false;
						string param_attribute2;
						param_attribute2 = (string)iprot.ReadString();
						structs.SetAttribute2(param_attribute2);
	                }
				    if ("attribute3".Equals(_name))
	                {
	                    flag = false;
						string param_attribute3;
						param_attribute3 = (string)iprot.ReadString();
						structs.SetAttribute3(param_attribute3);
	                }
				    if ("attribute4".Equals(_name))
	                {
	                    flag = false;
						string param_attribute4;
						param_attribute4 = (string)iprot.ReadString();
						structs.SetAttribute4(param_attribute4);
	                }
				    if ("attribute5".Equals(_name))
	                {
	                    flag = false;
						string param_attribute5;
						param_attribute5 = (string)iprot.ReadString();
						structs.SetAttribute5(param_attribute5);
	                }
				    if ("attribute6".Equals(_name))
	                {
	                    flag = false;
						string param_attribute6;
						param_attribute6 = (string)iprot.ReadString();
						structs.SetAttribute6(param_attribute6);
	                }
				    if ("attribute7".Equals(_name))
	                {
	                    flag = false;
						string param_attribute7;
						param_attribute7 = (string)iprot.ReadString();
						structs.SetAttribute7(param_attribute7);
	                }
				    if ("attribute8".Equals(_name))
	                {
	                    flag = false;
						string param_attribute8;
						param_attribute8 = (string)iprot.ReadString();
						structs.SetAttribute8(param_attribute8);
	                }
				    if ("attribute9".Equals(_name))
	                {
	                    flag = false;
						string param_attribute9;
						param_attribute9 = (string)iprot.ReadString();
						structs.SetAttribute9(param_attribute9);
	                }
				    if ("attribute10".Equals(_name))
	                {
	                    flag = false;
						string param_attribute10;
						param_attribute10 = (string)iprot.ReadString();
						structs.SetAttribute10(param_attribute10);
	                }
				    // The wire value is a 64-bit integer turned into a DateTime by
				    // TimeUtil.FromUnixTime. Write uses ToUnixTime on the same field, so the two
				    // conversions must change together or dates will not round-trip.
				    if ("creationDate".Equals(_name))
	                {
	                    flag = false;
						System.DateTime? param_creationDate = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreationDate(param_creationDate);
	                }
				    if ("createdBy".Equals(_name))
	                {
	                    flag = false;
						// createdBy is a nullable long read with ReadI64 here.
						// ApVendorContactModel carries a field of the same name as a string, so
						// the two models disagree on its wire type.
						long? param_createdBy = iprot.ReadI64();
						structs.SetCreatedBy(param_createdBy);
	                }
				    if ("lastUpdatedBy".Equals(_name))
	                {
	                    flag = false;
						long? param_lastUpdatedBy = iprot.ReadI64();
						structs.SetLastUpdatedBy(param_lastUpdatedBy);
	                }
				    if ("lastUpdateDate".Equals(_name))
	                {
	                    flag = false;
						// Same conversion as creationDate; the two date fields are the only ones
						// in this model that pass through TimeUtil.
						System.DateTime? param_lastUpdateDate = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetLastUpdateDate(param_lastUpdateDate);
	                }
				    if ("lastUpdateLogin".Equals(_name))
	                {
	                    flag = false;
						long? param_lastUpdateLogin = iprot.ReadI64();
						structs.SetLastUpdateLogin(param_lastUpdateLogin);
	                }
				    // requestId is the last recognised name; anything not listed above this point
				    // is handled by the skip branch.
				    if ("requestId".Equals(_name))
	                {
	                    flag = false;
						long? param_requestId = iprot.ReadI64();
						structs.SetRequestId(param_requestId);
	                }
					// Only a name no branch recognised reaches ProtocolUtil.skip. This keeps each
					// field's value handled exactly once, either by a setter or by skip.
					if (flag){
						ProtocolUtil.skip(iprot);
					}
					// ReadFieldEnd closes every field, matched or skipped, before the next
					// ReadFieldBegin.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate runs only after the struct has been fully consumed, including
				// ReadStructEnd.
				Validate(structs);
			}
			else
			{
				// Raised when ReadStructBegin yields null; structs is left exactly as it was
				// passed in.
				throw new OspException();
			}
		}

		/// <summary>
		/// Writes fields in a fixed order; Read does not depend on that order because it matches by
		/// name. The first six fields are required, and a null one throws ArgumentException naming
		/// it. By then WriteStructBegin and any earlier fields have already gone to oprot, so the
		/// stream holds a partial struct with no stop marker.
		/// </summary>
		public void Write(ApVendorContactFrvisModel structs, Protocol oprot)
		{

			Validate(structs);

			oprot.WriteStructBegin();
                // Example: with vendorSeqId and sourceCode set and vendorCode null, two fields are
                // written, and then "vendorCode can not be null!" is thrown before contactId is
                // checked.
                if (null != structs.GetVendorSeqId()) {
 	              oprot.WriteFieldBegin("vendorSeqId"); 
	              oprot.WriteString(structs.GetVendorSeqId());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("vendorSeqId can not be null!"); }
                if (null != structs.GetSourceCode()) {
 	              oprot.WriteFieldBegin("sourceCode"); 
	              oprot.WriteString(structs.GetSourceCode());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("sourceCode can not be null!"); }
                if (null != structs.GetVendorCode()) {
 	              oprot.WriteFieldBegin("vendorCode"); 
	              oprot.WriteString(structs.GetVendorCode());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("vendorCode can not be null!"); }
                if (null != structs.GetContactId()) {
 	              oprot.WriteFieldBegin("contactId"); 
	              oprot.WriteString(structs.GetContactId());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("contactId can not be null!"); }
                if (null != structs.GetDepartment()) {
 	              oprot.WriteFieldBegin("department"); 
	              oprot.WriteString(structs.GetDepartment());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("department can not be null!"); }
                if (null != structs.GetContactName()) {
 	              oprot.WriteFieldBegin("contactName"); 
	              oprot.WriteString(structs.GetContactName());
	              oprot.WriteFieldEnd();
                }
                else {  throw new System.ArgumentException("contactName can not be null!"); }
                // From areaCode onward every field is optional. A null value simply leaves the
                // field out, and a reader then keeps its own value for that field.
                if (null != structs.GetAreaCode()) {
 	              oprot.WriteFieldBegin("areaCode"); 
	              oprot.WriteString(structs.GetAreaCode());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetPhone()) {
 	              oprot.WriteFieldBegin("phone"); 
	              oprot.WriteString(structs.GetPhone());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetEmailAddress()) {
 	              oprot.WriteFieldBegin("emailAddress"); 
	              oprot.WriteString(structs.GetEmailAddress());
	              oprot.WriteFieldEnd();
                }
                // Written as a string, mirroring how Read decodes invalidDate.
                if (null != structs.GetInvalidDate()) {
 	              oprot.WriteFieldBegin("invalidDate"); 
	              oprot.WriteString(structs.GetInvalidDate());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment1()) {
 	              oprot.WriteFieldBegin("segment1"); 
	              oprot.WriteString(structs.GetSegment1());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment2()) {
 	              oprot.WriteFieldBegin("segment2"); 
	              oprot.WriteString(structs.GetSegment2());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment3()) {
 	              oprot.WriteFieldBegin("segment3"); 
	              oprot.WriteString(structs.GetSegment3());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment4()) {
 	              oprot.WriteFieldBegin("segment4"); 
	              oprot.WriteString(structs.GetSegment4());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment5()) {
 	              oprot.WriteFieldBegin("segment5"); 
	              oprot.WriteString(structs.GetSegment5());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment6()) {
 	              oprot.WriteFieldBegin("segment6"); 
	              oprot.WriteString(structs.GetSegment6());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment7()) {
 	              oprot.WriteFieldBegin("segment7"); 
	              oprot.WriteString(structs.GetSegment7());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment8()) {
 	              oprot.WriteFieldBegin("segment8"); 
	              oprot.WriteString(structs.GetSegment8());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment9()) {
 	              oprot.WriteFieldBegin("segment9"); 
	              oprot.WriteString(structs.GetSegment9());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment10()) {
 	              oprot.WriteFieldBegin("segment10"); 
	              oprot.WriteString(structs.GetSegment10());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment11()) {
 	              oprot.WriteFieldBegin("segment11"); 
	              oprot.WriteString(structs.GetSegment11());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment12()) {
 	              oprot.WriteFieldBegin("segment12"); 
	              oprot.WriteString(structs.GetSegment12());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment13()) {
 	              oprot.WriteFieldBegin("segment13"); 
	              oprot.WriteString(structs.GetSegment13());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment14()) {
 	              oprot.WriteFieldBegin("segment14"); 
	              oprot.WriteString(structs.GetSegment14());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment15()) {
 	              oprot.WriteFieldBegin("segment15"); 
	              oprot.WriteString(structs.GetSegment15());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment16()) {
 	              oprot.WriteFieldBegin("segment16"); 
	              oprot.WriteString(structs.GetSegment16());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment17()) {
 	              oprot.WriteFieldBegin("segment17"); 
	              oprot.WriteString(structs.GetSegment17());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment18()) {
 	              oprot.WriteFieldBegin("segment18"); 
	              oprot.WriteString(structs.GetSegment18());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment19()) {
 	              oprot.WriteFieldBegin("segment19"); 
	              oprot.WriteString(structs.GetSegment19());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSegment20()) {
 	              oprot.WriteFieldBegin("segment20"); 
	              oprot.WriteString(structs.GetSegment20());
	              oprot.WriteFieldEnd();
                }
                // The optional strings are written in the same order as their branches in Read,
                // though only the name, not the position, matters to the reader.
                if (null != structs.GetAttributeCategory()) {
 	              oprot.WriteFieldBegin("attributeCategory"); 
	              oprot.WriteString(structs.GetAttributeCategory());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute1()) {
 	              oprot.WriteFieldBegin("attribute1"); 
	              oprot.WriteString(structs.GetAttribute1());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute2()) {
 	              oprot.WriteFieldBegin("attribute2"); 
	              oprot.WriteString(structs.GetAttribute2());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute3()) {
 	              oprot.WriteFieldBegin("attribute3"); 
	              oprot.WriteString(structs.GetAttribute3());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute4()) {
 	              oprot.WriteFieldBegin("attribute4"); 
	              oprot.WriteString(structs.GetAttribute4());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute5()) {
 	              oprot.WriteFieldBegin("attribute5"); 
	              oprot.WriteString(structs.GetAttribute5());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute6()) {
 	              oprot.WriteFieldBegin("attribute6"); 
	              oprot.WriteString(structs.GetAttribute6());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute7()) {
 	              oprot.WriteFieldBegin("attribute7"); 
	              oprot.WriteString(structs.GetAttribute7());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute8()) {
 	              oprot.WriteFieldBegin("attribute8"); 
	              oprot.WriteString(structs.GetAttribute8());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute9()) {
 	              oprot.WriteFieldBegin("attribute9"); 
	              oprot.WriteString(structs.GetAttribute9());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetAttribute10()) {
 	              oprot.WriteFieldBegin("attribute10"); 
	              oprot.WriteString(structs.GetAttribute10());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetCreationDate()) {
 	              oprot.WriteFieldBegin("creationDate"); 
	              // The null check above guarantees that .Value succeeds. ToUnixTime produces the
	              // 64-bit value that FromUnixTime turns back into a DateTime in Read.
	              oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreationDate().Value));
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetCreatedBy()) {
 	              oprot.WriteFieldBegin("createdBy"); 
	              // The cast from long? to long is reached only after the null check, so a value
	              // is always present here.
	              oprot.WriteI64((long) structs.GetCreatedBy());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetLastUpdatedBy()) {
 	              oprot.WriteFieldBegin("lastUpdatedBy"); 
	              oprot.WriteI64((long) structs.GetLastUpdatedBy());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetLastUpdateDate()) {
 	              oprot.WriteFieldBegin("lastUpdateDate"); 
	              oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetLastUpdateDate().Value));
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetLastUpdateLogin()) {
 	              oprot.WriteFieldBegin("lastUpdateLogin"); 
	              oprot.WriteI64((long) structs.GetLastUpdateLogin());
	              oprot.WriteFieldEnd();
                }
                // requestId is the last field written; everything after it closes the struct.
                if (null != structs.GetRequestId()) {
 	              oprot.WriteFieldBegin("requestId"); 
	              oprot.WriteI64((long) structs.GetRequestId());
	              oprot.WriteFieldEnd();
                }
			// WriteFieldStop follows the last field and precedes WriteStructEnd. This mirrors
			// Read, which stops on a null from ReadFieldBegin and then calls ReadStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ApVendorContactFrvisModel bean)
		{
		}
	}
}
