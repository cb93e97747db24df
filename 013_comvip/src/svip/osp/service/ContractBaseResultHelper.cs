/*
 * Converts ContractBaseResult objects to and from an Osp Protocol stream by field name. Read
 * stores code and msg, skips other fields and then calls Validate. Write calls Validate and writes
 * each of the two fields only when non-null, so an empty result is written as just a stop marker
 * inside the struct.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class ContractBaseResultHelper : TBeanSerializer<ContractBaseResult>
{
    public static ContractBaseResultHelper OBJ = new ContractBaseResultHelper();

    public static ContractBaseResultHelper getInstance()
    {
        return OBJ;
    }

    public void Read(ContractBaseResult structs, Protocol iprot)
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

            // Matching trims the incoming name, so a name padded with whitespace still selects its
            // branch. A name that differs in case does not, because string Equals is ordinal and
            // case-sensitive.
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
                ProtocolUtil.skip(iprot);
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(ContractBaseResult structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        // code is optional here, so a null code is left out rather than rejected.
        if (structs.GetCode() != null)
        {
            oprot.WriteFieldBegin("code");
            oprot.WriteI32(structs.GetCode().Value);
            oprot.WriteFieldEnd();
        }
        if (structs.GetMsg() != null)
        {
            oprot.WriteFieldBegin("msg");
            oprot.WriteString(structs.GetMsg());
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(ContractBaseResult bean)
    {
    }

}
}
