/*
 * Converts a GetGroupInfoRespModel to and from a protocol stream in which fields are identified by
 * name. Read maps the code, msg and data fields to setters and delegates the nested data struct to
 * GroupDataModelHelper. Write requires code and msg, writes data only when present, and ends with
 * a field stop. Callers use the shared stateless OBJ instance.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for GetGroupInfoRespModel
    public class GetGroupInfoRespModelHelper : TBeanSerializer<GetGroupInfoRespModel>
    {
        /// <summary>
        /// Shared instance returned by getInstance; no state is held between calls.
        /// </summary>
        public static GetGroupInfoRespModelHelper OBJ = new GetGroupInfoRespModelHelper();

        public static GetGroupInfoRespModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Populates the passed object in place; fields missing from the stream leave their
        /// properties untouched.
        /// </summary>
        public void Read(GetGroupInfoRespModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header aborts the read with OspException.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    if (_field == null) {
                        break;
                    }

                    Boolean isSkip = true;
                    if ("code".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        int? _code;

                        
                        _code = iprot.ReadI32();
                        
                        structs.SetCode(_code);
                    }
					if ("msg".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _msg;

                        
                        _msg = iprot.ReadString();
                        
                        structs.SetMsg(_msg);
                    }
					if ("data".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        GroupDataModel _data;

                        
                        // A new GroupDataModel is created and read by its own helper from the same
                        // stream, which consumes the whole sub-struct.
                        _data = new GroupDataModel();
                        GroupDataModelHelper.getInstance().Read(_data, iprot);
                        
                        structs.SetData(_data);
                    }
					
                    // Unrecognised names are skipped so that the remaining fields still get read.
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
        /// Writes code, msg and then the optional data, in that order.
        /// </summary>
        public void Write(GetGroupInfoRespModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// code is required; a null value throws before any field is written.
			if (structs.GetCode().HasValue)
            {
                oprot.WriteFieldBegin("code");
                oprot.WriteI32(structs.GetCode().Value);                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("code can not be null!");
            }
			// msg is required too, so even a success response must carry a non-null msg, though an
			// empty string passes.
			if (structs.GetMsg() !=null)
            {
                oprot.WriteFieldBegin("msg");
                oprot.WriteString(structs.GetMsg());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("msg can not be null!");
            }
			// data is optional; when it is present it is written as a nested struct through
			// GroupDataModelHelper.
			if (structs.GetData() !=null)
            {
                oprot.WriteFieldBegin("data");
                GroupDataModelHelper.getInstance().Write(structs.GetData(), oprot);
                
                oprot.WriteFieldEnd();
            }
            // The field stop closes the field list ahead of the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(GetGroupInfoRespModel bean)
        {

        }
    }
}
