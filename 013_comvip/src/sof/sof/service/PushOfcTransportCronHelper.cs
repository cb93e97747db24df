/*
 * Converts PushOfcTransportCron to and from an Osp.Sdk Protocol struct whose fields are matched by
 * name. appName and runningWay are strings; times, count, processNum and processId are 32-bit
 * integers. Read consumes fields in whatever order they arrive until ReadFieldBegin returns null,
 * stores each known one in the caller's object and calls Validate at the end. Write calls
 * Validate, emits the fields in a fixed order and closes with a field stop and struct end. appName
 * is the one field Write insists on, though Read never demands it.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushOfcTransportCronHelper : TBeanSerializer<PushOfcTransportCron>
    {
        /// <summary>
        /// getInstance hands out this public, writable field as it stands; the helper has no fields
        /// of its own.
        /// </summary>
        public static PushOfcTransportCronHelper OBJ = new PushOfcTransportCronHelper();

        public static PushOfcTransportCronHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Returns nothing: the result is the mutated structs argument. Properties whose names
        /// never arrive keep the values they already had.
        /// </summary>
        public void Read(PushOfcTransportCron structs, Protocol iprot)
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
                    // Each check below runs even after an earlier one matched. Because the names
                    // are distinct, at most one of them clears isSkip, and an unmatched name goes
                    // to ProtocolUtil.skip before the loop continues.
                    bool isSkip = true; 
					if ("appName".Equals(field.Trim())){
						isSkip = false;
						String appName = iprot.ReadString();
						structs.SetAppName(appName);
					}
					if ("times".Equals(field.Trim())){
						isSkip = false;
						int times = iprot.ReadI32();
						structs.SetTimes(new Nullable<int>(times));
					}
					if ("count".Equals(field.Trim())){
						isSkip = false;
						int count = iprot.ReadI32();
						structs.SetCount(new Nullable<int>(count));
					}
					if ("runningWay".Equals(field.Trim())){
						isSkip = false;
						String runningWay = iprot.ReadString();
						structs.SetRunningWay(runningWay);
					}
					if ("processNum".Equals(field.Trim())){
						isSkip = false;
						int processNum = iprot.ReadI32();
						structs.SetProcessNum(new Nullable<int>(processNum));
					}
					if ("processId".Equals(field.Trim())){
						isSkip = false;
						int processId = iprot.ReadI32();
						structs.SetProcessId(new Nullable<int>(processId));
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
                // Thrown when ReadStructBegin yields null; no field of structs has been touched at
                // that point.
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushOfcTransportCron structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // If appName is null, the ArgumentException comes after WriteStructBegin has already
            // gone to oprot. The output then holds an opened struct with no fields and no end.
            if (structs.GetAppName() != null){
				oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
			} else{
                throw new System.ArgumentException("appName can not be null!");
            }
			if (structs.GetTimes() != null){
				oprot.WriteFieldBegin("times");
				// The cast is guarded by the null check above; for example, Times 3 goes out as
				// the 32-bit value 3 under the name "times".
				oprot.WriteI32((int)structs.GetTimes());
				oprot.WriteFieldEnd();
			}
			if (structs.GetCount() != null){
				oprot.WriteFieldBegin("count");
				oprot.WriteI32((int)structs.GetCount());
				oprot.WriteFieldEnd();
			}
			if (structs.GetRunningWay() != null){
				oprot.WriteFieldBegin("runningWay");
				oprot.WriteString(structs.GetRunningWay());
				oprot.WriteFieldEnd();
			}
			if (structs.GetProcessNum() != null){
				oprot.WriteFieldBegin("processNum");
				oprot.WriteI32((int)structs.GetProcessNum());
				oprot.WriteFieldEnd();
			}
			if (structs.GetProcessId() != null){
				oprot.WriteFieldBegin("processId");
				oprot.WriteI32((int)structs.GetProcessId());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so the appName rule inside Write is the only check this class
        /// applies.
        /// </summary>
        public void Validate(PushOfcTransportCron bean)
        {
        }
    }

}
