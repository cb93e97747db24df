/*
 * Converts a DiscountSourceReqItem to and from an Osp protocol stream as a sequence of named
 * fields. Read walks the incoming fields by name until the protocol reports none left. Write emits
 * the fields in a fixed order and closes them with a stop marker. Both methods go through the
 * shared instance held in OBJ, and the nested pager goes through PagerHelper in the same way.
 * Times travel as 64-bit Unix-time integers through TimeUtil. Write insists on pager, vendorCode,
 * stQueryTime and etQueryTime, while Read accepts whatever fields arrive.
 */
using System;
using Osp.Sdk.Base.Attr;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
using Osp.Sdk.Protocol;
using com.vip.fcs.ap.service;

namespace com.vip.fcs.ap.service {
public class DiscountSourceReqItemHelper : TBeanSerializer<DiscountSourceReqItem>
{
    /// <summary>
    /// Single shared instance handed out by getInstance; the class holds no instance fields, so one
    /// object can serve every Read and Write.
    /// </summary>
    public static DiscountSourceReqItemHelper OBJ = new DiscountSourceReqItemHelper();

    public static DiscountSourceReqItemHelper getInstance()
    {
        return OBJ;
    }

    public void Read(DiscountSourceReqItem structs, Protocol iprot)
    {
        // A null struct header means there is no struct to read, and that ends in OspException
        // rather than in an empty object.
        String eachField = iprot.ReadStructBegin();
        if (eachField != null)
        {
            while (true)
            {
                // Field names arrive one at a time; a null name marks the end of the struct and
                // leaves the loop.
                eachField = iprot.ReadFieldBegin();
                if (eachField == null)
                {
                    break;
                }
                // Each name is trimmed and tested against every known field. The names are
                // distinct, so at most one branch fires, and an unmatched name stays flagged for
                // skipping.
                Boolean unknownField = true;
                if ("pager".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    Pager pager_ = new Pager();
                    PagerHelper.getInstance().Read(pager_, iprot);
                    structs.SetPager(pager_);
                }
                if ("vendorCode".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    String vendorCode_ = iprot.ReadString();
                    structs.SetVendorCode(vendorCode_);
                }
                if ("po".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    String po_ = iprot.ReadString();
                    structs.SetPo(po_);
                }
                if ("stQueryTime".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    // The wire value is a Unix-time integer that TimeUtil turns back into a
                    // DateTime; Write applies the inverse conversion.
                    DateTime stQueryTime_ = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetStQueryTime(stQueryTime_);
                }
                if ("etQueryTime".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    DateTime etQueryTime_ = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetEtQueryTime(etQueryTime_);
                }
                if ("minId".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    long? minId_ = iprot.ReadI64();
                    structs.SetMinId(minId_);
                }
                if ("maxId".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    long? maxId_ = iprot.ReadI64();
                    structs.SetMaxId(maxId_);
                }
                if (unknownField)
                {
                    // Unrecognised fields are consumed and discarded, so the stream stays
                    // positioned at the next field name.
                    ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd(); ;
            }
            iprot.ReadStructEnd();
            Validate(structs);
        }
        else
        {
            throw new OspException();
        }
        
    }

    public void Write(DiscountSourceReqItem structs, Protocol oprot)
    {
        Validate(structs);

        oprot.WriteStructBegin();
    
        // pager is required, and a null pager throws ArgumentException after WriteStructBegin has
        // already been called on oprot.
        if (structs.GetPager() != null)
        {
            oprot.WriteFieldBegin("pager");
            PagerHelper.getInstance().Write(structs.GetPager(), oprot);
            oprot.WriteFieldEnd();
        }
        else
        {
            throw new ArgumentException("pager can not be null!");
        }
        // vendorCode is required too; if it is null, the pager already written above stays in
        // oprot when the exception is thrown.
        if (structs.GetVendorCode() != null)
        {
            oprot.WriteFieldBegin("vendorCode");
            oprot.WriteString(structs.GetVendorCode());
            oprot.WriteFieldEnd();
        }
        else
        {
            throw new ArgumentException("vendorCode can not be null!");
        }
        // po is optional and is left out entirely when null, so a later Read leaves it unset.
        if (structs.GetPo() != null)
        {
            oprot.WriteFieldBegin("po");
            oprot.WriteString(structs.GetPo());
            oprot.WriteFieldEnd();
        }
        // Both query bounds are required. A missing stQueryTime throws only after pager,
        // vendorCode and any po have been written.
        if(structs.GetStQueryTime().HasValue)
        {
            oprot.WriteFieldBegin("stQueryTime");
            oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetStQueryTime().Value));
            oprot.WriteFieldEnd();
        }
        else
        {
            throw new ArgumentException("stQueryTime can not be null!");
        }
        if(structs.GetEtQueryTime().HasValue)
        {
            oprot.WriteFieldBegin("etQueryTime");
            oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetEtQueryTime().Value));
            oprot.WriteFieldEnd();
        }
        else
        {
            throw new ArgumentException("etQueryTime can not be null!");
        }
        // minId and maxId are optional and are written only when they hold a value, so an unset
        // bound stays distinct on the wire from a bound of 0.
        if(structs.GetMinId().HasValue)
        {
            oprot.WriteFieldBegin("minId");
            oprot.WriteI64(structs.GetMinId().Value);
            oprot.WriteFieldEnd();
        }
        if(structs.GetMaxId().HasValue)
        {
            oprot.WriteFieldBegin("maxId");
            oprot.WriteI64(structs.GetMaxId().Value);
            oprot.WriteFieldEnd();
        }
        // The stop marker closes the field sequence that Read loops over.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

    public void Validate(DiscountSourceReqItem bean)
    {
    }

}
}
