/*
 * Holds one line of a shipment detail: identifying and descriptive strings for the goods, measured
 * and counted quantities, and audit fields. Each member is a private field behind a plain getter
 * and setter with no checks or derived values. Numeric and time members use nullable types, so
 * ShipmentDetailInfoHelper can leave unset values out of the stream.
 */
using System;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentDetailInfo
	{
		
		/**
		* 送货单号
		*/
		private string shipMentNo_;
		
		/// <summary>
		/// ShipmentDetailInfoHelper reads and writes this member under the key shipMentNo, with a
		/// capital M. The match is case-sensitive, so an incoming shipmentNo key would be skipped.
		/// </summary>
		public string GetShipMentNo(){
			return shipMentNo_;
		}	
		
		public void SetShipMentNo(string value){
			this.shipMentNo_ = value;
		}
		
		
		
		/**
		* waybill_code+case_label+articel_number+packing_number
		*/
		private string barcode_;
		
		/// <summary>
		/// Stored as one opaque string; nothing in this class splits it into parts or builds it
		/// from them.
		/// </summary>
		public string GetBarcode(){
			return barcode_;
		}	
		
		public void SetBarcode(string value){
			this.barcode_ = value;
		}
		
		
		
		/**
		* 货品编号
		*/
		private string goodsNo_;
		
		public string GetGoodsNo(){
			return goodsNo_;
		}	
		
		public void SetGoodsNo(string value){
			this.goodsNo_ = value;
		}
		
		
		
		/**
		* 商品名称
		*/
		private string goodsName_;
		
		public string GetGoodsName(){
			return goodsName_;
		}	
		
		public void SetGoodsName(string value){
			this.goodsName_ = value;
		}
		
		
		
		/**
		* 品牌
		*/
		private string brandName_;
		
		public string GetBrandName(){
			return brandName_;
		}	
		
		public void SetBrandName(string value){
			this.brandName_ = value;
		}
		
		
		
		/**
		* 第三级分类名称
		*/
		private string thirdCategoryName_;
		
		public string GetThirdCategoryName(){
			return thirdCategoryName_;
		}	
		
		public void SetThirdCategoryName(string value){
			this.thirdCategoryName_ = value;
		}
		
		
		
		/**
		* 次品等级
		*/
		private string defectiveLevel_;
		
		public string GetDefectiveLevel(){
			return defectiveLevel_;
		}	
		
		public void SetDefectiveLevel(string value){
			this.defectiveLevel_ = value;
		}
		
		
		
		/**
		* 颜色
		*/
		private string color_;
		
		public string GetColor(){
			return color_;
		}	
		
		public void SetColor(string value){
			this.color_ = value;
		}
		
		
		
		/**
		* 尺码
		*/
		private string size_;
		
		public string GetSize(){
			return size_;
		}	
		
		public void SetSize(string value){
			this.size_ = value;
		}
		
		
		
		/**
		* 体积
		*/
		private double? volume_;
		
		/// <summary>
		/// Null means unset, while 0.0 is a real value that the helper still writes, because only
		/// null is omitted.
		/// </summary>
		public double? GetVolume(){
			return volume_;
		}	
		
		public void SetVolume(double? value){
			this.volume_ = value;
		}
		
		
		
		/**
		* 毛重
		*/
		private double? grossWeight_;
		
		public double? GetGrossWeight(){
			return grossWeight_;
		}	
		
		public void SetGrossWeight(double? value){
			this.grossWeight_ = value;
		}
		
		
		
		/**
		* 送货数量
		*/
		private int? quantity_;
		
		public int? GetQuantity(){
			return quantity_;
		}	
		
		public void SetQuantity(int? value){
			this.quantity_ = value;
		}
		
		
		
		/**
		* 箱内数存储
		*/
		private int? caseQuantity_;
		
		/// <summary>
		/// Nothing ties this count to quantity or actualReceivedQuantity; each is set and stored on
		/// its own.
		/// </summary>
		public int? GetCaseQuantity(){
			return caseQuantity_;
		}	
		
		public void SetCaseQuantity(int? value){
			this.caseQuantity_ = value;
		}
		
		
		
		/**
		* 档口编码
		*/
		private string shopCode_;
		
		public string GetShopCode(){
			return shopCode_;
		}	
		
		public void SetShopCode(string value){
			this.shopCode_ = value;
		}
		
		
		
		/**
		* 实收件数
		*/
		private int? actualReceivedQuantity_;
		
		public int? GetActualReceivedQuantity(){
			return actualReceivedQuantity_;
		}	
		
		public void SetActualReceivedQuantity(int? value){
			this.actualReceivedQuantity_ = value;
		}
		
		
		
		/**
		* 创建人
		*/
		private string createBy_;
		
		public string GetCreateBy(){
			return createBy_;
		}	
		
		public void SetCreateBy(string value){
			this.createBy_ = value;
		}
		
		
		
		/**
		* 更新人
		*/
		private string updateBy_;
		
		public string GetUpdateBy(){
			return updateBy_;
		}	
		
		public void SetUpdateBy(string value){
			this.updateBy_ = value;
		}
		
		
		
		/**
		* 创建时间
		*/
		private DateTime? createTime_;
		
		/// <summary>
		/// Travels on the wire as a 64-bit Unix time, and the DateTime kept here is whatever
		/// TimeUtil.FromUnixTime returns for it.
		/// </summary>
		public DateTime? GetCreateTime(){
			return createTime_;
		}	
		
		public void SetCreateTime(DateTime? value){
			this.createTime_ = value;
		}
		
		
		
		/**
		* 更新时间
		*/
		private DateTime? updateTime_;
		
		public DateTime? GetUpdateTime(){
			return updateTime_;
		}	
		
		public void SetUpdateTime(DateTime? value){
			this.updateTime_ = value;
		}
		
		
	}
}
