/*
 * Holds one inventory record as plain mutable fields: vendor and SKU identifiers, warehouse and
 * brand names, several integer quantities, a day count, and string-typed dates and batch ids. Each
 * field has a matching Get/Set pair that reads or overwrites it with no checks or conversion.
 * SiInvInfoModelHelper fills an instance field by field while reading, and reads it back through
 * the getters when writing.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Logger;

namespace com.vip.vis.analysis.api.service.model {

	public class SiInvInfoModel
	{
		
		/// <summary>
		/// Numeric fields are nullable so that "not set" is distinct from zero. A null value here
		/// makes the helper leave the vendor_id field out of the written struct entirely.
		/// </summary>
		private System.Nullable<int> vendor_id_;
		
		private string vendor_code_;
		
		private string vip_sku_id_;
		
		private string sku_name_;
		
		private string whs_id_;
		
		private string whs_name_;
		
		private string brand_store_sn_;
		
		private string brand_name_;
		
		/// <summary>
		/// The quantity fields below accept any int, including negatives. Nothing in this class or
		/// its helper checks their ranges or compares them with each other.
		/// </summary>
		private System.Nullable<int> spot_inventory_qty_;
		
		private System.Nullable<int> inner_delv_in_transit_qty_;
		
		private System.Nullable<int> pur_not_arrive_qty_;
		
		private System.Nullable<int> can_ord_qty_;
		
		private System.Nullable<int> remainging_day_;
		
		/// <summary>
		/// Dates are kept as raw strings. No format is enforced here or by the helper, which passes
		/// them through ReadString and WriteString unchanged.
		/// </summary>
		private string expire_date_;
		
		private string batch_id_;
		
		private string dt_;

		/// <summary>
		/// Getters return the stored value as is, so a field that was never assigned comes back
		/// null.
		/// </summary>
		public System.Nullable<int> GetVendor_id(){
			return this.vendor_id_;
		}
		
		/// <summary>
		/// Setters accept null, which clears the field and drops it from the next Write.
		/// </summary>
		public void SetVendor_id(System.Nullable<int> value){
			this.vendor_id_ = value;
		}

		public string GetVendor_code(){
			return this.vendor_code_;
		}
		
		public void SetVendor_code(string value){
			this.vendor_code_ = value;
		}

		public string GetVip_sku_id(){
			return this.vip_sku_id_;
		}
		
		public void SetVip_sku_id(string value){
			this.vip_sku_id_ = value;
		}

		public string GetSku_name(){
			return this.sku_name_;
		}
		
		public void SetSku_name(string value){
			this.sku_name_ = value;
		}

		public string GetWhs_id(){
			return this.whs_id_;
		}
		
		public void SetWhs_id(string value){
			this.whs_id_ = value;
		}

		public string GetWhs_name(){
			return this.whs_name_;
		}
		
		public void SetWhs_name(string value){
			this.whs_name_ = value;
		}

		public string GetBrand_store_sn(){
			return this.brand_store_sn_;
		}
		
		public void SetBrand_store_sn(string value){
			this.brand_store_sn_ = value;
		}

		public string GetBrand_name(){
			return this.brand_name_;
		}
		
		public void SetBrand_name(string value){
			this.brand_name_ = value;
		}

		public System.Nullable<int> GetSpot_inventory_qty(){
			return this.spot_inventory_qty_;
		}
		
		public void SetSpot_inventory_qty(System.Nullable<int> value){
			this.spot_inventory_qty_ = value;
		}

		public System.Nullable<int> GetInner_delv_in_transit_qty(){
			return this.inner_delv_in_transit_qty_;
		}
		
		public void SetInner_delv_in_transit_qty(System.Nullable<int> value){
			this.inner_delv_in_transit_qty_ = value;
		}

		public System.Nullable<int> GetPur_not_arrive_qty(){
			return this.pur_not_arrive_qty_;
		}
		
		public void SetPur_not_arrive_qty(System.Nullable<int> value){
			this.pur_not_arrive_qty_ = value;
		}

		public System.Nullable<int> GetCan_ord_qty(){
			return this.can_ord_qty_;
		}
		
		public void SetCan_ord_qty(System.Nullable<int> value){
			this.can_ord_qty_ = value;
		}

		public System.Nullable<int> GetRemainging_day(){
			return this.remainging_day_;
		}
		
		public void SetRemainging_day(System.Nullable<int> value){
			this.remainging_day_ = value;
		}

		public string GetExpire_date(){
			return this.expire_date_;
		}
		
		public void SetExpire_date(string value){
			this.expire_date_ = value;
		}

		public string GetBatch_id(){
			return this.batch_id_;
		}
		
		public void SetBatch_id(string value){
			this.batch_id_ = value;
		}

		public string GetDt(){
			return this.dt_;
		}
		
		public void SetDt(string value){
			this.dt_ = value;
		}

	}

}
