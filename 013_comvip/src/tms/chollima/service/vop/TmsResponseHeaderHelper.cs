/*
 * Serializes TmsResponseHeader by field name and is called by TmsOrderVendorQueryResponseHelper
 * for the response's header field. Read stores result_code, result_msg and cost_time as they
 * arrive and skips other names. Write throws ArgumentException for a null code or message and
 * leaves out a null cost_time.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.chollima.service.vop
{
    public class TmsResponseHeaderHelper : TBeanSerializer<TmsResponseHeader>
    {

        public static TmsResponseHeaderHelper getInstance(){
            
          return OBJ;
        }

        /// <summary>
        /// Like the other helpers, fills the passed object in place rather than creating one.
        /// </summary>
        public void Read(TmsResponseHeader structs, Protocol iprot){
            
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    bool isSkip = true;
                    
                    if ("result_code".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_result_code = iprot.ReadString();
                                structs.SetResult_code(I_result_code);
                                                    }
                    if ("result_msg".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_result_msg = iprot.ReadString();
                                structs.SetResult_msg(I_result_msg);
                                                    }
                    if ("cost_time".Equals(field1.Trim())){
                        
                                isSkip = false;
                                // cost_time is read as a raw 64-bit integer with no time
                                // conversion, unlike the request header's request_time. No unit is
                                // fixed here.
                                long? I_cost_time = iprot.ReadI64();
                                structs.SetCost_time(I_cost_time);
                                                    }
                    if (isSkip){
                        
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                Validate(structs);
                
            }else{
				throw new OspException();
			}
            
        }

        public void Write(TmsResponseHeader structs, Protocol oprot){
            
            Validate(structs);
            
            oprot.WriteStructBegin();
            // Required fields are checked in order, so a null result_msg throws only after
            // result_code has been written to oprot.
            if(structs.GetResult_code() != null){
                oprot.WriteFieldBegin("result_code");
                oprot.WriteString(structs.GetResult_code());
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("result_code can not be null!");
}
            if(structs.GetResult_msg() != null){
                oprot.WriteFieldBegin("result_msg");
                oprot.WriteString(structs.GetResult_msg());
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("result_msg can not be null!");
}
            // Optional: a null cost_time is left out, and Read then leaves the receiving header's
            // cost_time as it was.
            if(structs.GetCost_time() != null){
                oprot.WriteFieldBegin("cost_time");
                oprot.WriteI64((long)structs.GetCost_time());
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        /// <summary>
        /// Empty, so Read accepts a header with no code or message even though Write would reject
        /// it.
        /// </summary>
        public void Validate(TmsResponseHeader bean){
            
            
        }
        static public TmsResponseHeaderHelper OBJ = new TmsResponseHeaderHelper();
    }
}
