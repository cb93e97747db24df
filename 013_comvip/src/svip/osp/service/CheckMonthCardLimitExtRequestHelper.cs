/*
 * Converts CheckMonthCardLimitExtRequest objects to and from an Osp Protocol stream, keyed by
 * field name. Read copies mid, openId and ip as strings into the given object, skips any other
 * field and ends with Validate. Write emits each of the three only when it is non-null, so an
 * object with all three null is written as an empty struct.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class CheckMonthCardLimitExtRequestHelper : TBeanSerializer<CheckMonthCardLimitExtRequest>
{
    public static CheckMonthCardLimitExtRequestHelper OBJ = new CheckMonthCardLimitExtRequestHelper();

    public static CheckMonthCardLimitExtRequestHelper getInstance()
    {
        return OBJ;
    }

    public void Read(CheckMonthCardLimitExtRequest structs, Protocol iprot)
    {
        string name = iprot.ReadStructBegin();
        // A null struct name from ReadStructBegin raises OspException before any field is read.
        if (name == null) throw new OspException();
        while (true)
        {
            string field = iprot.ReadFieldBegin();
            if (field == null)
            {
                break;
            }

            bool isSkip = true;

            // The three checks are separate ifs, but since the names differ, at most one matches
            // per field. isSkip stays true only when none does.
            if ("mid".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetMid(value);
            }
            if ("openId".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetOpenId(value);
            }
            if ("ip".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetIp(value);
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

    public void Write(CheckMonthCardLimitExtRequest structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        // Nothing here is required, so Write never throws for missing values. The receiver sees
        // the field absent rather than null.
        if (structs.GetMid() != null)
        {
            oprot.WriteFieldBegin("mid");
            oprot.WriteString(structs.GetMid());
            oprot.WriteFieldEnd();
        }
        if (structs.GetOpenId() != null)
        {
            oprot.WriteFieldBegin("openId");
            oprot.WriteString(structs.GetOpenId());
            oprot.WriteFieldEnd();
        }
        if (structs.GetIp() != null)
        {
            oprot.WriteFieldBegin("ip");
            oprot.WriteString(structs.GetIp());
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(CheckMonthCardLimitExtRequest bean)
    {
    }

}
}
