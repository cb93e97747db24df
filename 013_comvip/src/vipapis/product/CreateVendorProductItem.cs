/*
 * Holds the values for creating one vendor product item as a mutable object that callers fill in
 * field by field and then read back. Each Set method stores its argument straight into the
 * matching private field, and each Get method returns that field unchanged. No validation,
 * defaulting or conversion happens, and no call order is needed. Any field never set reads back as
 * null. For the value-typed fields, the nullable types let a reader tell "never set" apart from
 * zero or a default enum member.
 */
using System.Collections.Generic;
using vipapis.common;


namespace vipapis.product
{
    public class CreateVendorProductItem  {

        /// <summary>
        /// String fields start as null and stay null until set; the class never substitutes an
        /// empty string.
        /// </summary>
        private string area_output_;
        private int? brand_id_;
        private string product_name_;
        private string product_description_;
        private string vendor_category_id_;
        private string sn_;
        private string barcode_;
		/// <summary>
		/// The setter keeps the caller's dictionary instance rather than a copy, so later changes
		/// the caller makes to it show through GetProduct_props. A null argument is stored as is.
		/// </summary>
		private Dictionary<string, string> product_props_;
        /// <summary>
        /// Prices and tax_rate_ are double? and are stored exactly as given, with no rounding and
        /// no check for negative values.
        /// </summary>
        private double? market_price_;
        private double? sell_price_;
        private double? tax_rate_;
        /// <summary>
        /// Unit?, ProductType? and Currency? are nullable value types, so null here means no value
        /// was supplied, which is not the same as the type's first member.
        /// </summary>
        private Unit? unit_;
        private int? gross_weight_;
        /// <summary>
        /// The is_ fields are int?, not bool, so any integer is accepted, including negatives or
        /// values above 1. Null stays distinct from 0.
        /// </summary>
        private int? is_embargo_;
        private int? is_fragile_;
        private int? is_large_;
        private int? is_precious_;
        private int? is_consumption_tax_;
        private int? is_makeup_;
        private int? is_3d_try_;
        private int? is_need_valid_;
        private string washing_instruct_;
        private string sale_service_;
        private string sub_title_;
        private string accessory_info_;
        private string video_url_;
        /// <summary>
        /// The dimensions are double? while weight_ and gross_weight_ are int?, so a fractional
        /// weight must be converted by the caller before it can be stored.
        /// </summary>
        private double? length_;
        private double? width_;
        private double? high_;
        private int? weight_;
        private ProductType? product_type_;
        private vipapis.common.Currency? currency_;
        private double? supply_price_;
        /// <summary>
        /// This is held by reference like product_props_: the getter hands back the same object the
        /// setter received.
        /// </summary>
        private SizeTableProp size_table_prop_;

        public string GetArea_output() {return area_output_;} 
		/// <summary>
		/// Every setter overwrites unconditionally, so calling one twice keeps only the last value,
		/// and passing null clears a previously set value.
		/// </summary>
		public void SetArea_output(string value) { this.area_output_ = value; }
		        
        public int? GetBrand_id() {return brand_id_;} 
		public void SetBrand_id(int? value) { this.brand_id_ = value; }
		        
        public string GetProduct_name() {return product_name_;} 
		public void SetProduct_name(string value) { this.product_name_ = value; }
		        
        public string GetProduct_description() {return product_description_;} 
		public void SetProduct_description(string value) { this.product_description_ = value; }
		        
        public string GetVendor_category_id() {return vendor_category_id_;} 
		public void SetVendor_category_id(string value) { this.vendor_category_id_ = value; }
		        
        public string GetSn() {return sn_;} 
		public void SetSn(string value) { this.sn_ = value; }
		        
        public string GetBarcode() {return barcode_;} 
		public void SetBarcode(string value) { this.barcode_ = value; }
		        
        /// <summary>
        /// Returns the stored instance itself, so callers that add or remove entries through it
        /// change this item's properties directly.
        /// </summary>
        public Dictionary<string, string> GetProduct_props() {return product_props_;} 
		public void SetProduct_props(Dictionary<string, string> value) { this.product_props_ = value; }
		        
