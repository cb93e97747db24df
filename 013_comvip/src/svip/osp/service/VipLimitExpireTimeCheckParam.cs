/*
 * Defines VipLimitExpireTimeCheckParam, which carries one optional 64-bit userId, and its helper
 * for Osp protocol streams. userId is optional in memory and on read but required on write. Read
 * accepts a struct without it and leaves the value null, while Write throws ArgumentException when
 * it is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Net;
using Osp.Sdk;
using Osp.Sdk.Exception;
using com.vip.hermes;



namespace com.vip.svip.osp.service
{
    //struct: com.vip.svip.osp.service.VipLimitExpireTimeCheckParam
    public class VipLimitExpireTimeCheckParam
    {

        /// <summary>
        /// Null until set or read from a stream.
        /// </summary>
        private long? userId_;

        public long? GetUserId()
        {
            return this.userId_;
        }

        public void SetUserId(long? value)
        {
            this.userId_ = value;
        }
    }


    public class VipLimitExpireTimeCheckParamHelper : Osp.Sdk.Base.TBeanSerializer<VipLimitExpireTimeCheckParam>
    {
        
        public static VipLimitExpireTimeCheckParamHelper OBJ = new VipLimitExpireTimeCheckParamHelper();
        
        public static VipLimitExpireTimeCheckParamHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// Does not require userId. A stream without that field leaves GetUserId null, and no error
        /// is raised here; unknown fields are passed to ProtocolUtil.skip.
        /// </summary>
        public void Read(VipLimitExpireTimeCheckParam structs, Protocol iprot)
        {
            string field = iprot.ReadStructBegin();
            if (null != field)
            {
            
                while (true)
                {
                    string tfield = iprot.ReadFieldBegin();
                    if (null == tfield)
                    {
                        break;
                    }
                    bool isSkip = true;
                    
                        if ("userId".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        long new_userId= iprot.ReadI64();
                        structs.SetUserId(new_userId);
                            
                    }
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }
        

        public void Write(VipLimitExpireTimeCheckParam structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // The null check comes after WriteStructBegin, so when it throws, the struct has been
            // begun on oprot but no field stop or end marker has been written.
            if (structs.GetUserId().HasValue) {
                oprot.WriteFieldBegin("userId");
                oprot.WriteI64(structs.GetUserId().Value);
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("userId can not be null!");
            }
            
            
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Empty; the userId requirement is enforced in Write, not here.
        /// </summary>
        public void Validate(VipLimitExpireTimeCheckParam bean)
        {

            
            
        }
    }


}
