/*
 * Converts ContractQueryResult objects to and from an Osp Protocol stream by field name. Read
 * stores code and msg and builds svipStartBeforePayModelList by handing each element to
 * SvipStartBeforePayModelHelper. It skips unrecognised fields before calling Validate. Write emits
 * every non-null field, again passing each list element to that helper. All three fields are
 * optional.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class ContractQueryResultHelper : TBeanSerializer<ContractQueryResult>
{
    /// <summary>
    /// The helper keeps no per-call state in fields, so this single instance is shared by every
    /// caller through getInstance.
    /// </summary>
    public static ContractQueryResultHelper OBJ = new ContractQueryResultHelper();

    public static ContractQueryResultHelper getInstance()
    {
        return OBJ;
    }

    public void Read(ContractQueryResult structs, Protocol iprot)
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
            if ("svipStartBeforePayModelList".Equals(field.Trim()))
            {
                isSkip = false;
                // A fresh list is built each time the field appears, so a repeated field replaces
                // the earlier list rather than extending it.
                List<SvipStartBeforePayModel> value = new List<SvipStartBeforePayModel>();
                iprot.ReadListBegin();
                // The element loop has no count to stop on. It ends when creating or reading the
                // next element throws, and the elements finished before that are kept.
                while (true)
                {
                    try { SvipStartBeforePayModel _item0 = new SvipStartBeforePayModel(); SvipStartBeforePayModelHelper.getInstance().Read(_item0, iprot); value.Add(_item0); }
                    catch (System.Exception) { break; }
                }
                iprot.ReadListEnd();
                structs.SetSvipStartBeforePayModelList(value);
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

    public void Write(ContractQueryResult structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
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
        if (structs.GetSvipStartBeforePayModelList() != null)
        {
            oprot.WriteFieldBegin("svipStartBeforePayModelList");
            oprot.WriteListBegin();
            // Elements go out in list order, each as a nested struct written by
            // SvipStartBeforePayModelHelper. They sit between WriteListBegin and WriteListEnd,
            // with no count written.
            foreach (SvipStartBeforePayModel _item9 in structs.GetSvipStartBeforePayModelList())
            {
                SvipStartBeforePayModelHelper.getInstance().Write(_item9, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(ContractQueryResult bean)
    {
    }

}
}
