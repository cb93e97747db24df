/*
 * Serializes SvipStateVo and hands the nested svipStateDto to SvipStateDtoHelper in both
 * directions. Read fills code and msg directly and builds a fresh SvipStateDto for the nested
 * field. Write requires code, writes msg and the nested object only when they are present, and
 * ends with a stop marker.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{
	public class SvipStateVoHelper : Osp.Sdk.Base.TBeanSerializer<SvipStateVo>
	{
		    
        public static SvipStateVoHelper OBJ = new SvipStateVoHelper();

        public static  SvipStateVoHelper getInstance(){
            return OBJ;  
        }

        public  void Read(SvipStateVo structs, Protocol iprot)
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
				
				if("code".Equals(field.Trim())){
					bSkip = false;
					int oi_code = iprot.ReadI32();
					structs.SetCode(oi_code);
				}
				if("msg".Equals(field.Trim())){
					bSkip = false;
					string oi_msg = iprot.ReadString();
					structs.SetMsg(oi_msg);
				}
				if("svipStateDto".Equals(field.Trim())){
					bSkip = false;
					// A new object is created each time, so a svipStateDto already held by structs
					// is replaced, not merged. The nested Read consumes the inner struct's own
					// begin, fields and end, which leaves the stream ready for this field's
					// ReadFieldEnd.
					SvipStateDto sb_svipStateDto = new SvipStateDto();
					SvipStateDtoHelper.getInstance().Read(sb_svipStateDto, iprot);
					structs.SetSvipStateDto(sb_svipStateDto);
				}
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

        public void Write(SvipStateVo structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

			if (structs.GetCode() != null) {
                oprot.WriteFieldBegin("code");
				oprot.WriteI32((int)structs.GetCode());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("code can not be null!");
			}
			if (structs.GetMsg() != null) {
                oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
                oprot.WriteFieldEnd();
            }
			if (structs.GetSvipStateDto() != null) {
                oprot.WriteFieldBegin("svipStateDto");
				// The nested Write throws if the inner object lacks any of its three required
				// fields. A Vo with a partly filled svipStateDto therefore fails here, after code
				// and any msg have already been written.
				SvipStateDtoHelper.getInstance().Write(structs.GetSvipStateDto(), oprot);
                oprot.WriteFieldEnd();
			}
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public  void Validate(SvipStateVo bean)
        {
        }
		}
}
