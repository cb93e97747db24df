/*
 * Converts CheckFreeSvipRightsResult objects to and from an Osp Protocol stream by field name.
 * Read consumes fields until the end marker, keeps code and msg, skips the rest, then calls
 * Validate, which has no checks. Write requires code but writes msg only when it is set.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class CheckFreeSvipRightsResultHelper : TBeanSerializer<CheckFreeSvipRightsResult>
{
    public static CheckFreeSvipRightsResultHelper OBJ = new CheckFreeSvipRightsResultHelper();

    public static CheckFreeSvipRightsResultHelper getInstance()
    {
        return OBJ;
    }

    public void Read(CheckFreeSvipRightsResult structs, Protocol iprot)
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

            // code arrives as a plain 32-bit int and is stored into the nullable property, so
            // after Read it is null only when the field never appeared.
            if ("code".Equals(field.Trim()))
            {
                isSkip = false;
                int value = iprot.ReadI32();
                structs.SetCode(value);
            }
            if ("msg".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetMsg(value);
            }
	        if(isSkip)
            {
                // Unknown field names are consumed and discarded, which keeps the stream aligned
                // for the next ReadFieldBegin.
                ProtocolUtil.skip(iprot);
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(CheckFreeSvipRightsResult structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        // A missing code throws ArgumentException. A null msg is simply left out, and Read then
        // leaves it unset.
        if (structs.GetCode() == null) throw new ArgumentException("code can not be null!");
        oprot.WriteFieldBegin("code");
        oprot.WriteI32(structs.GetCode().Value);
        oprot.WriteFieldEnd();
        if (structs.GetMsg() != null)
        {
            oprot.WriteFieldBegin("msg");
            oprot.WriteString(structs.GetMsg());
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(CheckFreeSvipRightsResult bean)
    {
    }

}
}
