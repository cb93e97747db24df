/*
 * Maps QueryAliProductReq to and from a Protocol stream whose fields are identified by name, not
 * by number. Read loops over the incoming field names, stores productId and needShopInfo, and
 * skips any other field, so a sender can add fields without breaking this reader. Write emits the
 * same two names and closes with a field stop. Callers share one instance through OBJ or
 * getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryAliProductReqHelper : TBeanSerializer<QueryAliProductReq> {
    public static QueryAliProductReqHelper OBJ = new QueryAliProductReqHelper();

    public static QueryAliProductReqHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryAliProductReq structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        // A null struct header means no struct could be opened, so Read throws OspException
        // instead of returning an empty request.
        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                // A null name marks the end of the struct's fields and is the only way out of the
                // loop.
                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                if("productId".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    long message = iprot.ReadI64();
                    structs.SetProductId(message);
                }
                            
                if("needShopInfo".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    bool? message = (bool?)iprot.ReadBool();
                    structs.SetNeedShopInfo(message);
                }
                // An unknown field name is skipped so that the stream stays lined up on the next
                // field.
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

    public void Write(QueryAliProductReq structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // productId is the one required field, and a null id throws ArgumentException. A null
        // needShopInfo is simply left out.
        if (structs.GetProductId() != null) {
            oprot.WriteFieldBegin("productId");
            oprot.WriteI64((long)structs.GetProductId());
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("productId can not be null!");
        }
        if (structs.GetNeedShopInfo() != null) {
            oprot.WriteFieldBegin("needShopInfo");
            oprot.WriteBool((bool)structs.GetNeedShopInfo());
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryAliProductReq bean) {
    }
}
}
