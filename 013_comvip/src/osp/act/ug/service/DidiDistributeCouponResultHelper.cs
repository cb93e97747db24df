/*
 * Reads and writes DidiDistributeCouponResult over the OSP Protocol, matching err_code and err_msg
 * by trimmed name and skipping any other field. Write has no required fields: each non-null
 * property is emitted, then a field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.osp.act.ug.service {
	public class DidiDistributeCouponResultHelper : TBeanSerializer<DidiDistributeCouponResult> {

		public static DidiDistributeCouponResultHelper OBJ = new DidiDistributeCouponResultHelper();

		public static DidiDistributeCouponResultHelper getInstance() {
			return OBJ;
		}

		public void Read(DidiDistributeCouponResult structs, Protocol iprot) {

			string field = iprot.ReadStructBegin();

			// A null struct start is raised as OspException without touching the bean.
			if (field != null) {
				while (true) {
					string name = iprot.ReadFieldBegin();
					if (name == null)  {
						 break;
					}
					bool startBasicType = true;


					if ("err_code".Equals(name.Trim())) {
						startBasicType = false;

						// ReadI32 yields a plain int, so an err_code read from the stream is never
						// null, even when it is zero.
						int item = iprot.ReadI32();
						structs.SetErr_code(item);
					} 



					if ("err_msg".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetErr_msg(item);
					} 






					// Reached only for names other than err_code and err_msg, whose values are
					// skipped to keep the stream aligned.
					if (startBasicType) {
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				this.Validate(structs);
			}else {
				throw new OspException();
			}
		}


		public void Write(DidiDistributeCouponResult structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();

  
 			// A result with err_code 0 and no message writes just err_code and the field stop; a
 			// null err_code writes nothing for that field.
 			if (structs.GetErr_code() != null) {
				oprot.WriteFieldBegin("err_code");
				oprot.WriteI32((int)structs.GetErr_code());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetErr_msg() != null) {
				oprot.WriteFieldBegin("err_msg");
				oprot.WriteString(structs.GetErr_msg());
				oprot.WriteFieldEnd();
			 }  


			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	
		public void Validate(DidiDistributeCouponResult bean){
		}

	}
}
