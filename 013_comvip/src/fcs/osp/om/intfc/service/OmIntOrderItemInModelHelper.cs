/*
 * Converts OmIntOrderItemInModel to and from the Osp.Sdk Protocol stream, field by field, using
 * each field's wire name. Read consumes field names until ReadFieldBegin returns null. It matches
 * each name, after trimming whitespace, against a fixed set. A matched name pulls an I64 or a
 * string and stores it through the model's setter, and an unmatched one is skipped with
 * ProtocolUtil.skip. Write emits only the non-null fields, in a fixed order, then a field stop and
 * the struct end. Both directions call Validate, which has an empty body, so neither direction
 * rejects any combination of set and unset fields. The wire type chosen for each name must agree
 * between Read and Write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Meta;
using Osp.Sdk.Exception;

namespace com.vip.fcs.osp.om.intfc.service{  
/// <summary>
/// Stateless serializer: it has no instance fields, so the single shared instance can serve every
/// call.
/// </summary>
public class OmIntOrderItemInModelHelper : TBeanSerializer<OmIntOrderItemInModel>
  {
    /// <summary>
    /// Shared instance that getInstance hands out. Because the helper holds no state, callers may
    /// use it in any order and as often as they like.
    /// </summary>
    public static OmIntOrderItemInModelHelper OBJ = new OmIntOrderItemInModelHelper();

    public static OmIntOrderItemInModelHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Fills the supplied object in place rather than creating a new one. Fields absent from the
    /// input keep their previous values, so callers that reuse an instance should pass a fresh one
    /// if stale values matter.
    /// </summary>
    public void Read(OmIntOrderItemInModel structs, Protocol iprot) {
      string field;
      // A null struct name is treated as a malformed stream, and the read aborts with OspException
      // before any field is touched.
      string structName = iprot.ReadStructBegin();
      if (structName == null)
      {
        throw new OspException();
      }
      // The loop has no counter: it ends only when ReadFieldBegin returns null. Every iteration
      // must consume exactly one field, matched or skipped, so that the stream stays aligned.
      while (true) {
        field = iprot.ReadFieldBegin();
        if (field == null)
        {
          break;
        }
        // Starts true and is cleared by whichever name check matches. The field names are
        // distinct, so at most one branch runs even though the checks are separate ifs rather than
        // else-ifs.
        bool doInvalid = true;
        // Trim lets a name such as " id " still match "id". The comparison remains case-sensitive,
        // so "Id" falls through to the skip below.
        if ("id".Equals(field.Trim())) {
          doInvalid = false;
          // Read as a non-nullable long and widened to long? by the setter, so a field that
          // arrives on the wire is never stored as null.
          long id_ = iprot.ReadI64();
          structs.SetId(id_);
        }

        if ("globalId".Equals(field.Trim())) {
          doInvalid = false;
          long globalId_ = iprot.ReadI64();
          structs.SetGlobalId(globalId_);
        }

        if ("dbNo".Equals(field.Trim())) {
          doInvalid = false;
          // String fields are read with ReadString. If the writer had used I64 for this name, the
          // stream would misalign, so this choice must match the Write branch for "dbNo".
          string dbNo_ = iprot.ReadString();
          structs.SetDbNo(dbNo_);
        }

        if ("sourceName".Equals(field.Trim())) {
          doInvalid = false;
          string sourceName_ = iprot.ReadString();
          structs.SetSourceName(sourceName_);
        }

        if ("headerId".Equals(field.Trim())) {
          doInvalid = false;
          long headerId_ = iprot.ReadI64();
          structs.SetHeaderId(headerId_);
        }

        if ("orderNum".Equals(field.Trim())) {
          doInvalid = false;
          string orderNum_ = iprot.ReadString();
          structs.SetOrderNum(orderNum_);
        }

        if ("sizeId".Equals(field.Trim())) {
          doInvalid = false;
          long sizeId_ = iprot.ReadI64();
          structs.SetSizeId(sizeId_);
        }

        // Quantity arrives as text and is stored unparsed. For example, "3" is kept as the string
        // "3", not as the number 3.
        if ("qty".Equals(field.Trim())) {
          doInvalid = false;
          string qty_ = iprot.ReadString();
          structs.SetQty(qty_);
        }

        if ("price".Equals(field.Trim())) {
          doInvalid = false;
          string price_ = iprot.ReadString();
          structs.SetPrice(price_);
        }

        if ("amount".Equals(field.Trim())) {
          doInvalid = false;
          string amount_ = iprot.ReadString();
          structs.SetAmount(amount_);
        }

        if ("vSkuId".Equals(field.Trim())) {
          doInvalid = false;
          long vSkuId_ = iprot.ReadI64();
          structs.SetVSkuId(vSkuId_);
        }

        if ("vSkuVersion".Equals(field.Trim())) {
          doInvalid = false;
          long vSkuVersion_ = iprot.ReadI64();
          structs.SetVSkuVersion(vSkuVersion_);
        }

        if ("priceId".Equals(field.Trim())) {
          doInvalid = false;
          long priceId_ = iprot.ReadI64();
          structs.SetPriceId(priceId_);
        }

        if ("itemNo".Equals(field.Trim())) {
          doInvalid = false;
          string itemNo_ = iprot.ReadString();
          structs.SetItemNo(itemNo_);
        }

        if ("orderGoodsExtFlags".Equals(field.Trim())) {
          doInvalid = false;
          string orderGoodsExtFlags_ = iprot.ReadString();
          structs.SetOrderGoodsExtFlags(orderGoodsExtFlags_);
        }

        if ("goodsType".Equals(field.Trim())) {
          doInvalid = false;
          string goodsType_ = iprot.ReadString();
          structs.SetGoodsType(goodsType_);
        }

        if ("brandId".Equals(field.Trim())) {
          doInvalid = false;
          long brandId_ = iprot.ReadI64();
          structs.SetBrandId(brandId_);
        }

        if ("pricetime".Equals(field.Trim())) {
          doInvalid = false;
          long pricetime_ = iprot.ReadI64();
          structs.SetPricetime(pricetime_);
        }

        if ("deliverTime".Equals(field.Trim())) {
          doInvalid = false;
          long deliverTime_ = iprot.ReadI64();
          structs.SetDeliverTime(deliverTime_);
        }

        if ("versionNumber".Equals(field.Trim())) {
          doInvalid = false;
          long versionNumber_ = iprot.ReadI64();
          structs.SetVersionNumber(versionNumber_);
        }

        if ("createTime".Equals(field.Trim())) {
          doInvalid = false;
          long createTime_ = iprot.ReadI64();
          structs.SetCreateTime(createTime_);
        }

        if ("createdBy".Equals(field.Trim())) {
          doInvalid = false;
          string createdBy_ = iprot.ReadString();
          structs.SetCreatedBy(createdBy_);
        }

        if ("updateTime".Equals(field.Trim())) {
          doInvalid = false;
          long updateTime_ = iprot.ReadI64();
          structs.SetUpdateTime(updateTime_);
        }

        if ("updatedBy".Equals(field.Trim())) {
          doInvalid = false;
          string updatedBy_ = iprot.ReadString();
          structs.SetUpdatedBy(updatedBy_);
        }

        if ("attributeCategory".Equals(field.Trim())) {
          doInvalid = false;
          string attributeCategory_ = iprot.ReadString();
          structs.SetAttributeCategory(attributeCategory_);
        }

        if ("attribute1".Equals(field.Trim())) {
          doInvalid = false;
          string attribute1_ = iprot.ReadString();
          structs.SetAttribute1(attribute1_);
        }

        if ("attribute2".Equals(field.Trim())) {
          doInvalid = false;
          string attribute2_ = iprot.ReadString();
          structs.SetAttribute2(attribute2_);
        }

        if ("attribute3".Equals(field.Trim())) {
          doInvalid = false;
          string attribute3_ = iprot.ReadString();
          structs.SetAttribute3(attribute3_);
        }

        if ("attribute4".Equals(field.Trim())) {
          doInvalid = false;
          string attribute4_ = iprot.ReadString();
          structs.SetAttribute4(attribute4_);
        }

        if ("attribute5".Equals(field.Trim())) {
          doInvalid = false;
          string attribute5_ = iprot.ReadString();
          structs.SetAttribute5(attribute5_);
        }

        if ("attribute6".Equals(field.Trim())) {
          doInvalid = false;
          string attribute6_ = iprot.ReadString();
          structs.SetAttribute6(attribute6_);
        }

        if ("attribute7".Equals(field.Trim())) {
          doInvalid = false;
          string attribute7_ = iprot.ReadString();
          structs.SetAttribute7(attribute7_);
        }

        if ("attribute8".Equals(field.Trim())) {
          doInvalid = false;
          string attribute8_ = iprot.ReadString();
          structs.SetAttribute8(attribute8_);
        }

        if ("attribute9".Equals(field.Trim())) {
          doInvalid = false;
          string attribute9_ = iprot.ReadString();
          structs.SetAttribute9(attribute9_);
        }

        if ("attribute10".Equals(field.Trim())) {
          doInvalid = false;
          string attribute10_ = iprot.ReadString();
          structs.SetAttribute10(attribute10_);
        }

        // Read as I64 to match Write's WriteI64 for "isDeleted". Changing either side alone breaks
        // the round trip.
        if ("isDeleted".Equals(field.Trim())) {
          doInvalid = false;
          long isDeleted_ = iprot.ReadI64();
          structs.SetIsDeleted(isDeleted_);
        }

        if ("favPrice".Equals(field.Trim())) {
          doInvalid = false;
          string favPrice_ = iprot.ReadString();
          structs.SetFavPrice(favPrice_);
        }

        if ("productSkuId".Equals(field.Trim())) {
          doInvalid = false;
          string productSkuId_ = iprot.ReadString();
          structs.SetProductSkuId(productSkuId_);
        }

        if ("scheduledInfoList".Equals(field.Trim())) {
          doInvalid = false;
          string scheduledInfoList_ = iprot.ReadString();
          structs.SetScheduledInfoList(scheduledInfoList_);
        }

        if ("lineId".Equals(field.Trim())) {
          doInvalid = false;
          long lineId_ = iprot.ReadI64();
          structs.SetLineId(lineId_);
        }

        if ("singleGoodsCommodityTax".Equals(field.Trim())) {
          doInvalid = false;
          string singleGoodsCommodityTax_ = iprot.ReadString();
          structs.SetSingleGoodsCommodityTax(singleGoodsCommodityTax_);
        }

        if ("subExtOrderSn".Equals(field.Trim())) {
          doInvalid = false;
          string subExtOrderSn_ = iprot.ReadString();
          structs.SetSubExtOrderSn(subExtOrderSn_);
        }

        // Last known name. Any field added to the model needs its own branch here and in Write,
        // otherwise its data is skipped on read.
        if ("yardNoList".Equals(field.Trim())) {
          doInvalid = false;
          string yardNoList_ = iprot.ReadString();
          structs.SetYardNoList(yardNoList_);
        }

        // Unknown names are skipped rather than rejected, so a newer sender's extra fields are
        // discarded. For example, a field named "foo" is passed to ProtocolUtil.skip and nothing
        // is stored.
        if (doInvalid)
        {
          ProtocolUtil.skip(iprot);
        }
        // Runs for matched and skipped fields alike, closing each field before the next
        // ReadFieldBegin.
        iprot.ReadFieldEnd();
      }
      // Runs only after the loop sees the null field name, so the struct is closed once all of its
      // fields are consumed.
      iprot.ReadStructEnd();

      // check
      Validate(structs);
    }

    /// <summary>
    /// Validation comes first, so a failure would stop the write before any bytes reach the
    /// protocol. Currently Validate accepts everything.
    /// </summary>
    public void Write(OmIntOrderItemInModel structs, Protocol oprot) {
      Validate(structs);

      // Fields follow in a fixed order. Read matches by name, though, so the order is not what
      // lets a reader recognise them.
      oprot.WriteStructBegin();
      // Null fields are left out entirely instead of being written with a default. A null id
      // therefore stays null after a Read on a fresh object, while 0 is written and read back as
      // 0.
      if (structs.GetId() != null) {
        oprot.WriteFieldBegin("id");
        // Value is safe to take here because the null check above guarantees the nullable has a
        // value.
        oprot.WriteI64(structs.GetId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetGlobalId() != null) {
        oprot.WriteFieldBegin("globalId");
        oprot.WriteI64(structs.GetGlobalId().Value);
        oprot.WriteFieldEnd();
      }

      // Only null strings are skipped. An empty string is written as a real field and read back as
      // empty.
      if (structs.GetDbNo() != null) {
        oprot.WriteFieldBegin("dbNo");
        oprot.WriteString(structs.GetDbNo());
        oprot.WriteFieldEnd();
      }

      if (structs.GetSourceName() != null) {
        oprot.WriteFieldBegin("sourceName");
        oprot.WriteString(structs.GetSourceName());
        oprot.WriteFieldEnd();
      }

      if (structs.GetHeaderId() != null) {
        oprot.WriteFieldBegin("headerId");
        oprot.WriteI64(structs.GetHeaderId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetOrderNum() != null) {
        oprot.WriteFieldBegin("orderNum");
        oprot.WriteString(structs.GetOrderNum());
        oprot.WriteFieldEnd();
      }

      if (structs.GetSizeId() != null) {
        oprot.WriteFieldBegin("sizeId");
        oprot.WriteI64(structs.GetSizeId().Value);
        oprot.WriteFieldEnd();
      }

      // Quantity is written as text, matching Read's ReadString for "qty".
      if (structs.GetQty() != null) {
        oprot.WriteFieldBegin("qty");
        oprot.WriteString(structs.GetQty());
        oprot.WriteFieldEnd();
      }

      if (structs.GetPrice() != null) {
        oprot.WriteFieldBegin("price");
        oprot.WriteString(structs.GetPrice());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAmount() != null) {
        oprot.WriteFieldBegin("amount");
        oprot.WriteString(structs.GetAmount());
        oprot.WriteFieldEnd();
      }

      if (structs.GetVSkuId() != null) {
        oprot.WriteFieldBegin("vSkuId");
        oprot.WriteI64(structs.GetVSkuId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetVSkuVersion() != null) {
        oprot.WriteFieldBegin("vSkuVersion");
        oprot.WriteI64(structs.GetVSkuVersion().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetPriceId() != null) {
        oprot.WriteFieldBegin("priceId");
        oprot.WriteI64(structs.GetPriceId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetItemNo() != null) {
        oprot.WriteFieldBegin("itemNo");
        oprot.WriteString(structs.GetItemNo());
        oprot.WriteFieldEnd();
      }

      if (structs.GetOrderGoodsExtFlags() != null) {
        oprot.WriteFieldBegin("orderGoodsExtFlags");
        oprot.WriteString(structs.GetOrderGoodsExtFlags());
        oprot.WriteFieldEnd();
      }

      if (structs.GetGoodsType() != null) {
        oprot.WriteFieldBegin("goodsType");
        oprot.WriteString(structs.GetGoodsType());
        oprot.WriteFieldEnd();
      }

      if (structs.GetBrandId() != null) {
        oprot.WriteFieldBegin("brandId");
        oprot.WriteI64(structs.GetBrandId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetPricetime() != null) {
        oprot.WriteFieldBegin("pricetime");
        oprot.WriteI64(structs.GetPricetime().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetDeliverTime() != null) {
        oprot.WriteFieldBegin("deliverTime");
        oprot.WriteI64(structs.GetDeliverTime().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetVersionNumber() != null) {
        oprot.WriteFieldBegin("versionNumber");
        oprot.WriteI64(structs.GetVersionNumber().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetCreateTime() != null) {
        oprot.WriteFieldBegin("createTime");
        oprot.WriteI64(structs.GetCreateTime().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetCreatedBy() != null) {
        oprot.WriteFieldBegin("createdBy");
        oprot.WriteString(structs.GetCreatedBy());
        oprot.WriteFieldEnd();
      }

      if (structs.GetUpdateTime() != null) {
        oprot.WriteFieldBegin("updateTime");
        oprot.WriteI64(structs.GetUpdateTime().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetUpdatedBy() != null) {
        oprot.WriteFieldBegin("updatedBy");
        oprot.WriteString(structs.GetUpdatedBy());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttributeCategory() != null) {
        oprot.WriteFieldBegin("attributeCategory");
        oprot.WriteString(structs.GetAttributeCategory());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute1() != null) {
        oprot.WriteFieldBegin("attribute1");
        oprot.WriteString(structs.GetAttribute1());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute2() != null) {
        oprot.WriteFieldBegin("attribute2");
        oprot.WriteString(structs.GetAttribute2());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute3() != null) {
        oprot.WriteFieldBegin("attribute3");
        oprot.WriteString(structs.GetAttribute3());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute4() != null) {
        oprot.WriteFieldBegin("attribute4");
        oprot.WriteString(structs.GetAttribute4());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute5() != null) {
        oprot.WriteFieldBegin("attribute5");
        oprot.WriteString(structs.GetAttribute5());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute6() != null) {
        oprot.WriteFieldBegin("attribute6");
        oprot.WriteString(structs.GetAttribute6());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute7() != null) {
        oprot.WriteFieldBegin("attribute7");
        oprot.WriteString(structs.GetAttribute7());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute8() != null) {
        oprot.WriteFieldBegin("attribute8");
        oprot.WriteString(structs.GetAttribute8());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute9() != null) {
        oprot.WriteFieldBegin("attribute9");
        oprot.WriteString(structs.GetAttribute9());
        oprot.WriteFieldEnd();
      }

      if (structs.GetAttribute10() != null) {
        oprot.WriteFieldBegin("attribute10");
        oprot.WriteString(structs.GetAttribute10());
        oprot.WriteFieldEnd();
      }

      // Written as I64, paired with Read's ReadI64 for "isDeleted".
      if (structs.GetIsDeleted() != null) {
        oprot.WriteFieldBegin("isDeleted");
        oprot.WriteI64(structs.GetIsDeleted().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetFavPrice() != null) {
        oprot.WriteFieldBegin("favPrice");
        oprot.WriteString(structs.GetFavPrice());
        oprot.WriteFieldEnd();
      }

      if (structs.GetProductSkuId() != null) {
        oprot.WriteFieldBegin("productSkuId");
        oprot.WriteString(structs.GetProductSkuId());
        oprot.WriteFieldEnd();
      }

      if (structs.GetScheduledInfoList() != null) {
        oprot.WriteFieldBegin("scheduledInfoList");
        oprot.WriteString(structs.GetScheduledInfoList());
        oprot.WriteFieldEnd();
      }

      if (structs.GetLineId() != null) {
        oprot.WriteFieldBegin("lineId");
        oprot.WriteI64(structs.GetLineId().Value);
        oprot.WriteFieldEnd();
      }

      if (structs.GetSingleGoodsCommodityTax() != null) {
        oprot.WriteFieldBegin("singleGoodsCommodityTax");
        oprot.WriteString(structs.GetSingleGoodsCommodityTax());
        oprot.WriteFieldEnd();
      }

      if (structs.GetSubExtOrderSn() != null) {
        oprot.WriteFieldBegin("subExtOrderSn");
        oprot.WriteString(structs.GetSubExtOrderSn());
        oprot.WriteFieldEnd();
      }

      // Last optional field. After it, the stream is closed out below regardless of how many
      // fields were written.
      if (structs.GetYardNoList() != null) {
        oprot.WriteFieldBegin("yardNoList");
        oprot.WriteString(structs.GetYardNoList());
        oprot.WriteFieldEnd();
      }

      // The field stop is written even when every field was null, so an empty model still yields a
      // complete struct.
      oprot.WriteFieldStop();
      // Closes the struct opened by WriteStructBegin. The Begin and End calls must stay paired.
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Empty body: no field is required and no value range is checked. Read and Write therefore
    /// accept a model whose fields are all null.
    /// </summary>
    public void Validate(OmIntOrderItemInModel bean) {
    }

  }
}
