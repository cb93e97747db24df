/*
 * Converts SiInvInfoModel to and from the Osp protocol's named-field struct encoding. Read walks
 * the incoming struct field by field, matches each trimmed field name against the model's sixteen
 * names, and calls the matching setter. Write emits every non-null model field by name and closes
 * with a field-stop marker. Both go through the shared OBJ instance and both call Validate, whose
 * body is empty. SiInvInfoPageModelHelper relies on Read throwing to find the end of a list of
 * these records.
 */
using System;


using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Logger;

namespace com.vip.vis.analysis.api.service.model {

	public  class SiInvInfoModelHelper : TBeanSerializer<SiInvInfoModel>
	{
		
		/// <summary>
		/// Shared instance handed out by getInstance. The class has no fields, so every call works
		/// only on its arguments.
		/// </summary>
		public static  SiInvInfoModelHelper OBJ = new SiInvInfoModelHelper();
		

		public static SiInvInfoModelHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the given model in place rather than creating one, so fields absent from the input
		/// keep whatever values the caller's instance already had.
		/// </summary>
		public void Read(SiInvInfoModel structs,Protocol iprot)
		{
			
			// A null from ReadStructBegin means no struct begins at this position. The else branch
			// turns that into an OspException, which is how the page helper's list loop stops.
			String field = iprot.ReadStructBegin();
			if(field!=null){
			while(true)
			{
				
				// A null name ends the struct. Matching is by name, not position, so fields may
				// arrive in any order, and a repeated name simply overwrites the earlier value.
				String field_info  = iprot.ReadFieldBegin();
				if(field_info==null){
					break;
				}
				// Stays true only if no name below matches, as for a field named "color".
				bool isSkip  = true;
				
				if("vendor_id".Equals(field_info.Trim()))
				{
					isSkip = false;
					// An integer present in the input always becomes a non-null value; only a
					// missing field leaves the property null.
					System.Nullable<int> vendor_id = new System.Nullable<int>(iprot.ReadI32());
					structs.SetVendor_id(vendor_id);
				}
				
				if("vendor_code".Equals(field_info.Trim()))
				{
					isSkip = false;
					String vendor_code = iprot.ReadString();
					structs.SetVendor_code(vendor_code);
				}
				
				if("vip_sku_id".Equals(field_info.Trim()))
				{
					isSkip = false;
					String vip_sku_id = iprot.ReadString();
					structs.SetVip_sku_id(vip_sku_id);
				}
				
				if("sku_name".Equals(field_info.Trim()))
				{
					isSkip = false;
					String sku_name = iprot.ReadString();
					structs.SetSku_name(sku_name);
				}
				
				if("whs_id".Equals(field_info.Trim()))
				{
					isSkip = false;
					String whs_id = iprot.ReadString();
					structs.SetWhs_id(whs_id);
				}
				
				if("whs_name".Equals(field_info.Trim()))
				{
					isSkip = false;
					String whs_name = iprot.ReadString();
					structs.SetWhs_name(whs_name);
				}
				
				if("brand_store_sn".Equals(field_info.Trim()))
				{
					isSkip = false;
					String brand_store_sn = iprot.ReadString();
					structs.SetBrand_store_sn(brand_store_sn);
				}
				
				if("brand_name".Equals(field_info.Trim()))
				{
					isSkip = false;
					String brand_name = iprot.ReadString();
					structs.SetBrand_name(brand_name);
				}
				
				if("spot_inventory_qty".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<int> spot_inventory_qty = new System.Nullable<int>(iprot.ReadI32());
					structs.SetSpot_inventory_qty(spot_inventory_qty);
				}
				
				if("inner_delv_in_transit_qty".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<int> inner_delv_in_transit_qty = new System.Nullable<int>(iprot.ReadI32());
					structs.SetInner_delv_in_transit_qty(inner_delv_in_transit_qty);
				}
				
				if("pur_not_arrive_qty".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<int> pur_not_arrive_qty = new System.Nullable<int>(iprot.ReadI32());
					structs.SetPur_not_arrive_qty(pur_not_arrive_qty);
				}
				
				if("can_ord_qty".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<int> can_ord_qty = new System.Nullable<int>(iprot.ReadI32());
					structs.SetCan_ord_qty(can_ord_qty);
				}
				
				if("remainging_day".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<int> remainging_day = new System.Nullable<int>(iprot.ReadI32());
					structs.SetRemainging_day(remainging_day);
				}
				
				if("expire_date".Equals(field_info.Trim()))
				{
					isSkip = false;
					String expire_date = iprot.ReadString();
					structs.SetExpire_date(expire_date);
				}
				
				if("batch_id".Equals(field_info.Trim()))
				{
					isSkip = false;
					String batch_id = iprot.ReadString();
					structs.SetBatch_id(batch_id);
				}
				
				if("dt".Equals(field_info.Trim()))
				{
					isSkip = false;
					String dt = iprot.ReadString();
					structs.SetDt(dt);
				}
				if(isSkip){
					// Consumes the unrecognised field's whole value so that ReadFieldEnd and the
					// next ReadFieldBegin start at the right place.
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			// Runs only after the struct end is read, so it sees every field the input supplied.
			Validate(structs);
			}else{
				throw new OspException();
			}
		}

		public void Write(SiInvInfoModel structs, Protocol oprot){
			// Validation runs before anything is written, so a check that threw here would leave
			// the output untouched.
			Validate(structs);

			oprot.WriteStructBegin();
			
			// Null fields are omitted rather than written as defaults. A model whose vendor_id is
			// null goes through Write and then Read into a fresh instance with vendor_id still
			// null.
			if(structs.GetVendor_id()!=null){
			oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(structs.GetVendor_id().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetVendor_code()!=null){
				oprot.WriteFieldBegin("vendor_code");
				oprot.WriteString(structs.GetVendor_code()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetVip_sku_id()!=null){
				oprot.WriteFieldBegin("vip_sku_id");
				oprot.WriteString(structs.GetVip_sku_id()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetSku_name()!=null){
				oprot.WriteFieldBegin("sku_name");
				oprot.WriteString(structs.GetSku_name()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetWhs_id()!=null){
				oprot.WriteFieldBegin("whs_id");
				oprot.WriteString(structs.GetWhs_id()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetWhs_name()!=null){
				oprot.WriteFieldBegin("whs_name");
				oprot.WriteString(structs.GetWhs_name()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetBrand_store_sn()!=null){
				oprot.WriteFieldBegin("brand_store_sn");
				oprot.WriteString(structs.GetBrand_store_sn()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetBrand_name()!=null){
				oprot.WriteFieldBegin("brand_name");
				oprot.WriteString(structs.GetBrand_name()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetSpot_inventory_qty()!=null){
			oprot.WriteFieldBegin("spot_inventory_qty");
				oprot.WriteI32(structs.GetSpot_inventory_qty().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetInner_delv_in_transit_qty()!=null){
			oprot.WriteFieldBegin("inner_delv_in_transit_qty");
				oprot.WriteI32(structs.GetInner_delv_in_transit_qty().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPur_not_arrive_qty()!=null){
			oprot.WriteFieldBegin("pur_not_arrive_qty");
				oprot.WriteI32(structs.GetPur_not_arrive_qty().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCan_ord_qty()!=null){
			oprot.WriteFieldBegin("can_ord_qty");
				oprot.WriteI32(structs.GetCan_ord_qty().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetRemainging_day()!=null){
			oprot.WriteFieldBegin("remainging_day");
				oprot.WriteI32(structs.GetRemainging_day().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetExpire_date()!=null){
				oprot.WriteFieldBegin("expire_date");
				oprot.WriteString(structs.GetExpire_date()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetBatch_id()!=null){
				oprot.WriteFieldBegin("batch_id");
				oprot.WriteString(structs.GetBatch_id()); 
				oprot.WriteFieldEnd();
			}
			if(structs.GetDt()!=null){
				oprot.WriteFieldBegin("dt");
				oprot.WriteString(structs.GetDt()); 
				oprot.WriteFieldEnd();
			}
			// Ends the field sequence before the struct is closed. It is written even when every
			// field was null, which produces an empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Empty body: no field is required and no range is checked, on either Read or Write.
		/// </summary>
		public void Validate(SiInvInfoModel bean){
		}

	}

}
