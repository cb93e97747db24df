/*
 * Serializes AfterSalePackageInfoSearchParam over a named-field Protocol stream in the same
 * pattern as the other helpers. Read matches trimmed field names to setters and skips the rest,
 * and Write emits non-null fields in order. Unlike the other fields, index is mandatory on output:
 * Write throws ArgumentException when it is null.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    public class AfterSalePackageInfoSearchParamHelper : TBeanSerializer<AfterSalePackageInfoSearchParam>
    {

        public static AfterSalePackageInfoSearchParamHelper OBJ = new AfterSalePackageInfoSearchParamHelper();
        
        public static AfterSalePackageInfoSearchParamHelper getInstance()
        {
            return OBJ;
        }
        
        public void Read(AfterSalePackageInfoSearchParam structs, Protocol iprot)
        {

            String eleName_ = iprot.ReadStructBegin();
            if (eleName_ == null)
            {
                // A null struct name stops reading with OspException before any field is set.
                throw new OspException();
            }
            while (true)
            {
                String field_ = iprot.ReadFieldBegin();
                if (field_ == null)
                {
                    break;
                }
                Boolean isSkip_ = true;

                if ("requestInfo".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    RequestInfo requestInfo =new RequestInfo();
                    RequestInfoHelper.getInstance().Read(requestInfo, iprot);
                    structs.SetRequestInfo(requestInfo);
                }
                if ("orderSn".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string orderSn = iprot.ReadString();
                    structs.SetOrderSn(orderSn);
                }
                if ("index".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    // Read into a plain int and converted implicitly to int? by the setter call,
                    // so a present index is never stored as null.
                    int index =iprot.ReadI32();
                    structs.SetIndex(index);
                }
                if (isSkip_)
                {
                    // Unknown field names are passed to ProtocolUtil.skip rather than causing an
                    // error.
                    ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();


            Validate(structs);
        }

        public void Write(AfterSalePackageInfoSearchParam structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

            if (structs.GetRequestInfo() != null)
            {
                oprot.WriteFieldBegin("requestInfo");

                RequestInfoHelper.getInstance().Write(structs.GetRequestInfo(), oprot);
                oprot.WriteFieldEnd();
            }
            if (structs.GetOrderSn() != null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }
            // requestInfo and orderSn may be absent, but a null index throws ArgumentException. By
            // then requestInfo and orderSn have already been passed to oprot, and WriteFieldStop
            // has not yet run.
            if (structs.GetIndex() != null)
            {
                oprot.WriteFieldBegin("index");
                oprot.WriteI32((int) structs.GetIndex());
                oprot.WriteFieldEnd();
            }else{
                throw new ArgumentException("index can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(AfterSalePackageInfoSearchParam bean)
        {
        }

    }
}
