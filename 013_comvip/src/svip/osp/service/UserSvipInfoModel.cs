/*
 * Defines UserSvipInfoModel, which holds an optional 64-bit expireTime and an optional 32-bit
 * userStatus, and UserSvipInfoModelHelper, which moves it to and from an Osp protocol stream. Read
 * matches fields by trimmed name, so order does not matter. It skips unknown names and throws
 * OspException if the struct header is null. Write emits only the fields that have a value.
 * Validate is called on both paths but checks nothing.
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
    //struct: com.vip.svip.osp.service.UserSvipInfoModel
    public class UserSvipInfoModel
    {

        /// <summary>
        /// Nullable, so an absent field can be told apart from zero. Read stores a value whenever
        /// the field is present.
        /// </summary>
        private long? expireTime_;
        private int? userStatus_;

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
    }


    public class UserSvipInfoModelHelper : Osp.Sdk.Base.TBeanSerializer<UserSvipInfoModel>
    {
        
        public static UserSvipInfoModelHelper OBJ = new UserSvipInfoModelHelper();
        
        public static UserSvipInfoModelHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// Fills structs in place. Fields absent from the stream keep their current values, and a
        /// repeated field leaves its last value.
        /// </summary>
        public void Read(UserSvipInfoModel structs, Protocol iprot)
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
                    
                        if ("expireTime".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        // expireTime is read as a 64-bit value and userStatus as a 32-bit one, the
                        // same widths Write uses with WriteI64 and WriteI32.
                        long new_expireTime= iprot.ReadI64();
                        structs.SetExpireTime(new_expireTime);
                            
                    }
                        if ("userStatus".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_userStatus= iprot.ReadI32();
                        structs.SetUserStatus(new_userStatus);
                            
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
        

        public void Write(UserSvipInfoModel structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // Example: with expireTime set and userStatus null, the struct carries only
            // expireTime. Reading it back into a new instance leaves userStatus null.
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
            
            
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Has no checks, so any combination of set and unset fields passes.
        /// </summary>
        public void Validate(UserSvipInfoModel bean)
        {

            
            
            
            
            
        }
    }


}
