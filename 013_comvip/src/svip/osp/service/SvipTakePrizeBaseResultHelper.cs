/*
 * Serializes SvipTakePrizeBaseResult with the same name-matched field loop as the other helpers
 * and hands the nested data field to SvipTakePrizeModelHelper. Read stores code and msg, builds a
 * new SvipTakePrizeModel for data and skips unknown names. Write requires code, writes msg and
 * data only when they are set, then writes the stop marker and closes the struct.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
namespace com.vip.svip.osp.service
{
	public class SvipTakePrizeBaseResultHelper : Osp.Sdk.Base.TBeanSerializer<SvipTakePrizeBaseResult>
	{
		    
        public static SvipTakePrizeBaseResultHelper OBJ = new SvipTakePrizeBaseResultHelper();

        public static  SvipTakePrizeBaseResultHelper getInstance(){
            return OBJ;  
        }

        public  void Read(SvipTakePrizeBaseResult structs, Protocol iprot)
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
				if("data".Equals(field.Trim())){
					bSkip = false;
					// Always a fresh model, so any earlier data value on structs is replaced. The
					// nested Read converts that model's two time fields from 64-bit integers to
					// DateTime?.
					SvipTakePrizeModel sb_data = new SvipTakePrizeModel();
					SvipTakePrizeModelHelper.getInstance().Read(sb_data, iprot);
					structs.SetData(sb_data);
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

        public void Write(SvipTakePrizeBaseResult structs, Protocol oprot)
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
			if (structs.GetData() != null) {
                oprot.WriteFieldBegin("data");
				// The nested Write throws ArgumentException when days, beforeSvipStatus or
				// svipType is null. That aborts this Write after code and any msg have already
				// been written.
				SvipTakePrizeModelHelper.getInstance().Write(structs.GetData(), oprot);
                oprot.WriteFieldEnd();
			}
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public  void Validate(SvipTakePrizeBaseResult bean)
        {
        }
		}
}
