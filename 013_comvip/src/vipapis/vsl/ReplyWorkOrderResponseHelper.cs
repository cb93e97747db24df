/*
 * Reads and writes a ReplyWorkOrderResponse by field name over an Osp protocol stream. Read sets
 * whichever of result, msg and is_overtime arrive, skips other names, and throws OspException when
 * no struct starts. Write requires result and writes msg and is_overtime only when set. Validate
 * runs after reading and before writing and adds no checks of its own.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace vipapis.vsl{
    public class ReplyWorkOrderResponseHelper : Osp.Sdk.Base.TBeanSerializer<ReplyWorkOrderResponse>
    {

        /// <summary>
        /// Shared, stateless instance returned by getInstance and used for every call.
        /// </summary>
        public static ReplyWorkOrderResponseHelper OBJ = new ReplyWorkOrderResponseHelper();

        public static ReplyWorkOrderResponseHelper getInstance()
        {
            return OBJ;
        }

        public void Read(ReplyWorkOrderResponse structs, Osp.Sdk.Protocol.Protocol iprot)
        {
            string schemeField;
            schemeField = iprot.ReadStructBegin();
            if (schemeField != null)
            {
                while (true)
                {
                    // A null name ends the loop. Each recognised name is compared after Trim, and
                    // a repeated name overwrites the earlier value.
                    string field = iprot.ReadFieldBegin();
                    if (field == null)
                    {
                        break;
                    }
                    bool isOptional = true;

                    // result is read as a plain int and widened to int?, so a received 0 is kept
                    // as 0, not null.
                    if ("result".Equals(field.Trim()))
                    {
                        isOptional = false;
                    int result = iprot.ReadI32();
                        structs.SetResult((int?)result);
						
                    }

                    if ("msg".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string msg = iprot.ReadString();
                        structs.SetMsg((string)msg);
							
                    }

                    if ("is_overtime".Equals(field.Trim()))
                    {
                        isOptional = false;
                    int? is_overtime = iprot.ReadI32();
                        structs.SetIs_overtime((int?)is_overtime);
							
                    }

                    // The value of an unknown name is skipped so that the next field begins at the
                    // right place in the stream.
                    if (isOptional)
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
                throw new OspException();
            }
        }

        /// <summary>
        /// result is the first member checked, after the struct has begun. A null result throws
        /// ArgumentException before any field is written, though WriteStructBegin has already run.
        /// </summary>
        public void Write(ReplyWorkOrderResponse structs, Protocol oprot)
        {
            Validate(structs);
            oprot.WriteStructBegin();
            if (structs.GetResult().HasValue){
                oprot.WriteFieldBegin("result");
                oprot.WriteI32(((int)structs.GetResult()));
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("result can not be null!");
            }

            // msg is optional: null leaves it out, while an empty string is still written.
            if (structs.GetMsg() !=null){
                oprot.WriteFieldBegin("msg");
                oprot.WriteString(structs.GetMsg());
                oprot.WriteFieldEnd();
            }

            // Optional: 0 is written as a value, and null leaves the field out.
            if (structs.GetIs_overtime().HasValue){
                oprot.WriteFieldBegin("is_overtime");
                oprot.WriteI32(((int)structs.GetIs_overtime()));
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(ReplyWorkOrderResponse bean)
        {

        }

    }
}
