/*
 * Serializes ApVendorListModel to and from the Osp protocol by field name. Read accepts vendorId,
 * vendorCode, vendorName and vatRegistrationNum in any order, skips unknown fields, and throws
 * OspException if no struct can be opened. Write emits the fields in a fixed order and throws
 * ArgumentException when any field except vatRegistrationNum is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.ebs.ap.service
{
	/// <summary>
	/// 供应商基础信息
	/// </summary>
	public class ApVendorListModelHelper : TBeanSerializer<ApVendorListModel>
	{
		public static ApVendorListModelHelper OBJ = new ApVendorListModelHelper();

		public static ApVendorListModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(ApVendorListModel structs, Protocol iprot)
		{
			string structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				string schemeField;
				while (true)
				{
					schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) {
						break;
					}

					bool isset = true;
					if ("vendorId".Equals(schemeField.Trim()))
					{
						isset = false;
						// vendorId is read as a plain long and widened to long? by the setter, so
						// after Read it is null only if the field never arrived.
						long vendorId = iprot.ReadI64();
						structs.SetVendorId(vendorId);
					}
					if ("vendorCode".Equals(schemeField.Trim()))
					{
						isset = false;
						string vendorCode = iprot.ReadString();
						structs.SetVendorCode(vendorCode);
					}
					if ("vendorName".Equals(schemeField.Trim()))
					{
						isset = false;
						string vendorName = iprot.ReadString();
						structs.SetVendorName(vendorName);
					}
					if ("vatRegistrationNum".Equals(schemeField.Trim()))
					{
						isset = false;
						string vatRegistrationNum = iprot.ReadString();
						structs.SetVatRegistrationNum(vatRegistrationNum);
					}
					if (isset)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}
			else
			{
				throw new Osp.Sdk.Exception.OspException();
			}
		}

		public void Write(ApVendorListModel structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			// vendorId is required on write even though Read accepts a stream without it. A model
			// read from such a stream can be written again only after its id is set.
			if (structs.GetVendorId() != null) {
				oprot.WriteFieldBegin("vendorId");
				oprot.WriteI64((long)structs.GetVendorId());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorId can not be null!");
			}
			if (structs.GetVendorCode() != null) {
				oprot.WriteFieldBegin("vendorCode");
				oprot.WriteString(structs.GetVendorCode());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorCode can not be null!");
			}
			if (structs.GetVendorName() != null) {
				oprot.WriteFieldBegin("vendorName");
				oprot.WriteString(structs.GetVendorName());
				oprot.WriteFieldEnd();
			} else {
				throw new ArgumentException("vendorName can not be null!");
			}
			if (structs.GetVatRegistrationNum() != null) {
				oprot.WriteFieldBegin("vatRegistrationNum");
				oprot.WriteString(structs.GetVatRegistrationNum());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ApVendorListModel bean)
		{
		}

	}

}
