/*
 * Serializes BillVendorFeeSubOrderInfo over an Osp.Sdk Protocol stream and delegates its two
 * composite fields to other helpers. Each item_details element goes through
 * BillVendorFeeItemDetailHelper, and logistics_info goes through BillVendorFeeLogisticsInfoHelper.
 * Read matches names after Trim, so field order on the wire does not matter; it skips unknown
 * names and throws OspException when no struct begins. Write emits the non-null fields in
 * declaration order, framing the list with list markers and the nested struct inside its own
 * field.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service
{
	public class BillVendorFeeSubOrderInfoHelper : TBeanSerializer<BillVendorFeeSubOrderInfo>
	{

		public static BillVendorFeeSubOrderInfoHelper OBJ = new BillVendorFeeSubOrderInfoHelper();
  
	     public static BillVendorFeeSubOrderInfoHelper getInstance(){
			 return OBJ;
		 }
         public void Read(BillVendorFeeSubOrderInfo structs,Protocol iprot)
         {
			String tMsg = iprot.ReadStructBegin();
			if (tMsg != null) {
			    while (true) {
					String tField = iprot.ReadFieldBegin();
					if (tField== null) {
						break;
					}
					bool tSeg = true;
					
					// Each name test is a separate if, and the names are distinct, so at most one
					// branch runs per field; a repeated name overwrites the earlier value, and for
					// item_details the whole list is replaced.
					if("order_sn".Equals(tField.Trim())){
				         tSeg = false;
				         String value_order_sn = iprot.ReadString();
                         structs.SetOrder_sn(value_order_sn);
					}
					if("item_details".Equals(tField.Trim())){
				         tSeg = false;
				         // A fresh list is built for each occurrence, so the result is never null
				         // once the field is present; an empty wire list yields an empty list.
				         List<BillVendorFeeItemDetail> value_item_details = new List<BillVendorFeeItemDetail>();
                         iprot.ReadListBegin();
					     // No element count is read. Elements are read until the element helper
					     // throws, for example the OspException it raises when ReadStructBegin
					     // returns null, and that throw ends the list.
					     while (true) {
						     try {
						         BillVendorFeeItemDetail _item_details;
                                 _item_details = new BillVendorFeeItemDetail();
                                 // The element helper consumes the element's own struct begin,
                                 // fields and struct end.
                                 BillVendorFeeItemDetailHelper.getInstance().Read(_item_details,iprot);
						         // Only fully read elements are added; one whose Read throws is
						         // dropped.
						         value_item_details.Add(_item_details);
						     } catch (Exception) {						        
							     // Any exception type ends the loop the same way and keeps the
							     // elements gathered so far.
							     break;
						     }
					     }
					     // The list end is read only after the loop ends, matching the
					     // WriteListEnd that Write emits after the last element.
					     iprot.ReadListEnd();
                         structs.SetItem_details(value_item_details);
					}
					if("delivery_warehouse".Equals(tField.Trim())){
				         tSeg = false;
				         String value_delivery_warehouse = iprot.ReadString();
                         structs.SetDelivery_warehouse(value_delivery_warehouse);
					}
					if("delivery_province".Equals(tField.Trim())){
				         tSeg = false;
				         String value_delivery_province = iprot.ReadString();
                         structs.SetDelivery_province(value_delivery_province);
					}
					if("delivery_city".Equals(tField.Trim())){
				         tSeg = false;
				         String value_delivery_city = iprot.ReadString();
                         structs.SetDelivery_city(value_delivery_city);
					}
					if("delivery_region".Equals(tField.Trim())){
				         tSeg = false;
				         String value_delivery_region = iprot.ReadString();
                         structs.SetDelivery_region(value_delivery_region);
					}
					if("user_address".Equals(tField.Trim())){
				         tSeg = false;
				         String value_user_address = iprot.ReadString();
                         structs.SetUser_address(value_user_address);
					}
					if("order_status".Equals(tField.Trim())){
				         tSeg = false;
				         String value_order_status = iprot.ReadString();
                         structs.SetOrder_status(value_order_status);
					}
					if("logistics_info".Equals(tField.Trim())){
				         tSeg = false;
				         // A new object is always created, so any logistics_info already on
				         // structs is replaced, not merged.
				         BillVendorFeeLogisticsInfo value_logistics_info = new BillVendorFeeLogisticsInfo();
                         // The nested helper reads its own struct framing and throws OspException
                         // if none begins; that exception is not caught here and leaves this Read.
                         BillVendorFeeLogisticsInfoHelper.getInstance().Read(value_logistics_info,iprot);
                         structs.SetLogistics_info(value_logistics_info);
					}
					if("order_date".Equals(tField.Trim())){
				         tSeg = false;
				         String value_order_date = iprot.ReadString();
                         structs.SetOrder_date(value_order_date);
					}
					if("pay_time".Equals(tField.Trim())){
				         tSeg = false;
				         String value_pay_time = iprot.ReadString();
                         structs.SetPay_time(value_pay_time);
					}
					if("delivery_time".Equals(tField.Trim())){
				         tSeg = false;
				         String value_delivery_time = iprot.ReadString();
                         structs.SetDelivery_time(value_delivery_time);
					}
					if("cancel_time".Equals(tField.Trim())){
				         tSeg = false;
				         String value_cancel_time = iprot.ReadString();
                         structs.SetCancel_time(value_cancel_time);
					}
					if("fee_create_date".Equals(tField.Trim())){
				         tSeg = false;
				         String value_fee_create_date = iprot.ReadString();
                         structs.SetFee_create_date(value_fee_create_date);
					}
					// Skipping keeps the stream aligned for the next field name.
					if(tSeg){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}else{
		        throw new OspException();
	        }
		}
		
		public void Write(BillVendorFeeSubOrderInfo structs,Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			 		
			if(structs.GetOrder_sn() != null)
			{
			    oprot.WriteFieldBegin("order_sn");
				oprot.WriteString(structs.GetOrder_sn());
			    oprot.WriteFieldEnd();}
             		
			// A null list writes no field; an empty list writes list begin and list end with no
			// elements.
			if(structs.GetItem_details() != null)
			{
			    oprot.WriteFieldBegin("item_details");
				oprot.WriteListBegin();		     
                // Each element must be non-null, because the element helper calls its getters;
                // each element is written as a full struct with its own field stop.
                foreach (BillVendorFeeItemDetail _item_details in structs.GetItem_details()) {
				    BillVendorFeeItemDetailHelper.getInstance().Write(_item_details, oprot);
                }
				oprot.WriteListEnd();
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetDelivery_warehouse() != null)
			{
			    oprot.WriteFieldBegin("delivery_warehouse");
				oprot.WriteString(structs.GetDelivery_warehouse());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetDelivery_province() != null)
			{
			    oprot.WriteFieldBegin("delivery_province");
				oprot.WriteString(structs.GetDelivery_province());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetDelivery_city() != null)
			{
			    oprot.WriteFieldBegin("delivery_city");
				oprot.WriteString(structs.GetDelivery_city());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetDelivery_region() != null)
			{
			    oprot.WriteFieldBegin("delivery_region");
				oprot.WriteString(structs.GetDelivery_region());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetUser_address() != null)
			{
			    oprot.WriteFieldBegin("user_address");
				oprot.WriteString(structs.GetUser_address());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetOrder_status() != null)
			{
			    oprot.WriteFieldBegin("order_status");
				oprot.WriteString(structs.GetOrder_status());
			    oprot.WriteFieldEnd();}
             
			// The nested object is written inside this field, so its field stop and struct end
			// come before this WriteFieldEnd.
			if(structs.GetLogistics_info() != null){
				oprot.WriteFieldBegin("logistics_info");
				BillVendorFeeLogisticsInfoHelper.getInstance().Write(structs.GetLogistics_info(), oprot);
			    oprot.WriteFieldEnd();
            }		
			if(structs.GetOrder_date() != null)
			{
			    oprot.WriteFieldBegin("order_date");
				oprot.WriteString(structs.GetOrder_date());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetPay_time() != null)
			{
			    oprot.WriteFieldBegin("pay_time");
				oprot.WriteString(structs.GetPay_time());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetDelivery_time() != null)
			{
			    oprot.WriteFieldBegin("delivery_time");
				oprot.WriteString(structs.GetDelivery_time());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetCancel_time() != null)
			{
			    oprot.WriteFieldBegin("cancel_time");
				oprot.WriteString(structs.GetCancel_time());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetFee_create_date() != null)
			{
			    oprot.WriteFieldBegin("fee_create_date");
				oprot.WriteString(structs.GetFee_create_date());
			    oprot.WriteFieldEnd();}

			// The field stop comes before the struct end, the order in which the Read loop
			// consumes them.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	
		}

		/// <summary>
		/// No checks are made, so a sub-order with every field null is written as an empty struct.
		/// </summary>
		public void Validate(BillVendorFeeSubOrderInfo bean)
		{
		}

	}
}
