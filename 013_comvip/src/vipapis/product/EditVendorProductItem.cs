/*
 * Holds the editable fields of one vendor product item in private backing fields, each exposed
 * through a Get/Set method pair that reads or overwrites the field with no checks, conversion or
 * side effects. Nothing is computed or validated here. Any rule on ranges, required fields or
 * consistency between fields, such as between the several prices, must be enforced by the code
 * that fills or reads the object. The strings, the dictionary and the nullable numbers and enums
 * all start as null until their setters run, so callers can tell an unset number from an explicit
 * zero.
 */
using System.Collections.Generic;
using com.vip.osp.core.context;
using com.vip.osp.core.exception;
using vipapis.common;

namespace vipapis.product{
	/// <summary>
	/// There is no constructor, so a new instance carries only field defaults. The setters can be
	/// called in any order and any number of times, and the last call wins.
	/// </summary>
	public class EditVendorProductItem {
		
		private  string barcode_;
		
		private  string product_description_;
		
		private  string vendor_category_id_;
		
		private  string sn_;
		
		private  string area_output_;
		
		/// <summary>
		/// The setter stores the reference the caller passes and makes no copy. Later changes made
		/// through that dictionary, or through the one GetProduct_props returns, are seen by this
		/// object too. Null is accepted.
		/// </summary>
		private  Dictionary<string , string>product_props_;
		
		/// <summary>
		/// The price and tax-rate fields are double? values, so they can carry binary rounding. For
		/// example, 0.1 + 0.2 is not exactly 0.3, so comparisons on them need a tolerance.
		/// </summary>
		private  double? market_price_;
		
		private  double? sell_price_;
		
		private  double? tax_rate_;
		
		private  Unit? unit_;
		
		/// <summary>
		/// The is_ flags are int? rather than bool?, so any integer, including a negative one, is
		/// accepted. This class does not decide which values are meaningful.
		/// </summary>
		private  int? is_embargo_;
		
		private  int? is_fragile_;
		
		/// <summary>
		/// Gross weight and weight are int?, while the three dimensions below are double?. A
		/// fractional weight cannot be stored here and is not rounded by this class, so the caller
		/// must convert it first.
		/// </summary>
		private  int? gross_weight_;
		
		private  int? is_large_;
		
		private  int? is_precious_;
		
		private  int? is_consumption_tax_;
		
		private  int? is_makeup_;
		
		private  int? is_3d_try_;
		
		private  int? is_need_valid_;
		
		private  string washing_instruct_;
		
		private  string sale_service_;
		
		private  string sub_title_;
		
		private  string accessory_info_;
		
		private  string video_url_;
		
		/// <summary>
		/// Length, width and high are independent values; nothing here combines them into a volume
		/// or checks them against each other.
		/// </summary>
		private  double? length_;
		
		private  double? width_;
		
		private  double? high_;
		
		private  int? weight_;
		
		/// <summary>
		/// Currency is stored apart from the price fields. No setter ties a price to a currency, so
		/// setting one never changes the other.
		/// </summary>
		private  Currency? currency_;
		
		private  double? supply_price_;
		
		private  ProductType? product_type_;
		
		private  SizeTableProp size_table_prop_;
		
		
		public string GetBarcode(){
			return this.barcode_;
		}
		
		public void SetBarcode(string barcode_){
			this.barcode_ = barcode_;
		}
		
		public string GetProduct_description(){
			return this.product_description_;
		}
		
		public void SetProduct_description(string product_description_){
			this.product_description_ = product_description_;
		}
		
		public string GetVendor_category_id(){
			return this.vendor_category_id_;
		}
		
		public void SetVendor_category_id(string vendor_category_id_){
			this.vendor_category_id_ = vendor_category_id_;
		}
		
		public string GetSn(){
			return this.sn_;
		}
		
		public void SetSn(string sn_){
			this.sn_ = sn_;
		}
		
		public string GetArea_output(){
			return this.area_output_;
		}
		
		public void SetArea_output(string area_output_){
			this.area_output_ = area_output_;
		}
		
		/// <summary>
		/// Returns the stored dictionary itself rather than a copy, so a caller that adds or
		/// removes entries changes this item's properties directly.
		/// </summary>
		public Dictionary<string , string> GetProduct_props(){
			return this.product_props_;
		}
		
		public void SetProduct_props(Dictionary<string , string> product_props_){
			this.product_props_ = product_props_;
		}
		
		public double? GetMarket_price(){
			return this.market_price_;
		}
		
		/// <summary>
		/// Passing null clears a value set earlier, since the class has no separate reset method.
		/// </summary>
		public void SetMarket_price(double? market_price_){
			this.market_price_ = market_price_;
		}
		
