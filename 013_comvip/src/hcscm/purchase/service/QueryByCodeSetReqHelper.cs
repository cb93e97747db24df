/*
 * Reads and writes QueryByCodeSetReq on a Protocol keyed by field name. codeSet and externalCodes
 * travel inside set markers, while cargoOwner is a plain string. Every field is optional on both
 * sides, and Read skips unknown names. Read fills new lists element by element and Write walks
 * each list in its stored order, so this helper removes no duplicates.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeSetReqHelper : TBeanSerializer<QueryByCodeSetReq> {
    public static QueryByCodeSetReqHelper OBJ = new QueryByCodeSetReqHelper();

    public static QueryByCodeSetReqHelper getInstance() {
        return OBJ;
    }

    public void Read(QueryByCodeSetReq structs, Protocol iprot) {
            
        string readStructBegin = iprot.ReadStructBegin();

        if (readStructBegin != null) {
            while (true) {
                    

                String readFieldBegin=iprot.ReadFieldBegin();

                if(readFieldBegin==null){
                    break;
                }

                bool isContinue=true;

                            
                // Field names are compared after Trim, so whitespace around the name still selects
                // this branch.
                if("codeSet".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<string> message = new List<string>();
                    iprot.ReadSetBegin();
                    // Strings are read until ReadString throws, and the caught exception ends the
                    // set and is discarded. With a set of three codes, three strings are kept,
                    // provided the read after the third throws. ReadSetEnd then closes the set.
                    while(true){
                        try {
                            System.String _item8 = iprot.ReadString();
                            message.Add(_item8);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadSetEnd();
                    structs.SetCodeSet(message);
                }
                            
                // This is the same loop as for codeSet, with its own list instance for
                // externalCodes.
                if("externalCodes".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    List<string> message = new List<string>();
                    iprot.ReadSetBegin();
                    while(true){
                        try {
                            System.String _item9 = iprot.ReadString();
                            message.Add(_item9);
                        }catch (Exception) {
                            break;
                        }
                    }
                    iprot.ReadSetEnd();
                    structs.SetExternalCodes(message);
                }
                            
                if("cargoOwner".Equals(readFieldBegin.Trim())){
                    isContinue=false;
                    System.String message = iprot.ReadString();
                    structs.SetCargoOwner(message);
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

    public void Write(QueryByCodeSetReq structs, Protocol oprot) {
        this.Validate(structs);
        oprot.WriteStructBegin();
        // A null list is left out entirely. An empty list still writes the field with empty set
        // markers, so the reader gets an empty list instead of null.
        if (structs.GetCodeSet() != null) {
            oprot.WriteFieldBegin("codeSet");
            oprot.WriteSetBegin();
            foreach (string _iter10 in structs.GetCodeSet()) {
                oprot.WriteString(_iter10);
            }
            oprot.WriteSetEnd();
            oprot.WriteFieldEnd();
        }
        if (structs.GetExternalCodes() != null) {
            oprot.WriteFieldBegin("externalCodes");
            oprot.WriteSetBegin();
            foreach (string _iter11 in structs.GetExternalCodes()) {
                oprot.WriteString(_iter11);
            }
            oprot.WriteSetEnd();
            oprot.WriteFieldEnd();
        }
        // cargoOwner is written last, but Read accepts it in any position.
        if (structs.GetCargoOwner() != null) {
            oprot.WriteFieldBegin("cargoOwner");
            oprot.WriteString(structs.GetCargoOwner());
            oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(QueryByCodeSetReq bean) {
    }
}
}
