/*
 * Converts a QueryBatchActivateStatusRespModel to and from a protocol stream in which fields are
 * identified by name. Read maps status as a 32-bit int and errorCode and errorMsg as strings, and
 * skips any other name. Write requires status and writes the two error fields only when they are
 * non-null. Callers share the stateless OBJ instance.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for QueryBatchActivateStatusRespModel
    public class QueryBatchActivateStatusRespModelHelper : TBeanSerializer<QueryBatchActivateStatusRespModel>
    {
        /// <summary>
        /// Shared instance returned by getInstance; no state is kept between calls.
        /// </summary>
        public static QueryBatchActivateStatusRespModelHelper OBJ = new QueryBatchActivateStatusRespModelHelper();

        public static QueryBatchActivateStatusRespModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the given object in place; fields missing from the stream leave their properties
        /// unchanged.
        /// </summary>
        public void Read(QueryBatchActivateStatusRespModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header aborts with OspException before any field is read.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    if (_field == null) {
                        break;
                    }

                    Boolean isSkip = true;
                    if ("status".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        int? _status;

                        
                        // ReadI32 gives a plain int, so status always ends up with a value once
                        // its field has been read.
                        _status = iprot.ReadI32();
                        
                        structs.SetStatus(_status);
                    }
					if ("errorCode".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _errorCode;

                        
                        _errorCode = iprot.ReadString();
                        
                        structs.SetErrorCode(_errorCode);
                    }
					if ("errorMsg".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _errorMsg;

                        
                        _errorMsg = iprot.ReadString();
                        
                        structs.SetErrorMsg(_errorMsg);
                    }
					
                    // Unknown field names are skipped so the rest of the struct can still be read.
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                Validate(structs);
            } else {
                throw new OspException();
            }

        }

        /// <summary>
        /// Writes status first, then the optional error fields, then the field stop and struct end.
        /// </summary>
        public void Write(QueryBatchActivateStatusRespModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// status is required; a null value throws before any field is written.
			if (structs.GetStatus().HasValue)
            {
                oprot.WriteFieldBegin("status");
                oprot.WriteI32(structs.GetStatus().Value);                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("status can not be null!");
            }
			// errorCode and errorMsg are each omitted when null, while an empty string is still
			// written.
			if (structs.GetErrorCode() !=null)
            {
                oprot.WriteFieldBegin("errorCode");
                oprot.WriteString(structs.GetErrorCode());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetErrorMsg() !=null)
            {
                oprot.WriteFieldBegin("errorMsg");
                oprot.WriteString(structs.GetErrorMsg());                
                oprot.WriteFieldEnd();
            }
            // The field stop closes the field list ahead of the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(QueryBatchActivateStatusRespModel bean)
        {

        }
    }
}
