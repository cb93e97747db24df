/*
 * Serializes QueryByCodesReq over a Protocol keyed by field name, framing codes and externalCodes
 * with list markers and cargoOwner as a string. Read builds a fresh list for each list field,
 * reads strings until a read throws, then closes the list, and skips unknown fields. Write leaves
 * out any null field, so every field is optional. A null list reads back as absent, while an empty
 * list reads back as an empty list.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodesReqHelper : TBeanSerializer<QueryByCodesReq> {
    public static QueryByCodesReqHelper OBJ = new QueryByCodesReqHelper();

    public static QueryByCodesReqHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryByCodesReq structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        // A null header aborts with OspException before any field is touched.
        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                // The name checks are independent ifs. Because the names differ, at most one
                // branch runs per field, and isContinue stays true only for an unknown name.
                if("codes".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<string> message = new List<string>();
                    iprot.ReadListBegin();
                    // No count is read here. The loop relies on ReadString throwing at the end of
                    // the list and swallows that exception. A list of two strings therefore yields
                    // two entries, provided the third read throws.
                    while(true){
                        try {
                            System.String _item0 = iprot.ReadString();
                            message.Add(_item0);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetCodes(message);
                }
                            
                if("externalCodes".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<string> message = new List<string>();
                    iprot.ReadListBegin();
                    while(true){
                        try {
                            System.String _item1 = iprot.ReadString();
                            message.Add(_item1);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetExternalCodes(message);
                }
                            
                if("cargoOwner".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCargoOwner(message);
                }
                if(isContinue){
                    // skip steps past fields this struct does not know, so a sender with extra
                    // fields still decodes.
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

    public void Write(QueryByCodesReq structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetCodes() != null) {
            oprot.WriteFieldBegin("codes");
            oprot.WriteListBegin();
            // Strings are written in the list's current order, one WriteString each, with nothing
            // between them beyond the list markers.
            foreach (string _iter2 in structs.GetCodes()) {
                oprot.WriteString(_iter2);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        if (structs.GetExternalCodes() != null) {
            oprot.WriteFieldBegin("externalCodes");
            oprot.WriteListBegin();
            foreach (string _iter3 in structs.GetExternalCodes()) {
                oprot.WriteString(_iter3);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        if (structs.GetCargoOwner() != null) {
            oprot.WriteFieldBegin("cargoOwner");
            oprot.WriteString(structs.GetCargoOwner());
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryByCodesReq bean) {
    }
}
}
