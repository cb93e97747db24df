/*
 * Converts an H5-channel after-sales detail request to and from the OSP protocol stream using six
 * string fields: areaId, timestamp, vopChannelId, userNumber, h5ChannelId and afterSalesSn. Read
 * loops over incoming fields until the field list ends, routes each known name to its setter and
 * skips unknown ones. Write emits only the non-null fields, in declaration order, between a struct
 * header and a stop marker. Validate is called after every read and before every write. Callers
 * share one instance obtained from getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiChannelH5AfterSalesDetailRequestHelper : TBeanSerializer<WpcVopMultiChannelH5AfterSalesDetailRequest>
    {
        public static WpcVopMultiChannelH5AfterSalesDetailRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Mutates the supplied bean in place. Any property not present in the stream keeps its
        /// prior value.
        /// </summary>
        public void Read(WpcVopMultiChannelH5AfterSalesDetailRequest structs, Protocol iprot)
        {
            string SchemeField;

            // A null header aborts the read with OspException.
            string schemeStruct = iprot.ReadStructBegin();
            if (schemeStruct == null)
            {
                throw new OspException();
            }

            while (true)
            {
                SchemeField = iprot.ReadFieldBegin();
                // A null field name signals that no fields remain.
                if (SchemeField == null)
                {
                    break;
                }

                // Stays true unless one of the six name checks matches. For example, a field
                // "h5ChannelId" with value "x" clears it and stores "x", while an unexpected
                // "extra" leaves it true.
                bool isset = true;

                // Whitespace around the incoming name is ignored by the Trim call.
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

                if ("h5ChannelId".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string h5ChannelId = iprot.ReadString();
                    structs.SetH5ChannelId(h5ChannelId);
                }

                if ("afterSalesSn".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string afterSalesSn = iprot.ReadString();
                    structs.SetAfterSalesSn(afterSalesSn);
                }


                // An unmatched field's value is still in the stream. Skipping it keeps the next
                // ReadFieldBegin on a field boundary.
                if (isset)
                {
                    ProtocolUtil.skip(iprot);
                }
                // Closes the current field whether it was read or skipped.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Checks added to Validate would apply to every decoded bean.
            Validate(structs);
        }

        public void Write(WpcVopMultiChannelH5AfterSalesDetailRequest structs, Protocol oprot)
        {
            // Validation precedes any output.
            Validate(structs);
            oprot.WriteStructBegin();

            // Every field is optional on write. A null property is left out entirely rather than
            // written as an empty value.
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

            if (structs.GetH5ChannelId() != null)
            {
                oprot.WriteFieldBegin("h5ChannelId");
                oprot.WriteString(structs.GetH5ChannelId());
                oprot.WriteFieldEnd();
            }

            // afterSalesSn is the last field written. The order is fixed here, but Read does not
            // depend on it.
            if (structs.GetAfterSalesSn() != null)
            {
                oprot.WriteFieldBegin("afterSalesSn");
                oprot.WriteString(structs.GetAfterSalesSn());
                oprot.WriteFieldEnd();
            }

            // Marks the end of the fields, then closes the struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(WpcVopMultiChannelH5AfterSalesDetailRequest bean)
        {
        }

        /// <summary>
        /// Static shared instance. The helper has no fields of its own, so callers can use it
        /// concurrently as long as each passes its own bean and protocol.
        /// </summary>
        public static WpcVopMultiChannelH5AfterSalesDetailRequestHelper OBJ = new WpcVopMultiChannelH5AfterSalesDetailRequestHelper();

    }
}