        public double? GetMarket_price() {return market_price_;} 
		public void SetMarket_price(double? value) { this.market_price_ = value; }
		        
        public double? GetSell_price() {return sell_price_;} 
		public void SetSell_price(double? value) { this.sell_price_ = value; }
		        
        public double? GetTax_rate() {return tax_rate_;} 
		public void SetTax_rate(double? value) { this.tax_rate_ = value; }
		        
        public Unit? GetUnit() {return unit_;} 
		public void SetUnit(Unit? value) { this.unit_ = value; }
		        
        public int? GetGross_weight() {return gross_weight_;} 
		public void SetGross_weight(int? value) { this.gross_weight_ = value; }
		        
        public int? GetIs_embargo() {return is_embargo_;} 
		public void SetIs_embargo(int? value) { this.is_embargo_ = value; }
		        
        public int? GetIs_fragile() {return is_fragile_;} 
		public void SetIs_fragile(int? value) { this.is_fragile_ = value; }
		        
        public int? GetIs_large() {return is_large_;} 
		public void SetIs_large(int? value) { this.is_large_ = value; }
		        
        public int? GetIs_precious() {return is_precious_;} 
		public void SetIs_precious(int? value) { this.is_precious_ = value; }
		        
        public int? GetIs_consumption_tax() {return is_consumption_tax_;} 
		public void SetIs_consumption_tax(int? value) { this.is_consumption_tax_ = value; }
		        
        public int? GetIs_makeup() {return is_makeup_;} 
		public void SetIs_makeup(int? value) { this.is_makeup_ = value; }
		        
        public int? GetIs_3d_try() {return is_3d_try_;} 
		public void SetIs_3d_try(int? value) { this.is_3d_try_ = value; }
		        
        public int? GetIs_need_valid() {return is_need_valid_;} 
		public void SetIs_need_valid(int? value) { this.is_need_valid_ = value; }
		        
        public string GetWashing_instruct() {return washing_instruct_;} 
		public void SetWashing_instruct(string value) { this.washing_instruct_ = value; }
		        
        public string GetSale_service() {return sale_service_;} 
		public void SetSale_service(string value) { this.sale_service_ = value; }
		        
        public string GetSub_title() {return sub_title_;} 
		public void SetSub_title(string value) { this.sub_title_ = value; }
		        
        public string GetAccessory_info() {return accessory_info_;} 
		public void SetAccessory_info(string value) { this.accessory_info_ = value; }
		        
        public string GetVideo_url() {return video_url_;} 
		public void SetVideo_url(string value) { this.video_url_ = value; }
		        
        /// <summary>
        /// Length, width and high are independent values; nothing here checks that they are set
        /// together or are positive.
        /// </summary>
        public double? GetLength() {return length_;} 
		public void SetLength(double? value) { this.length_ = value; }
		        
        public double? GetWidth() {return width_;} 
		public void SetWidth(double? value) { this.width_ = value; }
		        
        public double? GetHigh() {return high_;} 
		public void SetHigh(double? value) { this.high_ = value; }
		        
        public int? GetWeight() {return weight_;} 
		public void SetWeight(int? value) { this.weight_ = value; }
		        
        public ProductType? GetProduct_type() {return product_type_;} 
		public void SetProduct_type(ProductType? value) { this.product_type_ = value; }
		        
        public vipapis.common.Currency? GetCurrency() {return currency_;} 
		public void SetCurrency(vipapis.common.Currency? value) { this.currency_ = value; }
		        
        /// <summary>
        /// supply_price_ sits alongside market_price_ and sell_price_, and no relation between the
        /// three prices is enforced. For example, a sell price above the market price is stored
        /// without complaint.
        /// </summary>
        public double? GetSupply_price() {return supply_price_;} 
		public void SetSupply_price(double? value) { this.supply_price_ = value; }
		        
        public SizeTableProp GetSize_table_prop() {return size_table_prop_;} 
		/// <summary>
		/// A null argument is stored as is.
		/// </summary>
		public void SetSize_table_prop(SizeTableProp value) { this.size_table_prop_ = value; }
	}
}
