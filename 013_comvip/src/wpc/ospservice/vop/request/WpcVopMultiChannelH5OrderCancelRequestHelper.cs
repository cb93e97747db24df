/*
 * Converts an H5-channel order-cancel request to and from the OSP protocol stream. It covers seven
 * string fields: areaId, timestamp, vopChannelId, userNumber, orderSn, clientIp and h5ChannelId.
 * Read accepts these in any order, calls the setter for each recognised name and skips any other
 * field. Write puts out each non-null value in a fixed order, and no field is enforced. Validate
 * runs at the end of Read and the start of Write. One stateless instance is shared through
 * getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiChannelH5OrderCancelRequestHelper : TBeanSerializer<WpcVopMultiChannelH5OrderCancelRequest>
    {
        public static WpcVopMultiChannelH5OrderCancelRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the given bean rather than returning a new one. Absent fields keep their earlier
        /// values, and a repeated field takes its last value.
        /// </summary>
        public void Read(WpcVopMultiChannelH5OrderCancelRequest structs, Protocol iprot)
        {
            string SchemeField;

            // OspException is raised when no struct header can be read.
            string schemeStruct = iprot.ReadStructBegin();
            if (schemeStruct == null)
            {
                throw new OspException();
            }

            while (true)
            {
                SchemeField = iprot.ReadFieldBegin();
                // The read loop ends when the protocol reports no further field name.
                if (SchemeField == null)
                {
                    break;
                }

                // True means "not yet matched". For example, a field "clientIp" clears it and is
                // stored through SetClientIp, while a field this helper does not know keeps it
                // true and is skipped below.
                bool isset = true;

                // Each check compares against the trimmed name. Because every name is distinct,
                // one field triggers at most one setter.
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

                if ("clientIp".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string clientIp = iprot.ReadString();
                    structs.SetClientIp(clientIp);
                }

                // h5ChannelId is handled like the others, as a plain string.
                if ("h5ChannelId".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string h5ChannelId = iprot.ReadString();
                    structs.SetH5ChannelId(h5ChannelId);
                }


                if (isset)
                {
                    // Skipping the unknown value keeps the reader aligned for the next
                    // ReadFieldBegin.
                    ProtocolUtil.skip(iprot);
                }
                // Closes the field regardless of whether it was read or skipped.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate receives the fully populated bean.
            Validate(structs);
        }

        public void Write(WpcVopMultiChannelH5OrderCancelRequest structs, Protocol oprot)
        {
            // Validate runs before output begins, so a check that throws writes nothing.
            Validate(structs);
            oprot.WriteStructBegin();

            // Null properties are simply left out. A bean whose fields are all null yields a
            // struct with only a stop marker.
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

            // clientIp is written as the given string, with no format check.
            if (structs.GetClientIp() != null)
            {
                oprot.WriteFieldBegin("clientIp");
                oprot.WriteString(structs.GetClientIp());
                oprot.WriteFieldEnd();
            }

            if (structs.GetH5ChannelId() != null)
            {
                oprot.WriteFieldBegin("h5ChannelId");
                oprot.WriteString(structs.GetH5ChannelId());
                oprot.WriteFieldEnd();
            }

            // The stop marker closes the field list before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(WpcVopMultiChannelH5OrderCancelRequest bean)
        {
        }

        /// <summary>
        /// Static instance created once and returned by getInstance.
        /// </summary>
        public static WpcVopMultiChannelH5OrderCancelRequestHelper OBJ = new WpcVopMultiChannelH5OrderCancelRequestHelper();

    }
}
