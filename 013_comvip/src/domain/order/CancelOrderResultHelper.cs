/*
 * Converts CancelOrderResult to and from an OSP Protocol stream through the shared OBJ instance.
 * Read loops over named fields and matches each trimmed name to one of five setters: four strings,
 * plus max_id as a 64-bit integer. Any other field is skipped. Write emits only the non-null
 * fields, in a fixed order, and requires none of them. Validate is called on both paths but has an
 * empty body.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Container;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Tools;
using Osp.Sdk.Protocol.Json;
using Osp.Sdk.Util;



namespace com.vip.domain.order{
	public class CancelOrderResultHelper : TBeanSerializer<CancelOrderResult>
	{
		public static CancelOrderResultHelper getInstance(){
    			return OBJ;
		}

		/// <summary>
		/// Read does not check for absent fields. A result that carries only status leaves the
		/// other four properties untouched on the passed-in object. If a field name repeats, its
		/// property is set again, so the last value wins.
		/// </summary>
		public void Read(CancelOrderResult structs, Protocol iprot) 
		{
			String temp = iprot.ReadStructBegin();
			if (temp != null) 
			{
				while (true)
				{
					String schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) 
					{ 
						break;
					}	
					bool flag=true;



					if ("transaction_id".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetTransaction_id(finalValue);				
					}
					if ("erp_order_sn".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetErp_order_sn(finalValue);				
					}
					if ("status".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetStatus(finalValue);				
					}
					if ("remark".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetRemark(finalValue);				
					}
					if ("max_id".Equals(schemeField.Trim())) 
					{
						flag = false;
						// max_id is read with ReadI64, so its wire value must be a 64-bit integer
						// rather than a string.
						long finalValue = (long)iprot.ReadI64();		
						structs.SetMax_id(finalValue);				
					}

					if (flag)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
                this.Validate(structs);
			}
			else 
			{
    				throw new OspException();
			}
		}
		
		
		public void Write(CancelOrderResult structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();
			if (structs.GetTransaction_id() != null) 
			{
				oprot.WriteFieldBegin("transaction_id");
				oprot.WriteString((String)structs.GetTransaction_id());
				oprot.WriteFieldEnd();
			}
			if (structs.GetErp_order_sn() != null) 
			{
				oprot.WriteFieldBegin("erp_order_sn");
				oprot.WriteString((String)structs.GetErp_order_sn());
				oprot.WriteFieldEnd();
			}
			if (structs.GetStatus() != null) 
			{
				oprot.WriteFieldBegin("status");
				oprot.WriteString((String)structs.GetStatus());
				oprot.WriteFieldEnd();
			}
			if (structs.GetRemark() != null) 
			{
				oprot.WriteFieldBegin("remark");
				oprot.WriteString((String)structs.GetRemark());
				oprot.WriteFieldEnd();
			}
			// GetMax_id is compared with null, so an unset max_id is left out of the output rather
			// than written as zero.
			if (structs.GetMax_id() != null) 
			{
				oprot.WriteFieldBegin("max_id");
				oprot.WriteI64((long)(structs.GetMax_id()));
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(CancelOrderResult bean)
		{

		}

		public static CancelOrderResultHelper OBJ = new CancelOrderResultHelper();

	}
	
}
