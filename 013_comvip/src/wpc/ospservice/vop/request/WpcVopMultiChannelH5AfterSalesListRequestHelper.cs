/*
 * Converts an H5-channel after-sales list request to and from the OSP protocol stream. It handles
 * eight string fields and two integers, page and pageSize. Read consumes fields in any order,
 * stores recognised ones through the bean's setters and skips unknown names. Write emits non-null
 * fields in a fixed order. It stops with an ArgumentException when page or pageSize is missing.
 * Both directions pass the bean through Validate: Read at its end, Write at its start. A single
 * shared, stateless instance is exposed through getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiChannelH5AfterSalesListRequestHelper : TBeanSerializer<WpcVopMultiChannelH5AfterSalesListRequest>
    {
        public static WpcVopMultiChannelH5AfterSalesListRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Writes into the instance supplied by the caller. Fields that never arrive keep whatever
        /// the bean held before, so a reused bean can carry stale values. A duplicated field is
        /// overwritten by its later occurrence.
        /// </summary>
        public void Read(WpcVopMultiChannelH5AfterSalesListRequest structs, Protocol iprot)
        {
            string SchemeField;

            // If the stream yields no struct header, OspException is thrown and the bean is not
            // modified.
            string schemeStruct = iprot.ReadStructBegin();
            if (schemeStruct == null)
            {
                throw new OspException();
            }

            while (true)
            {
                SchemeField = iprot.ReadFieldBegin();
                // A null name means the field list is exhausted.
                if (SchemeField == null)
                {
                    break;
                }

                // Cleared only when one of the ten branches below recognises the name. The names
                // are distinct, so at most one branch can fire for a given field.
                bool isset = true;

                // Comparison uses the trimmed name, so leading or trailing spaces in the wire name
                // do not prevent a match.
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

                // page and pageSize are read as 32-bit integers; every other field here is read as
                // a string. For example, a field "pageSize" carrying 20 makes ReadI32 return 20,
                // which SetPageSize stores as a present value.
                if ("page".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    int page = iprot.ReadI32();
                    structs.SetPage(page);
                }

                if ("pageSize".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    int pageSize = iprot.ReadI32();
                    structs.SetPageSize(pageSize);
                }

                if ("h5ChannelId".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string h5ChannelId = iprot.ReadString();
                    structs.SetH5ChannelId(h5ChannelId);
                }

                // orderSnList travels as one string, not a protocol list, and is stored exactly as
                // read.
                if ("orderSnList".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string orderSnList = iprot.ReadString();
                    structs.SetOrderSnList(orderSnList);
                }

                // The creation-time bounds are kept as raw strings. No parsing or range check is
                // done in either direction.
                if ("createTimeStart".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string createTimeStart = iprot.ReadString();
                    structs.SetCreateTimeStart(createTimeStart);
                }

                if ("createTimeEnd".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string createTimeEnd = iprot.ReadString();
                    structs.SetCreateTimeEnd(createTimeEnd);
                }


                if (isset)
                {
                    // Skips the value of an unrecognised field so that the next field can be read
                    // from the right position.
                    ProtocolUtil.skip(iprot);
                }
                // Ends every field the loop began, matched or not.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            Validate(structs);
        }

        public void Write(WpcVopMultiChannelH5AfterSalesListRequest structs, Protocol oprot)
        {
            // Validation happens before the struct header is written.
            Validate(structs);
            oprot.WriteStructBegin();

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

            // Both page and pageSize must be set. If page is null, areaId through userNumber have
            // already been written when the ArgumentException is thrown. The stream is then left
            // without a stop marker or struct end.
            if (structs.GetPage() != null)
            {
                oprot.WriteFieldBegin("page");
                // The cast is reached only once the null check has passed.
                oprot.WriteI32((int)structs.GetPage());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("page can not be null!");
            }

            // Same rule as page. For example, page 2 with a null pageSize writes page and then
            // throws.
            if (structs.GetPageSize() != null)
            {
                oprot.WriteFieldBegin("pageSize");
                oprot.WriteI32((int)structs.GetPageSize());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("pageSize can not be null!");
            }

            if (structs.GetH5ChannelId() != null)
            {
                oprot.WriteFieldBegin("h5ChannelId");
                oprot.WriteString(structs.GetH5ChannelId());
                oprot.WriteFieldEnd();
            }

            // The optional list and time-range fields are omitted when null.
            if (structs.GetOrderSnList() != null)
            {
                oprot.WriteFieldBegin("orderSnList");
                oprot.WriteString(structs.GetOrderSnList());
                oprot.WriteFieldEnd();
            }

            if (structs.GetCreateTimeStart() != null)
            {
                oprot.WriteFieldBegin("createTimeStart");
                oprot.WriteString(structs.GetCreateTimeStart());
                oprot.WriteFieldEnd();
            }

            if (structs.GetCreateTimeEnd() != null)
            {
                oprot.WriteFieldBegin("createTimeEnd");
                oprot.WriteString(structs.GetCreateTimeEnd());
                oprot.WriteFieldEnd();
            }

            // The stop marker ends the field list, and WriteStructEnd closes the struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// This is the single hook called from both Read and Write.
        /// </summary>
        public void Validate(WpcVopMultiChannelH5AfterSalesListRequest bean)
        {
        }

        /// <summary>
        /// Built once by the static initializer and returned from getInstance.
        /// </summary>
        public static WpcVopMultiChannelH5AfterSalesListRequestHelper OBJ = new WpcVopMultiChannelH5AfterSalesListRequestHelper();

    }
}
