/*
 * Reads and writes PushSesFeeParam as a named-field struct on an Osp.Sdk Protocol: appName as a
 * string and dayType, maxCount and feeType as 32-bit integers. Read loops over fields until
 * ReadFieldBegin returns null, applies each recognized one to the object it was given and then
 * calls Validate. Write calls Validate, emits the non-null fields in a fixed order and ends with a
 * field stop. No field is required.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushSesFeeParamHelper : TBeanSerializer<PushSesFeeParam>
    {
        public static PushSesFeeParamHelper OBJ = new PushSesFeeParamHelper();

        public static PushSesFeeParamHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Mutates structs rather than returning a new object. Absent fields leave their properties
        /// as they were, and for a repeated name the last value wins.
        /// </summary>
        public void Read(PushSesFeeParam structs, Protocol iprot)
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
                    // Each trimmed name is tested against all four names. For example, " feeType"
                    // sets FeeType, and anything unmatched is consumed via ProtocolUtil.skip.
                    bool isSkip = true; 
					if ("appName".Equals(field.Trim())){
						isSkip = false;
						String appName = iprot.ReadString();
						structs.SetAppName(appName);
					}
					if ("dayType".Equals(field.Trim())){
						isSkip = false;
						int dayType = iprot.ReadI32();
						structs.SetDayType(new Nullable<int>(dayType));
					}
					if ("maxCount".Equals(field.Trim())){
						isSkip = false;
						int maxCount = iprot.ReadI32();
						structs.SetMaxCount(new Nullable<int>(maxCount));
					}
					if ("feeType".Equals(field.Trim())){
						isSkip = false;
						int feeType = iprot.ReadI32();
						structs.SetFeeType(new Nullable<int>(feeType));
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
                // Thrown when ReadStructBegin returns null, before any field is read.
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushSesFeeParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // Each null property is left out of the output. An integer such as DayType 2 is cast
            // from its nullable form only after this check, so the cast cannot fail.
            if (structs.GetAppName() != null){
				oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetDayType() != null){
				oprot.WriteFieldBegin("dayType");
				oprot.WriteI32((int)structs.GetDayType());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMaxCount() != null){
				oprot.WriteFieldBegin("maxCount");
				oprot.WriteI32((int)structs.GetMaxCount());
				oprot.WriteFieldEnd();
			}
			if (structs.GetFeeType() != null){
				oprot.WriteFieldBegin("feeType");
				oprot.WriteI32((int)structs.GetFeeType());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so Read and Write enforce nothing through it.
        /// </summary>
        public void Validate(PushSesFeeParam bean)
        {
        }
    }

}
