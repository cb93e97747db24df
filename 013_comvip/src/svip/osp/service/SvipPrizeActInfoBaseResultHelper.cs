/*
 * Converts SvipPrizeActInfoBaseResult to and from an Osp protocol stream through the one shared
 * instance in OBJ. Read walks the incoming fields by name and passes the nested data struct to
 * SvipPrizeActInfoModelHelper. Write emits code, then msg and data when set, and closes with a
 * field stop. Validate is called after a successful Read and before Write starts.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;


namespace com.vip.svip.osp.service{ 
    public class SvipPrizeActInfoBaseResultHelper : TBeanSerializer<SvipPrizeActInfoBaseResult> {
        public static SvipPrizeActInfoBaseResultHelper OBJ = new SvipPrizeActInfoBaseResultHelper();
        
        public static SvipPrizeActInfoBaseResultHelper getInstance(){
            return OBJ;
        }
        
        public void Read(SvipPrizeActInfoBaseResult structs, Osp.Sdk.Protocol.Protocol iprot){
            string schemeStruct = iprot.ReadStructBegin();
            // A null struct header throws OspException rather than returning an empty result.
            if (schemeStruct != null) {
                while (true)
                {
                    string field = iprot.ReadFieldBegin();
                    // Null from ReadFieldBegin ends the field loop. Fields are matched by trimmed
                    // name, so their order on the wire does not matter, and a repeated name
                    // overwrites the earlier value.
                    if (field == null) { 
                        break;
                    }
                    Boolean flag = true;
                    
                    if ("code".Equals(field.Trim())) {
                        flag = false;
                        int code_ = iprot.ReadI32();
                        structs.SetCode(code_);
                    }
                    if ("msg".Equals(field.Trim())) {
                        flag = false;
                        string msg_ = iprot.ReadString();
                        structs.SetMsg(msg_);
                    }
                    if ("data".Equals(field.Trim())) {
                        flag = false;
                        SvipPrizeActInfoModel data_ = new SvipPrizeActInfoModel();
                        SvipPrizeActInfoModelHelper.getInstance().Read(data_, iprot);
                        structs.SetData(data_);
                    }
                    // A field that matched no name is skipped with ProtocolUtil.skip, which keeps
                    // the stream aligned for the next field.
                    if (flag) {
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
        
        public void Write(SvipPrizeActInfoBaseResult structs, Osp.Sdk.Protocol.Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // code is required: a null code throws ArgumentException after WriteStructBegin has
            // already been called on oprot.
            if (structs.GetCode() != null) {
                oprot.WriteFieldBegin("code");
                oprot.WriteI32((int)structs.GetCode());
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("code can not be null!");
            }
            // msg and data are optional and are left out of the output when null.
            if (structs.GetMsg() != null) {
                oprot.WriteFieldBegin("msg");
                oprot.WriteString(structs.GetMsg());
                oprot.WriteFieldEnd();
            }
            if (structs.GetData() != null) {
                oprot.WriteFieldBegin("data");
                SvipPrizeActInfoModelHelper.getInstance().Write(structs.GetData(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(SvipPrizeActInfoBaseResult bean) {
        }
    }
}
