/*
 * Serializes PushPosParam over an Osp.Sdk Protocol as a struct of named fields: count as a 32-bit
 * integer, and orderSn, barcode, appName and maxTimes as strings. Read takes fields in any order
 * until ReadFieldBegin returns null, sets the matching properties on the caller's object and then
 * calls Validate. Write calls Validate and requires count, then writes the other fields only when
 * they are non-null, always in the same order. Read does not require count, so an object read
 * without it cannot be written back unchanged.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushPosParamHelper : TBeanSerializer<PushPosParam>
    {
        public static PushPosParamHelper OBJ = new PushPosParamHelper();

        public static PushPosParamHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Works on the object passed in: properties with no matching incoming field keep their
        /// earlier values, and a duplicated name keeps the last value read.
        /// </summary>
        public void Read(PushPosParam structs, Protocol iprot)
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
                    // Trimmed names are compared one check after another. Unmatched ones, such as
                    // "Count" with a capital letter, fall through to ProtocolUtil.skip.
                    bool isSkip = true; 
					if ("count".Equals(field.Trim())){
						isSkip = false;
						int count = iprot.ReadI32();
						structs.SetCount(new Nullable<int>(count));
					}
					if ("orderSn".Equals(field.Trim())){
						isSkip = false;
						String orderSn = iprot.ReadString();
						structs.SetOrderSn(orderSn);
					}
					if ("barcode".Equals(field.Trim())){
						isSkip = false;
						String barcode = iprot.ReadString();
						structs.SetBarcode(barcode);
					}
					if ("appName".Equals(field.Trim())){
						isSkip = false;
						String appName = iprot.ReadString();
						structs.SetAppName(appName);
					}
					if ("maxTimes".Equals(field.Trim())){
						isSkip = false;
						String maxTimes = iprot.ReadString();
						structs.SetMaxTimes(maxTimes);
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
                // Thrown when ReadStructBegin returns null; nothing has been read into structs
                // yet.
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushPosParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // Count is checked first, so a null Count throws ArgumentException right after
            // WriteStructBegin, before any field is written. Count 10 goes out as the 32-bit value
            // 10.
            if (structs.GetCount() != null){
				oprot.WriteFieldBegin("count");
				oprot.WriteI32((int)structs.GetCount());
				oprot.WriteFieldEnd();
			} else{
                throw new System.ArgumentException("count can not be null!");
            }
			// The remaining string fields are optional: null ones are left out of the output.
			if (structs.GetOrderSn() != null){
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}
			if (structs.GetBarcode() != null){
				oprot.WriteFieldBegin("barcode");
				oprot.WriteString(structs.GetBarcode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAppName() != null){
				oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMaxTimes() != null){
				oprot.WriteFieldBegin("maxTimes");
				oprot.WriteString(structs.GetMaxTimes());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so the count rule inside Write is the only check in this class.
        /// </summary>
        public void Validate(PushPosParam bean)
        {
        }
    }

}
