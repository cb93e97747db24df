/*
 * Converts CheckFreeSvipRightsRequest objects to and from an Osp Protocol stream, naming each
 * field on the wire. Read fills the passed-in object from the stream and then runs Validate. Write
 * runs Validate, then emits ip and userId followed by a stop marker. Callers reach the one shared
 * instance through OBJ or getInstance.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class CheckFreeSvipRightsRequestHelper : TBeanSerializer<CheckFreeSvipRightsRequest>
{
    public static CheckFreeSvipRightsRequestHelper OBJ = new CheckFreeSvipRightsRequestHelper();

    public static CheckFreeSvipRightsRequestHelper getInstance()
    {
        return OBJ;
    }

    public void Read(CheckFreeSvipRightsRequest structs, Protocol iprot)
    {
        string name = iprot.ReadStructBegin();
        if (name == null) throw new OspException();
        while (true)
        {
            // A null field name marks the end of the struct. Each name is matched after trimming,
            // so wire order does not matter. If a name repeats, the last value wins, and a field
            // that never arrives leaves the object's earlier value.
            string field = iprot.ReadFieldBegin();
            if (field == null)
            {
                break;
            }

            bool isSkip = true;

            if ("ip".Equals(field.Trim()))
            {
                isSkip = false;
                string value = iprot.ReadString();
                structs.SetIp(value);
            }
            if ("userId".Equals(field.Trim()))
            {
                isSkip = false;
                long value = iprot.ReadI64();
                structs.SetUserId(value);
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

    public void Write(CheckFreeSvipRightsRequest structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        // Both fields are required. The null checks come after WriteStructBegin, so when one
        // throws, that opening has already been written to oprot.
        if (structs.GetIp() == null) throw new ArgumentException("ip can not be null!");
        oprot.WriteFieldBegin("ip");
        oprot.WriteString(structs.GetIp());
        oprot.WriteFieldEnd();
        if (structs.GetUserId() == null) throw new ArgumentException("userId can not be null!");
        oprot.WriteFieldBegin("userId");
        oprot.WriteI64(structs.GetUserId().Value);
        oprot.WriteFieldEnd();

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(CheckFreeSvipRightsRequest bean)
    {
    }

}
}
