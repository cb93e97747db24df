/*
 * Serializes QueryByCodeAndNameResp over a Protocol keyed by field name. Read handles code, msg
 * and a data list, decoding each SupplierNRVo with SupplierNRVoHelper, and skips unknown fields.
 * Write requires code and writes msg and data only when they are present. The elements of the list
 * are framed only by the list markers and by each element's own struct read. No element count is
 * passed in either direction.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeAndNameRespHelper : TBeanSerializer<QueryByCodeAndNameResp> {
    public static QueryByCodeAndNameRespHelper OBJ = new QueryByCodeAndNameRespHelper();

    public static QueryByCodeAndNameRespHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryByCodeAndNameResp structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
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
                            
                // Each pass builds a new SupplierNRVo and lets SupplierNRVoHelper read it from the
                // stream. The loop has no count, so it stops only when an element read throws, and
                // every element read before that point is kept. For example, if the read after two
                // entries throws, data holds two items and ReadListEnd then closes the list.
                if("data".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<SupplierNRVo> message = new List<SupplierNRVo>();
                    iprot.ReadListBegin();
                    while(true){
                        try {
                            SupplierNRVo _item6 = new SupplierNRVo();
                            SupplierNRVoHelper.getInstance().Read(_item6, iprot);
                            message.Add(_item6);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetData(message);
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

    public void Write(QueryByCodeAndNameResp structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // code must be set. msg and data are optional and are left out when null.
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
        if (structs.GetData() != null) {
            oprot.WriteFieldBegin("data");
            oprot.WriteListBegin();
            // Elements are written back to back between WriteListBegin and WriteListEnd, each
            // through SupplierNRVoHelper. An empty list still produces the list markers.
            foreach (SupplierNRVo _iter7 in structs.GetData()) {
                SupplierNRVoHelper.getInstance().Write(_iter7, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryByCodeAndNameResp bean) {
    }
}
}
