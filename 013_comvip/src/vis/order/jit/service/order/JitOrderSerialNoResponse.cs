/*
 * Holds the reply to a serial-number query: a common Result, an optional total and a list of
 * detail entries, each exposed through plain get/set pairs that do no checking.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vis.order.jit.service.order
{	
	public class JitOrderSerialNoResponse 
	{
		public com.vip.vis.common.service.Result GetResult(){
			return this.result_;
		}
		
		public void SetResult(com.vip.vis.common.service.Result value){
			this.result_ = value;
		}
		public int? GetTotal(){
			return this.total_;
		}
		
		public void SetTotal(int? value){
			this.total_ = value;
		}
		public List<JitOrderSerialNoDetail> GetJit_order_serial_nos(){
			return this.jit_order_serial_nos_;
		}
		
		public void SetJit_order_serial_nos(List<JitOrderSerialNoDetail> value){
			this.jit_order_serial_nos_ = value;
		}
		private com.vip.vis.common.service.Result result_;
		/// <summary>
		/// Nullable so the helper can leave total out when it was never set.
		/// </summary>
		private int? total_;
		private List<JitOrderSerialNoDetail> jit_order_serial_nos_;
	}
	
}
