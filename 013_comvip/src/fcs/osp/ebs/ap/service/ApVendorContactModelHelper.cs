/*
 * Converts ApVendorContactModel to and from an OSP Protocol stream, keyed by field name. Read
 * loops over incoming fields, trims each name and stores the decoded value through the matching
 * setter, and any name it does not recognise goes to ProtocolUtil.skip. Write emits the non-null
 * fields in a fixed order, followed by a stop marker and the struct end. No field is required in
 * either direction, so any mix of nulls round-trips.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service
{
	/// <summary>
	/// Serializer for ApVendorContactModel. It declares no instance fields, so the shared instance
	/// can serve every call with only the arguments passed in.
	/// </summary>
	public class ApVendorContactModelHelper : TBeanSerializer<ApVendorContactModel>
	{
		/// <summary>
		/// Public, non-readonly static field returned by getInstance; assigning to it changes the
		/// instance that every later caller receives.
		/// </summary>
		public static ApVendorContactModelHelper OBJ = new ApVendorContactModelHelper();

		public static ApVendorContactModelHelper getInstance()
		{
			return OBJ;
		}

		/// <summary>
		/// Fills structs in place. A field absent from the stream leaves the model's existing value
		/// unchanged, and a repeated name keeps the last value read.
		/// </summary>
		public void Read(ApVendorContactModel structs, Protocol iprot)
		{
			// A null header throws OspException from the else branch before anything in structs is
			// changed.
			string schemeStruct = iprot.ReadStructBegin();
			if (null != schemeStruct)
			{
				while (true)
				{
					// ReadFieldBegin yielding null is the only loop exit and marks the end of the
					// fields.
					string schemeField = iprot.ReadFieldBegin();
					if (null == schemeField)
					{ 
						break;
					}
					// Names are trimmed but matched case-sensitively, so "ContactId" matches
					// nothing and is skipped.
					string _name = schemeField.Trim();
					bool flag = true;
				    // contactId, vendorId and requestId are read as 64-bit integers and stored as
				    // nullable longs.
				    if ("contactId".Equals(_name))
	                {
	                    flag = false;
						long? param_contactId = iprot.ReadI64();
						structs.SetContactId(param_contactId);
	                }
				    if ("vendorId".Equals(_name))
	                {
	                    flag = false;
						long? param_vendorId = iprot.ReadI64();
						structs.SetVendorId(param_vendorId);
	                }
				    // The string fields from locationId through sourceContactId all follow the
				    // same ReadString-then-setter pattern.
				    if ("locationId".Equals(_name))
	                {
	                    flag = false;
						string param_locationId;
						param_locationId = (string)iprot.ReadString();
						structs.SetLocationId(param_locationId);
	                }
				    if ("contactName".Equals(_name))
	                {
	                    flag = false;
						string param_contactName;
						param_contactName = (string)iprot.ReadString();
						structs.SetContactName(param_contactName);
	                }
				    if ("personTitle".Equals(_name))
	                {
	                    flag = false;
						string param_personTitle;
						param_personTitle = (string)iprot.ReadString();
						structs.SetPersonTitle(param_personTitle);
	                }
				    if ("department".Equals(_name))
	                {
	                    flag = false;
						string param_department;
						param_department = (string)iprot.ReadString();
						structs.SetDepartment(param_department);
	                }
				    if ("phoneAreaCode".Equals(_name))
	                {
	                    flag = false;
						string param_phoneAreaCode;
						param_phoneAreaCode = (string)iprot.ReadString();
						structs.SetPhoneAreaCode(param_phoneAreaCode);
	                }
				    if ("phoneNumber".Equals(_name))
	                {
	                    flag = false;
						string param_phoneNumber;
						param_phoneNumber = (string)iprot.ReadString();
						structs.SetPhoneNumber(param_phoneNumber);
	                }
				    if ("phoneExtension".Equals(_name))
	                {
	                    flag = false;
						string param_phoneExtension;
						param_phoneExtension = (string)iprot.ReadString();
						structs.SetPhoneExtension(param_phoneExtension);
	                }
				    if ("emailAddress".Equals(_name))
	                {
	                    flag = false;
						string param_emailAddress;
						param_emailAddress = (string)iprot.ReadString();
						structs.SetEmailAddress(param_emailAddress);
	                }
				    if ("status".Equals(_name))
	                {
	                    flag = false;
						string param_status;
						param_status = (string)iprot.ReadString();
						structs.SetStatus(param_status);
	                }
				    if ("sourceContactId".Equals(_name))
	                {
	                    flag = false;
						string param_sourceContactId;
						param_sourceContactId = (string)iprot.ReadString();
						structs.SetSourceContactId(param_sourceContactId);
	                }
				    if ("requestId".Equals(_name))
	                {
	                    flag = false;
						long? param_requestId = iprot.ReadI64();
						structs.SetRequestId(param_requestId);
	                }
				    // The 64-bit wire value becomes a DateTime through TimeUtil.FromUnixTime;
				    // Write uses ToUnixTime for the same field.
				    if ("createTime".Equals(_name))
	                {
	                    flag = false;
						System.DateTime? param_createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreateTime(param_createTime);
	                }
				    // Read as a string here, while the Frvis contact helper reads a field of the
				    // same name with ReadI64.
				    if ("createdBy".Equals(_name))
	                {
	                    flag = false;
						string param_createdBy;
						param_createdBy = (string)iprot.ReadString();
						structs.SetCreatedBy(param_createdBy);
	                }
				    if ("updateTime".Equals(_name))
	                {
	                    flag = false;
						System.DateTime? param_updateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetUpdateTime(param_updateTime);
	                }
				    if ("updatedBy".Equals(_name))
	                {
	                    flag = false;
						string param_updatedBy;
						param_updatedBy = (string)iprot.ReadString();
						structs.SetUpdatedBy(param_updatedBy);
	                }
					// flag is still true only when no branch above matched, so a recognised field
					// is never skipped as well.
					if (flag){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Runs only after ReadStructEnd, once the whole struct has been consumed.
				Validate(structs);
			}
			else
			{
				throw new OspException();
			}
		}

		/// <summary>
		/// Writes every non-null field in a fixed order and omits the null ones. With nothing
		/// required, a model whose fields are all null produces just the struct begin, the stop
		/// marker and the struct end.
		/// </summary>
		public void Write(ApVendorContactModel structs, Protocol oprot)
		{

			Validate(structs);

			oprot.WriteStructBegin();
                // The null check guarantees that the long cast below has a value to convert.
                if (null != structs.GetContactId()) {
 	              oprot.WriteFieldBegin("contactId"); 
	              oprot.WriteI64((long) structs.GetContactId());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetVendorId()) {
 	              oprot.WriteFieldBegin("vendorId"); 
	              oprot.WriteI64((long) structs.GetVendorId());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetLocationId()) {
 	              oprot.WriteFieldBegin("locationId"); 
	              oprot.WriteString(structs.GetLocationId());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetContactName()) {
 	              oprot.WriteFieldBegin("contactName"); 
	              oprot.WriteString(structs.GetContactName());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetPersonTitle()) {
 	              oprot.WriteFieldBegin("personTitle"); 
	              oprot.WriteString(structs.GetPersonTitle());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetDepartment()) {
 	              oprot.WriteFieldBegin("department"); 
	              oprot.WriteString(structs.GetDepartment());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetPhoneAreaCode()) {
 	              oprot.WriteFieldBegin("phoneAreaCode"); 
	              oprot.WriteString(structs.GetPhoneAreaCode());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetPhoneNumber()) {
 	              oprot.WriteFieldBegin("phoneNumber"); 
	              oprot.WriteString(structs.GetPhoneNumber());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetPhoneExtension()) {
 	              oprot.WriteFieldBegin("phoneExtension"); 
	              oprot.WriteString(structs.GetPhoneExtension());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetEmailAddress()) {
 	              oprot.WriteFieldBegin("emailAddress"); 
	              oprot.WriteString(structs.GetEmailAddress());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetStatus()) {
 	              oprot.WriteFieldBegin("status"); 
	              oprot.WriteString(structs.GetStatus());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetSourceContactId()) {
 	              oprot.WriteFieldBegin("sourceContactId"); 
	              oprot.WriteString(structs.GetSourceContactId());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetRequestId()) {
 	              oprot.WriteFieldBegin("requestId"); 
	              oprot.WriteI64((long) structs.GetRequestId());
	              oprot.WriteFieldEnd();
                }
                // The .Value access is reached only after the null check; the DateTime goes out as
                // ToUnixTime's 64-bit result.
                if (null != structs.GetCreateTime()) {
 	              oprot.WriteFieldBegin("createTime"); 
	              oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetCreatedBy()) {
 	              oprot.WriteFieldBegin("createdBy"); 
	              oprot.WriteString(structs.GetCreatedBy());
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetUpdateTime()) {
 	              oprot.WriteFieldBegin("updateTime"); 
	              oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetUpdateTime().Value));
	              oprot.WriteFieldEnd();
                }
                if (null != structs.GetUpdatedBy()) {
 	              oprot.WriteFieldBegin("updatedBy"); 
	              oprot.WriteString(structs.GetUpdatedBy());
	              oprot.WriteFieldEnd();
                }
			// The stop marker follows the last optional field and precedes WriteStructEnd,
			// matching the end of the field loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ApVendorContactModel bean)
		{
		}
	}
}
