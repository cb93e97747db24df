/*
 * Reads and writes GetRedeliverTransportNoVopResult on the Osp protocol. Read matches result,
 * which ResultHelper reads into a new Result, and transport_no, which is read as a string, and it
 * skips any other name. Write emits whichever of the two is non-null and requires neither. A
 * missing struct header on read raises OspException.
 */
using System;
using com.vip.vis.common.service;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetRedeliverTransportNoVopResultHelper : Osp.Sdk.Base.TBeanSerializer<GetRedeliverTransportNoVopResult>
	{
		public static GetRedeliverTransportNoVopResultHelper getInstance(){
			return OBJ;
		}
		public void Read(GetRedeliverTransportNoVopResult structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					bool bSkip=true;
					if("result".Equals(strField.Trim())){
						bSkip=false;
						// A new Result is created for each occurrence of the field, so a repeated
						// result field replaces the earlier one rather than merging into it.
						com.vip.vis.common.service.Result  oResult = new com.vip.vis.common.service.Result();
						com.vip.vis.common.service.ResultHelper.getInstance().Read(oResult,iprot);
						structs.SetResult(oResult);
					}
					if("transport_no".Equals(strField.Trim())){
						bSkip=false;
						string sTransport_no= iprot.ReadString();
						structs.SetTransport_no(sTransport_no);
					}
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate's body is empty, so the result is returned as read, and either field
				// may be null.
				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		public void Write(GetRedeliverTransportNoVopResult structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetResult()!=null){
				oprot.WriteFieldBegin("result");
				com.vip.vis.common.service.ResultHelper.getInstance().Write(structs.GetResult(),oprot);
				oprot.WriteFieldEnd();
			}
			if(structs.GetTransport_no()!=null){
				oprot.WriteFieldBegin("transport_no");
				oprot.WriteString(structs.GetTransport_no());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetRedeliverTransportNoVopResult bean){
		}
		public static GetRedeliverTransportNoVopResultHelper OBJ=new GetRedeliverTransportNoVopResultHelper();
	}
}
