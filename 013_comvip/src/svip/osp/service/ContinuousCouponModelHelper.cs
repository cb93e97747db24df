/*
 * Converts ContinuousCouponModel objects to and from an Osp Protocol stream by field name,
 * including two list fields. Read builds couponSnList from strings and builds unBindCouponList by
 * handing each element to MonthCardCusCouponModelHelper. It also stores cycles and skips unknown
 * fields. Write emits each field only when non-null and hands nested elements to the same helper.
 * No field is required in either direction.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{ 
public  class ContinuousCouponModelHelper : TBeanSerializer<ContinuousCouponModel>
{
    public static ContinuousCouponModelHelper OBJ = new ContinuousCouponModelHelper();

    public static ContinuousCouponModelHelper getInstance()
    {
        return OBJ;
    }

    public void Read(ContinuousCouponModel structs, Protocol iprot)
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

            if ("couponSnList".Equals(field.Trim()))
            {
                isSkip = false;
                List<string> value = new List<string>();
                // No element count is read here. The loop reads strings until one read throws, and
                // that exception is taken as the end of the list. Any failure mid-list therefore
                // also ends it quietly, keeping the items read so far.
                iprot.ReadListBegin();
                while (true)
                {
                    try { string _item0 = iprot.ReadString(); value.Add(_item0); }
                    catch (System.Exception) { break; }
                }
                iprot.ReadListEnd();
                structs.SetCouponSnList(value);
            }
            if ("unBindCouponList".Equals(field.Trim()))
            {
                isSkip = false;
                List<MonthCardCusCouponModel> value = new List<MonthCardCusCouponModel>();
                iprot.ReadListBegin();
                while (true)
                {
                    // Each element is added only after its nested Read returns. An element whose
                    // read throws is dropped rather than added half-filled, and the catch then
                    // ends the list.
                    try { MonthCardCusCouponModel _item0 = new MonthCardCusCouponModel(); MonthCardCusCouponModelHelper.getInstance().Read(_item0, iprot); value.Add(_item0); }
                    catch (System.Exception) { break; }
                }
                iprot.ReadListEnd();
                structs.SetUnBindCouponList(value);
            }
            if ("cycles".Equals(field.Trim()))
            {
                isSkip = false;
                int value = iprot.ReadI32();
                structs.SetCycles(value);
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

    public void Write(ContinuousCouponModel structs, Protocol oprot)
    {
        Validate(structs);
        oprot.WriteStructBegin();
        // A null list omits the field entirely. An empty list still writes the field, with just
        // the list begin and end.
        if (structs.GetCouponSnList() != null)
        {
            oprot.WriteFieldBegin("couponSnList");
            oprot.WriteListBegin();
            foreach (string _item3 in structs.GetCouponSnList())
            {
                oprot.WriteString(_item3);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        if (structs.GetUnBindCouponList() != null)
        {
            oprot.WriteFieldBegin("unBindCouponList");
            oprot.WriteListBegin();
            foreach (MonthCardCusCouponModel _item4 in structs.GetUnBindCouponList())
            {
                MonthCardCusCouponModelHelper.getInstance().Write(_item4, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        // cycles is written as a 32-bit int only when set, and Read stores it back through the
        // nullable setter.
        if (structs.GetCycles() != null)
        {
            oprot.WriteFieldBegin("cycles");
            oprot.WriteI32(structs.GetCycles().Value);
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(ContinuousCouponModel bean)
    {
    }

}
}
