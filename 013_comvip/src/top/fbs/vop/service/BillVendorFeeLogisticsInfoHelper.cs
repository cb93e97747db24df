/*
 * Reads and writes BillVendorFeeLogisticsInfo with the same name-matched scheme as the item detail
 * helper. Read loops until ReadFieldBegin gives null, sets cust_name, transport_no and biz_date by
 * name, skips anything else, and throws OspException if no struct begins. Write emits only the
 * non-null strings, followed by a field stop and struct end. BillVendorFeeSubOrderInfoHelper calls
 * it through getInstance for its nested logistics_info field.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service
{
	public class BillVendorFeeLogisticsInfoHelper : TBeanSerializer<BillVendorFeeLogisticsInfo>
	{

		public static BillVendorFeeLogisticsInfoHelper OBJ = new BillVendorFeeLogisticsInfoHelper();
  
	     public static BillVendorFeeLogisticsInfoHelper getInstance(){
			 return OBJ;
		 }
         public void Read(BillVendorFeeLogisticsInfo structs,Protocol iprot)
         {
			String tMsg = iprot.ReadStructBegin();
			if (tMsg != null) {
			    while (true) {
					String tField = iprot.ReadFieldBegin();
					if (tField== null) {
						break;
					}
					bool tSeg = true;
					
					// The match is trimmed and case-sensitive, and a repeated name overwrites the
					// earlier value.
					if("cust_name".Equals(tField.Trim())){
				         tSeg = false;
				         String value_cust_name = iprot.ReadString();
                         structs.SetCust_name(value_cust_name);
					}
					if("transport_no".Equals(tField.Trim())){
				         tSeg = false;
				         String value_transport_no = iprot.ReadString();
                         structs.SetTransport_no(value_transport_no);
					}
					if("biz_date".Equals(tField.Trim())){
				         tSeg = false;
				         String value_biz_date = iprot.ReadString();
                         structs.SetBiz_date(value_biz_date);
					}
					// Unmatched names are skipped so the next ReadFieldBegin starts at the
					// following field.
					if(tSeg){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}else{
		        // Reached only when ReadStructBegin returned null; no field has been read at that
		        // point.
		        throw new OspException();
	        }
		}
		
		public void Write(BillVendorFeeLogisticsInfo structs,Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			 		
			// A null field is not written at all, so a reader leaves it unset.
			if(structs.GetCust_name() != null)
			{
			    oprot.WriteFieldBegin("cust_name");
				oprot.WriteString(structs.GetCust_name());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetTransport_no() != null)
			{
			    oprot.WriteFieldBegin("transport_no");
				oprot.WriteString(structs.GetTransport_no());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetBiz_date() != null)
			{
			    oprot.WriteFieldBegin("biz_date");
				oprot.WriteString(structs.GetBiz_date());
			    oprot.WriteFieldEnd();}

			// The field stop ends the field list that Read's loop consumes before ReadStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	
		}

		/// <summary>
		/// Empty, so no field is required.
		/// </summary>
		public void Validate(BillVendorFeeLogisticsInfo bean)
		{
		}

	}
}