		public double? GetSell_price(){
			return this.sell_price_;
		}
		
		public void SetSell_price(double? sell_price_){
			this.sell_price_ = sell_price_;
		}
		
		public double? GetTax_rate(){
			return this.tax_rate_;
		}
		
		public void SetTax_rate(double? tax_rate_){
			this.tax_rate_ = tax_rate_;
		}
		
		public Unit? GetUnit(){
			return this.unit_;
		}
		
		public void SetUnit(Unit? unit_){
			this.unit_ = unit_;
		}
		
		public int? GetIs_embargo(){
			return this.is_embargo_;
		}
		
		public void SetIs_embargo(int? is_embargo_){
			this.is_embargo_ = is_embargo_;
		}
		
		public int? GetIs_fragile(){
			return this.is_fragile_;
		}
		
		public void SetIs_fragile(int? is_fragile_){
			this.is_fragile_ = is_fragile_;
		}
		
		public int? GetGross_weight(){
			return this.gross_weight_;
		}
		
		public void SetGross_weight(int? gross_weight_){
			this.gross_weight_ = gross_weight_;
		}
		
		public int? GetIs_large(){
			return this.is_large_;
		}
		
		public void SetIs_large(int? is_large_){
			this.is_large_ = is_large_;
		}
		
		public int? GetIs_precious(){
			return this.is_precious_;
		}
		
		public void SetIs_precious(int? is_precious_){
			this.is_precious_ = is_precious_;
		}
		
		public int? GetIs_consumption_tax(){
			return this.is_consumption_tax_;
		}
		
		public void SetIs_consumption_tax(int? is_consumption_tax_){
			this.is_consumption_tax_ = is_consumption_tax_;
		}
		
		public int? GetIs_makeup(){
			return this.is_makeup_;
		}
		
		public void SetIs_makeup(int? is_makeup_){
			this.is_makeup_ = is_makeup_;
		}
		
		public int? GetIs_3d_try(){
			return this.is_3d_try_;
		}
		
		public void SetIs_3d_try(int? is_3d_try_){
			this.is_3d_try_ = is_3d_try_;
		}
		
		public int? GetIs_need_valid(){
			return this.is_need_valid_;
		}
		
		public void SetIs_need_valid(int? is_need_valid_){
			this.is_need_valid_ = is_need_valid_;
		}
		
		public string GetWashing_instruct(){
			return this.washing_instruct_;
		}
		
		public void SetWashing_instruct(string washing_instruct_){
			this.washing_instruct_ = washing_instruct_;
		}
		
		public string GetSale_service(){
			return this.sale_service_;
		}
		
		public void SetSale_service(string sale_service_){
			this.sale_service_ = sale_service_;
		}
		
		public string GetSub_title(){
			return this.sub_title_;
		}
		
		public void SetSub_title(string sub_title_){
			this.sub_title_ = sub_title_;
		}
		
		public string GetAccessory_info(){
			return this.accessory_info_;
		}
		
		public void SetAccessory_info(string accessory_info_){
			this.accessory_info_ = accessory_info_;
		}
		
		public string GetVideo_url(){
			return this.video_url_;
		}
		
		public void SetVideo_url(string video_url_){
			this.video_url_ = video_url_;
		}
		
		public double? GetLength(){
			return this.length_;
		}
		
		public void SetLength(double? length_){
			this.length_ = length_;
		}
		
		public double? GetWidth(){
			return this.width_;
		}
		
		public void SetWidth(double? width_){
			this.width_ = width_;
		}
		
		public double? GetHigh(){
			return this.high_;
		}
		
		public void SetHigh(double? high_){
			this.high_ = high_;
		}
		
		public int? GetWeight(){
			return this.weight_;
		}
		
		public void SetWeight(int? weight_){
			this.weight_ = weight_;
		}
		
		public Currency? GetCurrency(){
			return this.currency_;
		}
		
		public void SetCurrency(Currency? currency_){
			this.currency_ = currency_;
		}
		
		public double? GetSupply_price(){
			return this.supply_price_;
		}
		
		public void SetSupply_price(double? supply_price_){
			this.supply_price_ = supply_price_;
		}
		
		public ProductType? GetProduct_type(){
			return this.product_type_;
		}
		
		public void SetProduct_type(ProductType? product_type_){
			this.product_type_ = product_type_;
		}
		
		public SizeTableProp GetSize_table_prop(){
			return this.size_table_prop_;
		}
		
		/// <summary>
		/// Like every other setter, this overwrites the field unconditionally, so assigning twice
		/// keeps only the second value.
		/// </summary>
		public void SetSize_table_prop(SizeTableProp size_table_prop_){
			this.size_table_prop_ = size_table_prop_;
		}
	}
}
