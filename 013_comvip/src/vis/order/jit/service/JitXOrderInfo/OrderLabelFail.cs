/*
 * Carries one order's label failure, an order number and an error message, and serializes it
 * through an Osp Protocol. Read walks the incoming fields by name until ReadFieldBegin returns
 * null, and skips any field it does not recognize. Write emits only the fields that are not null,
 * then a field stop.
 */
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using System;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
	public class OrderLabelFail
	{
		private String order_sn_;
		private String err_message_;
		public String GetOrder_sn()
		{
			return order_sn_;
		}

		public void SetOrder_sn(String value)
		{
			this.order_sn_=value;
		}
		public String GetErr_message()
		{
			return err_message_;
		}

		public void SetErr_message(String value)
		{
			this.err_message_=value;
		}
	}


	/// <summary>
	/// Auto Generate, Do Not Modify It!!!
	/// <summary>
	public class OrderLabelFailHelper : TBeanSerializer<OrderLabelFail>
	{
		/// <summary>
		/// Shared instance returned by getInstance; the helper has no other fields, so one instance
		/// can serve every caller.
		/// </summary>
		public static OrderLabelFailHelper OBJ = new OrderLabelFailHelper();
		public static OrderLabelFailHelper getInstance()
		{
			return OBJ;
		}
		public void Read(OrderLabelFail structs, Protocol iprot)
		{
			String field=iprot.ReadStructBegin();
			if(field != null)
			{
			while(true)
			{
				field = iprot.ReadFieldBegin();
				if(field==null) { break; }
				// Stays true only when the field name matches neither known field; the value is
				// then skipped so the next ReadFieldBegin starts at the following field.
				bool isset = true;
				if("order_sn".Equals(field.Trim()))
				{
					isset = false;
					String order_sn = iprot.ReadString();
					structs.SetOrder_sn(order_sn);
				}
				if("err_message".Equals(field.Trim()))
				{
					isset = false;
					String err_message = iprot.ReadString();
					structs.SetErr_message(err_message);
				}
				if(isset)
				{
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			
			}
			iprot.ReadStructEnd();
			Validate(structs);
			}
			else
			{
				// A null from ReadStructBegin means there is no struct to read, so reading fails
				// here.
				throw new OspException();
			}
		}

		public void Write(OrderLabelFail structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			// A null field is not written at all, so Read on the other side leaves that property
			// null.
			if(structs.GetOrder_sn()!=null)
			{
				oprot.WriteFieldBegin("order_sn");
				oprot.WriteString(structs.GetOrder_sn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetErr_message()!=null)
			{
				oprot.WriteFieldBegin("err_message");
				oprot.WriteString(structs.GetErr_message());
				oprot.WriteFieldEnd();
			}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
		}

		/// <summary>
		/// Empty, so Read and Write accept any values, nulls included.
		/// </summary>
		public void Validate(OrderLabelFail bean)
		{
		}
	
	}
}
