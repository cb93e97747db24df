/*
 * Converts AfterSaleOpParam to and from a named-field Protocol stream. Read walks fields until
 * ReadFieldBegin returns null and matches each trimmed field name to a setter. It reads nested
 * RequestInfo, TransportBaseInfo and AfterSaleOpDetail values through their own helpers and skips
 * names it does not know. Write emits only non-null fields in a fixed order and closes with a
 * field stop. Both go through Validate, after reading and before writing, and the shared OBJ
 * instance holds no state of its own.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    public class AfterSaleOpParamHelper : TBeanSerializer<AfterSaleOpParam>
    {

        /// <summary>
        /// Shared instance returned by getInstance; the helper has no fields, so calls made through
        /// it do not affect one another.
        /// </summary>
        public static AfterSaleOpParamHelper OBJ = new AfterSaleOpParamHelper();
        
        public static AfterSaleOpParamHelper getInstance()
        {
            return OBJ;
        }
        
        public void Read(AfterSaleOpParam structs, Protocol iprot)
        {

            // A null element name means no struct could be opened, so reading stops with an
            // OspException before any field is set.
            String eleName_ = iprot.ReadStructBegin();
            if (eleName_ == null)
            {
                throw new OspException();
            }
            while (true)
            {
                // A null field name ends the loop; any other name is trimmed and compared with
                // each known name, so surrounding spaces do not prevent a match.
                String field_ = iprot.ReadFieldBegin();
                if (field_ == null)
                {
                    break;
                }
                // Stays true unless one of the checks below matches; they are separate ifs, but
                // the names all differ, so at most one runs per field.
                Boolean isSkip_ = true;

                if ("requestInfo".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    RequestInfo requestInfo =new RequestInfo();
                    // The nested helper consumes the whole sub-struct from the same stream before
                    // this loop resumes with the next field name.
                    RequestInfoHelper.getInstance().Read(requestInfo, iprot);
                    structs.SetRequestInfo(requestInfo);
                }
                if ("backSn".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string backSn = iprot.ReadString();
                    structs.SetBackSn(backSn);
                }
                if ("opType".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    // The byte read is converted to byte?, so once the field is present the stored
                    // value is never null.
                    byte? opType =(byte?) iprot.ReadByte();
                    structs.SetOpType(opType);
                }
                if ("opResult".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    byte? opResult =(byte?) iprot.ReadByte();
                    structs.SetOpResult(opResult);
                }
                if ("opinion".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string opinion = iprot.ReadString();
                    structs.SetOpinion(opinion);
                }
                if ("transportInfo".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    TransportBaseInfo transportInfo =new TransportBaseInfo();
                    TransportBaseInfoHelper.getInstance().Read(transportInfo, iprot);
                    structs.SetTransportInfo(transportInfo);
                }
                if ("afterSaleOpDetailList".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    List<AfterSaleOpDetail> afterSaleOpDetailList = new List<AfterSaleOpDetail>();
                    iprot.ReadListBegin();
                    // Elements are read one after another until a read throws; the exception is
                    // dropped, the loop breaks, and the list keeps every element read before that
                    // point. The field is then set to this list object, which may be empty.
                    while (true)
                    {
                        try
                        {
                            AfterSaleOpDetail _afterSaleOpDetailList =new AfterSaleOpDetail();
                            AfterSaleOpDetailHelper.getInstance().Read(_afterSaleOpDetailList, iprot);
                            afterSaleOpDetailList.Add(_afterSaleOpDetailList);
                        }
                        catch(Exception e)
                        {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetAfterSaleOpDetailList(afterSaleOpDetailList);
                }
                if ("fids".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    List<string> fids = new List<string>();
                    iprot.ReadListBegin();
                    // Same stop rule as the detail list above: strings are collected until
                    // ReadString throws, then ReadListEnd runs.
                    while (true)
                    {
                        try
                        {
                            string _fids =iprot.ReadString();
                            fids.Add(_fids);
                        }
                        catch(Exception e)
                        {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetFids(fids);
                }
                if ("option".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string option = iprot.ReadString();
                    structs.SetOption(option);
                }
                if ("optionId".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    // ReadI32 gives a plain int; the cast to int? means a present optionId is
                    // never stored as null.
                    int? optionId =(int?) iprot.ReadI32();
                    structs.SetOptionId(optionId);
                }
                if ("orderSn".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string orderSn = iprot.ReadString();
                    structs.SetOrderSn(orderSn);
                }
                if ("uiTxt".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string uiTxt = iprot.ReadString();
                    structs.SetUiTxt(uiTxt);
                }
                // Unmatched names go to ProtocolUtil.skip instead of raising an error, so fields
                // this class does not define are tolerated.
                if (isSkip_)
                {
                    ProtocolUtil.skip(iprot);
                }
                // ReadFieldEnd runs for matched and skipped fields alike, keeping each
                // ReadFieldBegin paired with an end call.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();


            // Validate runs only after the whole struct, including ReadStructEnd, has been
            // consumed.
            Validate(structs);
        }

        public void Write(AfterSaleOpParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

            // Each field is written only when non-null, so an absent property produces no field
            // name on the wire and a reader leaves it unset.
            if (structs.GetRequestInfo() != null)
            {
                oprot.WriteFieldBegin("requestInfo");

                RequestInfoHelper.getInstance().Write(structs.GetRequestInfo(), oprot);
                oprot.WriteFieldEnd();
            }
            if (structs.GetBackSn() != null)
            {
                oprot.WriteFieldBegin("backSn");
                oprot.WriteString(structs.GetBackSn());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOpType() != null)
            {
                oprot.WriteFieldBegin("opType");
                // The explicit cast from byte? is reached only after the null check above, so it
                // always has a value to unwrap.
                oprot.WriteByte((byte) structs.GetOpType());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOpResult() != null)
            {
                oprot.WriteFieldBegin("opResult");
                oprot.WriteByte((byte) structs.GetOpResult());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOpinion() != null)
            {
                oprot.WriteFieldBegin("opinion");
                oprot.WriteString(structs.GetOpinion());
                oprot.WriteFieldEnd();
            }
            if (structs.GetTransportInfo() != null)
            {
                oprot.WriteFieldBegin("transportInfo");

                TransportBaseInfoHelper.getInstance().Write(structs.GetTransportInfo(), oprot);
                oprot.WriteFieldEnd();
            }
            if (structs.GetAfterSaleOpDetailList() != null)
            {
                oprot.WriteFieldBegin("afterSaleOpDetailList");

                oprot.WriteListBegin();
                // Elements go out in list order between WriteListBegin and WriteListEnd; an empty
                // list still writes the field name with no elements.
                foreach (AfterSaleOpDetail _afterSaleOpDetailList in structs.GetAfterSaleOpDetailList())
                {
                    AfterSaleOpDetailHelper.getInstance().Write(_afterSaleOpDetailList, oprot);                    
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            if (structs.GetFids() != null)
            {
                oprot.WriteFieldBegin("fids");

                oprot.WriteListBegin();
                foreach (string _fids in structs.GetFids())
                {
                    oprot.WriteString(_fids);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            if (structs.GetOption() != null)
            {
                oprot.WriteFieldBegin("option");
                oprot.WriteString(structs.GetOption());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOptionId() != null)
            {
                oprot.WriteFieldBegin("optionId");
                // Cast to int after the null check, matching the ReadI32 used for optionId in
                // Read.
                oprot.WriteI32((int) structs.GetOptionId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOrderSn() != null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }
            if (structs.GetUiTxt() != null)
            {
                oprot.WriteFieldBegin("uiTxt");
                oprot.WriteString(structs.GetUiTxt());
                oprot.WriteFieldEnd();
            }
            // The stop marker closes the field sequence whether or not any optional field was
            // written.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(AfterSaleOpParam bean)
        {
        }

    }
}
