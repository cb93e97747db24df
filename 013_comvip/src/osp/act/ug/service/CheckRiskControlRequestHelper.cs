/*
 * Serializes CheckRiskControlRequest to and from the OSP Protocol by field name. Read fills act_id
 * and mobile through their setters and skips any other field. Write emits only the non-null
 * strings before a field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.osp.act.ug.service {
	public class CheckRiskControlRequestHelper : TBeanSerializer<CheckRiskControlRequest> {

		public static CheckRiskControlRequestHelper OBJ = new CheckRiskControlRequestHelper();

		public static CheckRiskControlRequestHelper getInstance() {
			return OBJ;
		}

		public void Read(CheckRiskControlRequest structs, Protocol iprot) {

			// A null struct start is raised as OspException before any field is read.
			string field = iprot.ReadStructBegin();

			if (field != null) {
				while (true) {
					string name = iprot.ReadFieldBegin();
					if (name == null)  {
						 break;
					}
					bool startBasicType = true;


					if ("act_id".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetAct_id(item);
					} 



					if ("mobile".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetMobile(item);
					} 






					// Unrecognised field names have their values skipped so the following fields
					// still line up.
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


		public void Write(CheckRiskControlRequest structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();

  
 			// Neither field is required: with both null, the output is an empty struct holding
 			// only its field stop.
 			if (structs.GetAct_id() != null) {
				oprot.WriteFieldBegin("act_id");
				oprot.WriteString(structs.GetAct_id());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetMobile() != null) {
				oprot.WriteFieldBegin("mobile");
				oprot.WriteString(structs.GetMobile());
				oprot.WriteFieldEnd();
			 }  


			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	
		public void Validate(CheckRiskControlRequest bean){
		}

	}
}
