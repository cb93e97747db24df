/*
 * Serializes a JIT order serial-number query to and from an Osp protocol stream. Read matches each
 * incoming field by its trimmed name, stores it through the matching setter and skips any field it
 * does not recognise. Write emits the non-null fields in a fixed order and ends with a field stop.
 * On write, vendor_id, out_time_begin and out_time_end are mandatory and the other fields are
 * optional; Read enforces none of them.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vis.order.jit.service.order
{	
	public class JitOrderSerialNoParamHelper : TBeanSerializer<JitOrderSerialNoParam>
	{
		/// <summary>
		/// Shared instance; getInstance hands back this same object on every call rather than
		/// creating a new helper.
		/// </summary>
		public static JitOrderSerialNoParamHelper OBJ = new JitOrderSerialNoParamHelper();

		public static JitOrderSerialNoParamHelper getInstance(){
			return OBJ;
		}
		
		public void Read(JitOrderSerialNoParam structs, Protocol iprot)
		{
			// A null from ReadStructBegin means no struct is present, so the method throws before
			// any setter runs.
			string filed = iprot.ReadStructBegin();
			if(filed==null){
				throw new OspException();
			}
			while (true)
			{
				// A null field name ends the field loop, after which the struct end is consumed.
				filed = iprot.ReadFieldBegin();
				if(filed == null){
					break;
				}
				// flag stays true only when no name matched; the value is then skipped so the
				// stream stays aligned for the next field, e.g. an unknown field named "remark" is
				// skipped.
				bool flag = true;
				// Names are trimmed and then compared exactly and case-sensitively, so " po "
				// matches po but "PO" does not.
				if("vendor_id".Equals(filed.Trim())){
					flag = false;
					int vendor_id;
					vendor_id = iprot.ReadI32();
					structs.SetVendor_id(vendor_id);
				}
				if("vip_delivery_no".Equals(filed.Trim())){
					flag = false;
					string vip_delivery_no;
					vip_delivery_no = iprot.ReadString();
					structs.SetVip_delivery_no(vip_delivery_no);
				}
				if("po".Equals(filed.Trim())){
					flag = false;
					string po;
					po = iprot.ReadString();
					structs.SetPo(po);
				}
				if("pick_no".Equals(filed.Trim())){
					flag = false;
					string pick_no;
					pick_no = iprot.ReadString();
					structs.SetPick_no(pick_no);
				}
				if("out_time_begin".Equals(filed.Trim())){
					flag = false;
					long out_time_begin;
					out_time_begin = iprot.ReadI64();
					structs.SetOut_time_begin(out_time_begin);
				}
				if("out_time_end".Equals(filed.Trim())){
					flag = false;
					long out_time_end;
					out_time_end = iprot.ReadI64();
					structs.SetOut_time_end(out_time_end);
				}
				if("page_size".Equals(filed.Trim())){
					flag = false;
					// The I32 is stored as int?, so a page_size that is present becomes non-null,
					// while an absent one leaves the bean's value untouched.
					int? page_size;
					page_size = iprot.ReadI32();
					structs.SetPage_size(page_size);
				}
				if("page".Equals(filed.Trim())){
					flag = false;
					int? page;
					page = iprot.ReadI32();
					structs.SetPage(page);
				}
				if(flag){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		
		public void Write(JitOrderSerialNoParam structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			int vendor_id;
			// vendor_id is mandatory on write; a null value raises ArgumentException instead of
			// being silently omitted.
			if(structs.GetVendor_id()!=null){
				vendor_id = structs.GetVendor_id().Value;
				oprot.WriteFieldBegin("vendor_id");
				oprot.WriteI32(vendor_id);
				oprot.WriteFieldEnd();
			} else {
				throw new System.ArgumentException("vendor_id can not be null!");
			}
			string vip_delivery_no;
			// Optional strings are left out of the stream entirely when null.
			if(structs.GetVip_delivery_no()!=null){
				vip_delivery_no = structs.GetVip_delivery_no();
				oprot.WriteFieldBegin("vip_delivery_no");
				oprot.WriteString(vip_delivery_no);
				oprot.WriteFieldEnd();
			}
			string po;
			if(structs.GetPo()!=null){
				po = structs.GetPo();
				oprot.WriteFieldBegin("po");
				oprot.WriteString(po);
				oprot.WriteFieldEnd();
			}
			string pick_no;
			if(structs.GetPick_no()!=null){
				pick_no = structs.GetPick_no();
				oprot.WriteFieldBegin("pick_no");
				oprot.WriteString(pick_no);
				oprot.WriteFieldEnd();
			}
			long out_time_begin;
			// Both time bounds are required; with out_time_begin set and out_time_end null, the
			// write throws "out_time_end can not be null!" and the page fields are never reached.
			if(structs.GetOut_time_begin()!=null){
				out_time_begin = structs.GetOut_time_begin().Value;
				oprot.WriteFieldBegin("out_time_begin");
				oprot.WriteI64(out_time_begin);
				oprot.WriteFieldEnd();
			} else {
				throw new System.ArgumentException("out_time_begin can not be null!");
			}
			long out_time_end;
			if(structs.GetOut_time_end()!=null){
				out_time_end = structs.GetOut_time_end().Value;
				oprot.WriteFieldBegin("out_time_end");
				oprot.WriteI64(out_time_end);
				oprot.WriteFieldEnd();
			} else {
				throw new System.ArgumentException("out_time_end can not be null!");
			}
			int? page_size;
			if(structs.GetPage_size()!=null){
				page_size = structs.GetPage_size();
				oprot.WriteFieldBegin("page_size");
				oprot.WriteI32(page_size.Value);
				oprot.WriteFieldEnd();
			}
			int? page;
			if(structs.GetPage()!=null){
				page = structs.GetPage();
				oprot.WriteFieldBegin("page");
				oprot.WriteI32(page.Value);
				oprot.WriteFieldEnd();
			}
			// The field stop closes the field sequence before the struct end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(JitOrderSerialNoParam bean)
		{
		}
		
	}
	
}
