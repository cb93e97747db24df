/*
 * Converts CancelOrderInfo to and from an OSP Protocol stream through one shared instance, reached
 * by getInstance. Read walks the incoming fields by name and copies each matching string into the
 * object. Write emits the fields in a fixed order and enforces the two required ones.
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
	public class CancelOrderInfoHelper : TBeanSerializer<CancelOrderInfo>
	{
		public static CancelOrderInfoHelper getInstance(){
    			return OBJ;
		}

		/// <summary>
		/// Fields may arrive in any order, and names are compared after Trim. So " remark " sets
		/// Remark, while an unknown name such as "foo" leaves flag true and its value is skipped. A
		/// field that does not arrive keeps its previous value and is not checked here.
		/// </summary>
		public void Read(CancelOrderInfo structs, Protocol iprot) 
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
					if ("remark".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetRemark(finalValue);				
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
    				// When ReadStructBegin returns null, no fields are read and the method fails
    				// with OspException.
    				throw new OspException();
			}
		}
		
		
		public void Write(CancelOrderInfo structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();
			if (structs.GetTransaction_id() != null) 
			{
				oprot.WriteFieldBegin("transaction_id");
				oprot.WriteString((String)structs.GetTransaction_id());
				oprot.WriteFieldEnd();
			}
			else
			{
			   // The checks run as each field is written. A null erp_order_sn therefore throws
			   // only after transaction_id is already in oprot.
			   throw new System.ArgumentException("transaction_id can not be null!");
			}
			if (structs.GetErp_order_sn() != null) 
			{
				oprot.WriteFieldBegin("erp_order_sn");
				oprot.WriteString((String)structs.GetErp_order_sn());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("erp_order_sn can not be null!");
			}
			if (structs.GetRemark() != null) 
			{
				oprot.WriteFieldBegin("remark");
				oprot.WriteString((String)structs.GetRemark());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(CancelOrderInfo bean)
		{

		}

		public static CancelOrderInfoHelper OBJ = new CancelOrderInfoHelper();

	}
	
}
