/*
 * Reads and writes AfterSalePullGoods over a named-field Protocol stream. Read opens the struct,
 * then loops until ReadFieldBegin returns null. It sends each trimmed name to the matching setter,
 * using ReadString, ReadI32 or ReadI64 to suit the field's type. Names it does not know are
 * skipped, and every field ends with ReadFieldEnd. Write goes the other way, emitting each
 * non-null property in declaration order and ending with a field stop; no field is nested or a
 * list, so no other helper is involved.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    public class AfterSalePullGoodsHelper : TBeanSerializer<AfterSalePullGoods>
    {

        /// <summary>
        /// Single shared instance; the helper has no fields, so callers of getInstance need no
        /// setup and share nothing through it.
        /// </summary>
        public static AfterSalePullGoodsHelper OBJ = new AfterSalePullGoodsHelper();
        
        public static AfterSalePullGoodsHelper getInstance()
        {
            return OBJ;
        }
        
        public void Read(AfterSalePullGoods structs, Protocol iprot)
        {

            String eleName_ = iprot.ReadStructBegin();
            // No struct name means the input does not start a struct, so OspException is thrown
            // and structs is left untouched.
            if (eleName_ == null)
            {
                throw new OspException();
            }
            while (true)
            {
                // Field names arrive as text, so wire order does not matter. Each name is matched
                // on its own, and a repeated name overwrites the earlier value through the setter.
                String field_ = iprot.ReadFieldBegin();
                if (field_ == null)
                {
                    break;
                }
                // Set false by whichever check below matches; it stays true only for names outside
                // the eighteen listed.
                Boolean isSkip_ = true;

                if ("goodName".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string goodName = iprot.ReadString();
                    structs.SetGoodName(goodName);
                }
                if ("amount".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    // ReadI32 returns a plain int and the cast makes it int?, so once the field is
                    // present the stored value is never null.
                    int? amount =(int?) iprot.ReadI32();
                    structs.SetAmount(amount);
                }
                if ("barcode".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string barcode = iprot.ReadString();
                    structs.SetBarcode(barcode);
                }
                if ("quantity".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    int? quantity =(int?) iprot.ReadI32();
                    structs.SetQuantity(quantity);
                }
                if ("unit".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string unit = iprot.ReadString();
                    structs.SetUnit(unit);
                }
                if ("prodSkuId".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string prodSkuId = iprot.ReadString();
                    structs.SetProdSkuId(prodSkuId);
                }
                if ("merItemNo".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    // merItemNo and vSkuId use the 64-bit read to match the WriteI64 calls in
                    // Write.
                    long? merItemNo =(long?) iprot.ReadI64();
                    structs.SetMerItemNo(merItemNo);
                }
                if ("vSkuId".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    long? vSkuId =(long?) iprot.ReadI64();
                    structs.SetVSkuId(vSkuId);
                }
                if ("goodsVersion".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    int? goodsVersion =(int?) iprot.ReadI32();
                    structs.SetGoodsVersion(goodsVersion);
                }
                if ("reasonId".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    int? reasonId =(int?) iprot.ReadI32();
                    structs.SetReasonId(reasonId);
                }
                if ("reasonName".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string reasonName = iprot.ReadString();
                    structs.SetReasonName(reasonName);
                }
                if ("reasonCategoryDesc".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string reasonCategoryDesc = iprot.ReadString();
                    structs.SetReasonCategoryDesc(reasonCategoryDesc);
                }
                if ("imageUrl".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string imageUrl = iprot.ReadString();
                    structs.SetImageUrl(imageUrl);
                }
                if ("reasonCategory".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    int? reasonCategory =(int?) iprot.ReadI32();
                    structs.SetReasonCategory(reasonCategory);
                }
                if ("txt".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string txt = iprot.ReadString();
                    structs.SetTxt(txt);
                }
                if ("specialAttr".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    int? specialAttr =(int?) iprot.ReadI32();
                    structs.SetSpecialAttr(specialAttr);
                }
                if ("orderReturnGoodsId".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string orderReturnGoodsId = iprot.ReadString();
                    structs.SetOrderReturnGoodsId(orderReturnGoodsId);
                }
                if ("video".Equals(field_.Trim()))
                { 
                    isSkip_ = false;
                    string video = iprot.ReadString();
                    structs.SetVideo(video);
                }
                // Unknown fields go to ProtocolUtil.skip instead of raising an error here.
                if (isSkip_)
                {
                    ProtocolUtil.skip(iprot);
                }
                // Called for every field, matched or skipped, so each begin has its end.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();


            // Validate sees the fully populated bean only after ReadStructEnd.
            Validate(structs);
        }

        public void Write(AfterSalePullGoods structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

            // A null string is treated as absent and no field name is written; an empty string is
            // not null and is written.
            if (structs.GetGoodName() != null)
            {
                oprot.WriteFieldBegin("goodName");
                oprot.WriteString(structs.GetGoodName());
                oprot.WriteFieldEnd();
            }
            if (structs.GetAmount() != null)
            {
                oprot.WriteFieldBegin("amount");
                // The (int) cast unwraps int? and would throw on null, which the surrounding check
                // rules out; the same guard protects every numeric field below.
                oprot.WriteI32((int) structs.GetAmount());
                oprot.WriteFieldEnd();
            }
            if (structs.GetBarcode() != null)
            {
                oprot.WriteFieldBegin("barcode");
                oprot.WriteString(structs.GetBarcode());
                oprot.WriteFieldEnd();
            }
            if (structs.GetQuantity() != null)
            {
                oprot.WriteFieldBegin("quantity");
                oprot.WriteI32((int) structs.GetQuantity());
                oprot.WriteFieldEnd();
            }
            if (structs.GetUnit() != null)
            {
                oprot.WriteFieldBegin("unit");
                oprot.WriteString(structs.GetUnit());
                oprot.WriteFieldEnd();
            }
            if (structs.GetProdSkuId() != null)
            {
                oprot.WriteFieldBegin("prodSkuId");
                oprot.WriteString(structs.GetProdSkuId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetMerItemNo() != null)
            {
                oprot.WriteFieldBegin("merItemNo");
                // Written as 64-bit to keep the full long range, the counterpart of ReadI64 in
                // Read.
                oprot.WriteI64((long) structs.GetMerItemNo());
                oprot.WriteFieldEnd();
            }
            if (structs.GetVSkuId() != null)
            {
                oprot.WriteFieldBegin("vSkuId");
                oprot.WriteI64((long) structs.GetVSkuId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetGoodsVersion() != null)
            {
                oprot.WriteFieldBegin("goodsVersion");
                oprot.WriteI32((int) structs.GetGoodsVersion());
                oprot.WriteFieldEnd();
            }
            if (structs.GetReasonId() != null)
            {
                oprot.WriteFieldBegin("reasonId");
                oprot.WriteI32((int) structs.GetReasonId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetReasonName() != null)
            {
                oprot.WriteFieldBegin("reasonName");
                oprot.WriteString(structs.GetReasonName());
                oprot.WriteFieldEnd();
            }
            if (structs.GetReasonCategoryDesc() != null)
            {
                oprot.WriteFieldBegin("reasonCategoryDesc");
                oprot.WriteString(structs.GetReasonCategoryDesc());
                oprot.WriteFieldEnd();
            }
            if (structs.GetImageUrl() != null)
            {
                oprot.WriteFieldBegin("imageUrl");
                oprot.WriteString(structs.GetImageUrl());
                oprot.WriteFieldEnd();
            }
            if (structs.GetReasonCategory() != null)
            {
                oprot.WriteFieldBegin("reasonCategory");
                oprot.WriteI32((int) structs.GetReasonCategory());
                oprot.WriteFieldEnd();
            }
            if (structs.GetTxt() != null)
            {
                oprot.WriteFieldBegin("txt");
                oprot.WriteString(structs.GetTxt());
                oprot.WriteFieldEnd();
            }
            if (structs.GetSpecialAttr() != null)
            {
                oprot.WriteFieldBegin("specialAttr");
                oprot.WriteI32((int) structs.GetSpecialAttr());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOrderReturnGoodsId() != null)
            {
                oprot.WriteFieldBegin("orderReturnGoodsId");
                oprot.WriteString(structs.GetOrderReturnGoodsId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetVideo() != null)
            {
                oprot.WriteFieldBegin("video");
                oprot.WriteString(structs.GetVideo());
                oprot.WriteFieldEnd();
            }
            // Closes the field list after the last optional field, whether or not any field was
            // written.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(AfterSalePullGoods bean)
        {
        }

    }
}
