/*
 * Serialises a DiscountSourceRespItem to and from an Osp protocol stream field by field, through
 * the shared instance in OBJ. Read loops over the incoming field names, stores each known field on
 * the object and skips the rest. The nested request goes to DiscountSourceReqItemHelper, and each
 * list element goes to BillDiscountSourceItemHelper. Write emits only the fields that are set, in
 * a fixed order, and ends with a stop marker. No field of the response itself is required, but a
 * nested reqItem is held to the request helper's required-field rules.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base.Attr;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
using Osp.Sdk.Protocol;
using com.vip.fcs.ap.service;

namespace com.vip.fcs.ap.service {
public class DiscountSourceRespItemHelper : TBeanSerializer<DiscountSourceRespItem>
{
    /// <summary>
    /// Shared instance returned by getInstance; the class has no instance fields, so sharing it
    /// across calls carries no state between them.
    /// </summary>
    public static DiscountSourceRespItemHelper OBJ = new DiscountSourceRespItemHelper();

    public static DiscountSourceRespItemHelper getInstance()
    {
        return OBJ;
    }

    public void Read(DiscountSourceRespItem structs, Protocol iprot)
    {
        // A null struct header throws OspException instead of returning an untouched object.
        String eachField = iprot.ReadStructBegin();
        if (eachField != null)
        {
            while (true)
            {
                eachField = iprot.ReadFieldBegin();
                if (eachField == null)
                {
                    break;
                }
                // The flag starts true and is cleared by whichever branch matches the trimmed
                // name. The names are distinct, so at most one branch runs.
                Boolean unknownField = true;
                if ("code".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    // A field that never arrives is left unset, and this is how the nullable
                    // properties tell an absent value from zero.
                    int? code_ = iprot.ReadI32();
                    structs.SetCode(code_);
                }
                if ("msg".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    String msg_ = iprot.ReadString();
                    structs.SetMsg(msg_);
                }
                if ("count".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    long? count_ = iprot.ReadI64();
                    structs.SetCount(count_);
                }
                if ("hasNext".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    bool? hasNext_ = iprot.ReadBool();
                    structs.SetHasNext(hasNext_);
                }
                if ("reqItem".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    // The nested request is read with its own helper, which throws OspException on
                    // a missing struct header and loops over its own fields until they end.
                    DiscountSourceReqItem reqItem_ = new DiscountSourceReqItem();
                    DiscountSourceReqItemHelper.getInstance().Read(reqItem_, iprot);
                    structs.SetReqItem(reqItem_);
                }
                if ("dataList".Equals(eachField.Trim()))
                {
                    unknownField = false;
                    List<BillDiscountSourceItem> dataList_ = new List<BillDiscountSourceItem>();
                    // No element count is used here. Elements are read until an attempt throws,
                    // and that exception is what ends the list.
                    iprot.ReadListBegin();
                    while (true)
                    {
                        try
                        {
                            BillDiscountSourceItem dataList_item;
                            dataList_item = new BillDiscountSourceItem();
                            BillDiscountSourceItemHelper.getInstance().Read(dataList_item, iprot);
                            dataList_.Add(dataList_item);
                        }
                        catch (Exception)
                        {
                            // Any exception ends the list, and the element that was being read
                            // when it happened is discarded rather than added.
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    // A dataList field that arrives with no elements still leaves an empty list on
                    // the object, not null.
                    structs.SetDataList(dataList_);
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
                    // Skipping an unknown field keeps the stream positioned at the next field
                    // name.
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

    public void Write(DiscountSourceRespItem structs, Protocol oprot)
    {
        Validate(structs);

        oprot.WriteStructBegin();
        // Every field of the response is optional: a null reference or an empty nullable is simply
        // left out.
        if(structs.GetCode().HasValue)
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
        if(structs.GetCount().HasValue)
        {
            oprot.WriteFieldBegin("count");
            oprot.WriteI64(structs.GetCount().Value);
            oprot.WriteFieldEnd();
        }
        if(structs.GetHasNext().HasValue)
        {
            oprot.WriteFieldBegin("hasNext");
            oprot.WriteBool(structs.GetHasNext().Value);
            oprot.WriteFieldEnd();
        }
        // The nested request goes through DiscountSourceReqItemHelper.Write. A reqItem missing
        // pager, vendorCode or a query time therefore throws ArgumentException, possibly after
        // code, msg, count and hasNext are already written.
        if (structs.GetReqItem() != null)
        {
            oprot.WriteFieldBegin("reqItem");
            DiscountSourceReqItemHelper.getInstance().Write(structs.GetReqItem(), oprot);
            oprot.WriteFieldEnd();
        }
        // A non-null but empty list is still written as a list with no elements, and Read turns
        // that back into an empty list rather than null.
        if (structs.GetDataList() != null)
        {
            oprot.WriteFieldBegin("dataList");
            oprot.WriteListBegin();
            foreach (BillDiscountSourceItem dataItem in structs.GetDataList())
            {
                BillDiscountSourceItemHelper.getInstance().Write(dataItem, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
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

    public void Validate(DiscountSourceRespItem bean)
    {
    }

}
}
