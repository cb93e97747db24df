/*
 * Holds the header of one shipment: its number, code-and-name string pairs for vendor, channel,
 * warehouse, shipment type and status, appointment and receiving times, totals, driver details and
 * a remark. Each member is a private field behind a plain getter and setter, with no checks,
 * defaults or derived values. Counts and times use nullable types, so an unset value stays
 * distinct from zero or from DateTime's default.
 */
using System;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentHeadInfo
	{
		
		/**
		* 送货单单号
		*/
		private string shipmentNo_;
		
		/// <summary>
		/// Spelled shipmentNo here, while ShipmentDetailInfo uses shipMentNo; the two member names
		/// differ only in the case of the M.
		/// </summary>
		public string GetShipmentNo(){
			return shipmentNo_;
		}	
		
		public void SetShipmentNo(string value){
			this.shipmentNo_ = value;
		}
		
		
		
		/**
		* 供应商编码
		*/
		private string vendorCode_;
		
		public string GetVendorCode(){
			return vendorCode_;
		}	
		
		public void SetVendorCode(string value){
			this.vendorCode_ = value;
		}
		
		
		
		/**
		* 供应商名称
		*/
		private string vendorName_;
		
		public string GetVendorName(){
			return vendorName_;
		}	
		
		public void SetVendorName(string value){
			this.vendorName_ = value;
		}
		
		
		
		/**
		* 到货渠道编号
		*/
		private string channelCode_;
		
		public string GetChannelCode(){
			return channelCode_;
		}	
		
		public void SetChannelCode(string value){
			this.channelCode_ = value;
		}
		
		
		
		/**
		* 到货渠道名称
		*/
		private string channelName_;
		
		public string GetChannelName(){
			return channelName_;
		}	
		
		public void SetChannelName(string value){
			this.channelName_ = value;
		}
		
		
		
		/**
		* 仓库编码
		*/
		private string warehouseCode_;
		
		/// <summary>
		/// Stored independently of warehouseName_, so setting one leaves the other as it was.
		/// </summary>
		public string GetWarehouseCode(){
			return warehouseCode_;
		}	
		
		public void SetWarehouseCode(string value){
			this.warehouseCode_ = value;
		}
		
		
		
		/**
		* 仓库名称
		*/
		private string warehouseName_;
		
		public string GetWarehouseName(){
			return warehouseName_;
		}	
		
		public void SetWarehouseName(string value){
			this.warehouseName_ = value;
		}
		
		
		
		/**
		* 送货单类型编码
		*/
		private string shipmentTypeCode_;
		
		public string GetShipmentTypeCode(){
			return shipmentTypeCode_;
		}	
		
		public void SetShipmentTypeCode(string value){
			this.shipmentTypeCode_ = value;
		}
		
		
		
		/**
		* 送货单类型名称
		*/
		private string shipmentTypeName_;
		
		public string GetShipmentTypeName(){
			return shipmentTypeName_;
		}	
		
		public void SetShipmentTypeName(string value){
			this.shipmentTypeName_ = value;
		}
		
		
		
		/**
		* 送货单状态
		*/
		private string status_;
		
		/// <summary>
		/// The status code and statusName_ are separate strings with no mapping between them in
		/// this class, so updating one does not update the other.
		/// </summary>
		public string GetStatus(){
			return status_;
		}	
		
		public void SetStatus(string value){
			this.status_ = value;
		}
		
		
		
		/**
		* 送货单状态名称
		*/
		private string statusName_;
		
		public string GetStatusName(){
			return statusName_;
		}	
		
		public void SetStatusName(string value){
			this.statusName_ = value;
		}
		
		
		
		/**
		* 预约时间
		*/
		private DateTime? appointmentTime_;
		
		/// <summary>
		/// Nullable, so a header can carry no appointment instead of a default date that would look
		/// like a real one.
		/// </summary>
		public DateTime? GetAppointmentTime(){
			return appointmentTime_;
		}	
		
		public void SetAppointmentTime(DateTime? value){
			this.appointmentTime_ = value;
		}
		
		
		
		/**
		* 货品总件数
		*/
		private int? totalQuantity_;
		
		/// <summary>
		/// Held exactly as set; this class does not sum the quantities of any detail lines, and
		/// null means not set rather than zero.
		/// </summary>
		public int? GetTotalQuantity(){
			return totalQuantity_;
		}	
		
		public void SetTotalQuantity(int? value){
			this.totalQuantity_ = value;
		}
		
		
		
		/**
		* 总箱数
		*/
		private int? totalCaseQuantity_;
		
		public int? GetTotalCaseQuantity(){
			return totalCaseQuantity_;
		}	
		
		public void SetTotalCaseQuantity(int? value){
			this.totalCaseQuantity_ = value;
		}
		
		
		
		/**
		* 总实收件数
		*/
		private int? totalActualReceivedQuantity_;
		
		public int? GetTotalActualReceivedQuantity(){
			return totalActualReceivedQuantity_;
		}	
		
		public void SetTotalActualReceivedQuantity(int? value){
			this.totalActualReceivedQuantity_ = value;
		}
		
		
		
		/**
		* 创建时间
		*/
		private DateTime? createTime_;
		
		public DateTime? GetCreateTime(){
			return createTime_;
		}	
		
		public void SetCreateTime(DateTime? value){
			this.createTime_ = value;
		}
		
		
		
		/**
		* 实收开始时间
		*/
		private DateTime? beginReceiveTime_;
		
		/// <summary>
		/// No order is enforced between this and finishReceiveTime_; either may be null or set on
		/// its own.
		/// </summary>
		public DateTime? GetBeginReceiveTime(){
			return beginReceiveTime_;
		}	
		
		public void SetBeginReceiveTime(DateTime? value){
			this.beginReceiveTime_ = value;
		}
		
		
		
		/**
		* 实收结束时间
		*/
		private DateTime? finishReceiveTime_;
		
		public DateTime? GetFinishReceiveTime(){
			return finishReceiveTime_;
		}	
		
		public void SetFinishReceiveTime(DateTime? value){
			this.finishReceiveTime_ = value;
		}
		
		
		
		/**
		* 司机名称
		*/
		private string driverName_;
		
		/// <summary>
		/// The driver name, contact phone and license plate are three independent strings; none is
		/// checked or derived from another.
		/// </summary>
		public string GetDriverName(){
			return driverName_;
		}	
		
		public void SetDriverName(string value){
			this.driverName_ = value;
		}
		
		
		
		/**
		* 联系方式
		*/
		private string contactPhone_;
		
		public string GetContactPhone(){
			return contactPhone_;
		}	
		
		public void SetContactPhone(string value){
			this.contactPhone_ = value;
		}
		
		
		
		/**
		* 车牌号
		*/
		private string licensePlate_;
		
		public string GetLicensePlate(){
			return licensePlate_;
		}	
		
		public void SetLicensePlate(string value){
			this.licensePlate_ = value;
		}
		
		
		
		/**
		* 备注
		*/
		private string remark_;
		
		/// <summary>
		/// Free text stored as given, with no length or content rules applied here.
		/// </summary>
		public string GetRemark(){
			return remark_;
		}	
		
		public void SetRemark(string value){
			this.remark_ = value;
		}
		
		
	}
}
