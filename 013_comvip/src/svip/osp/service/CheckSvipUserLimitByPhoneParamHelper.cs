/*
 * Converts CheckSvipUserLimitByPhoneParam objects to and from an Osp Protocol stream by field
 * name. Read fills phone, userIp and operator from the stream, skips fields it does not know, then
 * calls Validate. Write calls Validate, writes each non-null string as a named field and closes
 * with a stop marker. All three fields are optional in both directions.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class CheckSvipUserLimitByPhoneParamHelper : TBeanSerializer<CheckSvipUserLimitByPhoneParam>
{
    public static CheckSvipUserLimitByPhoneParamHelper OBJ = new CheckSvipUserLimitByPhoneParamHelper();

    public static CheckSvipUserLimitByPhoneParamHelper getInstance()
    {
        return OBJ;
    }

    /// <summary>
    /// The caller supplies the target object, so fields absent from the stream keep the values they
    /// had before Read. Pass a fresh instance to get nulls for them.
    /// </summary>
    public void Read(CheckSvipUserLimitByPhoneParam structs, Protocol iprot)
    {
        string name = iprot.ReadStructBegin();
        if (name == null) throw new OspException();
        while (true)
        {
            string field = iprot.ReadFieldBegin();
            if (field == null)
            {
                break;
            }

            bool isSkip = true;

            if ("phone".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetPhone(value);
            }
            if ("userIp".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetUserIp(value);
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
            // ReadFieldEnd runs for matched and skipped fields alike, pairing every ReadFieldBegin
            // that returned a name.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(CheckSvipUserLimitByPhoneParam structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        if (structs.GetPhone() != null)
        {
            oprot.WriteFieldBegin("phone");
            oprot.WriteString(structs.GetPhone());
            oprot.WriteFieldEnd();
        }
        if (structs.GetUserIp() != null)
        {
            oprot.WriteFieldBegin("userIp");
            oprot.WriteString(structs.GetUserIp());
            oprot.WriteFieldEnd();
        }
        if (structs.GetOperator() != null)
        {
            oprot.WriteFieldBegin("operator");
            oprot.WriteString(structs.GetOperator());
            oprot.WriteFieldEnd();
        }

        // Fields are written in the fixed order phone, userIp, operator, though Read accepts them
        // in any order.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(CheckSvipUserLimitByPhoneParam bean)
    {
    }

}
}
