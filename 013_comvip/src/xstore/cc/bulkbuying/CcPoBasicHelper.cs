/*
 * Serializes CcPoBasic to and from a Protocol stream whose fields are keyed by name. Read loops
 * until the protocol reports no more fields, matches each trimmed name against the five known
 * ones, stores the decoded value through the matching setter and skips anything else. Write emits
 * only the non-null fields, then a stop marker. Validate runs after reading and before writing,
 * and the single instance in OBJ serves all callers.
 */
namespace com.vip.xstore.cc.bulkbuying
{
    using System;
    using Osp.Sdk.Protocol;
    using Osp.Sdk.Util;
    using Osp.Sdk.Base;
    using Osp.Sdk.Exception;

    public class CcPoBasicHelper : TBeanSerializer<CcPoBasic>
    {
        /// <summary>
        /// One instance can be shared because the helper has no fields. Read and Write use only
        /// their arguments.
        /// </summary>
        public static CcPoBasicHelper OBJ = new CcPoBasicHelper();

        public static CcPoBasicHelper getInstance()
        {
            return OBJ;
        }

        public void Read(CcPoBasic structs, Protocol iprot)
        {
            // A null struct header aborts with OspException before any field is read.
            String structBegin = iprot.ReadStructBegin();
            if (structBegin == null)
            {
                throw new OspException();
            }
            while (true)
            {
                // A null field name ends the loop. Fields may arrive in any order, since each one
                // is matched by name.
                String schemeField = iprot.ReadFieldBegin();
                if (schemeField == null)
                {
                    break;
                }
                // Starts true and is cleared by whichever name matches. It stays true only for an
                // unrecognized field, which is then skipped.
                bool isDefinedField = true;
                if ("groupCode".Equals(schemeField.Trim()))
                {
                    isDefinedField = false;
                    String groupCodeVal = iprot.ReadString();
                    structs.SetGroupCode(groupCodeVal);
                }
                if ("purchaseNo".Equals(schemeField.Trim()))
                {
                    isDefinedField = false;
                    String purchaseNoVal = iprot.ReadString();
                    structs.SetPurchaseNo(purchaseNoVal);
                }
                if ("createTime".Equals(schemeField.Trim()))
                {
                    isDefinedField = false;
                    // The time travels as a 64-bit integer, which TimeUtil converts to a DateTime.
                    // Write applies the reverse conversion.
                    DateTime? createTimeVal = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetCreateTime(createTimeVal);
                }
                if ("approvalStatusDesc".Equals(schemeField.Trim()))
                {
                    isDefinedField = false;
                    String approvalStatusDescVal = iprot.ReadString();
                    structs.SetApprovalStatusDesc(approvalStatusDescVal);
                }
                if ("approvalStatus".Equals(schemeField.Trim()))
                {
                    isDefinedField = false;
                    byte? approvalStatusVal = iprot.ReadByte();
                    structs.SetApprovalStatus(approvalStatusVal);
                }
                if (isDefinedField)
                {
                    // Skipping consumes the unknown value so that the next ReadFieldBegin starts
                    // at a field boundary.
                    ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            this.Validate(structs);
        }

        public void Write(CcPoBasic structs, Protocol oprot)
        {
            this.Validate(structs);
            oprot.WriteStructBegin();
            // A null field is omitted entirely, so after a round trip through Read it comes back
            // as null.
            if (structs.GetGroupCode() != null)
            {
                oprot.WriteFieldBegin("groupCode");
                oprot.WriteString(structs.GetGroupCode());
                oprot.WriteFieldEnd();
            }
            if (structs.GetPurchaseNo() != null)
            {
                oprot.WriteFieldBegin("purchaseNo");
                oprot.WriteString(structs.GetPurchaseNo());
                oprot.WriteFieldEnd();
            }
            if (structs.GetCreateTime() != null)
            {
                oprot.WriteFieldBegin("createTime");
                // The cast cannot fail because the null check above has already passed.
                oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetCreateTime()));
                oprot.WriteFieldEnd();
            }
            if (structs.GetApprovalStatusDesc() != null)
            {
                oprot.WriteFieldBegin("approvalStatusDesc");
                oprot.WriteString(structs.GetApprovalStatusDesc());
                oprot.WriteFieldEnd();
            }
            if (structs.GetApprovalStatus() != null)
            {
                oprot.WriteFieldBegin("approvalStatus");
                oprot.WriteByte((byte)structs.GetApprovalStatus());
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CcPoBasic bean)
        {
        }

    }
}
