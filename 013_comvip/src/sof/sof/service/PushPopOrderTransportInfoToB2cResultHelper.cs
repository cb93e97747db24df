/*
 * Moves PushPopOrderTransportInfoToB2cResult between an Osp.Sdk Protocol and the object, using one
 * string field named "result". Read accepts any other field names and hands them to
 * ProtocolUtil.skip, then calls Validate. Write calls Validate and emits "result" only when it is
 * non-null, followed by the stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushPopOrderTransportInfoToB2cResultHelper : TBeanSerializer<PushPopOrderTransportInfoToB2cResult>
    {
        public static PushPopOrderTransportInfoToB2cResultHelper OBJ = new PushPopOrderTransportInfoToB2cResultHelper();

        public static PushPopOrderTransportInfoToB2cResultHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Leaves Result unchanged when the input carries no "result" field. If the field appears
        /// twice, the second value is the one kept.
        /// </summary>
        public void Read(PushPopOrderTransportInfoToB2cResult structs, Protocol iprot)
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
                    // Only the trimmed name "result" is recognized; every other name keeps isSkip
                    // true.
                    bool isSkip = true; 
					if ("result".Equals(field.Trim())){
						isSkip = false;
						String result = iprot.ReadString();
						structs.SetResult(result);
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
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushPopOrderTransportInfoToB2cResult structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // With a null Result the output is an empty struct: begin, field stop and end.
            if (structs.GetResult() != null){
				oprot.WriteFieldBegin("result");
				oprot.WriteString(structs.GetResult());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so Read and Write apply no checks through it.
        /// </summary>
        public void Validate(PushPopOrderTransportInfoToB2cResult bean)
        {
        }
    }

}
