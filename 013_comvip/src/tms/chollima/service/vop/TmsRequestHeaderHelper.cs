/*
 * Serializes TmsRequestHeader by field name for TmsOrderVendorQueryRequestHelper. Read sets caller
 * and request_time as they arrive, requires neither, and skips unknown names. Write throws
 * ArgumentException if either is null and sends the time as a 64-bit Unix value.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.chollima.service.vop
{
    public class TmsRequestHeaderHelper : TBeanSerializer<TmsRequestHeader>
    {

        public static TmsRequestHeaderHelper getInstance(){
            
          return OBJ;
        }

        public void Read(TmsRequestHeader structs, Protocol iprot){
            
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    bool isSkip = true;
                    
                    if ("caller".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_caller = iprot.ReadString();
                                structs.SetCaller(I_caller);
                                                    }
                    if ("request_time".Equals(field1.Trim())){
                        
                                isSkip = false;
                                // FromUnixTime gives a plain DateTime here, which the setter
                                // widens to DateTime?, so a request_time field that arrives always
                                // leaves a non-null value.
                                DateTime I_request_time = TimeUtil.FromUnixTime(iprot.ReadI64());
                                structs.SetRequest_time(I_request_time);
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

        public void Write(TmsRequestHeader structs, Protocol oprot){
            
            Validate(structs);
            
            oprot.WriteStructBegin();
            // caller is checked first, so a header with neither value fails on caller after only
            // the struct start has been written.
            if(structs.GetCaller() != null){
                oprot.WriteFieldBegin("caller");
                oprot.WriteString(structs.GetCaller());
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("caller can not be null!");
}
            if(structs.GetRequest_time() != null){
                oprot.WriteFieldBegin("request_time");
                // The cast unwraps the nullable time after the null check. ToUnixTime gives the
                // 64-bit integer that Read's FromUnixTime turns back into a DateTime.
                oprot.WriteI64((long)TimeUtil.ToUnixTime((System.DateTime)structs.GetRequest_time()));
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("request_time can not be null!");
}
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        /// <summary>
        /// Empty. The non-null rules live in Write, and Read applies none of them.
        /// </summary>
        public void Validate(TmsRequestHeader bean){
            
            
        }
        static public TmsRequestHeaderHelper OBJ = new TmsRequestHeaderHelper();
    }
}
