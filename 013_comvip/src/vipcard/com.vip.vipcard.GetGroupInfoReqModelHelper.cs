/*
 * Converts a GetGroupInfoReqModel to and from a protocol stream in which fields are identified by
 * name. Read walks the fields by trimmed name, reading merchantCode and appKey as strings, groupId
 * as a 32-bit int and needCardDetailCount as a bool. Write enforces merchantCode, appKey and
 * groupId, and writes needCardDetailCount only when it has a value. The class holds no per-call
 * state, and callers reach it through the shared OBJ.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for GetGroupInfoReqModel
    public class GetGroupInfoReqModelHelper : TBeanSerializer<GetGroupInfoReqModel>
    {
        /// <summary>
        /// Shared instance returned by getInstance; the helper has no instance fields.
        /// </summary>
        public static GetGroupInfoReqModelHelper OBJ = new GetGroupInfoReqModelHelper();

        public static GetGroupInfoReqModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the given object in place; fields missing from the stream leave their properties
        /// untouched.
        /// </summary>
        public void Read(GetGroupInfoReqModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // No struct header means nothing can be read, so OspException is thrown.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    if (_field == null) {
                        break;
                    }

                    Boolean isSkip = true;
                    // Matching uses the trimmed field name, so surrounding spaces on the wire do
                    // not prevent a match.
                    if ("merchantCode".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _merchantCode;

                        
                        _merchantCode = iprot.ReadString();
                        
                        structs.SetMerchantCode(_merchantCode);
                    }
					if ("appKey".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _appKey;

                        
                        _appKey = iprot.ReadString();
                        
                        structs.SetAppKey(_appKey);
                    }
					if ("groupId".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        int? _groupId;

                        
                        // ReadI32 yields a plain int, so groupId always has a value once its field
                        // has been read.
                        _groupId = iprot.ReadI32();
                        
                        structs.SetGroupId(_groupId);
                    }
					if ("needCardDetailCount".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        bool? _needCardDetailCount;

                        
                        // ReadBool likewise always sets needCardDetailCount to true or false,
                        // never to null.
                        _needCardDetailCount = iprot.ReadBool();
                        
                        structs.SetNeedCardDetailCount(_needCardDetailCount);
                    }
					
                    // Unknown field names are skipped so the loop can move on to the next field.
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
        /// Writes the fields in a fixed order, throwing on the first missing required one.
        /// </summary>
        public void Write(GetGroupInfoReqModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// merchantCode is required. Because it comes first, a null value throws before any
			// field has been written.
			if (structs.GetMerchantCode() !=null)
            {
                oprot.WriteFieldBegin("merchantCode");
                oprot.WriteString(structs.GetMerchantCode());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("merchantCode can not be null!");
            }
			// appKey is required as well; if it is null, merchantCode has already been written to
			// oprot when the exception is thrown.
			if (structs.GetAppKey() !=null)
            {
                oprot.WriteFieldBegin("appKey");
                oprot.WriteString(structs.GetAppKey());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("appKey can not be null!");
            }
			// groupId must have a value; a null groupId throws after both strings have been
			// written.
			if (structs.GetGroupId().HasValue)
            {
                oprot.WriteFieldBegin("groupId");
                oprot.WriteI32(structs.GetGroupId().Value);                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("groupId can not be null!");
            }
			// needCardDetailCount is optional. A value of false is still written, and only null
			// omits the field.
			if (structs.GetNeedCardDetailCount().HasValue)
            {
                oprot.WriteFieldBegin("needCardDetailCount");
                oprot.WriteBool(structs.GetNeedCardDetailCount().Value);                
                oprot.WriteFieldEnd();
            }
            // The field stop ends the field list before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(GetGroupInfoReqModel bean)
        {

        }
    }
}
