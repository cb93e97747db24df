/*
 * Serialises OrderModuleWOP over the Osp protocol using snake_case field names. Read matches each
 * trimmed incoming name against 22 keys, calls the corresponding setter, and skips anything else.
 * Write emits each non-null property under the same key, in declaration order. Apart from the key
 * spelling it follows OrderModuleHelper's scheme, so a camelCase name such as vendorIds is not
 * recognised here and is skipped. The helper keeps no instance state, and its Validate hook is
 * empty, so neither direction requires any field.
 */
namespace com.vip.sof.sof.service {
  public class OrderModuleWOPHelper : Osp.Sdk.Base.TBeanSerializer<OrderModuleWOP>{
    /// <summary>
    /// Single shared instance; the helper has no fields, so callers share nothing but this
    /// reference.
    /// </summary>
    public static OrderModuleWOPHelper OBJ = new OrderModuleWOPHelper();

    public static OrderModuleWOPHelper getInstance(){
      return OBJ;
    }

    /// <summary>
    /// Populates the passed object in place, so properties whose names do not arrive keep their
    /// previous values.
    /// </summary>
    public void Read(OrderModuleWOP structs, Osp.Sdk.Protocol.Protocol iprot){
      

      // A null struct start bypasses the field loop entirely and reaches the else branch, which
      // throws OspException.
      string field = iprot.ReadStructBegin();
      if(field != null){
      while(true){
        field = iprot.ReadFieldBegin();
        if(field == null) break;
       // Every name is tested against all keys with separate ifs. An exact, case-sensitive match
       // after Trim clears isMatch, and a name that matches nothing is skipped below.
       bool isMatch = true;
        if("vendor_ids".Equals(field.Trim())){
          isMatch = false;
          
        // Collected into a List, so duplicate set members and their arrival order are kept.
        System.Collections.Generic.List<int?> vendor_ids_1 = new System.Collections.Generic.List<int?>();
        iprot.ReadSetBegin();
        // The element count is not consulted: reading continues until ReadI32 throws, and the
        // catch swallows the exception and ends the set. With elements 5 and 9 followed by a
        // throwing read, the list becomes [5, 9].
        while(true)
        {
          try {
            
            int vendor_ids_item_2 = iprot.ReadI32();
            vendor_ids_1.Add(vendor_ids_item_2);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        // An empty set still stores a new empty list rather than leaving the property null.
        structs.SetVendor_ids(vendor_ids_1);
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
        if("order_sns".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<string> order_sns_5 = new System.Collections.Generic.List<string>();
        iprot.ReadSetBegin();
        while(true)
        {
          try {
            
            string order_sns_item_6 = iprot.ReadString();
            order_sns_5.Add(order_sns_item_6);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        structs.SetOrder_sns(order_sns_5);
        }
        if("sale_types".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<int?> sale_types_7 = new System.Collections.Generic.List<int?>();
        iprot.ReadSetBegin();
        while(true)
        {
          try {
            
            int sale_types_item_8 = iprot.ReadI32();
            sale_types_7.Add(sale_types_item_8);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadSetEnd();
        structs.SetSale_types(sale_types_7);
        }
        if("buyer".Equals(field.Trim())){
          isMatch = false;
          
        string buyer_9 = iprot.ReadString();
        structs.SetBuyer(buyer_9);
        }
        if("mobile".Equals(field.Trim())){
          isMatch = false;
          
        string mobile_10 = iprot.ReadString();
        structs.SetMobile(mobile_10);
        }
        if("need_invoice".Equals(field.Trim())){
          isMatch = false;
          
        string need_invoice_11 = iprot.ReadString();
        structs.SetNeed_invoice(need_invoice_11);
        }
        if("invoice_status".Equals(field.Trim())){
          isMatch = false;
          
        string invoice_status_12 = iprot.ReadString();
        structs.SetInvoice_status(invoice_status_12);
        }
        if("is_export".Equals(field.Trim())){
          isMatch = false;
          
        string is_export_13 = iprot.ReadString();
        structs.SetIs_export(is_export_13);
        }
        if("less_last_modified_time".Equals(field.Trim())){
          isMatch = false;
          
        string less_last_modified_time_14 = iprot.ReadString();
        structs.SetLess_last_modified_time(less_last_modified_time_14);
        }
        if("greater_last_modified_time".Equals(field.Trim())){
          isMatch = false;
          
        string greater_last_modified_time_15 = iprot.ReadString();
        structs.SetGreater_last_modified_time(greater_last_modified_time_15);
        }
        if("less_add_time".Equals(field.Trim())){
          isMatch = false;
          
        string less_add_time_16 = iprot.ReadString();
        structs.SetLess_add_time(less_add_time_16);
        }
        if("greater_add_time".Equals(field.Trim())){
          isMatch = false;
          
        string greater_add_time_17 = iprot.ReadString();
        structs.SetGreater_add_time(greater_add_time_17);
        }
        if("pop_track_stat".Equals(field.Trim())){
          isMatch = false;
          
        string pop_track_stat_18 = iprot.ReadString();
        structs.SetPop_track_stat(pop_track_stat_18);
        }
        if("carriers_code".Equals(field.Trim())){
          isMatch = false;
          
        string carriers_code_19 = iprot.ReadString();
        structs.SetCarriers_code(carriers_code_19);
        }
        if("store_id".Equals(field.Trim())){
          isMatch = false;
          
        string store_id_20 = iprot.ReadString();
        structs.SetStore_id(store_id_20);
        }
        if("invoice_type".Equals(field.Trim())){
          isMatch = false;
          
        string invoice_type_21 = iprot.ReadString();
        structs.SetInvoice_type(invoice_type_21);
        }
        if("waiting_refuse".Equals(field.Trim())){
          isMatch = false;
          
        string waiting_refuse_22 = iprot.ReadString();
        structs.SetWaiting_refuse(waiting_refuse_22);
        }
        if("store_id_list".Equals(field.Trim())){
          isMatch = false;
          
        System.Collections.Generic.List<string> store_id_list_23 = new System.Collections.Generic.List<string>();
        // store_id_list uses list framing both here and in Write, while the set fields use set
        // framing. Each read/write pair must stay matched.
        iprot.ReadListBegin();
        while(true)
        {
          try {
            
            string store_id_list_item_24 = iprot.ReadString();
            store_id_list_23.Add(store_id_list_item_24);
            
          }catch(System.Exception){
            break;
          }
        }
        iprot.ReadListEnd();
        structs.SetStore_id_list(store_id_list_23);
        }
        if("encrypt_flag".Equals(field.Trim())){
          isMatch = false;
          
        // Stored as int?, but once the field is present it always holds a value.
        int? encrypt_flag_25 = iprot.ReadI32();
        structs.SetEncrypt_flag(encrypt_flag_25);
        }
        if("yun_pei_type".Equals(field.Trim())){
          isMatch = false;
          
        int? yun_pei_type_26 = iprot.ReadI32();
        structs.SetYun_pei_type(yun_pei_type_26);
        }
        if("ware_house".Equals(field.Trim())){
          isMatch = false;
          
        string ware_house_27 = iprot.ReadString();
        structs.SetWare_house(ware_house_27);
        }
        // Skipping consumes the unknown field's value, so the next ReadFieldBegin starts at a
        // field boundary.
        if(isMatch){
          Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Validate has an empty body, so reading never fails on missing fields.
      Validate(structs);
    }else
     {
       throw new Osp.Sdk.Exception.OspException();
     }
    }
   
    public void Write(OrderModuleWOP structs, Osp.Sdk.Protocol.Protocol oprot){
      // Validation precedes any output; with its empty body it never stops a write.
      Validate(structs);
      oprot.WriteStructBegin();
      // Null properties are left out entirely, so a reader gets no field for them, not an empty
      // one.
      if (structs.GetVendor_ids() != null) {
        oprot.WriteFieldBegin("vendor_ids");
        oprot.WriteSetBegin();
        foreach (int? item in structs.GetVendor_ids()){
          // Casting int? to int throws InvalidOperationException on a null element, which aborts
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
      if (structs.GetOrder_sns() != null) {
        oprot.WriteFieldBegin("order_sns");
        oprot.WriteSetBegin();
        foreach (string item in structs.GetOrder_sns()){
          oprot.WriteString(item);
        }
        oprot.WriteSetEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetSale_types() != null) {
        oprot.WriteFieldBegin("sale_types");
        oprot.WriteSetBegin();
        foreach (int? item in structs.GetSale_types()){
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
      if (structs.GetNeed_invoice() != null) {
        oprot.WriteFieldBegin("need_invoice");
        oprot.WriteString(structs.GetNeed_invoice());
        oprot.WriteFieldEnd();
      }
      if (structs.GetInvoice_status() != null) {
        oprot.WriteFieldBegin("invoice_status");
        oprot.WriteString(structs.GetInvoice_status());
        oprot.WriteFieldEnd();
      }
      if (structs.GetIs_export() != null) {
        oprot.WriteFieldBegin("is_export");
        oprot.WriteString(structs.GetIs_export());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLess_last_modified_time() != null) {
        oprot.WriteFieldBegin("less_last_modified_time");
        oprot.WriteString(structs.GetLess_last_modified_time());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreater_last_modified_time() != null) {
        oprot.WriteFieldBegin("greater_last_modified_time");
        oprot.WriteString(structs.GetGreater_last_modified_time());
        oprot.WriteFieldEnd();
      }
      if (structs.GetLess_add_time() != null) {
        oprot.WriteFieldBegin("less_add_time");
        oprot.WriteString(structs.GetLess_add_time());
        oprot.WriteFieldEnd();
      }
      if (structs.GetGreater_add_time() != null) {
        oprot.WriteFieldBegin("greater_add_time");
        oprot.WriteString(structs.GetGreater_add_time());
        oprot.WriteFieldEnd();
      }
      if (structs.GetPop_track_stat() != null) {
        oprot.WriteFieldBegin("pop_track_stat");
        oprot.WriteString(structs.GetPop_track_stat());
        oprot.WriteFieldEnd();
      }
      if (structs.GetCarriers_code() != null) {
        oprot.WriteFieldBegin("carriers_code");
        oprot.WriteString(structs.GetCarriers_code());
        oprot.WriteFieldEnd();
      }
      if (structs.GetStore_id() != null) {
        oprot.WriteFieldBegin("store_id");
        oprot.WriteString(structs.GetStore_id());
        oprot.WriteFieldEnd();
      }
      if (structs.GetInvoice_type() != null) {
        oprot.WriteFieldBegin("invoice_type");
        oprot.WriteString(structs.GetInvoice_type());
        oprot.WriteFieldEnd();
      }
      if (structs.GetWaiting_refuse() != null) {
        oprot.WriteFieldBegin("waiting_refuse");
        oprot.WriteString(structs.GetWaiting_refuse());
        oprot.WriteFieldEnd();
      }
      if (structs.GetStore_id_list() != null) {
        oprot.WriteFieldBegin("store_id_list");
        oprot.WriteListBegin();
        foreach (string item in structs.GetStore_id_list()){
          oprot.WriteString(item);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetEncrypt_flag() != null) {
        oprot.WriteFieldBegin("encrypt_flag");
        // The null check guarantees the cast has a value, and a stored 0 is still written.
        oprot.WriteI32((int)structs.GetEncrypt_flag());
        oprot.WriteFieldEnd();
      }
      if (structs.GetYun_pei_type() != null) {
        oprot.WriteFieldBegin("yun_pei_type");
        oprot.WriteI32((int)structs.GetYun_pei_type());
        oprot.WriteFieldEnd();
      }
      if (structs.GetWare_house() != null) {
        oprot.WriteFieldBegin("ware_house");
        oprot.WriteString(structs.GetWare_house());
        oprot.WriteFieldEnd();
      }
      // The stop marker and struct end are written even if every property was null.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// No checks are made, so every property is optional in both Read and Write.
    /// </summary>
    public void Validate(OrderModuleWOP bean){
    }

  }

}
