/*
 * Holds 22 optional order-query values as plain private fields with get/set pairs and no logic.
 * OrderModuleWOPHelper fills it by field name on read and writes out only the values that are not
 * null. It has no members for orderType, orderBizFlag, isHistoryLabel, labelCode, or the
 * control-invalid and pay time bounds that OrderModuleHelper handles for OrderModule.
 */
namespace com.vip.sof.sof.service {
  public class OrderModuleWOP{

    /// <summary>
    /// Null means the value is absent, and the helper's Write omits null members entirely. Elements
    /// are int?, but Write casts each one to int, so a null element makes serialisation throw.
    /// </summary>
    private System.Collections.Generic.List<int?> vendor_ids_;
    private System.Collections.Generic.List<string> stats_;
    private System.Collections.Generic.List<string> order_sns_;
    private System.Collections.Generic.List<int?> sale_types_;
    private string buyer_;
    private string mobile_;
    private string need_invoice_;
    private string invoice_status_;
    private string is_export_;
    private string less_last_modified_time_;
    private string greater_last_modified_time_;
    private string less_add_time_;
    private string greater_add_time_;
    private string pop_track_stat_;
    private string carriers_code_;
    private string store_id_;
    private string invoice_type_;
    private string waiting_refuse_;
    /// <summary>
    /// Framed on the wire as a list, while the other three collections are framed as sets.
    /// </summary>
    private System.Collections.Generic.List<string> store_id_list_;
    /// <summary>
    /// Nullable so that an absent value is distinct from zero; a value of 0 is still written.
    /// </summary>
    private int? encrypt_flag_;
    private int? yun_pei_type_;
    private string ware_house_;


    /// <summary>
    /// Returns the stored reference, not a copy, so edits to the returned list change this object.
    /// </summary>
    public System.Collections.Generic.List<int?> GetVendor_ids(){
        return this.vendor_ids_;
    }

    /// <summary>
    /// Stores the caller's list reference as is. Later changes the caller makes to that list show
    /// up in this object and in any later write.
    /// </summary>
    public void SetVendor_ids(System.Collections.Generic.List<int?> vendor_ids_){
        this.vendor_ids_ = vendor_ids_;
    }
    public System.Collections.Generic.List<string> GetStats(){
        return this.stats_;
    }

    public void SetStats(System.Collections.Generic.List<string> stats_){
        this.stats_ = stats_;
    }
    public System.Collections.Generic.List<string> GetOrder_sns(){
        return this.order_sns_;
    }

    public void SetOrder_sns(System.Collections.Generic.List<string> order_sns_){
        this.order_sns_ = order_sns_;
    }
    public System.Collections.Generic.List<int?> GetSale_types(){
        return this.sale_types_;
    }

    public void SetSale_types(System.Collections.Generic.List<int?> sale_types_){
        this.sale_types_ = sale_types_;
    }
    public string GetBuyer(){
        return this.buyer_;
    }

    public void SetBuyer(string buyer_){
        this.buyer_ = buyer_;
    }
    public string GetMobile(){
        return this.mobile_;
    }

    public void SetMobile(string mobile_){
        this.mobile_ = mobile_;
    }
    public string GetNeed_invoice(){
        return this.need_invoice_;
    }

    public void SetNeed_invoice(string need_invoice_){
        this.need_invoice_ = need_invoice_;
    }
    public string GetInvoice_status(){
        return this.invoice_status_;
    }

    public void SetInvoice_status(string invoice_status_){
        this.invoice_status_ = invoice_status_;
    }
    public string GetIs_export(){
        return this.is_export_;
    }

    public void SetIs_export(string is_export_){
        this.is_export_ = is_export_;
    }
    public string GetLess_last_modified_time(){
        return this.less_last_modified_time_;
    }

    public void SetLess_last_modified_time(string less_last_modified_time_){
        this.less_last_modified_time_ = less_last_modified_time_;
    }
    public string GetGreater_last_modified_time(){
        return this.greater_last_modified_time_;
    }

    public void SetGreater_last_modified_time(string greater_last_modified_time_){
        this.greater_last_modified_time_ = greater_last_modified_time_;
    }
    public string GetLess_add_time(){
        return this.less_add_time_;
    }

    public void SetLess_add_time(string less_add_time_){
        this.less_add_time_ = less_add_time_;
    }
    public string GetGreater_add_time(){
        return this.greater_add_time_;
    }

    public void SetGreater_add_time(string greater_add_time_){
        this.greater_add_time_ = greater_add_time_;
    }
    public string GetPop_track_stat(){
        return this.pop_track_stat_;
    }

    public void SetPop_track_stat(string pop_track_stat_){
        this.pop_track_stat_ = pop_track_stat_;
    }
    public string GetCarriers_code(){
        return this.carriers_code_;
    }

    public void SetCarriers_code(string carriers_code_){
        this.carriers_code_ = carriers_code_;
    }
    public string GetStore_id(){
        return this.store_id_;
    }

    public void SetStore_id(string store_id_){
        this.store_id_ = store_id_;
    }
    public string GetInvoice_type(){
        return this.invoice_type_;
    }

    public void SetInvoice_type(string invoice_type_){
        this.invoice_type_ = invoice_type_;
    }
    public string GetWaiting_refuse(){
        return this.waiting_refuse_;
    }

    public void SetWaiting_refuse(string waiting_refuse_){
        this.waiting_refuse_ = waiting_refuse_;
    }
    public System.Collections.Generic.List<string> GetStore_id_list(){
        return this.store_id_list_;
    }

    public void SetStore_id_list(System.Collections.Generic.List<string> store_id_list_){
        this.store_id_list_ = store_id_list_;
    }
    public int? GetEncrypt_flag(){
        return this.encrypt_flag_;
    }

    public void SetEncrypt_flag(int? encrypt_flag_){
        this.encrypt_flag_ = encrypt_flag_;
    }
    public int? GetYun_pei_type(){
        return this.yun_pei_type_;
    }

    public void SetYun_pei_type(int? yun_pei_type_){
        this.yun_pei_type_ = yun_pei_type_;
    }
    public string GetWare_house(){
        return this.ware_house_;
    }

    public void SetWare_house(string ware_house_){
        this.ware_house_ = ware_house_;
    }


  }

}
