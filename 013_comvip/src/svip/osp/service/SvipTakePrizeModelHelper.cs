/*
 * Serializes SvipTakePrizeModel over the Osp protocol. Read opens the struct and loops over named
 * fields until none remain, storing each of the eight known fields through its setter and skipping
 * unknown ones. It then closes the struct and calls Validate. Write emits the fields in a fixed
 * order, leaves out optional fields that are null and throws for a null days, beforeSvipStatus or
 * svipType. The two time fields are converted between 64-bit integers and DateTime? with TimeUtil.
 * SvipTakePrizeBaseResultHelper uses this class for its data field.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{
	public class SvipTakePrizeModelHelper : Osp.Sdk.Base.TBeanSerializer<SvipTakePrizeModel>
	{
		    
        public static SvipTakePrizeModelHelper OBJ = new SvipTakePrizeModelHelper();

        public static  SvipTakePrizeModelHelper getInstance(){
            return OBJ;  
        }

        /// <summary>
        /// Fields absent from the stream keep their prior values. SvipTakePrizeBaseResultHelper
        /// always passes a new object, so in that path they stay null.
        /// </summary>
        public  void Read(SvipTakePrizeModel structs, Protocol iprot)
        {
            string fullname = iprot.ReadStructBegin();
			if(fullname!=null)
			{
				while (true) 
                {
                    string field = iprot.ReadFieldBegin();
                    if (field == null) 
                    {
                        break;
                    }
				
				bool bSkip = true;
				
				if("actId".Equals(field.Trim())){
					bSkip = false;
					// The value is held as long? only to match the setter; a value read from the
					// stream here always has a value.
					long? oi_actId = iprot.ReadI64();
					structs.SetActId(oi_actId);
				}
				if("actName".Equals(field.Trim())){
					bSkip = false;
					string oi_actName = iprot.ReadString();
					structs.SetActName(oi_actName);
				}
				if("actCode".Equals(field.Trim())){
					bSkip = false;
					string oi_actCode = iprot.ReadString();
					structs.SetActCode(oi_actCode);
				}
				if("days".Equals(field.Trim())){
					bSkip = false;
					int oi_days = iprot.ReadI32();
					structs.SetDays(oi_days);
				}
				if("beforeSvipStatus".Equals(field.Trim())){
					bSkip = false;
					int oi_beforeSvipStatus = iprot.ReadI32();
					structs.SetBeforeSvipStatus(oi_beforeSvipStatus);
				}
				if("svipType".Equals(field.Trim())){
					bSkip = false;
					int oi_svipType = iprot.ReadI32();
					structs.SetSvipType(oi_svipType);
				}
				// The integer is converted before it is stored. If the stream sends beforeTime
				// twice, only the second value is kept.
				if("beforeTime".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_beforeTime = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetBeforeTime(info_beforeTime);
				}
				if("expireTime".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_expireTime = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetExpireTime(info_expireTime);
				}
				// Consumes the value of any name not matched above, so the next field name is read
				// from the right position.
				if (bSkip) {
                        ProtocolUtil.skip(iprot);
                    }
	            iprot.ReadFieldEnd();
			}
	            iprot.ReadStructEnd();

	            Validate(structs);
			}//end of check null
			else
			{
		    	throw new OspException();
    		}
        }

        /// <summary>
        /// Checks run in field order. For example, days 30, beforeSvipStatus 1 and svipType null
        /// writes any set act fields, then days and beforeSvipStatus, then throws "svipType can not
        /// be null!" before either time field is reached.
        /// </summary>
        public void Write(SvipTakePrizeModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

			if (structs.GetActId() != null) {
                oprot.WriteFieldBegin("actId");
				oprot.WriteI64((long)structs.GetActId());
                oprot.WriteFieldEnd();
			}
			if (structs.GetActName() != null) {
                oprot.WriteFieldBegin("actName");
				oprot.WriteString(structs.GetActName());
                oprot.WriteFieldEnd();
			}
			if (structs.GetActCode() != null) {
                oprot.WriteFieldBegin("actCode");
				oprot.WriteString(structs.GetActCode());
                oprot.WriteFieldEnd();
			}
			if (structs.GetDays() != null) {
                oprot.WriteFieldBegin("days");
				oprot.WriteI32((int)structs.GetDays());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("days can not be null!");
			}
			if (structs.GetBeforeSvipStatus() != null) {
                oprot.WriteFieldBegin("beforeSvipStatus");
				oprot.WriteI32((int)structs.GetBeforeSvipStatus());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("beforeSvipStatus can not be null!");
			}
			if (structs.GetSvipType() != null) {
                oprot.WriteFieldBegin("svipType");
				oprot.WriteI32((int)structs.GetSvipType());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("svipType can not be null!");
			}
			// Optional time: when set, it goes back to a 64-bit integer through
			// TimeUtil.ToUnixTime; when null, nothing is written.
			if (structs.GetBeforeTime() != null) {
                oprot.WriteFieldBegin("beforeTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetBeforeTime()));
                oprot.WriteFieldEnd();
			}
			if (structs.GetExpireTime() != null) {
                oprot.WriteFieldBegin("expireTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetExpireTime()));
                oprot.WriteFieldEnd();
			}
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so required fields are enforced only by the null checks in Write.
        /// </summary>
        public  void Validate(SvipTakePrizeModel bean)
        {
        }
		}
}
