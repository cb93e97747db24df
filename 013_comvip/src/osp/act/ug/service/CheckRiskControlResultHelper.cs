/*
 * Reads and writes CheckRiskControlResult over the OSP Protocol, matching the code and msg fields
 * by trimmed name. Unknown fields are skipped on read. On write each property is emitted only when
 * non-null, ending with a field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.osp.act.ug.service {
	public class CheckRiskControlResultHelper : TBeanSerializer<CheckRiskControlResult> {

		public static CheckRiskControlResultHelper OBJ = new CheckRiskControlResultHelper();

		public static CheckRiskControlResultHelper getInstance() {
			return OBJ;
		}

		public void Read(CheckRiskControlResult structs, Protocol iprot) {

			string field = iprot.ReadStructBegin();

			// A null struct start aborts with OspException and leaves the bean untouched.
			if (field != null) {
				while (true) {
					string name = iprot.ReadFieldBegin();
					if (name == null)  {
						 break;
					}
					bool startBasicType = true;


					if ("code".Equals(name.Trim())) {
						startBasicType = false;

						// The wire value is a plain int, so a bean read from a stream that carried
						// code always ends up with a non-null code.
						int item = iprot.ReadI32();
						structs.SetCode(item);
					} 



					if ("msg".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetMsg(item);
					} 






					// Only fields whose names matched neither check reach the skip.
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


		public void Write(CheckRiskControlResult structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();

  
 			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				// The cast unwraps the int? and is reached only after the null check above.
				oprot.WriteI32((int)structs.GetCode());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetMsg() != null) {
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			 }  


			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	
		public void Validate(CheckRiskControlResult bean){
		}

	}
}
