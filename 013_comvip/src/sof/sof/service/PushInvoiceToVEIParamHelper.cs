/*
 * Serializes PushInvoiceToVEIParam to and from an Osp.Sdk Protocol as a struct of named fields.
 * The fields are appName as a string and count, maxCount, processNum and processId as 32-bit
 * integers. Read takes fields by name, in any order, until ReadFieldBegin returns null, fills the
 * passed-in object through its setters, then calls Validate. Write calls Validate first, then
 * emits each non-null field in a fixed order before the stop marker. The helper keeps no fields of
 * its own, so the one instance in OBJ serves every call.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
namespace com.vip.sof.sof.service{	
    public class PushInvoiceToVEIParamHelper : TBeanSerializer<PushInvoiceToVEIParam>
    {
        /// <summary>
        /// getInstance returns whatever this public, writable field holds when it is called, so
        /// assigning it elsewhere changes the instance every caller gets.
        /// </summary>
        public static PushInvoiceToVEIParamHelper OBJ = new PushInvoiceToVEIParamHelper();

        public static PushInvoiceToVEIParamHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Fills the caller's existing object rather than creating one. Fields absent from the
        /// input keep their earlier values, and a name that arrives twice is set twice, so the last
        /// value wins.
        /// </summary>
        public void Read(PushInvoiceToVEIParam structs, Protocol iprot)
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
                    // Names are trimmed before matching, so " count " still sets Count. A name
                    // that matches none of the checks below leaves isSkip true and is handed to
                    // ProtocolUtil.skip.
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
					if ("maxCount".Equals(field.Trim())){
						isSkip = false;
						int maxCount = iprot.ReadI32();
						structs.SetMaxCount(new Nullable<int>(maxCount));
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
                // Reached when ReadStructBegin yields null, before any field has been read.
                throw new Osp.Sdk.Exception.OspException();
            }
        }

        public void Write(PushInvoiceToVEIParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
            // No field of this type is required: a null value is left out of the output, and a
            // later Read leaves the matching property untouched.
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
			if (structs.GetMaxCount() != null){
				oprot.WriteFieldBegin("maxCount");
				oprot.WriteI32((int)structs.GetMaxCount());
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
        /// The body is empty, so the calls from Read and Write check nothing.
        /// </summary>
        public void Validate(PushInvoiceToVEIParam bean)
        {
        }
    }

}
