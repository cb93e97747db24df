/*
 * Defines VipLimitExpireTimeCheckResult, with an optional expireTime (64-bit), userStatus (32-bit)
 * and isReachLimit (boolean), and a helper that reads and writes it on an Osp protocol stream.
 * Read takes fields by trimmed name in any order, skips unknown ones and throws OspException on a
 * null struct header, without requiring any field. Write emits expireTime and userStatus only when
 * set. It treats isReachLimit as required and throws ArgumentException if it is null.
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
    //struct: com.vip.svip.osp.service.VipLimitExpireTimeCheckResult
    public class VipLimitExpireTimeCheckResult
    {

        private long? expireTime_;
        private int? userStatus_;
        /// <summary>
        /// Nullable in memory even though Write requires it. A newly constructed result holds null
        /// and cannot be written until SetIsReachLimit is called.
        /// </summary>
        private bool? isReachLimit_;

        public long? GetExpireTime()
        {
            return this.expireTime_;
        }

        public void SetExpireTime(long? value)
        {
            this.expireTime_ = value;
        }
        public int? GetUserStatus()
        {
            return this.userStatus_;
        }

        public void SetUserStatus(int? value)
        {
            this.userStatus_ = value;
        }
        public bool? GetIsReachLimit()
        {
            return this.isReachLimit_;
        }

        public void SetIsReachLimit(bool? value)
        {
            this.isReachLimit_ = value;
        }
    }


    public class VipLimitExpireTimeCheckResultHelper : Osp.Sdk.Base.TBeanSerializer<VipLimitExpireTimeCheckResult>
    {
        
        public static VipLimitExpireTimeCheckResultHelper OBJ = new VipLimitExpireTimeCheckResultHelper();
        
        public static VipLimitExpireTimeCheckResultHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// A missing isReachLimit is accepted here. An object read from a stream without it will
        /// then fail in Write if passed on unchanged.
        /// </summary>
        public void Read(VipLimitExpireTimeCheckResult structs, Protocol iprot)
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
                    
                        // The checks are separate ifs on distinct names, so at most one matches a
                        // field, and a repeated field overwrites the earlier value.
                        if ("expireTime".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        long new_expireTime= iprot.ReadI64();
                        structs.SetExpireTime(new_expireTime);
                            
                    }
                        if ("userStatus".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_userStatus= iprot.ReadI32();
                        structs.SetUserStatus(new_userStatus);
                            
                    }
                        if ("isReachLimit".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        // Read as a boolean and stored in the bool? property, so once this field
                        // has been seen, GetIsReachLimit has a value.
                        bool new_isReachLimit= iprot.ReadBool();
                        structs.SetIsReachLimit(new_isReachLimit);
                            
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
        

        public void Write(VipLimitExpireTimeCheckResult structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // expireTime and userStatus are written only when set; either one may be missing
            // without error.
            if (structs.GetExpireTime().HasValue) {
                oprot.WriteFieldBegin("expireTime");
                oprot.WriteI64(structs.GetExpireTime().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            
            if (structs.GetUserStatus().HasValue) {
                oprot.WriteFieldBegin("userStatus");
                oprot.WriteI32(structs.GetUserStatus().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            
            // Checked last. With expireTime and userStatus set and isReachLimit null, both earlier
            // fields are already on oprot when ArgumentException is thrown, and no stop or end
            // marker follows.
            if (structs.GetIsReachLimit().HasValue) {
                oprot.WriteFieldBegin("isReachLimit");
                oprot.WriteBool(structs.GetIsReachLimit().Value);
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("isReachLimit can not be null!");
            }
            
            
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Empty; the isReachLimit requirement is enforced only in Write.
        /// </summary>
        public void Validate(VipLimitExpireTimeCheckResult bean)
        {

            
            
            
            
            
            
        }
    }


}
