/*
 * Converts a return-goods request to and from the OSP protocol stream through five string fields:
 * areaId, timestamp, vopChannelId, userNumber and orderSn. Read matches incoming field names
 * against these and skips anything else. Write emits only the non-null fields, always in the same
 * order. Validate sits between the stream and the bean in both directions.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiAfterSaleReturnGoodsRequestHelper : TBeanSerializer<WpcVopMultiAfterSaleReturnGoodsRequest>
    {
        public static WpcVopMultiAfterSaleReturnGoodsRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Populates the passed-in bean. Fields absent from the stream are left untouched, and a
        /// repeated field keeps its last value.
        /// </summary>
        public void Read(WpcVopMultiAfterSaleReturnGoodsRequest structs, Protocol iprot)
        {
            string SchemeField;

            // Without a struct header there is nothing to read, so OspException is thrown.
            string schemeStruct = iprot.ReadStructBegin();
            if (schemeStruct == null)
            {
                throw new OspException();
            }

            while (true)
            {
                SchemeField = iprot.ReadFieldBegin();
                // A null name ends the field list.
                if (SchemeField == null)
                {
                    break;
                }

                // The flag starts true and is cleared by whichever branch matches the trimmed
                // name. If it is still true after all five checks, the field is unknown and its
                // value must be skipped.
                bool isset = true;

                if ("areaId".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string areaId = iprot.ReadString();
                    structs.SetAreaId(areaId);
                }

                if ("timestamp".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string timestamp = iprot.ReadString();
                    structs.SetTimestamp(timestamp);
                }

                if ("vopChannelId".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string vopChannelId = iprot.ReadString();
                    structs.SetVopChannelId(vopChannelId);
                }

                if ("userNumber".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string userNumber = iprot.ReadString();
                    structs.SetUserNumber(userNumber);
                }

                if ("orderSn".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string orderSn = iprot.ReadString();
                    structs.SetOrderSn(orderSn);
                }


                if (isset)
                {
                    // Consumes the value of an unrecognised field so that reading stays aligned
                    // with the next field.
                    ProtocolUtil.skip(iprot);
                }
                // Each field opened by ReadFieldBegin is closed here, whether it was read or
                // skipped.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate sees the bean only after the whole struct is consumed.
            Validate(structs);
        }

        public void Write(WpcVopMultiAfterSaleReturnGoodsRequest structs, Protocol oprot)
        {
            // Validate runs before the struct header, so a rejecting check leaves the stream
            // untouched.
            Validate(structs);
            oprot.WriteStructBegin();

            // None of the fields is required on write. A bean with every field null still produces
            // an empty struct: a header, a stop marker and an end.
            if (structs.GetAreaId() != null)
            {
                oprot.WriteFieldBegin("areaId");
                oprot.WriteString(structs.GetAreaId());
                oprot.WriteFieldEnd();
            }

            if (structs.GetTimestamp() != null)
            {
                oprot.WriteFieldBegin("timestamp");
                oprot.WriteString(structs.GetTimestamp());
                oprot.WriteFieldEnd();
            }

            if (structs.GetVopChannelId() != null)
            {
                oprot.WriteFieldBegin("vopChannelId");
                oprot.WriteString(structs.GetVopChannelId());
                oprot.WriteFieldEnd();
            }

            if (structs.GetUserNumber() != null)
            {
                oprot.WriteFieldBegin("userNumber");
                oprot.WriteString(structs.GetUserNumber());
                oprot.WriteFieldEnd();
            }

            if (structs.GetOrderSn() != null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }

            // Terminates the field list. The write order here does not matter to Read, which
            // matches by name.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(WpcVopMultiAfterSaleReturnGoodsRequest bean)
        {
        }

        /// <summary>
        /// A single stateless instance shared through getInstance.
        /// </summary>
        public static WpcVopMultiAfterSaleReturnGoodsRequestHelper OBJ = new WpcVopMultiAfterSaleReturnGoodsRequestHelper();

    }
}
