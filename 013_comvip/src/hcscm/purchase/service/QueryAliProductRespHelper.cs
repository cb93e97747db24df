/*
 * Reads and writes QueryAliProductResp on a Protocol stream keyed by field name. Read matches
 * code, msg and result by trimmed field name and skips any field it does not match. For result it
 * builds a fresh QueryAliProductDataResp and hands the stream to QueryAliProductDataRespHelper, so
 * the nested struct is read in place. Write requires code, leaves out a null msg or result, and
 * passes the nested result to the same helper before the closing field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryAliProductRespHelper : TBeanSerializer<QueryAliProductResp> {
    /// <summary>
    /// One shared instance is enough because the helper holds no state between calls.
    /// </summary>
    public static QueryAliProductRespHelper OBJ = new QueryAliProductRespHelper();

    public static QueryAliProductRespHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryAliProductResp structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                // Each name is tested with its own if, not else-if. isContinue records whether any
                // branch read the value.
                if("code".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    int message = iprot.ReadI32();
                    structs.SetCode(message);
                }
                            
                if("msg".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetMsg(message);
                }
                            
                if("result".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    // The nested reader fills this new object field by field. A result field
                    // therefore yields a non-null result unless the nested Read throws, even when
                    // the nested struct has no fields.
                    QueryAliProductDataResp message = new QueryAliProductDataResp();
                    QueryAliProductDataRespHelper.getInstance().Read(message, iprot);
                    structs.SetResult(message);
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

    public void Write(QueryAliProductResp structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // code is required, and a null code throws ArgumentException. msg and result are written
        // only when they are set.
        if (structs.GetCode() != null) {
            oprot.WriteFieldBegin("code");
            oprot.WriteI32((int)structs.GetCode());
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("code can not be null!");
        }
        if (structs.GetMsg() != null) {
            oprot.WriteFieldBegin("msg");
            oprot.WriteString(structs.GetMsg());
            oprot.WriteFieldEnd();
        }
        if (structs.GetResult() != null) {
            oprot.WriteFieldBegin("result");
            QueryAliProductDataRespHelper.getInstance().Write(structs.GetResult(), oprot);
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryAliProductResp bean) {
    }
}
}
