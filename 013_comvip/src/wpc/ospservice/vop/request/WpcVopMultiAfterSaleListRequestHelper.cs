/*
 * Converts a multi after-sale list request to and from the OSP protocol stream under the wire
 * names areaId, timestamp, vopChannelId, userNumber, page, pageSize, orderSn and isCanceled. Read
 * accepts fields in any order, passes each recognised one to its setter and skips the rest. Write
 * emits the non-null values in a fixed order and requires page and pageSize. Validate runs after
 * reading and before writing. One shared instance is handed out, and it keeps no state of its own.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.vop.request
{
    public class WpcVopMultiAfterSaleListRequestHelper : TBeanSerializer<WpcVopMultiAfterSaleListRequest>
    {
        public static WpcVopMultiAfterSaleListRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the caller's existing instance rather than creating one. A field missing from the
        /// stream leaves that property as it was. A field sent twice ends with its later value.
        /// </summary>
        public void Read(WpcVopMultiAfterSaleListRequest structs, Protocol iprot)
        {
            string SchemeField;

            // A null struct header throws OspException before any setter runs.
            string schemeStruct = iprot.ReadStructBegin();
            if (schemeStruct == null)
            {
                throw new OspException();
            }

            while (true)
            {
                SchemeField = iprot.ReadFieldBegin();
                // A null field name marks the end of the field list and ends the loop.
                if (SchemeField == null)
                {
                    break;
                }

                // The flag stays true only when no branch below claims the name. For example, an
                // unknown field "foo" matches none, so its value is skipped. A "page" field
                // holding 3 clears the flag, ReadI32 returns 3 and SetPage(3) stores it.
                bool isset = true;

                // The name is trimmed before comparison, so a padded " areaId " still matches. The
                // names differ from each other, so at most one branch fires per field.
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

                if ("orderSn".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    string orderSn = iprot.ReadString();
                    structs.SetOrderSn(orderSn);
                }

                if ("isCanceled".Equals(SchemeField.Trim()))
                { 
                    isset = false;                   
                    bool isCanceled = iprot.ReadBool();
                    structs.SetIsCanceled(isCanceled);
                }


                if (isset)
                {
                    // Skipping consumes the unrecognised value, so the next ReadFieldBegin starts
                    // at a field boundary.
                    ProtocolUtil.skip(iprot);
                }
                // Runs for matched and skipped fields alike, closing every field that
                // ReadFieldBegin opened.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            Validate(structs);
        }

        public void Write(WpcVopMultiAfterSaleListRequest structs, Protocol oprot)
        {
            // Checks placed in Validate run before the first byte is written.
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

            // Only page and pageSize throw when null. Earlier fields are already written by then.
            // For example, a bean whose only null is pageSize has areaId through page in the
            // stream before the ArgumentException escapes, and the stop marker is never written.
            if (structs.GetPage() != null)
            {
                oprot.WriteFieldBegin("page");
                oprot.WriteI32((int)structs.GetPage());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("page can not be null!");
            }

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

            if (structs.GetOrderSn() != null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }

            // The nullable flag is cast to bool only inside the non-null branch.
            if (structs.GetIsCanceled() != null)
            {
                oprot.WriteFieldBegin("isCanceled");
                oprot.WriteBool((bool)structs.GetIsCanceled());
                oprot.WriteFieldEnd();
            }

            // The stop marker closes the field list. Read, for its part, leaves its loop when
            // ReadFieldBegin returns null.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(WpcVopMultiAfterSaleListRequest bean)
        {
        }

        /// <summary>
        /// The static initializer builds this instance, and getInstance returns it.
        /// </summary>
        public static WpcVopMultiAfterSaleListRequestHelper OBJ = new WpcVopMultiAfterSaleListRequestHelper();

    }
}
