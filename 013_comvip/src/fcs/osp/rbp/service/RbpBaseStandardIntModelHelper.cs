/*
 * Reads and writes the three-field standard bean over the OSP protocol. Read trims each field name
 * and matches it: id is read as a 64-bit integer, the code and name as strings, and anything else
 * is skipped. Reading stops when ReadFieldBegin returns null. Write emits only the non-null
 * fields, then a field stop. The standard response helper calls both once per list element.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseStandardIntModelHelper : TBeanSerializer<RbpBaseStandardIntModel>
	{
		public static RbpBaseStandardIntModelHelper OBJ = new RbpBaseStandardIntModelHelper();

		public static RbpBaseStandardIntModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseStandardIntModel structs, Protocol iprot)
		{
			// A null struct name raises OspException before any field is read.
			String structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null)
					{ 
						break;
					}
					bool isSkip = true;

					// Names are trimmed before comparison. A field repeated in the stream
					// overwrites the value set by its earlier occurrence.
					if("id".Equals(field.Trim())){
						isSkip = false;
						long? id;
						id = iprot.ReadI64();
						structs.SetId(id);
					}
					if("standardCode".Equals(field.Trim())){
						isSkip = false;
						String standardCode;
						standardCode = iprot.ReadString();
						structs.SetStandardCode(standardCode);
					}
					if("standardName".Equals(field.Trim())){
						isSkip = false;
						String standardName;
						standardName = iprot.ReadString();
						structs.SetStandardName(standardName);
					}
					// Unmatched fields are skipped, so the reader stays positioned at the next
					// field header.
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}
			else
			{
				throw new OspException();
			}
		}

		public void Write(RbpBaseStandardIntModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			// A null id leaves the field out, while an id of 0 is still written.
			if(structs.GetId().HasValue){
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}

			if (structs.GetStandardCode() != null) {
				oprot.WriteFieldBegin("standardCode");
				oprot.WriteString(structs.GetStandardCode());
				oprot.WriteFieldEnd();
			}

			if (structs.GetStandardName() != null) {
				oprot.WriteFieldBegin("standardName");
				oprot.WriteString(structs.GetStandardName());
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseStandardIntModel bean)
		{

		}
	}
}
