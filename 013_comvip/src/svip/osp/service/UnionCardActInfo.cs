/*
 * Defines UnionCardActInfo, which holds a single string actCode, and UnionCardActInfoHelper, which
 * reads it from and writes it to an Osp protocol stream by field name. Read fills an instance the
 * caller supplies and raises OspException on a null struct header. Write leaves actCode out when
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
    //struct: com.vip.svip.osp.service.UnionCardActInfo
    public class UnionCardActInfo
    {

        /// <summary>
        /// Null until set. A null value is never written, so it round-trips as an absent field.
        /// </summary>
        private string actCode_;

        public string GetActCode()
        {
            return this.actCode_;
        }

        public void SetActCode(string value)
        {
            this.actCode_ = value;
        }
    }


    public class UnionCardActInfoHelper : Osp.Sdk.Base.TBeanSerializer<UnionCardActInfo>
    {
        
        /// <summary>
        /// Shared, stateless instance handed out by getInstance.
        /// </summary>
        public static UnionCardActInfoHelper OBJ = new UnionCardActInfoHelper();
        
        public static UnionCardActInfoHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// Loops over fields until ReadFieldBegin returns null. A field whose trimmed name is
        /// actCode sets the value, and a repeated one overwrites it; any other name goes to
        /// ProtocolUtil.skip.
        /// </summary>
        public void Read(UnionCardActInfo structs, Protocol iprot)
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
                    
                        if ("actCode".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        string new_actCode= iprot.ReadString();
                        structs.SetActCode(new_actCode);
                            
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
        

        public void Write(UnionCardActInfo structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // Example: an instance with actCode null is written as an empty struct, and reading
            // that back leaves the target's actCode as it was.
            if (null != structs.GetActCode()) {
                oprot.WriteFieldBegin("actCode");
                oprot.WriteString(structs.GetActCode());
                oprot.WriteFieldEnd();
            }
            
            
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Empty, so it accepts any instance.
        /// </summary>
        public void Validate(UnionCardActInfo bean)
        {

            
            
        }
    }


}
