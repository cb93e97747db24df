/*
 * Converts PushPosResult to and from an Osp.Sdk Protocol struct: result as a string, successCount
 * and errorCount as 32-bit integers. Read matches fields by trimmed name until ReadFieldBegin
 * returns null, stores them on the given object and calls Validate. Write calls Validate, writes
 * result only when it is non-null, and requires both counts, throwing ArgumentException for either
 * one missing. The check is on the write side only.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushPosResultHelper : TBeanSerializer<PushPosResult>
    {
        public static PushPosResultHelper OBJ = new PushPosResultHelper();

        public static PushPosResultHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Fills the existing object. A count missing from the input stays at its earlier value,
        /// possibly null, and that null would make a later Write throw.
        /// </summary>
        public void Read(PushPosResult structs, Protocol iprot)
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
                    // At most one check below matches a name; any other name is skipped through
                    // ProtocolUtil.skip.
                    bool isSkip = true; 
					if ("result".Equals(field.Trim())){
						isSkip = false;
						String result = iprot.ReadString();
						structs.SetResult(result);
					}
					if ("successCount".Equals(field.Trim())){
						isSkip = false;
						int successCount = iprot.ReadI32();
						structs.SetSuccessCount(new Nullable<int>(successCount));
					}
					if ("errorCount".Equals(field.Trim())){
						isSkip = false;
						int errorCount = iprot.ReadI32();
						structs.SetErrorCount(new Nullable<int>(errorCount));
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

        public void Write(PushPosResult structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // The optional result is written before the required counts. When successCount is
            // null, "result" has therefore already gone to oprot when the exception is thrown.
            if (structs.GetResult() != null){
				oprot.WriteFieldBegin("result");
				oprot.WriteString(structs.GetResult());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSuccessCount() != null){
				oprot.WriteFieldBegin("successCount");
				oprot.WriteI32((int)structs.GetSuccessCount());
				oprot.WriteFieldEnd();
			} else{
                // For example, SuccessCount 4 with ErrorCount null writes "successCount" 4 and
                // then throws at errorCount, before the field stop.
                throw new System.ArgumentException("successCount can not be null!");
            }
			if (structs.GetErrorCount() != null){
				oprot.WriteFieldBegin("errorCount");
				oprot.WriteI32((int)structs.GetErrorCount());
				oprot.WriteFieldEnd();
			} else{
                throw new System.ArgumentException("errorCount can not be null!");
            }
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so both calls to it do nothing.
        /// </summary>
        public void Validate(PushPosResult bean)
        {
        }
    }

}
