/*
 * Holds one order record from the vendor order query in nineteen private fields, each reachable
 * only through a Get/Set method pair that stores or returns the value with no checks or
 * conversion. Every field is a reference or nullable type and starts as null.
 * TmsOrderVendorQueryModelHelper treats null as absent: its Write leaves a null field off the
 * wire, and its Read sets only the fields that arrive. So a null here after a read means that
 * field was not received.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;


namespace com.vip.tms.chollima.service.vop{
    public class TmsOrderVendorQueryModel    {
              
        /// <summary>
        /// No format or emptiness check is made, so an empty string is stored and later written
        /// like any other non-null value.
        /// </summary>
        public string GetTms_order_no(){
            return tms_order_no_;
        }

        public void SetTms_order_no(string value){
            tms_order_no_ = value;
        }
                /**
         * 订单类型
         */
        public string GetOrder_type(){
          return order_type_;
        }

        public void SetOrder_type(string value){
          order_type_ = value;
        }
                public string GetOrder_status(){
            return order_status_;
        }

        public void SetOrder_status(string value){
            order_status_ = value;
        }
                /**
         * 商家编码
         */
        public string GetVendor_code(){
          return vendor_code_;
        }

        public void SetVendor_code(string value){
          vendor_code_ = value;
        }
                /**
         * 商家名称
         */
        public string GetVendor_name(){
          return vendor_name_;
        }

        public void SetVendor_name(string value){
          vendor_name_ = value;
        }
                /**
         * 商家订单号
         */
        public string GetVendor_order_no(){
          return vendor_order_no_;
        }

        public void SetVendor_order_no(string value){
          vendor_order_no_ = value;
        }
                /**
         * 始发口岸
         */
        public string GetDelivery_node_code_from(){
            return delivery_node_code_from_;
        }

        public void SetDelivery_node_code_from(string value){
            delivery_node_code_from_ = value;
        }
                /**
         * 到达口岸
         */
        public string GetDelivery_node_code_to(){
            return delivery_node_code_to_;
        }

        public void SetDelivery_node_code_to(string value){
            delivery_node_code_to_ = value;
        }
                /// <summary>
                /// The helper sends this value as a 64-bit Unix time through TimeUtil.ToUnixTime
                /// and turns it back into a DateTime with TimeUtil.FromUnixTime on read. A null
                /// value is not written at all.
                /// </summary>
                public DateTime? GetAdd_time(){
            return add_time_;
        }

        public void SetAdd_time(DateTime? value){
            add_time_ = value;
        }
                /**
         * 商品数量（件）
         */
        public int? GetMerchandise_qty(){
            return merchandise_qty_;
        }

        public void SetMerchandise_qty(int? value){
            merchandise_qty_ = value;
        }
                /**
         * 运输方式ID
         */
        public int? GetRoute_transportation_type(){
            return route_transportation_type_;
        }

        public void SetRoute_transportation_type(int? value){
            route_transportation_type_ = value;
        }
                /// <summary>
                /// Kept apart from cycle_box_num below, because the helper reads and writes the two
                /// under different names. Setting one leaves the other untouched.
                /// </summary>
                public int? GetBox_qty(){
            return box_qty_;
        }

        public void SetBox_qty(int? value){
            box_qty_ = value;
        }
                /**
         * 实际重量
         */
        public double? GetActual_weight(){
            return actual_weight_;
        }

        public void SetActual_weight(double? value){
            actual_weight_ = value;
        }
                /**
         * 体积
         */
        public double? GetVolume(){
            return volume_;
        }

        public void SetVolume(double? value){
            volume_ = value;
        }
                /**
         * 商品品牌
         */
        public string GetCommodity_brand(){
            return commodity_brand_;
        }

        public void SetCommodity_brand(string value){
            commodity_brand_ = value;
        }
                /**
         * 商品类型
         */
        public string GetCommodity_type(){
            return commodity_type_;
        }

        public void SetCommodity_type(string value){
            commodity_type_ = value;
        }
                /**
         * 付款方式
         */
        public byte? GetPay_type(){
            return pay_type_;
        }

        public void SetPay_type(byte? value){
            pay_type_ = value;
        }
                /**
         * 代收金额
         */
        public double? GetCod_price(){
            return cod_price_;
        }

        public void SetCod_price(double? value){
            cod_price_ = value;
        }
                /**
         * 箱子数量
         */
        public int? GetCycle_box_num(){
            return cycle_box_num_;
        }

        public void SetCycle_box_num(int? value){
            cycle_box_num_ = value;
        }
        /// <summary>
        /// Backing fields for the accessor pairs above. None has an initializer, so each reads back
        /// as null until its setter is called or the helper's Read meets that field.
        /// </summary>
        private string tms_order_no_;
        private string order_type_;
        private string order_status_;
        private string vendor_code_;
        private string vendor_name_;
        private string vendor_order_no_;
        private string delivery_node_code_from_;
        private string delivery_node_code_to_;
        private DateTime? add_time_;
        private int? merchandise_qty_;
        private int? route_transportation_type_;
        private int? box_qty_;
        private double? actual_weight_;
        private double? volume_;
        private string commodity_brand_;
        private string commodity_type_;
        private byte? pay_type_;
        private double? cod_price_;
        private int? cycle_box_num_;
    }
}
