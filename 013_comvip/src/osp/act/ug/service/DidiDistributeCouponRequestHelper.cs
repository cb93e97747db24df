/*
 * Converts DidiDistributeCouponRequest to and from the OSP Protocol by field name. Read sends the
 * nine known names to their setters, skips anything else and does not check for missing fields, so
 * a bean it produces can still lack batch_id, timestamp or count. Write emits fields in a fixed
 * order and throws ArgumentException as soon as it reaches a missing batch_id, timestamp or count.
 * The string fields are optional and are left out when null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.osp.act.ug.service {
	public class DidiDistributeCouponRequestHelper : TBeanSerializer<DidiDistributeCouponRequest> {

		public static DidiDistributeCouponRequestHelper OBJ = new DidiDistributeCouponRequestHelper();

		public static DidiDistributeCouponRequestHelper getInstance() {
			return OBJ;
		}

		public void Read(DidiDistributeCouponRequest structs, Protocol iprot) {

			string field = iprot.ReadStructBegin();

			// A null struct start is raised as OspException before any field is read.
			if (field != null) {
				while (true) {
					string name = iprot.ReadFieldBegin();
					if (name == null)  {
						 break;
					}
					// Remains true when the name matched none of the nine checks; the field's
					// value is then skipped so the next ReadFieldBegin starts on a field boundary.
					bool startBasicType = true;


					// Trim makes padded names such as " batch_id " match; the nine names differ,
					// so at most one branch runs per field.
					if ("batch_id".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetBatch_id(item);
					} 



					if ("app_key".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetApp_key(item);
					} 



					if ("timestamp".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetTimestamp(item);
					} 



					if ("sign".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetSign(item);
					} 



					if ("phone".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetPhone(item);
					} 



					if ("count".Equals(name.Trim())) {
						startBasicType = false;

						int item = iprot.ReadI32();
						structs.SetCount(item);
					} 



					if ("source".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetSource(item);
					} 



					if ("request_id".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetRequest_id(item);
					} 



					// code is read as a string here, unlike the integer err_code of
					// DidiDistributeCouponResult.
					if ("code".Equals(name.Trim())) {
						startBasicType = false;

						string item = iprot.ReadString();
						structs.SetCode(item);
					} 






					if (startBasicType) {
						ProtocolUtil.skip(iprot);
					}
					// Called for every field, matched or skipped, so begin and end stay paired.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				this.Validate(structs);
			}else {
				throw new OspException();
			}
		}


		public void Write(DidiDistributeCouponRequest structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();

  
 			// The required checks happen inline as fields are written, not up front. A missing
 			// value therefore leaves earlier fields already in oprot: with count null, batch_id
 			// and timestamp, plus any non-null app_key, sign and phone, are written before the
 			// exception.
 			if (structs.GetBatch_id() != null) {
				oprot.WriteFieldBegin("batch_id");
				oprot.WriteI32((int)structs.GetBatch_id());
				oprot.WriteFieldEnd();
			 }  else {
					throw new System.ArgumentException("batch_id can not be null!");
			 }  
  
 			if (structs.GetApp_key() != null) {
				oprot.WriteFieldBegin("app_key");
				oprot.WriteString(structs.GetApp_key());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetTimestamp() != null) {
				oprot.WriteFieldBegin("timestamp");
				oprot.WriteI32((int)structs.GetTimestamp());
				oprot.WriteFieldEnd();
			 }  else {
					// The message names the missing field, which tells a caller which of the three
					// mandatory values to set.
					throw new System.ArgumentException("timestamp can not be null!");
			 }  
  
 			if (structs.GetSign() != null) {
				oprot.WriteFieldBegin("sign");
				oprot.WriteString(structs.GetSign());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetPhone() != null) {
				oprot.WriteFieldBegin("phone");
				oprot.WriteString(structs.GetPhone());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetCount() != null) {
				oprot.WriteFieldBegin("count");
				oprot.WriteI32((int)structs.GetCount());
				oprot.WriteFieldEnd();
			 }  else {
					// Thrown after batch_id and timestamp have already been written, so oprot
					// holds an unfinished struct.
					throw new System.ArgumentException("count can not be null!");
			 }  
  
 			if (structs.GetSource() != null) {
				oprot.WriteFieldBegin("source");
				oprot.WriteString(structs.GetSource());
				oprot.WriteFieldEnd();
			 }  
  
 			if (structs.GetRequest_id() != null) {
				oprot.WriteFieldBegin("request_id");
				oprot.WriteString(structs.GetRequest_id());
				oprot.WriteFieldEnd();
			 }  
  
 			// Optional like the other strings; a null code adds no field.
 			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				oprot.WriteString(structs.GetCode());
				oprot.WriteFieldEnd();
			 }  


			// Reached only when all three required integers were present.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	
		public void Validate(DidiDistributeCouponRequest bean){
		}

	}
}
