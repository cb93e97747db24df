/*
 * Converts JitOrderSerialNoResponse to and from an Osp protocol stream. Read walks the named
 * fields, passes the nested result to ResultHelper and each list element to
 * JitOrderSerialNoDetailHelper, and skips unrecognised fields. Write emits only the non-null
 * fields in the order result, total, list, then a field stop. No field is mandatory here, so a
 * response with nothing set writes only the struct markers and the stop.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vis.order.jit.service.order
{	
	public class JitOrderSerialNoResponseHelper : TBeanSerializer<JitOrderSerialNoResponse>
	{
		public static JitOrderSerialNoResponseHelper OBJ = new JitOrderSerialNoResponseHelper();

		public static JitOrderSerialNoResponseHelper getInstance(){
			return OBJ;
		}
		
		public void Read(JitOrderSerialNoResponse structs, Protocol iprot)
		{
			string filed = iprot.ReadStructBegin();
			if(filed==null){
				throw new OspException();
			}
			while (true)
			{
				filed = iprot.ReadFieldBegin();
				if(filed == null){
					break;
				}
				bool flag = true;
				if("result".Equals(filed.Trim())){
					flag = false;
					com.vip.vis.common.service.Result result;
					// A fresh Result is created and filled in place by ResultHelper before it is
					// attached.
					result = new com.vip.vis.common.service.Result();
					com.vip.vis.common.service.ResultHelper.getInstance().Read(result,iprot);
					structs.SetResult(result);
				}
				if("total".Equals(filed.Trim())){
					flag = false;
					int? total;
					// The I32 is stored as int?, so a total present on the wire is non-null after
					// reading.
					total = iprot.ReadI32();
					structs.SetTotal(total);
				}
				if("jit_order_serial_nos".Equals(filed.Trim())){
					flag = false;
					List<JitOrderSerialNoDetail> jit_order_serial_nos;
					// The list is built from scratch for each occurrence of the field and replaces
					// any earlier value.
					jit_order_serial_nos = new List<JitOrderSerialNoDetail>();
					iprot.ReadListBegin();
					while(true){
						try{
							JitOrderSerialNoDetail elem;
							elem = new JitOrderSerialNoDetail();
							JitOrderSerialNoDetailHelper.getInstance().Read(elem,iprot);
							jit_order_serial_nos.Add(elem);
						}catch(System.Exception){
							break;
						}
					}
					iprot.ReadListEnd();
					structs.SetJit_order_serial_nos(jit_order_serial_nos);
				}
				if(flag){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}

		public void Write(JitOrderSerialNoResponse structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			com.vip.vis.common.service.Result result;
			if(structs.GetResult()!=null){
				result = structs.GetResult();
				oprot.WriteFieldBegin("result");
				com.vip.vis.common.service.ResultHelper.getInstance().Write(result,oprot);
				oprot.WriteFieldEnd();
			}
			int? total;
			if(structs.GetTotal()!=null){
				total = structs.GetTotal();
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(total.Value);
				oprot.WriteFieldEnd();
			}
			List<JitOrderSerialNoDetail> jit_order_serial_nos;
			// A null list omits the field entirely, whereas an empty list still writes the field
			// with list begin and end markers and no elements.
			if(structs.GetJit_order_serial_nos()!=null){
				jit_order_serial_nos = structs.GetJit_order_serial_nos();
				oprot.WriteFieldBegin("jit_order_serial_nos");
				oprot.WriteListBegin();
				foreach (JitOrderSerialNoDetail item in jit_order_serial_nos)
				{
					// Each element is written through the detail helper, keeping the element
					// format symmetric with Read.
					JitOrderSerialNoDetailHelper.getInstance().Write(item,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(JitOrderSerialNoResponse bean)
		{
		}
		
	}
	
}
