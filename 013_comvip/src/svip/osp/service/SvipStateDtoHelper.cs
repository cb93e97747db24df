/*
 * Serializes SvipStateDto over the Osp protocol with the same name-matched field loop as the other
 * helpers. Read stores userStatus, expireTime and remainingDays and skips any other name. Write
 * emits the three in a fixed order and throws ArgumentException if any of them is null.
 * SvipStateVoHelper calls this class for its nested svipStateDto field.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{
	public class SvipStateDtoHelper : Osp.Sdk.Base.TBeanSerializer<SvipStateDto>
	{
		    
        public static SvipStateDtoHelper OBJ = new SvipStateDtoHelper();

        public static  SvipStateDtoHelper getInstance(){
            return OBJ;  
        }

        /// <summary>
        /// Read does not check that all three fields arrived. A stream carrying only userStatus
        /// leaves the other two null, and writing that object back out would throw.
        /// </summary>
        public  void Read(SvipStateDto structs, Protocol iprot)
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
				
				if("userStatus".Equals(field.Trim())){
					bSkip = false;
					int oi_userStatus = iprot.ReadI32();
					structs.SetUserStatus(oi_userStatus);
				}
				if("expireTime".Equals(field.Trim())){
					bSkip = false;
					long oi_expireTime = iprot.ReadI64();
					structs.SetExpireTime(oi_expireTime);
				}
				if("remainingDays".Equals(field.Trim())){
					bSkip = false;
					int oi_remainingDays = iprot.ReadI32();
					structs.SetRemainingDays(oi_remainingDays);
				}
				// Consumes the value of any field name not listed above, so the stream stays
				// aligned for the next ReadFieldBegin.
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
        /// All three fields are required. For example, userStatus 1 with expireTime null writes
        /// userStatus and then throws "expireTime can not be null!".
        /// </summary>
        public void Write(SvipStateDto structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

			if (structs.GetUserStatus() != null) {
                oprot.WriteFieldBegin("userStatus");
				oprot.WriteI32((int)structs.GetUserStatus());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("userStatus can not be null!");
			}
			if (structs.GetExpireTime() != null) {
                oprot.WriteFieldBegin("expireTime");
				oprot.WriteI64((long)structs.GetExpireTime());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("expireTime can not be null!");
			}
			if (structs.GetRemainingDays() != null) {
                oprot.WriteFieldBegin("remainingDays");
				oprot.WriteI32((int)structs.GetRemainingDays());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("remainingDays can not be null!");
			}
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public  void Validate(SvipStateDto bean)
        {
        }
		}
}
