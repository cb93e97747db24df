/*
 * Reads and writes the three-field unit bean over the OSP protocol. Read matches trimmed field
 * names, reading id as a 64-bit integer and the other two as strings. It skips any other field and
 * stops when ReadFieldBegin returns null. Write emits only the fields that are set, then a field
 * stop. The unit response helper calls both once per list element.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSimpleUomIntModelHelper : TBeanSerializer<RbpBaseSimpleUomIntModel>
	{
		public static RbpBaseSimpleUomIntModelHelper OBJ = new RbpBaseSimpleUomIntModelHelper();

		public static RbpBaseSimpleUomIntModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseSimpleUomIntModel structs, Protocol iprot)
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

					// Independent name checks: at most one matches, and a field repeated in the
					// stream overwrites the earlier value.
					if("id".Equals(field.Trim())){
						isSkip = false;
						long? id;
						id = iprot.ReadI64();
						structs.SetId(id);
					}
					if("uomName".Equals(field.Trim())){
						isSkip = false;
						String uomName;
						uomName = iprot.ReadString();
						structs.SetUomName(uomName);
					}
					if("uomType".Equals(field.Trim())){
						isSkip = false;
						String uomType;
						uomType = iprot.ReadString();
						structs.SetUomType(uomType);
					}
					// Skipping unmatched fields keeps the stream aligned for the next
					// ReadFieldBegin.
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

		public void Write(RbpBaseSimpleUomIntModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			// A null id leaves the field out, while an id of 0 is written like any other value.
			if(structs.GetId().HasValue){
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}

			if (structs.GetUomName() != null) {
				oprot.WriteFieldBegin("uomName");
				oprot.WriteString(structs.GetUomName());
				oprot.WriteFieldEnd();
			}

			if (structs.GetUomType() != null) {
				oprot.WriteFieldBegin("uomType");
				oprot.WriteString(structs.GetUomType());
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseSimpleUomIntModel bean)
		{

		}
	}
}
