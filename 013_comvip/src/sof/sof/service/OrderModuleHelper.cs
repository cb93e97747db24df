/*
 * Converts an OrderModule to and from the Osp protocol stream by field name. Read walks the
 * incoming struct one field at a time, matches each trimmed name against a fixed set of camelCase
 * keys, and calls the matching setter. Write emits every non-null property under the same keys, in
 * a fixed order. The helper has no instance fields, so Read and Write share no state and the one
 * shared instance can serve every caller. Both call Validate, whose body is empty, so neither
 * direction rejects an object for missing fields.
 */
namespace com.vip.sof.sof.service {
  public class OrderModuleHelper : Osp.Sdk.Base.TBeanSerializer<OrderModule>{
    /// <summary>
    /// Shared instance returned by getInstance. The class keeps no per-call state, so reusing it
    /// across reads and writes carries nothing from one call to the next.
    /// </summary>
    public static OrderModuleHelper OBJ = new OrderModuleHelper();

    public static OrderModuleHelper getInstance(){
      return OBJ;
    }

    /// <summary>
    /// Fills the caller's OrderModule in place rather than returning a new one. A field that does
    /// not arrive leaves its property untouched, so a reused object can keep values from an earlier
    /// read.
    /// </summary>
    public void Read(OrderModule structs, Osp.Sdk.Protocol.Protocol iprot){
      

      // A null from ReadStructBegin means no struct is present, and the else branch at the end
      // turns it into an OspException before any field is read.
      string field = iprot.ReadStructBegin();
      if(field != null){
      while(true){
        field = iprot.ReadFieldBegin();
        // A null field name is the end-of-struct signal and the only way out of this loop.
        if(field == null) break;
       // isMatch starts true and each recognised name clears it; a name that stays unmatched is
       // skipped below so the stream stays aligned. The checks are separate ifs rather than
       // else-ifs, but the keys all differ, so at most one can match. Matching is case-sensitive
       // after Trim, so " buyer " matches and "Buyer" is skipped.
       bool isMatch = true;
        if("vendorIds".Equals(field.Trim())){
          isMatch = false;
          
        // Set elements are collected into a List, so duplicates and arrival order are kept exactly
        // as read.
        System.Collections.Generic.List<int?> vendorIds_1 = new System.Collections.Generic.List<int?>();
        iprot.ReadSetBegin();
        // No element count is used: elements are read until a read throws, and the catch swallows
        // that exception and ends the set. For example, if the stream holds 3 and 7 and the next
        // ReadI32 throws, the list is [3, 7]. Any exception type ends the set the same way.
        while(true)
        {
          try {
            
            int vendorIds_item_2 = iprot.ReadI32();
            vendorIds_1.Add(vendorIds_item_2);
            
          }catch(System.Exception){
            break;
          }
        }
        // ReadSetEnd runs only after the element loop has exited through the catch.
        iprot.ReadSetEnd();
        // The setter always receives a fresh list, so a set with no elements arrives as an empty
        // list, not as null.
        structs.SetVendorIds(vendorIds_1);
        }
        if("stats".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<string> stats_3 = new System.Collections.Generic.List<string>();
        iprot.ReadSetBegin();
        while(true)
        {
          try {
            
            string stats_item_4 = iprot.ReadString();
            stats_3.Add(stats_item_4);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        structs.SetStats(stats_3);
        }
        if("orderSns".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<string> orderSns_5 = new System.Collections.Generic.List<string>();
        iprot.ReadSetBegin();
        while(true)
        {
          try {
            
            string orderSns_item_6 = iprot.ReadString();
            orderSns_5.Add(orderSns_item_6);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        structs.SetOrderSns(orderSns_5);
        }
        if("saleTypes".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<int?> saleTypes_7 = new System.Collections.Generic.List<int?>();
        iprot.ReadSetBegin();
        while(true)
        {
          try {
            
            int saleTypes_item_8 = iprot.ReadI32();
            saleTypes_7.Add(saleTypes_item_8);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        structs.SetSaleTypes(saleTypes_7);
        }
        if("buyer".Equals(field.Trim())){
          isMatch = false;
          
        // Scalar fields take a single read each, and the value is passed to the setter unchanged.
        string buyer_9 = iprot.ReadString();
        structs.SetBuyer(buyer_9);
        }
        if("mobile".Equals(field.Trim())){
          isMatch = false;
          
        string mobile_10 = iprot.ReadString();
        structs.SetMobile(mobile_10);
        }
        if("needInvoice".Equals(field.Trim())){
          isMatch = false;
          
        string needInvoice_11 = iprot.ReadString();
        structs.SetNeedInvoice(needInvoice_11);
        }
        if("invoiceStatus".Equals(field.Trim())){
          isMatch = false;
          
        string invoiceStatus_12 = iprot.ReadString();
        structs.SetInvoiceStatus(invoiceStatus_12);
        }
        if("isExport".Equals(field.Trim())){
          isMatch = false;
          
        string isExport_13 = iprot.ReadString();
        structs.SetIsExport(isExport_13);
        }
        if("lessLastModifiedTime".Equals(field.Trim())){
          isMatch = false;
          
        string lessLastModifiedTime_14 = iprot.ReadString();
        structs.SetLessLastModifiedTime(lessLastModifiedTime_14);
        }
        if("greaterLastModifiedTime".Equals(field.Trim())){
          isMatch = false;
          
        string greaterLastModifiedTime_15 = iprot.ReadString();
        structs.SetGreaterLastModifiedTime(greaterLastModifiedTime_15);
        }
        if("lessAddTime".Equals(field.Trim())){
          isMatch = false;
          
        string lessAddTime_16 = iprot.ReadString();
        structs.SetLessAddTime(lessAddTime_16);
        }
        if("greaterAddTime".Equals(field.Trim())){
          isMatch = false;
          
        string greaterAddTime_17 = iprot.ReadString();
        structs.SetGreaterAddTime(greaterAddTime_17);
        }
        if("popTrackStat".Equals(field.Trim())){
          isMatch = false;
          
        string popTrackStat_18 = iprot.ReadString();
        structs.SetPopTrackStat(popTrackStat_18);
        }
        if("carriersCode".Equals(field.Trim())){
          isMatch = false;
          
        string carriersCode_19 = iprot.ReadString();
        structs.SetCarriersCode(carriersCode_19);
        }
        if("storeId".Equals(field.Trim())){
          isMatch = false;
          
        string storeId_20 = iprot.ReadString();
        structs.SetStoreId(storeId_20);
        }
        if("invoiceType".Equals(field.Trim())){
          isMatch = false;
          
        string invoiceType_21 = iprot.ReadString();
        structs.SetInvoiceType(invoiceType_21);
        }
        if("waitingRefuse".Equals(field.Trim())){
          isMatch = false;
          
        string waitingRefuse_22 = iprot.ReadString();
        structs.SetWaitingRefuse(waitingRefuse_22);
        }
        if("storeIdList".Equals(field.Trim())){
          isMatch = false;
          
        // storeIdList is framed with ReadListBegin and ReadListEnd, unlike the four set fields
        // above. Write uses the matching list calls, so the two sides must change together.
        System.Collections.Generic.List<string> storeIdList_23 = new System.Collections.Generic.List<string>();
        iprot.ReadListBegin();
        while(true)
        {
          try {
            
            string storeIdList_item_24 = iprot.ReadString();
            storeIdList_23.Add(storeIdList_item_24);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadListEnd();
        structs.SetStoreIdList(storeIdList_23);
        }
        if("encryptFlag".Equals(field.Trim())){
          isMatch = false;
          
        // The int read is widened to int?, so a field that is present is never stored as null.
        // Only an absent field leaves the property unset.
        int? encryptFlag_25 = iprot.ReadI32();
        structs.SetEncryptFlag(encryptFlag_25);
        }
        if("yunPeiType".Equals(field.Trim())){
          isMatch = false;
          
        int? yunPeiType_26 = iprot.ReadI32();
        structs.SetYunPeiType(yunPeiType_26);
        }
        if("wareHouse".Equals(field.Trim())){
          isMatch = false;
          
        string wareHouse_27 = iprot.ReadString();
        structs.SetWareHouse(wareHouse_27);
        }
        if("orderType".Equals(field.Trim())){
          isMatch = false;
          
        string orderType_28 = iprot.ReadString();
        structs.SetOrderType(orderType_28);
        }
        if("orderBizFlag".Equals(field.Trim())){
          isMatch = false;
          
        string orderBizFlag_29 = iprot.ReadString();
        structs.SetOrderBizFlag(orderBizFlag_29);
        }
        if("isHistoryLabel".Equals(field.Trim())){
          isMatch = false;
          
        // isHistoryLabel is the only single-byte field. Write narrows it back with a byte cast, so
        // both sides must keep the byte type.
        byte? isHistoryLabel_30 = iprot.ReadByte();
        structs.SetIsHistoryLabel(isHistoryLabel_30);
        }
        if("labelCode".Equals(field.Trim())){
          isMatch = false;
          
        string labelCode_31 = iprot.ReadString();
        structs.SetLabelCode(labelCode_31);
        }
        if("lessControlInvalidTime".Equals(field.Trim())){
          isMatch = false;
          
        string lessControlInvalidTime_32 = iprot.ReadString();
        structs.SetLessControlInvalidTime(lessControlInvalidTime_32);
        }
        if("greaterControlInvalidTime".Equals(field.Trim())){
          isMatch = false;
          
        string greaterControlInvalidTime_33 = iprot.ReadString();
        structs.SetGreaterControlInvalidTime(greaterControlInvalidTime_33);
        }
        if("lessPayTime".Equals(field.Trim())){
          isMatch = false;
          
        string lessPayTime_34 = iprot.ReadString();
        structs.SetLessPayTime(lessPayTime_34);
        }
        if("greaterPayTime".Equals(field.Trim())){
          isMatch = false;
          
        string greaterPayTime_35 = iprot.ReadString();
        structs.SetGreaterPayTime(greaterPayTime_35);
        }
        // Unknown names go to ProtocolUtil.skip so their value is consumed before ReadFieldEnd.
        // Without this, the next ReadFieldBegin would start inside the unread value.
        if(isMatch){
          Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
        }
        // ReadFieldEnd closes every field, whether it was matched or skipped.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Validate runs only after the whole struct is read. Its body is empty, so it rejects
      // nothing.
      Validate(structs);
    }else
     {
       throw new Osp.Sdk.Exception.OspException();
     }
    }
   
    public void Write(OrderModule structs, Osp.Sdk.Protocol.Protocol oprot){
      // Validate runs before any output is written; with its empty body it never stops a write.
      Validate(structs);
      oprot.WriteStructBegin();
      // Each property is written only when it is not null, so an unset property produces no field
      // at all rather than an empty or default value.
      if (structs.GetVendorIds() != null) {
        oprot.WriteFieldBegin("vendorIds");
        oprot.WriteSetBegin();
        foreach (int? item in structs.GetVendorIds()){
          // Casting int? to int throws InvalidOperationException for a null element, which stops
          // the write partway through the set.
          int item_value = (int)item;
          oprot.WriteI32(item_value);
        }
        oprot.WriteSetEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetStats() != null) {
        oprot.WriteFieldBegin("stats");
        oprot.WriteSetBegin();
        foreach (string item in structs.GetStats()){
          oprot.WriteString(item);
        }
        oprot.WriteSetEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetOrderSns() != null) {
        oprot.WriteFieldBegin("orderSns");
        oprot.WriteSetBegin();
        foreach (string item in structs.GetOrderSns()){
          oprot.WriteString(item);
        }
        oprot.WriteSetEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetSaleTypes() != null) {
        oprot.WriteFieldBegin("saleTypes");
        oprot.WriteSetBegin();
        foreach (int? item in structs.GetSaleTypes()){
          int item_value = (int)item;
          oprot.WriteI32(item_value);
        }
        oprot.WriteSetEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetBuyer() != null) {
        oprot.WriteFieldBegin("buyer");
        oprot.WriteString(structs.GetBuyer());
        oprot.WriteFieldEnd();
      }
      if (structs.GetMobile() != null) {
        oprot.WriteFieldBegin("mobile");
        oprot.WriteString(structs.GetMobile());
        oprot.WriteFieldEnd();
      }
      if (structs.GetNeedInvoice() != null) {
        oprot.WriteFieldBegin("needInvoice");
        oprot.WriteString(structs.GetNeedInvoice());
        oprot.WriteFieldEnd();
      }
      if (structs.GetInvoiceStatus() != null) {
        oprot.WriteFieldBegin("invoiceStatus");
        oprot.WriteString(structs.GetInvoiceStatus());
        oprot.WriteFieldEnd();
      }
      if (structs.GetIsExport() != null) {
        oprot.WriteFieldBegin("isExport");
        oprot.WriteString(structs.GetIsExport());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLessLastModifiedTime() != null) {
        oprot.WriteFieldBegin("lessLastModifiedTime");
        oprot.WriteString(structs.GetLessLastModifiedTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreaterLastModifiedTime() != null) {
        oprot.WriteFieldBegin("greaterLastModifiedTime");
        oprot.WriteString(structs.GetGreaterLastModifiedTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLessAddTime() != null) {
        oprot.WriteFieldBegin("lessAddTime");
        oprot.WriteString(structs.GetLessAddTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreaterAddTime() != null) {
        oprot.WriteFieldBegin("greaterAddTime");
        oprot.WriteString(structs.GetGreaterAddTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetPopTrackStat() != null) {
        oprot.WriteFieldBegin("popTrackStat");
        oprot.WriteString(structs.GetPopTrackStat());
        oprot.WriteFieldEnd();
      }
      if (structs.GetCarriersCode() != null) {
        oprot.WriteFieldBegin("carriersCode");
        oprot.WriteString(structs.GetCarriersCode());
        oprot.WriteFieldEnd();
      }
      if (structs.GetStoreId() != null) {
        oprot.WriteFieldBegin("storeId");
        oprot.WriteString(structs.GetStoreId());
        oprot.WriteFieldEnd();
      }
      if (structs.GetInvoiceType() != null) {
        oprot.WriteFieldBegin("invoiceType");
        oprot.WriteString(structs.GetInvoiceType());
        oprot.WriteFieldEnd();
      }
      if (structs.GetWaitingRefuse() != null) {
        oprot.WriteFieldBegin("waitingRefuse");
        oprot.WriteString(structs.GetWaitingRefuse());
        oprot.WriteFieldEnd();
      }
      if (structs.GetStoreIdList() != null) {
        oprot.WriteFieldBegin("storeIdList");
        oprot.WriteListBegin();
        foreach (string item in structs.GetStoreIdList()){
          oprot.WriteString(item);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetEncryptFlag() != null) {
        oprot.WriteFieldBegin("encryptFlag");
        // The null check above guarantees this cast from int? has a value, and a stored 0 is still
        // written.
        oprot.WriteI32((int)structs.GetEncryptFlag());
        oprot.WriteFieldEnd();
      }
      if (structs.GetYunPeiType() != null) {
        oprot.WriteFieldBegin("yunPeiType");
        oprot.WriteI32((int)structs.GetYunPeiType());
        oprot.WriteFieldEnd();
      }
      if (structs.GetWareHouse() != null) {
        oprot.WriteFieldBegin("wareHouse");
        oprot.WriteString(structs.GetWareHouse());
        oprot.WriteFieldEnd();
      }
      if (structs.GetOrderType() != null) {
        oprot.WriteFieldBegin("orderType");
        oprot.WriteString(structs.GetOrderType());
        oprot.WriteFieldEnd();
      }
      if (structs.GetOrderBizFlag() != null) {
        oprot.WriteFieldBegin("orderBizFlag");
        oprot.WriteString(structs.GetOrderBizFlag());
        oprot.WriteFieldEnd();
      }
      if (structs.GetIsHistoryLabel() != null) {
        oprot.WriteFieldBegin("isHistoryLabel");
        // The byte cast mirrors the ReadByte in Read, and the null check above ensures a value
        // exists.
        oprot.WriteByte((byte)structs.GetIsHistoryLabel());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLabelCode() != null) {
        oprot.WriteFieldBegin("labelCode");
        oprot.WriteString(structs.GetLabelCode());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLessControlInvalidTime() != null) {
        oprot.WriteFieldBegin("lessControlInvalidTime");
        oprot.WriteString(structs.GetLessControlInvalidTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreaterControlInvalidTime() != null) {
        oprot.WriteFieldBegin("greaterControlInvalidTime");
        oprot.WriteString(structs.GetGreaterControlInvalidTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLessPayTime() != null) {
        oprot.WriteFieldBegin("lessPayTime");
        oprot.WriteString(structs.GetLessPayTime());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreaterPayTime() != null) {
        oprot.WriteFieldBegin("greaterPayTime");
        oprot.WriteString(structs.GetGreaterPayTime());
        oprot.WriteFieldEnd();
      }
      // The stop marker and the struct end are written even when every property is null, so an
      // empty OrderModule still produces a complete struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Empty body: no property is required, so both Read and Write accept an object with every
    /// property null.
    /// </summary>
    public void Validate(OrderModule bean){
    }

  }

}
