/*
 * Converts QueryByCodeAndNameReq to and from a Protocol stream keyed by field name. Read takes
 * code, name, cargoOwner and externalCode as strings whenever their trimmed name appears, in
 * whatever order the stream gives them, and skips any other field. Write emits each of the four
 * only when it is non-null. A request with all four null therefore serializes as an empty struct
 * followed by the field stop. No field is required in either direction.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeAndNameReqHelper : TBeanSerializer<QueryByCodeAndNameReq> {
    public static QueryByCodeAndNameReqHelper OBJ = new QueryByCodeAndNameReqHelper();

    public static QueryByCodeAndNameReqHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryByCodeAndNameReq structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        // Without a struct header there is nothing to fill, so Read throws OspException and leaves
        // the request untouched.
        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                // A repeated field name is not rejected. Each occurrence overwrites the value set
                // by the one before it.
                if("code".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCode(message);
                }
                            
                if("name".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetName(message);
                }
                            
                if("cargoOwner".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCargoOwner(message);
                }
                            
                if("externalCode".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetExternalCode(message);
                }
                // ProtocolUtil.skip reads past the value of an unrecognized field, so the next
                // ReadFieldEnd and ReadFieldBegin stay in step.
                if(isContinue){
                    ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            // Validate runs after ReadStructEnd, on the fully populated request. Its body is
            // empty.
            this.Validate(structs);
        } else {
            throw new OspException();
        }
    }

    public void Write(QueryByCodeAndNameReq structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetCode() != null) {
            oprot.WriteFieldBegin("code");
            oprot.WriteString(structs.GetCode());
            oprot.WriteFieldEnd();
        }
        if (structs.GetName() != null) {
            oprot.WriteFieldBegin("name");
            oprot.WriteString(structs.GetName());
            oprot.WriteFieldEnd();
        }
        if (structs.GetCargoOwner() != null) {
            oprot.WriteFieldBegin("cargoOwner");
            oprot.WriteString(structs.GetCargoOwner());
            oprot.WriteFieldEnd();
        }
        if (structs.GetExternalCode() != null) {
            oprot.WriteFieldBegin("externalCode");
            oprot.WriteString(structs.GetExternalCode());
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryByCodeAndNameReq bean) {
    }
}
}
