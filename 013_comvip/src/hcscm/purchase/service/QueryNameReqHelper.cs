/*
 * Converts QueryNameReq to and from a Protocol keyed by field name. Read takes caller, operator,
 * cargoOwner and name as strings in whatever order they arrive, skips unknown names, and requires
 * none of the four. Write emits the four in a fixed order. It throws ArgumentException when caller
 * or operator is null and leaves out a null cargoOwner or name.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryNameReqHelper : TBeanSerializer<QueryNameReq> {
    public static QueryNameReqHelper OBJ = new QueryNameReqHelper();

    public static QueryNameReqHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryNameReq structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        // A null header throws OspException. Otherwise fields are read until ReadFieldBegin
        // returns null.
        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                if("caller".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCaller(message);
                }
                            
                // The name on the wire is operator, matched after Trim like the others.
                if("operator".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetOperator(message);
                }
                            
                if("cargoOwner".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCargoOwner(message);
                }
                            
                if("name".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetName(message);
                }
                if(isContinue){
                    ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            this.Validate(structs);
        } else {
            throw new OspException();
        }
    }

    public void Write(QueryNameReq structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // caller is checked first, so a request missing both caller and operator reports caller.
        if (structs.GetCaller() != null) {
            oprot.WriteFieldBegin("caller");
            oprot.WriteString(structs.GetCaller());
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("caller can not be null!");
        }
        // operator is the second required field. It is checked only after caller has been written.
        if (structs.GetOperator() != null) {
            oprot.WriteFieldBegin("operator");
            oprot.WriteString(structs.GetOperator());
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("operator can not be null!");
        }
        // cargoOwner and name are optional and appear on the wire only when they are set.
        if (structs.GetCargoOwner() != null) {
            oprot.WriteFieldBegin("cargoOwner");
            oprot.WriteString(structs.GetCargoOwner());
            oprot.WriteFieldEnd();
        }
        if (structs.GetName() != null) {
            oprot.WriteFieldBegin("name");
            oprot.WriteString(structs.GetName());
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryNameReq bean) {
    }
}
}
