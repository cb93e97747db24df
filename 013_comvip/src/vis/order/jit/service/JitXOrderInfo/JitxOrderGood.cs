/*
 * Holds one order line item as private nullable fields behind plain getters and setters, with no
 * logic of its own. JitxOrderGoodHelper fills it in Read through the setters and reads it back in
 * Write through the getters. Write writes only non-null fields, so null here means the field is
 * left out of the encoding. Prices stay strings, counts and codes use nullable numbers, and the
 * two lists are kept by reference.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.vis.order.jit.service.JitXOrderInfo {
    /// <summary>
    /// No constructor is declared, so every field starts null; after the helper's Read on a fresh
    /// instance, only the fields present in the input are set.
    /// </summary>
    public class JitxOrderGood  {
        /** field **/
        private string barcode_;

        /// <summary>
        /// int? so an unset quantity is left out by the helper's Write, while 0 is still written as
        /// a value.
        /// </summary>
        private int? quantity_;

        /// <summary>
        /// Price values are strings with no arithmetic here, so "19.90" is stored exactly as given,
        /// trailing zero included.
        /// </summary>
        private string price_;

        private string brand_name_;

        private string product_name_;

        private string size_;

        private string sn_;

        private string po_no_;

        private string cooperation_no_;

        private string promotion_price_;

        private int? vendor_id_;

        private string vendor_code_;

        private string anti_theft_flag_;

        private int? security_type_;

        /// <summary>
        /// The helper's Read sets a new list whenever this field appears, even with no elements. On
        /// a fresh instance, an empty list therefore means the field was present and null means it
        /// was absent.
        /// </summary>
        private List<RedeliverItem> redeliver_item_list_;

        private int? customize_status_;

        /// <summary>
        /// Opaque string; nothing here parses or checks its content.
        /// </summary>
        private string customize_json_content_;

        /// <summary>
        /// byte? matches the single-byte ReadByte and WriteByte the helper uses; it holds 0 to 255
        /// or null.
        /// </summary>
        private byte? is_appoint_installation_;

        /// <summary>
        /// The only long? field; the helper moves it with ReadI64 and WriteI64.
        /// </summary>
        private long? quality_check_type_;

        private List<OrderCheckItem> check_items_;

        /// <summary>
        /// Not linked to quality_check_type_: each is set and written on its own, so one may be
        /// null while the other is set.
        /// </summary>
        private string quality_check_type_desc_;

        /** getter **/
        public string GetBarcode() {
            return this.barcode_;
        }

        public int? GetQuantity() {
            return this.quantity_;
        }

        public string GetPrice() {
            return this.price_;
        }

        public string GetBrand_name() {
            return this.brand_name_;
        }

        public string GetProduct_name() {
            return this.product_name_;
        }

        public string GetSize() {
            return this.size_;
        }

        public string GetSn() {
            return this.sn_;
        }

        public string GetPo_no() {
            return this.po_no_;
        }

        public string GetCooperation_no() {
            return this.cooperation_no_;
        }

        public string GetPromotion_price() {
            return this.promotion_price_;
        }

        public int? GetVendor_id() {
            return this.vendor_id_;
        }

        public string GetVendor_code() {
            return this.vendor_code_;
        }

        public string GetAnti_theft_flag() {
            return this.anti_theft_flag_;
        }

        public int? GetSecurity_type() {
            return this.security_type_;
        }

        public List<RedeliverItem> GetRedeliver_item_list() {
            return this.redeliver_item_list_;
        }

        public int? GetCustomize_status() {
            return this.customize_status_;
        }

        public string GetCustomize_json_content() {
            return this.customize_json_content_;
        }

        public byte? GetIs_appoint_installation() {
            return this.is_appoint_installation_;
        }

        public long? GetQuality_check_type() {
            return this.quality_check_type_;
        }

        /// <summary>
        /// Returns the stored list itself. The helper's Write enumerates it, so adding or removing
        /// items during that enumeration throws InvalidOperationException.
        /// </summary>
        public List<OrderCheckItem> GetCheck_items() {
            return this.check_items_;
        }

        public string GetQuality_check_type_desc() {
            return this.quality_check_type_desc_;
        }

        /** setter **/
        public void SetBarcode(string barcode_) {
            this.barcode_ = barcode_;
        }

        public void SetQuantity(int? quantity_) {
            this.quantity_ = quantity_;
        }

        public void SetPrice(string price_) {
            this.price_ = price_;
        }

        public void SetBrand_name(string brand_name_) {
            this.brand_name_ = brand_name_;
        }

        public void SetProduct_name(string product_name_) {
            this.product_name_ = product_name_;
        }

        public void SetSize(string size_) {
            this.size_ = size_;
        }

        public void SetSn(string sn_) {
            this.sn_ = sn_;
        }

        public void SetPo_no(string po_no_) {
            this.po_no_ = po_no_;
        }

        public void SetCooperation_no(string cooperation_no_) {
            this.cooperation_no_ = cooperation_no_;
        }

        public void SetPromotion_price(string promotion_price_) {
            this.promotion_price_ = promotion_price_;
        }

        public void SetVendor_id(int? vendor_id_) {
            this.vendor_id_ = vendor_id_;
        }

        public void SetVendor_code(string vendor_code_) {
            this.vendor_code_ = vendor_code_;
        }

        public void SetAnti_theft_flag(string anti_theft_flag_) {
            this.anti_theft_flag_ = anti_theft_flag_;
        }

        public void SetSecurity_type(int? security_type_) {
            this.security_type_ = security_type_;
        }

        public void SetRedeliver_item_list(List<RedeliverItem> redeliver_item_list_) {
            this.redeliver_item_list_ = redeliver_item_list_;
        }

        public void SetCustomize_status(int? customize_status_) {
            this.customize_status_ = customize_status_;
        }

        public void SetCustomize_json_content(string customize_json_content_) {
            this.customize_json_content_ = customize_json_content_;
        }

        public void SetIs_appoint_installation(byte? is_appoint_installation_) {
            this.is_appoint_installation_ = is_appoint_installation_;
        }

        public void SetQuality_check_type(long? quality_check_type_) {
            this.quality_check_type_ = quality_check_type_;
        }

        /// <summary>
        /// Stores the caller's list reference, not a copy; null removes the field from the helper's
        /// Write output.
        /// </summary>
        public void SetCheck_items(List<OrderCheckItem> check_items_) {
            this.check_items_ = check_items_;
        }

        public void SetQuality_check_type_desc(string quality_check_type_desc_) {
            this.quality_check_type_desc_ = quality_check_type_desc_;
        }

    }
}
