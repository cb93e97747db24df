/*
 * Converts CompensateTxVideoRequest objects to and from an Osp Protocol stream, each field tagged
 * by its name. Read loops over incoming fields and stores userId as a 64-bit value, txMemberType
 * and txAccountType as 32-bit values, and txAccount and operator as strings. It skips unknown
 * names, then calls Validate. Write keeps the same order, requires the two type fields and writes
 * the other three only when set.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class CompensateTxVideoRequestHelper : TBeanSerializer<CompensateTxVideoRequest>
{
    public static CompensateTxVideoRequestHelper OBJ = new CompensateTxVideoRequestHelper();

    public static CompensateTxVideoRequestHelper getInstance()
    {
        return OBJ;
    }

    public void Read(CompensateTxVideoRequest structs, Protocol iprot)
    {
        string name = iprot.ReadStructBegin();
        // Reading stops at the first null field name. Until then each field is consumed exactly
        // once, either by its matching branch or by ProtocolUtil.skip.
        if (name == null) throw new OspException();
        while (true)
        {
            string field = iprot.ReadFieldBegin();
            if (field == null)
            {
                break;
            }

            bool isSkip = true;

            if ("userId".Equals(field.Trim()))
            {
                isSkip = false;
                // ReadI64 yields a plain long that is wrapped into long?, so userId is null after
                // Read only when the stream lacked it.
                long? value = iprot.ReadI64();
                structs.SetUserId(value);
            }
            if ("txMemberType".Equals(field.Trim()))
            {
                isSkip = false;
                int value = iprot.ReadI32();
                structs.SetTxMemberType(value);
            }
            if ("txAccountType".Equals(field.Trim()))
            {
                isSkip = false;
                int value = iprot.ReadI32();
                structs.SetTxAccountType(value);
            }
            if ("txAccount".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetTxAccount(value);
            }
            if ("operator".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetOperator(value);
            }
	        if(isSkip)
            {
                ProtocolUtil.skip(iprot);
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(CompensateTxVideoRequest structs, Protocol oprot)
    {
        // Validate has an empty body, so the null checks below are the only checks Write applies.
        Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetUserId() != null)
        {
            oprot.WriteFieldBegin("userId");
            oprot.WriteI64(structs.GetUserId().Value);
            oprot.WriteFieldEnd();
        }
        // txMemberType and txAccountType must be set. If either is null, ArgumentException is
        // thrown after WriteStructBegin. For txAccountType, the earlier fields have also already
        // been written to oprot by then.
        if (structs.GetTxMemberType() == null) throw new ArgumentException("txMemberType can not be null!");
        oprot.WriteFieldBegin("txMemberType");
        oprot.WriteI32(structs.GetTxMemberType().Value);
        oprot.WriteFieldEnd();
        if (structs.GetTxAccountType() == null) throw new ArgumentException("txAccountType can not be null!");
        oprot.WriteFieldBegin("txAccountType");
        oprot.WriteI32(structs.GetTxAccountType().Value);
        oprot.WriteFieldEnd();
        if (structs.GetTxAccount() != null)
        {
            oprot.WriteFieldBegin("txAccount");
            oprot.WriteString(structs.GetTxAccount());
            oprot.WriteFieldEnd();
        }
        if (structs.GetOperator() != null)
        {
            oprot.WriteFieldBegin("operator");
            oprot.WriteString(structs.GetOperator());
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(CompensateTxVideoRequest bean)
    {
    }

}
}
