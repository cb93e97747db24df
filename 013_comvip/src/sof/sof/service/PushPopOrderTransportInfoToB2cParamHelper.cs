/*
 * Reads and writes PushPopOrderTransportInfoToB2cParam as a named-field struct on an Osp.Sdk
 * Protocol: appName and warehouse as strings and count as a 32-bit integer. Read loops over
 * incoming fields until ReadFieldBegin returns null, sets each recognized one on the object it was
 * given, and then calls Validate. Write calls Validate, writes only the non-null fields in the
 * order appName, count, warehouse, and ends with a field stop. No field is required in either
 * direction.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushPopOrderTransportInfoToB2cParamHelper : TBeanSerializer<PushPopOrderTransportInfoToB2cParam>
    {
        public static PushPopOrderTransportInfoToB2cParamHelper OBJ = new PushPopOrderTransportInfoToB2cParamHelper();

        public static PushPopOrderTransportInfoToB2cParamHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Mutates structs in place. A missing field leaves the property as it was, and a repeated
        /// field overwrites the earlier value.
        /// </summary>
        public void Read(PushPopOrderTransportInfoToB2cParam structs, Protocol iprot)
        {
            String struc = iprot.ReadStructBegin();
            if (struc != null)
            {
                while (true)
                {
                    String field = iprot.ReadFieldBegin();
                    if (field == null)
                    {
                        break;
                    }
                    // The name is trimmed before each comparison. For example, "warehouse " sets
                    // Warehouse, while "Warehouse" matches nothing because Equals is
                    // case-sensitive, so it is passed to ProtocolUtil.skip.
                    bool isSkip = true; 
					if ("appName".Equals(field.Trim())){
						isSkip = false;
						String appName = iprot.ReadString();
						structs.SetAppName(appName);
					}
					if ("count".Equals(field.Trim())){
						isSkip = false;
						int count = iprot.ReadI32();
						structs.SetCount(new Nullable<int>(count));
					}
					if ("warehouse".Equals(field.Trim())){
						isSkip = false;
						String warehouse = iprot.ReadString();
						structs.SetWarehouse(warehouse);
					}
					if (isSkip)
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
                // Raised when ReadStructBegin returns null, before the field loop starts.
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushPopOrderTransportInfoToB2cParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // A null property is omitted entirely rather than written as an empty value, so an
            // empty object produces only the struct begin, field stop and struct end.
            if (structs.GetAppName() != null){
				oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetCount() != null){
				oprot.WriteFieldBegin("count");
				oprot.WriteI32((int)structs.GetCount());
				oprot.WriteFieldEnd();
			}
			if (structs.GetWarehouse() != null){
				oprot.WriteFieldBegin("warehouse");
				oprot.WriteString(structs.GetWarehouse());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so both calls to it are no-ops.
        /// </summary>
        public void Validate(PushPopOrderTransportInfoToB2cParam bean)
        {
        }
    }

}
