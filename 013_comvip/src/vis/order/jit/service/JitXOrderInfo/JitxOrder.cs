/*
 * Holds one order as a mutable record: a private field per value, a getter that returns it
 * unchanged and a setter that overwrites it, with no other logic. A new instance has every member
 * null until its setter runs. Setters may be called in any order or repeated, and the last call
 * wins. Times, money amounts and codes are kept as strings and never parsed here, while counts and
 * flags use nullable int or byte so an unset value stays distinct from zero. The two lists are
 * held by reference, so items added to a list returned by a getter appear in the order itself.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.vis.order.jit.service.JitXOrderInfo {
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves all fields null;
    /// callers build an order by calling setters one field at a time.
    /// </summary>
    public class JitxOrder  {
        /** field **/
        private string order_sn_;

        private string delivery_warehouse_;

        /// <summary>
        /// Time values such as this one are plain strings. The class never parses or compares them,
        /// so format and time zone are whatever the caller stored, and sorting these strings
        /// compares text, not instants.
        /// </summary>
        private string add_time_;

        private string buyer_;

        private string buyer_address_;

        /// <summary>
        /// buyer_mobile_ and buyer_tel_ are independent; either, both or neither may be null.
        /// </summary>
        private string buyer_mobile_;

        private string buyer_tel_;

        private string buyer_postcode_;

        private string buyer_city_;

        private string buyer_province_;

        private string buyer_county_;

        /// <summary>
        /// Held as a string, unlike vendor_id_ which is int?; any conversion to a number is up to
        /// the caller.
        /// </summary>
        private string buyer_country_id_;

        private string pay_type_;

        private string cod_type_;

        /// <summary>
        /// Amounts are text, so no rounding happens in this class: storing "12.50" gives back
        /// "12.50", not 12.5.
        /// </summary>
        private string cod_money_;

        private string remark_;

        private string transport_time_;

        private string transport_day_;

        /// <summary>
        /// int? keeps null (never set) apart from 0, which is a real stored value; the getter
        /// returns null as is.
        /// </summary>
        private int? vendor_id_;

        private string vendor_name_;

        private string transport_no_;

        private string carrier_code_;

        private string carrier_name_;

        private string order_status_;

        private string last_update_time_;

        private string package_received_time_;

        /// <summary>
        /// Raw int? code with no enum or range check, so any int, negative values included, is kept
        /// unchanged.
        /// </summary>
        private int? order_type_;

        /// <summary>
        /// Flag held as int? rather than bool, so it can be null, 0, 1 or any other int; nothing
        /// here reduces it to true or false.
        /// </summary>
        private int? is_forbidden_delivery_;

        private string delivery_kpi_start_time_;

        private int? is_store_delivery_;

        private string merged_code_;

        private string merged_sn_;

        /// <summary>
        /// Despite the is_ prefix this one is a string, unlike the int? and byte? flags around it,
        /// so it must be compared as text.
        /// </summary>
        private string is_pre_transport_no_;

        private string parent_order_sn_;

        private string old_order_sn_;

        /// <summary>
        /// Not tied to is_forbidden_delivery_: setting either never updates or clears the other, so
        /// callers keep the pair consistent.
        /// </summary>
        private string forbidden_reason_;

        /// <summary>
        /// Line items of type JitxOrderGood, the type JitxOrderGoodHelper reads and writes; null
        /// means no list was set, which differs from an empty list.
        /// </summary>
        private List<JitxOrderGood> order_goods_;

        private int? is_province_dw_order_;

        /// <summary>
        /// byte? flags hold null or 0 to 255. Passing an int variable to the setter needs an
        /// explicit (byte) cast, since int does not convert to byte? implicitly; a constant such as
        /// 1 converts without one.
        /// </summary>
        private byte? is_customize_goods_;

        /// <summary>
        /// regular_delivery_, regular_delivery_total_ and regular_delivery_period_ are set
        /// independently; nothing checks that total and period are present or positive when the
        /// flag is set.
        /// </summary>
        private byte? regular_delivery_;

        private int? regular_delivery_total_;

        private int? regular_delivery_period_;

        private string plan_delivery_time_;

        private byte? is_vendor_logistics_;

        /// <summary>
        /// Kept by reference like order_goods_: the setter stores the caller's list object, not a
        /// copy.
        /// </summary>
        private List<ActionModel> action_list_;

        /** getter **/
        public string GetOrder_sn() {
            return this.order_sn_;
        }

        public string GetDelivery_warehouse() {
            return this.delivery_warehouse_;
        }

        public string GetAdd_time() {
            return this.add_time_;
        }

        public string GetBuyer() {
            return this.buyer_;
        }

        public string GetBuyer_address() {
            return this.buyer_address_;
        }

        public string GetBuyer_mobile() {
            return this.buyer_mobile_;
        }

        public string GetBuyer_tel() {
            return this.buyer_tel_;
        }

        public string GetBuyer_postcode() {
            return this.buyer_postcode_;
        }

        public string GetBuyer_city() {
            return this.buyer_city_;
        }

        public string GetBuyer_province() {
            return this.buyer_province_;
        }

        public string GetBuyer_county() {
            return this.buyer_county_;
        }

        public string GetBuyer_country_id() {
            return this.buyer_country_id_;
        }

        public string GetPay_type() {
            return this.pay_type_;
        }

        public string GetCod_type() {
            return this.cod_type_;
        }

        public string GetCod_money() {
            return this.cod_money_;
        }

        public string GetRemark() {
            return this.remark_;
        }

        public string GetTransport_time() {
            return this.transport_time_;
        }

        public string GetTransport_day() {
            return this.transport_day_;
        }

        public int? GetVendor_id() {
            return this.vendor_id_;
        }

        public string GetVendor_name() {
            return this.vendor_name_;
        }

        public string GetTransport_no() {
            return this.transport_no_;
        }

        public string GetCarrier_code() {
            return this.carrier_code_;
        }

        public string GetCarrier_name() {
            return this.carrier_name_;
        }

        public string GetOrder_status() {
            return this.order_status_;
        }

        public string GetLast_update_time() {
            return this.last_update_time_;
        }

        public string GetPackage_received_time() {
            return this.package_received_time_;
        }

        /// <summary>
        /// Returns null when never set. Unwrapping that with .Value or an (int) cast throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        public int? GetOrder_type() {
            return this.order_type_;
        }

        public int? GetIs_forbidden_delivery() {
            return this.is_forbidden_delivery_;
        }

        public string GetDelivery_kpi_start_time() {
            return this.delivery_kpi_start_time_;
        }

        public int? GetIs_store_delivery() {
            return this.is_store_delivery_;
        }

        public string GetMerged_code() {
            return this.merged_code_;
        }

        public string GetMerged_sn() {
            return this.merged_sn_;
        }

        /// <summary>
        /// Returns the string flag as stored; a null result means it was never set, and no default
        /// is supplied.
        /// </summary>
        public string GetIs_pre_transport_no() {
            return this.is_pre_transport_no_;
        }

        public string GetParent_order_sn() {
            return this.parent_order_sn_;
        }

        public string GetOld_order_sn() {
            return this.old_order_sn_;
        }

        public string GetForbidden_reason() {
            return this.forbidden_reason_;
        }

        /// <summary>
        /// Returns the stored list itself, so Add or Remove on the result changes this order; copy
        /// it first if the order must stay untouched.
        /// </summary>
        public List<JitxOrderGood> GetOrder_goods() {
            return this.order_goods_;
        }

        public int? GetIs_province_dw_order() {
            return this.is_province_dw_order_;
        }

        public byte? GetIs_customize_goods() {
            return this.is_customize_goods_;
        }

        public byte? GetRegular_delivery() {
            return this.regular_delivery_;
        }

        public int? GetRegular_delivery_total() {
            return this.regular_delivery_total_;
        }

        public int? GetRegular_delivery_period() {
            return this.regular_delivery_period_;
        }

        public string GetPlan_delivery_time() {
            return this.plan_delivery_time_;
        }

        public byte? GetIs_vendor_logistics() {
            return this.is_vendor_logistics_;
        }

        public List<ActionModel> GetAction_list() {
            return this.action_list_;
        }

        /** setter **/
        public void SetOrder_sn(string order_sn_) {
            // Setters do no validation: null clears the value and an empty string is stored as
            // given.
            this.order_sn_ = order_sn_;
        }

        public void SetDelivery_warehouse(string delivery_warehouse_) {
            this.delivery_warehouse_ = delivery_warehouse_;
        }

        public void SetAdd_time(string add_time_) {
            this.add_time_ = add_time_;
        }

        public void SetBuyer(string buyer_) {
            this.buyer_ = buyer_;
        }

        public void SetBuyer_address(string buyer_address_) {
            this.buyer_address_ = buyer_address_;
        }

        public void SetBuyer_mobile(string buyer_mobile_) {
            this.buyer_mobile_ = buyer_mobile_;
        }

        public void SetBuyer_tel(string buyer_tel_) {
            this.buyer_tel_ = buyer_tel_;
        }

        public void SetBuyer_postcode(string buyer_postcode_) {
            this.buyer_postcode_ = buyer_postcode_;
        }

        public void SetBuyer_city(string buyer_city_) {
            this.buyer_city_ = buyer_city_;
        }

        public void SetBuyer_province(string buyer_province_) {
            this.buyer_province_ = buyer_province_;
        }

        public void SetBuyer_county(string buyer_county_) {
            this.buyer_county_ = buyer_county_;
        }

        public void SetBuyer_country_id(string buyer_country_id_) {
            this.buyer_country_id_ = buyer_country_id_;
        }

        public void SetPay_type(string pay_type_) {
            this.pay_type_ = pay_type_;
        }

        public void SetCod_type(string cod_type_) {
            this.cod_type_ = cod_type_;
        }

        public void SetCod_money(string cod_money_) {
            this.cod_money_ = cod_money_;
        }

        public void SetRemark(string remark_) {
            this.remark_ = remark_;
        }

        public void SetTransport_time(string transport_time_) {
            this.transport_time_ = transport_time_;
        }

        public void SetTransport_day(string transport_day_) {
            this.transport_day_ = transport_day_;
        }

        public void SetVendor_id(int? vendor_id_) {
            this.vendor_id_ = vendor_id_;
        }

        public void SetVendor_name(string vendor_name_) {
            this.vendor_name_ = vendor_name_;
        }

        public void SetTransport_no(string transport_no_) {
            this.transport_no_ = transport_no_;
        }

        public void SetCarrier_code(string carrier_code_) {
            this.carrier_code_ = carrier_code_;
        }

        public void SetCarrier_name(string carrier_name_) {
            this.carrier_name_ = carrier_name_;
        }

        public void SetOrder_status(string order_status_) {
            this.order_status_ = order_status_;
        }

        public void SetLast_update_time(string last_update_time_) {
            this.last_update_time_ = last_update_time_;
        }

        public void SetPackage_received_time(string package_received_time_) {
            this.package_received_time_ = package_received_time_;
        }

        public void SetOrder_type(int? order_type_) {
            this.order_type_ = order_type_;
        }

        /// <summary>
        /// Accepts any int?, so 2 or -1 are stored as readily as 0 or 1; interpreting the value is
        /// left to callers.
        /// </summary>
        public void SetIs_forbidden_delivery(int? is_forbidden_delivery_) {
            this.is_forbidden_delivery_ = is_forbidden_delivery_;
        }

        public void SetDelivery_kpi_start_time(string delivery_kpi_start_time_) {
            this.delivery_kpi_start_time_ = delivery_kpi_start_time_;
        }

        public void SetIs_store_delivery(int? is_store_delivery_) {
            this.is_store_delivery_ = is_store_delivery_;
        }

        public void SetMerged_code(string merged_code_) {
            this.merged_code_ = merged_code_;
        }

        public void SetMerged_sn(string merged_sn_) {
            this.merged_sn_ = merged_sn_;
        }

        public void SetIs_pre_transport_no(string is_pre_transport_no_) {
            this.is_pre_transport_no_ = is_pre_transport_no_;
        }

        public void SetParent_order_sn(string parent_order_sn_) {
            this.parent_order_sn_ = parent_order_sn_;
        }

        public void SetOld_order_sn(string old_order_sn_) {
            this.old_order_sn_ = old_order_sn_;
        }

        public void SetForbidden_reason(string forbidden_reason_) {
            this.forbidden_reason_ = forbidden_reason_;
        }

        /// <summary>
        /// Stores the caller's list reference, so later changes the caller makes to that list show
        /// through GetOrder_goods; null clears the goods.
        /// </summary>
        public void SetOrder_goods(List<JitxOrderGood> order_goods_) {
            this.order_goods_ = order_goods_;
        }

        public void SetIs_province_dw_order(int? is_province_dw_order_) {
            this.is_province_dw_order_ = is_province_dw_order_;
        }

        public void SetIs_customize_goods(byte? is_customize_goods_) {
            this.is_customize_goods_ = is_customize_goods_;
        }

        public void SetRegular_delivery(byte? regular_delivery_) {
            this.regular_delivery_ = regular_delivery_;
        }

        public void SetRegular_delivery_total(int? regular_delivery_total_) {
            this.regular_delivery_total_ = regular_delivery_total_;
        }

        public void SetRegular_delivery_period(int? regular_delivery_period_) {
            this.regular_delivery_period_ = regular_delivery_period_;
        }

        public void SetPlan_delivery_time(string plan_delivery_time_) {
            this.plan_delivery_time_ = plan_delivery_time_;
        }

        public void SetIs_vendor_logistics(byte? is_vendor_logistics_) {
            this.is_vendor_logistics_ = is_vendor_logistics_;
        }

        /// <summary>
        /// Same reference rule as SetOrder_goods: the list passed in becomes this order's action
        /// list, and null clears it.
        /// </summary>
        public void SetAction_list(List<ActionModel> action_list_) {
            this.action_list_ = action_list_;
        }

    }
}
