// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.isv.vreturn
{
    public class GetReturnDeliveryGoodsResponse
    {
        private List<ReturnDeliveryGoods> return_delivery_goods_;
        public List<ReturnDeliveryGoods> GetReturn_delivery_goods() { return return_delivery_goods_; }
        public void SetReturn_delivery_goods(List<ReturnDeliveryGoods> value) { return_delivery_goods_ = value; }
        private int? total_;
        public int? GetTotal() { return total_; }
        public void SetTotal(int? value) { total_ = value; }
    }

    public class GetReturnOrderRequest
    {
        private int? vendor_id_;
        public int? GetVendor_id() { return vendor_id_; }
        public void SetVendor_id(int? value) { vendor_id_ = value; }
        private string return_sn_;
        public string GetReturn_sn() { return return_sn_; }
        public void SetReturn_sn(string value) { return_sn_ = value; }
        private int? page_;
        public int? GetPage() { return page_; }
        public void SetPage(int? value) { page_ = value; }
        private int? limit_;
        public int? GetLimit() { return limit_; }
        public void SetLimit(int? value) { limit_ = value; }
    }

    public class ReturnDeliveryGoods { }
    public class ReturnDeliveryGoodsHelper : ReflectiveSerializer<ReturnDeliveryGoods> { public static ReturnDeliveryGoodsHelper OBJ = new ReturnDeliveryGoodsHelper(); public static ReturnDeliveryGoodsHelper getInstance() { return OBJ; } }

    public class ReturnOrder
    {
        private long? order_id_;
        public long? GetOrder_id() { return order_id_; }
        public void SetOrder_id(long? value) { order_id_ = value; }
        private string po_no_;
        public string GetPo_no() { return po_no_; }
        public void SetPo_no(string value) { po_no_ = value; }
        private string barcode_;
        public string GetBarcode() { return barcode_; }
        public void SetBarcode(string value) { barcode_ = value; }
        private string product_name_;
        public string GetProduct_name() { return product_name_; }
        public void SetProduct_name(string value) { product_name_ = value; }
        private int? quantity_;
        public int? GetQuantity() { return quantity_; }
        public void SetQuantity(int? value) { quantity_ = value; }
        private string warehouse_;
        public string GetWarehouse() { return warehouse_; }
        public void SetWarehouse(string value) { warehouse_ = value; }
    }
}
