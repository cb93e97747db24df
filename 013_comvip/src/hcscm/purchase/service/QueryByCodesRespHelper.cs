/*
 * Reads and writes QueryByCodesResp, whose single models field is a list of SupplierInfoVo2
 * structs. Each struct is decoded and encoded through SupplierInfoVo2Helper. Read skips every
 * field whose trimmed name is not models, so a stream without models leaves the list null. Write
 * treats models as required and throws ArgumentException when it is null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodesRespHelper : TBeanSerializer<QueryByCodesResp> {
    public static QueryByCodesRespHelper OBJ = new QueryByCodesRespHelper();

    public static QueryByCodesRespHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryByCodesResp structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                if("models".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<SupplierInfoVo2> message = new List<SupplierInfoVo2>();
                    iprot.ReadListBegin();
                    // Elements are read until SupplierInfoVo2Helper throws. That exception ends
                    // the list and is dropped, and the element being read when it was thrown is
                    // not added.
                    while(true){
                        try {
                            SupplierInfoVo2 _item4 = new SupplierInfoVo2();
                            SupplierInfoVo2Helper.getInstance().Read(_item4, iprot);
                            message.Add(_item4);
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

    public void Write(QueryByCodesResp structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // Only a null models list is refused. An empty list is written as an empty list field.
        if (structs.GetModels() != null) {
            oprot.WriteFieldBegin("models");
            oprot.WriteListBegin();
            foreach (SupplierInfoVo2 _iter5 in structs.GetModels()) {
                SupplierInfoVo2Helper.getInstance().Write(_iter5, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        else {
            throw new System.ArgumentException("models can not be null!");
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryByCodesResp bean) {
    }
}
}
