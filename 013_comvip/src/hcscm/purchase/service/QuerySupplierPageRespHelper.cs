/*
 * Serializes QuerySupplierPageResp over a Protocol keyed by field name. Read accepts code, msg,
 * count and a models list in any order, decodes each model through SupplierPageVoHelper, and skips
 * unknown fields. Write emits code, msg, count and models in that order. It throws
 * ArgumentException when code or count is null and leaves out a null msg or models. Nothing checks
 * that count matches the number of models.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QuerySupplierPageRespHelper : TBeanSerializer<QuerySupplierPageResp> {
    public static QuerySupplierPageRespHelper OBJ = new QuerySupplierPageRespHelper();

    public static QuerySupplierPageRespHelper getInstance() {
        return OBJ;
    }

    public void Read(QuerySupplierPageResp structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        if (readStructBegin != null) {
            // The loop ends only when ReadFieldBegin returns null. Each pass reads exactly one
            // field, either through a matching branch or through ProtocolUtil.skip.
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
                            
                // count is read as a 32-bit int and stored without regard to how many models
                // follow.
                if("count".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    int message = iprot.ReadI32();
                    structs.SetCount(message);
                }
                            
                if("models".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<SupplierPageVo> message = new List<SupplierPageVo>();
                    iprot.ReadListBegin();
                    // Each element is a new SupplierPageVo filled by SupplierPageVoHelper. Reading
                    // stops at the first exception, which is discarded, and only elements that
                    // were read completely are added.
                    while(true){
                        try {
                            SupplierPageVo _item2 = new SupplierPageVo();
                            SupplierPageVoHelper.getInstance().Read(_item2, iprot);
                            message.Add(_item2);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetModels(message);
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

    public void Write(QuerySupplierPageResp structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // code and count are the required fields. Each is checked just before its own field is
        // written, so a null count is found only after code and msg have been written.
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
        // count is required like code, so a page with no models must still carry a count, for
        // example zero.
        if (structs.GetCount() != null) {
            oprot.WriteFieldBegin("count");
            oprot.WriteI32((int)structs.GetCount());
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("count can not be null!");
        }
        // A null models list is left out. An empty one is written with list markers and reads back
        // as an empty list.
        if (structs.GetModels() != null) {
            oprot.WriteFieldBegin("models");
            oprot.WriteListBegin();
            foreach (SupplierPageVo _iter3 in structs.GetModels()) {
                SupplierPageVoHelper.getInstance().Write(_iter3, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QuerySupplierPageResp bean) {
    }
}
}
